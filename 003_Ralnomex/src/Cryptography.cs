/*
 * Encrypts and decrypts byte arrays and strings with AES, using a key and IV both derived from the
 * passphrase given to the constructor, so the same passphrase always yields the same pair. The
 * string methods wrap the byte methods: UTF-16 text and Base64 going out, the reverse coming in.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Ralnomex {

public class Cryptography : IDisposable {
  public Cryptography (string key) {
    Encryptor = Aes.Create ();

    var b = new Rfc2898DeriveBytes(key, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C });
    // Successive GetBytes calls continue one derived stream: the first 32 bytes become an AES-256
    // key, the next 16 the IV.
    Encryptor.Key = b.GetBytes (32);
    Encryptor.IV = b.GetBytes (16);
  }

  public byte[] Encrypt (byte[] data) {
    using (var outStream = new MemoryStream()) {
      using (var cs = new CryptoStream(outStream, Encryptor.CreateEncryptor(), CryptoStreamMode.Write)) {
        cs.Write (data, 0, data.Length);
      }
      // ToArray runs only after the CryptoStream is disposed, because disposing it writes the
      // final padded block.
      var arr = outStream.ToArray();
      return arr;
    }
  }

  public byte[] Decrypt (byte[] data) {
    using (var outStream = new MemoryStream()) {
      using (var cs = new CryptoStream(outStream, Encryptor.CreateDecryptor(), CryptoStreamMode.Write)) {
        cs.Write (data, 0, data.Length);
      }
      var arr = outStream.ToArray();
      return arr;
    }
  }

  public string Encrypt (string plainText) {
    if (string.IsNullOrEmpty (plainText))
      return plainText;

    var data = Encoding.Unicode.GetBytes (plainText);
    return Convert.ToBase64String(Encrypt(data));
  }

  public string Decrypt (string cipherText) {
    if (string.IsNullOrEmpty (cipherText))
      return cipherText;

    // Turns spaces back into '+', so Base64 whose plus signs became spaces still decodes.
    cipherText = cipherText.Replace (" ", "+");
    var data = Convert.FromBase64String (cipherText);

    using (var outStream = new MemoryStream())
    {
      using (var cs = new CryptoStream (outStream, Encryptor.CreateDecryptor (), CryptoStreamMode.Write))
      {
        cs.Write (data, 0, data.Length);
      }
      cipherText = Encoding.Unicode.GetString (outStream.ToArray ());
    }
    return cipherText;
  }

  public void Dispose () {
    Encryptor.Dispose ();
  }

  private Aes Encryptor;
}

}
