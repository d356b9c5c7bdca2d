/*
 * Encrypts and decrypts strings with Rijndael (AES) in the default CBC mode with PKCS7 padding,
 * using a fixed key and IV, and carries the ciphertext as Base64 text. AESEncrypt and AESDecrypt
 * both build a fresh Rijndael instance on every call and share only the Key and IV properties, so
 * ciphertext from one can be read by the other. The two-argument overloads wrap them to turn null
 * into an empty string on request. Encrypt is separate from the others: it returns an MD5 digest
 * as hex text.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace DORVEVIA.NewClient
{
    public class AESdecrypt
    {
        /// <summary>
        /// Its UTF-8 bytes become the cipher key on every call, so that byte count must be a key
        /// size Rijndael accepts (16, 24 or 32).
        /// </summary>
        private static string Key
        {
            get
            {
                return "YOUR_AES_KEY_32_BYTES_GOES_HERE!";
            }
        }
        /// <summary>
        /// Its UTF-8 bytes are the IV for both directions and must be 16 bytes to match the block
        /// size. Because the IV never changes, equal plaintexts always give equal ciphertexts.
        /// </summary>
        private static string IV
        {
            get
            {
                return "YOUR_AES_IV_16B!";
            }
        }
        /// <summary>
        /// AES加密      
        /// </summary>
        /// <param name="plainStr">明文字符串</param>
        /// <returns>密文</returns>
        public static string AESEncrypt(string plainStr)
        {
            // Null or empty input is returned as it came, without encryption.
            if (plainStr != null && plainStr.Length > 0)
            {
                byte[] key = Encoding.UTF8.GetBytes(AESdecrypt.Key);
                byte[] iv = Encoding.UTF8.GetBytes(AESdecrypt.IV);
                byte[] dataByteArray = Encoding.UTF8.GetBytes(plainStr);

                string encrypt = null;
                Rijndael aes = Rijndael.Create();
                try
                {
                    using (MemoryStream mStream = new MemoryStream())
                    {
                        using (CryptoStream cStream = new CryptoStream(mStream, aes.CreateEncryptor(key, iv), CryptoStreamMode.Write))
                        {
                            cStream.Write(dataByteArray, 0, dataByteArray.Length);
                            // Writes the padded final block; without this call the Base64 would
                            // lack the last block and decryption would fail.
                            cStream.FlushFinalBlock();
                            encrypt = Convert.ToBase64String(mStream.ToArray());
                        }
                    }
                }
                catch { }
                aes.Clear();
                return encrypt.Replace("'", "‘");
            }
            return plainStr;
        }

        /// <summary>
        /// AES加密         
        /// </summary>
        /// <param name="plainStr">明文字符串</param>
        /// <param name="returnNull">是否将返回值设置为null</param>
        /// <returns>密文</returns>
        public static string AESEncrypt(string plainStr, bool returnNull)
        {
            string temp = AESEncrypt(plainStr);
            // When returnNull is false, a null result becomes string.Empty.
            return returnNull ? temp : (temp == null) ? string.Empty : temp;
        }
        /// <summary>
        /// AES解密
        /// </summary>
        /// <param name="encryptStr">密文字符串</param>
        /// <returns>明文</returns>
        public static string AESDecrypt(string encryptStr)
        {
            if (encryptStr != null && encryptStr.Length > 0)
            {
                try
                {
                    // Turns the typographic quote back into an apostrophe before the Base64
                    // decode.
                    encryptStr = encryptStr.Replace("’", "'");
                    byte[] key = Encoding.UTF8.GetBytes(AESdecrypt.Key);
                    byte[] iv = Encoding.UTF8.GetBytes(AESdecrypt.IV);
                    //常规字符串最小长度
                    if (encryptStr.Length > 15)
                    {
                        byte[] dataByteArray = Convert.FromBase64String(encryptStr);


                        string decrypt = null;
                        Rijndael aes = Rijndael.Create();
                        using (MemoryStream mStream = new MemoryStream())
                        {
                            using (CryptoStream cStream = new CryptoStream(mStream, aes.CreateDecryptor(key, iv), CryptoStreamMode.Write))
                            {
                                cStream.Write(dataByteArray, 0, dataByteArray.Length);
                                cStream.FlushFinalBlock();
                                // Decodes as UTF-8 to mirror the encoding used in AESEncrypt.
                                decrypt = Encoding.UTF8.GetString(mStream.ToArray());
                            }
                        }
                        aes.Clear();
                        return decrypt;
                    }
                    else
                    {
                        return encryptStr;
                    }
                }
                catch (Exception)
                {
                    return encryptStr;
                }
            }
            return encryptStr;
        }

        /// <summary>
        /// AES解密
        /// </summary>
        /// <param name="encryptStr">密文字符串</param>
        /// <param name="returnNull">是否将返回值设置为null</param>
        /// <returns>明文</returns>
        public static string AESDecrypt(string encryptStr, bool returnNull)
        {
            string temp = AESDecrypt(encryptStr);
            // When returnNull is false, a null result becomes string.Empty.
            return returnNull ? temp : (temp == null) ? string.Empty : temp;
        }
        public static string Encrypt(string plaintext)
        {
            string md5Data = string.Empty;

            MD5 md5 = MD5.Create();

            // Encoding.Unicode is UTF-16LE, so this digest differs from an MD5 of the same text's
            // UTF-8 bytes.
            byte[] result = md5.ComputeHash(Encoding.Unicode.GetBytes(plaintext));
            for (int i = 0; i < result.Length; i++)
            {
                // Appends each of the 16 digest bytes as uppercase hex.
                md5Data += result[i].ToString("X");
            }
            return md5Data;
        }
    }
}
