/*
 * Converts a string to Base64 AES-256-CBC ciphertext with PKCS7 padding, and back again. Both
 * methods use the class's constant key and IV, so DecryptAes only reads text made with the same
 * key, IV, mode and padding. The two methods build identical Aes settings, so a change to one must
 * be copied into the other.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public class AESdata : MonoBehaviour
{

    /// <summary>
    /// 暗号化。
    /// </summary>
    /// <param name="plainText">暗号化したい平文</param>
    public static string EncryptAes(string plainText)
    {
        byte[] encrypted;

        // Each call creates its own Aes instance, so the two methods share no state and can be
        // called in any order.
        using (Aes aesAlg = Aes.Create())
        {
            aesAlg.BlockSize = 128;
            aesAlg.KeySize = 256;

            aesAlg.Mode = CipherMode.CBC;
            aesAlg.Padding = PaddingMode.PKCS7;

            // The UTF-8 encoding of the constants must be exactly 16 bytes for the IV and 32 bytes
            // for the key, or these setters throw.
            aesAlg.IV = Encoding.UTF8.GetBytes(AES_IV_256);
            aesAlg.Key = Encoding.UTF8.GetBytes(AES_Key_256);

            ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

            using (MemoryStream msEncrypt = new MemoryStream())
            {
                using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                {
                    swEncrypt.Write(plainText);
                }

                // This runs only after the inner using block has closed the writer and the
                // CryptoStream, which flushes the final padded block. ToArray still works on the
                // closed MemoryStream.
                encrypted = msEncrypt.ToArray();
            }
        }

        // The ciphertext is the UTF-8 byte count rounded up to a multiple of 16, plus a full extra
        // block when the count is already a multiple. For example, 3 bytes become 16 (24 Base64
        // characters), and 16 bytes become 32 (44 characters).
        return Convert.ToBase64String(encrypted);
    }

    /// <summary>
    /// 復号化。
    /// </summary>
    /// <param name="cipherText">復号したい暗号文</param>
    public static string DecryptAes(string cipherText)
    {
        string decryptedText = null;

        using (Aes aesAlg = Aes.Create())
        {
            aesAlg.BlockSize = 128;
            aesAlg.KeySize = 256;

            aesAlg.Mode = CipherMode.CBC;
            aesAlg.Padding = PaddingMode.PKCS7;

            aesAlg.IV = Encoding.UTF8.GetBytes(AES_IV_256);
            aesAlg.Key = Encoding.UTF8.GetBytes(AES_Key_256);

            ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

            // Malformed Base64 throws FormatException here. Ciphertext made with another key or IV
            // usually fails the padding check and throws CryptographicException during ReadToEnd.
            using (MemoryStream msDecrypt = new MemoryStream(Convert.FromBase64String(cipherText)))
            using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
            using (StreamReader srDecrypt = new StreamReader(csDecrypt))
            {
                decryptedText = srDecrypt.ReadToEnd();
            }
        }

        return decryptedText;
    }


    // AESの初期化ベクトル（16バイト）
    private const string AES_IV_256 = "IV_PLACEHOLDER16";

    // AESの共通鍵（32バイト）
    private const string AES_Key_256 = "KEY_PLACEHOLDER_0123456789ABCDEF";
}
