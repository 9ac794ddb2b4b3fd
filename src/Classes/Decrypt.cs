/*
 * Decrypts a Base64 string with AES. The first 16 decoded bytes are the IV, and the rest is
 * ciphertext under the default CBC mode and PKCS7 padding. Empty input returns null.
 */
namespace ScaleApplication.Admin.Classes;

using System.Security.Cryptography;
using System.Text;

public class Decrypt (string encryptString, string key)
{
    private readonly string _encryptString = encryptString;
    /// <summary>
    /// A GUID-format key has 36 characters. Removing its four hyphens leaves 32 characters, which
    /// become a 32-byte AES-256 key in UTF-8.
    /// </summary>
    private readonly string _key = key.Replace("-", "").ToLower();

    public string DecryptString()
    {
        if (_encryptString.Length == 0)
        {
            return null;
        }

        using var aesAlg = Aes.Create();
        aesAlg.Key = Encoding.UTF8.GetBytes(_key);

        using var msDecrypt = new MemoryStream(Convert.FromBase64String(_encryptString));
        var iv = new byte[16];
        msDecrypt.Read(iv, 0, iv.Length);
        aesAlg.IV = iv;

        var decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

        using var csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read);
        using var srDecrypt = new StreamReader(csDecrypt);
        return srDecrypt.ReadToEnd();
    }
}
