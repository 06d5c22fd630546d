/*
 * Round-trips bytes and text through Cryptography with one key string and checks that a different
 * key string makes Decrypt throw CryptographicException. It also pins the exact camel-case JSON
 * that Serializer.Current writes for an anonymous object.
 */
using System.Security.Cryptography;
using Ralnomex.Serialization;
using Xunit;

namespace Ralnomex.Tests;

public class CryptographyTests
{
    [Fact]
    public void BytesAndTextRoundTripWithTheSameKey()
    {
        var data = new byte[] { 0, 1, 2, 250, 251, 252, 253, 254, 255, 42 };
        using var cryptography = new Cryptography("first key");

        var encrypted = cryptography.Encrypt(data);
        // A fresh instance built from the same key string decrypts, so nothing from the encrypting
        // instance is needed.
        Assert.NotEqual(data, encrypted);
        Assert.Equal(data, new Cryptography("first key").Decrypt(encrypted));

        var text = cryptography.Encrypt("Привет, Ralnomex! ??>>");
        // Base64 that went through a URL query has spaces where it had plus signs.
        Assert.Contains('+', text);
        // Decrypt has to turn the spaces back into plus signs before decoding; the text is chosen
        // so that its Base64 holds a plus, as the assertion above checks.
        Assert.Equal("Привет, Ralnomex! ??>>", cryptography.Decrypt(text.Replace('+', ' ')));
        // Empty text encrypts to empty text, and a null string decrypts to null instead of
        // throwing.
        Assert.Equal("", cryptography.Encrypt(""));
        Assert.Null(cryptography.Decrypt((string)null));
    }

    [Fact]
    public void AnotherKeyFailsToDecrypt()
    {
        using var cryptography = new Cryptography("first key");
        var encrypted = cryptography.Encrypt("secret text");

        Assert.Throws<CryptographicException>(() => new Cryptography("second key").Decrypt(encrypted));
    }

    [Fact]
    public void SerializerWritesCamelCaseJson()
    {
        var json = Serializer.Current.Serialize(new { FirstName = "Ada", BirthYear = 1815, Tags = new[] { "math" } });

        Assert.Equal("""{"firstName":"Ada","birthYear":1815,"tags":["math"]}""", json);
    }
}
