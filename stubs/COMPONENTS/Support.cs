// Stand-in for the code generator's COMPONENTS runtime library: file decryption, the base of the
// report data providers and the localization marker type.
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace COMPONENTS.Data
{
	/// <summary>
	/// Decryption of stored files.
	/// </summary>
	public static class Crypt
	{
		/// <summary>
		/// Decrypts AES (CBC, PKCS7) data. The key is the SHA-256 of the appSetting "CryptKey",
		/// the IV the first 16 bytes of the SHA-256 of that key.
		/// </summary>
		public static byte[] Decript_AES(byte[] Data)
		{
			if (Data == null)
			{
				return null;
			}
			string Setting = ConfigurationManager.AppSettings["CryptKey"];
			if (string.IsNullOrEmpty(Setting))
			{
				throw new InvalidOperationException("The appSetting CryptKey is not set.");
			}
			using (SHA256 Hash = SHA256.Create())
			using (Aes Cipher = Aes.Create())
			{
				byte[] Key = Hash.ComputeHash(Encoding.UTF8.GetBytes(Setting));
				byte[] IV = new byte[16];
				Array.Copy(Hash.ComputeHash(Key), IV, 16);
				Cipher.Key = Key;
				Cipher.IV = IV;
				Cipher.Mode = CipherMode.CBC;
				Cipher.Padding = PaddingMode.PKCS7;
				using (ICryptoTransform Decryptor = Cipher.CreateDecryptor())
				{
					return Decryptor.TransformFinalBlock(Data, 0, Data.Length);
				}
			}
		}
	}

	/// <summary>
	/// Base of the report data providers.
	/// </summary>
	public abstract class RecordDataProviderBase
	{
		protected RecordDataProviderBase()
		{
		}
	}
}

namespace COMPONENTS.Localization
{
	/// <summary>
	/// Marker for a value shown without formatting.
	/// </summary>
	public class NotFormated
	{
	}
}
