using System;
using System.Security.Cryptography;
using System.Text;

namespace Encrypter
{
	public class clsEncrypter
	{
		// The same text and key always give the same Base64 text, so activation codes compare as strings.
		public static string EncryptPassword(string text, string key)
		{
			byte[] data = Encoding.UTF8.GetBytes(text);
			using (ICryptoTransform encryptor = CreateAes(key).CreateEncryptor())
			{
				return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
			}
		}

		public static string DecryptPassword(string text, string key)
		{
			if (text == "") return "";
			byte[] data = Convert.FromBase64String(text);
			using (ICryptoTransform decryptor = CreateAes(key).CreateDecryptor())
			{
				return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
			}
		}

		// Keys of any length: the AES key is the key's SHA-256 hash, the IV its MD5 hash.
		private static Aes CreateAes(string key)
		{
			byte[] keyBytes = Encoding.UTF8.GetBytes(key);
			Aes aes = Aes.Create();
			aes.Key = SHA256.Create().ComputeHash(keyBytes);
			aes.IV = MD5.Create().ComputeHash(keyBytes);
			return aes;
		}
	}
}
