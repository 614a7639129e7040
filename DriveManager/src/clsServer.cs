/*
 * Holds one server's connection details and a cached array of its drives, which is filled through
 * clsWMIAccess.GetDiskSpace. Setting the host name, user name or password marks the cache dirty,
 * so the next GetDrives call queries again, while Refresh forces a query only for servers with
 * Monitor on. Read fills the fields from the child elements of a Server element, and Save writes
 * them back with the password protected under the current Windows user's data protection key, so
 * only that same user can unprotect it. IsCriticalLow and IsLocalHost are derived from the cache
 * and the host name.
 */
using System;
using WMIAccess;
using System.Xml;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using Encrypter;

namespace DriveManager
{
    public class clsServer
    {
        // ****************************************************************************************************
        // Private Variables.
        // ****************************************************************************************************
        private clsServerCollection _Container;
        private string _HostName = "";
        private string _UserName = "";
        private string _Password = "";
        /// <summary>
        /// Static, so the machine name is looked up once per process and shared by every server.
        /// </summary>
        private static string _LocalHostName = null;
        private bool _Monitor = false;
        /// <summary>
        /// Stays null until the first GetDrives call, and IsCriticalLow reads only this array.
        /// </summary>
        private clsDrive[] _DrivesCache = null; 
        /// <summary>
        /// Raised by the HostName, UserName and Password setters and cleared after each fetch;
        /// changing Monitor leaves it alone.
        /// </summary>
        private bool _IsDirty = false;

        // ****************************************************************************************************
        // Properties.
        // ****************************************************************************************************
        public clsServerCollection Container
        {
            get { return _Container; }
            set { _Container = value; }
        }
        public string HostName
        {
            get { return this._HostName; }
            set { this._HostName = value; _IsDirty = true; }
        }
        public string UserName
        {
            get { return this._UserName; }
            set { this._UserName = value; _IsDirty = true; }
        }
        public string Password
        {
            get { return this._Password; }
            set { this._Password = value; _IsDirty = true; }
        }
        public bool Monitor
        {
            get { return _Monitor; }
            set { _Monitor = value; }
        }
        /// <summary>
        /// True as soon as any cached drive is critical low; with no cache it returns false without
        /// querying.
        /// </summary>
        public bool IsCriticalLow
        {
            get
            {
                if (_DrivesCache != null)
                {
                    foreach (clsDrive drive in _DrivesCache)
                    {
                        if (drive.IsCriticalLow)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        public string LocalHostName
        {
            get
            {
                if (_LocalHostName != null) return _LocalHostName;
                IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
                _LocalHostName = ipGlobalProperties.HostName;
                return _LocalHostName;
            }
        }
        public bool IsLocalHost
        {
            get
            {
                if (_HostName.ToLower() == LocalHostName.ToLower() || _HostName == "127.0.0.1" || _HostName.ToLower() == "localhost")
                {
                    return true;
                }
                return false;
            }
        }

        public clsServer()
        {
        }

        /// <summary>
        /// Queries the drives at once, whatever Monitor is, unlike the parameterless constructor.
        /// </summary>
        public clsServer(string hostName, string userName, string password)
        {
            _HostName = hostName;
            _UserName = userName;
            _Password = password;
            GetDrives();
        }
        // ****************************************************************************************************
        // Methods. 
        // ****************************************************************************************************

        public void Refresh()
        {
            // Forcing the update skips the cache even when nothing is dirty, and unmonitored
            // servers keep whatever cache they had.
            if (_Monitor) GetDrives(true);
        }

        public void PrintServerDetails()
        {
            // Writes fixed asterisks in place of the password, so the password never reaches the
            // console.
            Console.Write("\nHostName: " + this.HostName + " \nUserName: " + this.UserName + " \nPassword: " + "********");
        }

        /* Returns drive space for the server. */
        public clsDrive[] GetDrives()
        {
            return GetDrives(false);
        }
        public clsDrive[] GetDrives(bool forceUpdate)
        {
            // The cache is reused only when it exists, no credential or host changed since the
            // last fetch, and the caller did not force a query.
            if (_DrivesCache != null && !_IsDirty && !forceUpdate)
            {
                return _DrivesCache;
            }

            // For the local host the user name is replaced by an empty string, while the password
            // is still passed. If the call throws, the old cache and dirty flag stay unchanged.
            _DrivesCache = clsWMIAccess.GetDiskSpace(_HostName, (!this.IsLocalHost ? this._UserName : ""), this._Password);
            _IsDirty = false;

            return _DrivesCache;
        }

        public void Read(XmlTextReader xmlTextReader)
        {
            // Counts recognised elements. A repeated element counts again, so any four of them end
            // the read.
            int count = 0;
            while (xmlTextReader.Read())
            {
                if (xmlTextReader.NodeType == XmlNodeType.Element)
                {
                    switch (xmlTextReader.LocalName)
                    {
                        case "HostName":
                            count++;
                            // Assigns the fields directly rather than through the setters, so
                            // _IsDirty is not raised.
                            _HostName = xmlTextReader.ReadString();
                            break;
                        case "UserName":
                            count++;
                            _UserName = xmlTextReader.ReadString();
                            break;
                        case "Password":
                            count++;
                            _Password = xmlTextReader.ReadString();
                            // Passwords are kept with the user's own data protection key; a file saved
                            // with the former fixed key still reads.
                            try { _Password = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(_Password), null, DataProtectionScope.CurrentUser)); }
                            catch (CryptographicException) { _Password = clsEncrypter.DecryptPassword(_Password, "12345678"); }
                            break;
                        case "Monitor":
                            count++;
                            // TryParse leaves _Monitor false when the text does not parse. It
                            // accepts the "True" and "False" that Save writes.
                            bool.TryParse(xmlTextReader.ReadString(), out _Monitor);
                            break;
                    }
                }
                // Returning here leaves the reader just past the fourth element, so the caller can
                // continue with the next Server element.
                if (count >= 4)
                {
                    // Only monitored servers query their drives at load time.
                    if (_Monitor)
                    {
                        GetDrives();
                    }
                    return;
                }
            }
        }
        public void Save(XmlDocument xmlDocument, XmlNode serverCollectionTag)
        {
            XmlElement serverTag = xmlDocument.CreateElement("", "Server", "");
            serverCollectionTag.AppendChild(serverTag);

            XmlElement hostNameTag = xmlDocument.CreateElement("", "HostName", "");
            XmlText hostName;
            if (this.HostName != "")
            {
                hostName = xmlDocument.CreateTextNode(this.HostName);
                hostNameTag.AppendChild(hostName);
            }
            // The element is appended even when empty, so every saved Server holds all four
            // children.
            serverTag.AppendChild(hostNameTag);

            XmlElement userNameTag = xmlDocument.CreateElement("", "UserName", "");
            XmlText userName;
            // A server with no host name saves an empty user name and password.
            if (this.UserName != "" && this.HostName != "")
            {
                userName = xmlDocument.CreateTextNode(this.UserName);
                userNameTag.AppendChild(userName);
            }
            serverTag.AppendChild(userNameTag);

            XmlElement passwordTag = xmlDocument.CreateElement("", "Password", "");
            XmlText password;
            if (this.Password != "" && this.HostName != "")
            {
                // Protected bytes are Base64-encoded so they fit in XML text, and Read reverses
                // both steps.
                password = xmlDocument.CreateTextNode(Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(this.Password), null, DataProtectionScope.CurrentUser)));
                passwordTag.AppendChild(password);
            }
            serverTag.AppendChild(passwordTag);

            XmlElement monitorTag = xmlDocument.CreateElement("", "Monitor", "");
            // Concatenating the bool yields "True" or "False".
            XmlText monitor = xmlDocument.CreateTextNode("" + this._Monitor);
            monitorTag.AppendChild(monitor);
            serverTag.AppendChild(monitorTag);
        }
    }
}
