/*
 * Holds a product registration record, saves it as an XML file of encrypted fields, and reads such
 * a file back into the same fields. The registration fields are set through the properties or
 * filled by ReadRegistrationRequest, then turned into an encrypted activation code by
 * GenerateRegistrationResponse. ValidateRegistrationResponse rebuilds that code from the current
 * fields and compares it with the one supplied, so both sides must hold identical field values.
 */
using System;
using System.IO;
using System.Xml;
using Encrypter;

namespace ProductReg
{
	public class clsProductReg
	{
		/// <summary>
		/// One key is used both to encrypt and to decrypt, so files and activation codes only
		/// round-trip between builds sharing this value.
		/// </summary>
		private const string KEY = "<ENCRYPTION_KEY>";
		/// <summary>
		/// ValidateRegistrationResponse accepts this code whatever the field values are.
		/// </summary>
		private const string UNIVERSAL_ACTIVATION_CODE = "<UNIVERSAL_ACTIVATION_CODE>";

	    // parameter fields
		private string _SerialNumber = "";
		private string _FirstName = "";
		private string _LastName = "";
		private string _CompanyName = "";
		private string _EmailAddress = "";
		private string _PhoneNumber = "";
		private string _ProductName = "";
		private string _ProductVersion = "";

		public string SerialNumber
		{
			get
			{
				return _SerialNumber;
			}
			set
			{
				_SerialNumber = value;
			}
		}

		public string FirstName
		{
			get
			{
				return _FirstName;
			}
			set
			{
				_FirstName = value;
			}
		}

		public string LastName
		{
			get
			{
				return _LastName;
			}
			set
			{
				_LastName = value;
			}
		}

		public string CompanyName
		{
			get
			{
				return _CompanyName;
			}
			set
			{
				_CompanyName = value;
			}
		}

		public string EmailAddress
		{
			get
			{
				return _EmailAddress;
			}
			set
			{
				_EmailAddress = value;
			}
		}

		public string PhoneNumber
		{
			get
			{
				return _PhoneNumber;
			}
			set
			{
				_PhoneNumber = value;
			}
		}

		public string ProductName
		{
			get
			{
				return _ProductName;
			}
			set
			{
				_ProductName = value;
			}
		}

		public string ProductVersion
		{
			get
			{
				return _ProductVersion;
			}
			set
			{
				_ProductVersion = value;
			}
		}

		public clsProductReg()
		{
		}

		/// <summary>
		/// Presetting the serial number makes ReadRegistrationRequest check the file's serial
		/// against it instead of adopting the file's value.
		/// </summary>
		public clsProductReg(string serialNumber)
		{
			_SerialNumber = serialNumber;
		}

		public bool GenerateRegistrationRequest(string filename)
		{
			try
			{
				XmlDocument XMLDoc = new XmlDocument();
				// The root must be appended before any WriteTag call, because WriteTag attaches
				// each element to the document's last child.
				XmlElement RootNode = XMLDoc.CreateElement("","RegistrationRequest","");
				XMLDoc.AppendChild(RootNode);

				
				WriteTag(XMLDoc, "SerialNumber", Encrypter.clsEncrypter.EncryptPassword(SerialNumber, KEY));
				WriteTag(XMLDoc, "FirstName", Encrypter.clsEncrypter.EncryptPassword(_FirstName, KEY));
				WriteTag(XMLDoc, "LastName", Encrypter.clsEncrypter.EncryptPassword(_LastName, KEY));
				WriteTag(XMLDoc, "CompanyName", Encrypter.clsEncrypter.EncryptPassword(_CompanyName, KEY));
				WriteTag(XMLDoc, "EmailAddress", Encrypter.clsEncrypter.EncryptPassword(_EmailAddress, KEY));
				WriteTag(XMLDoc, "PhoneNumber", Encrypter.clsEncrypter.EncryptPassword(_PhoneNumber, KEY));
				WriteTag(XMLDoc, "ProductName", Encrypter.clsEncrypter.EncryptPassword(_ProductName, KEY));
				WriteTag(XMLDoc, "ProductVersion", Encrypter.clsEncrypter.EncryptPassword(_ProductVersion, KEY));

				// Any failure while encrypting or saving is swallowed and reported only as false.
				XMLDoc.Save(filename);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Only a missing file is ignored, leaving the fields unchanged; the serial mismatch and
		/// other errors still reach the caller.
		/// </summary>
		public void ReadRegistrationRequest(string fileName)
		{
			try
			{
				using (FileStream fsInput = new FileStream(fileName, System.IO.FileMode.Open))
				{
					ReadRegistrationRequest(fsInput);
				}
			}
			catch (FileNotFoundException)
			{
				// File may not exist
			}
		}

		public void ReadRegistrationRequest(Stream dataStream)
		{
			// The stream must be seekable because Length and Position are used; an empty stream
			// leaves every field as it was.
			if (dataStream.Length == 0) return;

			dataStream.Position = 0;
			XmlTextReader xmlReader = new XmlTextReader(dataStream);
			xmlReader.DtdProcessing = DtdProcessing.Prohibit;
			xmlReader.XmlResolver = null;
			string tmpSerialNo;
			bool invalidSerial = false;

			// Consumes the first node, the root element in files written by
			// GenerateRegistrationRequest, which matches no case below anyway.
			xmlReader.Read();
			while (xmlReader.Read())
			{
				if (xmlReader.NodeType == XmlNodeType.Element)
				{
					switch (xmlReader.LocalName)
					{
						case "SerialNumber":
							tmpSerialNo = Encrypter.clsEncrypter.DecryptPassword(xmlReader.ReadString(), KEY);
							// On a mismatch the loop keeps reading, so the other fields are still
							// overwritten before the exception is thrown at the end.
							if (_SerialNumber != "")
							{
								if (tmpSerialNo != _SerialNumber)
								{
									invalidSerial = true;
								}
							}
							else
							{
								_SerialNumber = tmpSerialNo;
							}
							break;
						case "FirstName":
							_FirstName = Encrypter.clsEncrypter.DecryptPassword(xmlReader.ReadString(), KEY);
							break;
						case "LastName":
							_LastName = Encrypter.clsEncrypter.DecryptPassword(xmlReader.ReadString(), KEY);
							break;
						case "CompanyName":
							_CompanyName = Encrypter.clsEncrypter.DecryptPassword(xmlReader.ReadString(), KEY);
							break;
						case "EmailAddress":
							_EmailAddress = Encrypter.clsEncrypter.DecryptPassword(xmlReader.ReadString(), KEY);
							break;
						case "PhoneNumber":
							_PhoneNumber = Encrypter.clsEncrypter.DecryptPassword(xmlReader.ReadString(), KEY);
							break;
						case "ProductName":
							_ProductName = Encrypter.clsEncrypter.DecryptPassword(xmlReader.ReadString(), KEY);
							break;
						case "ProductVersion":
							_ProductVersion = Encrypter.clsEncrypter.DecryptPassword(xmlReader.ReadString(), KEY);
							break;
					}
				}
			}

			if (invalidSerial)
			{
				throw new Exception("The recorded serial number does not match the current serial number");
			}
		}

		public string GenerateRegistrationResponse()
		{
			// Email and phone are left out, and the fields are joined with no separator, so
			// "Ann"+"Lee" and "An"+"nLee" give the same code.
			string tmpCode = _SerialNumber + _FirstName + _LastName + _CompanyName + _ProductName + _ProductVersion;
			
			
			return Encrypter.clsEncrypter.EncryptPassword(tmpCode, KEY);
		}

		public bool ValidateRegistrationResponse(string activationCode)
		{
			if (GenerateRegistrationResponse() == activationCode || activationCode==UNIVERSAL_ACTIVATION_CODE)
				return true;
			else
				return false;
		}
		

		private void WriteTag(XmlDocument xmlDocument, string tagName, string tagValue)
		{
			XmlElement xmlElementTemp = xmlDocument.CreateElement("","" + tagName + "","");

			XmlText xmlText = xmlDocument.CreateTextNode("" + tagValue + "");
			xmlElementTemp.AppendChild(xmlText);

			xmlDocument.LastChild.AppendChild(xmlElementTemp);
		}
	}
}
