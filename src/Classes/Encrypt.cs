namespace ScaleApplication.Admin.Classes;

using System.Security.Cryptography;
using System.Text;

// The ticket text as Decrypt reads it: a random IV, then the AES cipher text, the whole in Base64.
public class Encrypt (string plainString, string key)
{
    private readonly string _plainString = plainString;
    private readonly string _key = key.Replace("-", "").ToLower();

    public string EncryptString()
    {
        using var aesAlg = Aes.Create();
        aesAlg.Key = Encoding.UTF8.GetBytes(_key);
        aesAlg.GenerateIV();

        using var msEncrypt = new MemoryStream();
        msEncrypt.Write(aesAlg.IV, 0, aesAlg.IV.Length);

        using (var csEncrypt = new CryptoStream(msEncrypt, aesAlg.CreateEncryptor(), CryptoStreamMode.Write))
        using (var swEncrypt = new StreamWriter(csEncrypt))
        {
            swEncrypt.Write(_plainString);
        }

        return Convert.ToBase64String(msEncrypt.ToArray());
    }
}
