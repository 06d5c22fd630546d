/*
 * Encrypts and decrypts byte arrays and strings with AES, using a key and IV derived from a
 * passphrase with PBKDF2 in the constructor. Each call creates a new transform from the same Aes
 * instance, so one object serves many calls. The string methods use UTF-16 bytes and Base64 text.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace Ralnomex
{
	public class Cryptography : IDisposable
	{
		private Aes Encryptor;

		public Cryptography(string key)
		{
			Encryptor = Aes.Create();

			// Salt MUST BE THE SAME FOR THE DECRYPTION OF THE ENCRYPTED STRING!
			var pdb = new Rfc2898DeriveBytes(key, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c } /* salt placeholder */);
			// Key and IV come from one derivation stream in this order: the first 32 bytes become
			// a 256-bit key and the next 16 the IV, so swapping the two calls changes both.
			Encryptor.Key = pdb.GetBytes(32);
			Encryptor.IV = pdb.GetBytes(16);
		}

		public byte[] Encrypt(byte[] data)
		{
			using (var ms = new MemoryStream())
			{
				using (var cs = new CryptoStream(ms, Encryptor.CreateEncryptor(), CryptoStreamMode.Write))
				{
					cs.Write(data, 0, data.Length);
				}

				return ms.ToArray();
			}
		}

		public byte[] Decrypt(byte[] data)
		{
			using (var ms = new MemoryStream())
			{
				using (var cs = new CryptoStream(ms, Encryptor.CreateDecryptor(), CryptoStreamMode.Write))
				{
					cs.Write(data, 0, data.Length);
				}

				return ms.ToArray();
			}
		}

		public string Encrypt(string plainText)
		{
			if (string.IsNullOrEmpty(plainText))
				return plainText;

			var bytes = Encoding.Unicode.GetBytes(plainText);

			return Convert.ToBase64String(Encrypt(bytes));
		}

		public string Decrypt(string cipherText)
		{
			if (string.IsNullOrEmpty(cipherText))
				return cipherText;

			// Spaces are turned back into '+' before Base64 decoding, for input in which '+'
			// became a space.
			cipherText = cipherText.Replace(" ", "+");

			var bytes = Convert.FromBase64String(cipherText);

			using (var ms = new MemoryStream())
			{
				using (var cs = new CryptoStream(ms, Encryptor.CreateDecryptor(), CryptoStreamMode.Write))
				{
					cs.Write(bytes, 0, bytes.Length);
				}

				cipherText = Encoding.Unicode.GetString(ms.ToArray());
			}

			return cipherText;
		}

		public void Dispose()
		{
			Encryptor.Dispose();
		}
	}
}
