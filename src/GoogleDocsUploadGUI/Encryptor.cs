/*
 * Keeps one symmetric key in a file and uses it to turn strings into Base64 ciphertext and back.
 * LoadKeyFile creates the key file on first use. Encrypt and Decrypt must be given the same key
 * bytes, because the IV is derived from the key instead of being stored.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace GoogleDocsUploadGUI
{
	public class Encryptor
	{
		public static void SaveKeyFile(string filename)
		{
			// Save key files
			using (Stream fs = new FileStream(filename, FileMode.Create, FileAccess.Write))
			{
				RijndaelManaged r = new RijndaelManaged();
				// A 256-bit key is 32 bytes, and those bytes are the whole content written to the
				// file.
				r.KeySize = 256; // bits size
				r.GenerateKey();
				fs.Write(r.Key, 0, r.Key.Length);
				fs.Close();
			}
		}

		public static byte[] LoadKeyFile(string filename)
		{
			// 鍵ファイルがなければ作成
			if (!File.Exists(filename)) SaveKeyFile(filename);

			// Load key files
			using (Stream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
			{
				byte[] key = new byte[fs.Length];
				fs.Read(key, 0, (int)fs.Length);
				fs.Close();
				return key;
			}
		}

		public static string Encrypt(byte[] key, string value)
		{
			MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
			byte[] byteSource = Encoding.ASCII.GetBytes(value);
			// MD5 yields 16 bytes, which matches the 128-bit Rijndael block size, so Decrypt can
			// rebuild the same IV from the key alone.
			byte[] iv = md5.ComputeHash(key);

			RijndaelManaged r = new RijndaelManaged();
			r.Key = key;
			r.IV = iv;

			ICryptoTransform encryptTrans = r.CreateEncryptor();
			return Convert.ToBase64String(encryptTrans.TransformFinalBlock(byteSource, 0, byteSource.Length));
		}

		public static string Decrypt(byte[] key, string value)
		{
			// Null or empty input returns empty without decrypting. Any other text must be valid
			// Base64.
			if (string.IsNullOrEmpty(value)) return string.Empty;

			MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
			byte[] byteSource = Convert.FromBase64String(value);
			byte[] iv = md5.ComputeHash(key);

			RijndaelManaged r = new RijndaelManaged();
			r.Key = key;
			r.IV = iv;

			ICryptoTransform decrypt = r.CreateDecryptor();
			return Encoding.ASCII.GetString(decrypt.TransformFinalBlock(byteSource, 0, byteSource.Length));
		}

	}
}
