/*
 * Static helpers for Rijndael encryption of strings, byte arrays and files, RSA encryption and
 * PKCS#1 signatures with XML key strings, SHA1 hashes and random tokens. Every Rijndael method
 * builds its key bytes from the key text the same way and uses the shared static _iV. The IV
 * property lets any caller read or replace that IV, so data decrypts only with the same key text
 * and the same IV in force. String variants carry ciphertext as Base64. Signing and verifying work
 * on a SHA1 digest from the hash helpers, and the file variants close the stream they are given.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;
namespace Selvetix.Comm.SysComm.Security
{
    /// <summary>
    /// 加密相关类
    /// 包含rij加密，rsa签名，hash算法
    /// </summary>
    public sealed class Encryption
    {
        /// <summary>
        /// 初始化向量
        /// </summary>
        private static byte[] _iV = new byte[]
        {
            0x12,0x34,0x56,0x78, //1234567890abcdef
            0x90,0xAB,0xCD,0xEF,
            0x17,0xA1,0xC1,0x47,
            0x5D,0x42,0x6A,0xA2,
        };

        /// <summary>
        /// 初始化向量
        /// </summary>
        public static byte[] IV
        {
            get
            {
                // This returns the live array, so changing its elements changes the IV for every
                // later call, just as the setter does.
                return _iV;
            }
            set
            {
                // The replacement takes effect for all callers at once. CreateEncryptor and
                // CreateDecryptor need a 16-byte IV for the default 128-bit block, so an array of
                // another length makes the Rijndael methods throw.
                _iV = value;
            }
        }

        /// <summary>
        /// Rijndael 字符串加密
        /// </summary>
        /// <param name="source">原文</param>
        /// <param name="key">密钥</param>
        /// <returns>密文</returns>
        public static string StringEncryptRij(string source, string key)
        {
            // Null or empty input returns an empty string before the key is touched; for any other
            // input, key must be non-null.
            if (string.IsNullOrEmpty(source))
                return "";
            Rijndael rijndael = Rijndael.Create();
            rijndael.KeySize = 128;

            byte[] byKey;
            // The key text is normalised to 16 chars: kept when exactly 16, padded with 'j' when
            // shorter ("abc" gains 13 'j'), and cut to the first 16 when longer. Length counts
            // chars, so the result is a 16-byte, 128-bit key only when those chars are one byte
            // each in UTF-8.
            if (key.Length == 16)
                byKey = System.Text.Encoding.UTF8.GetBytes(key);
            else if (key.Length < 16)
                byKey = System.Text.Encoding.UTF8.GetBytes(key.PadRight(16, 'j'));
            else
                byKey = System.Text.Encoding.UTF8.GetBytes(key.Substring(0, 16));
            byte[] bArr = System.Text.Encoding.UTF8.GetBytes(source);
            MemoryStream ms = new MemoryStream();

            // Closing the CryptoStream before ToArray writes the final padded block. With the
            // default PKCS7 padding, a 5-byte input becomes 16 bytes (24 Base64 chars) and a
            // 16-byte input becomes 32 bytes.
            CryptoStream cs = new CryptoStream(ms, rijndael.CreateEncryptor(byKey, _iV), CryptoStreamMode.Write);
            cs.Write(bArr, 0, bArr.Length);
            cs.Close();
            // ToArray still works even though closing the CryptoStream also closed ms.
            string encList = Convert.ToBase64String(ms.ToArray());
            ms.Close();
            return encList;
        }

        public static string StringDecryptRij(string source, string key)
        {
            if (string.IsNullOrEmpty(source))
                return "";
            Rijndael rijndael = Rijndael.Create();
            rijndael.KeySize = 128;

            byte[] byKey;
            if (key.Length == 16)
                byKey = System.Text.Encoding.UTF8.GetBytes(key);
            else if (key.Length < 16)
                byKey = System.Text.Encoding.UTF8.GetBytes(key.PadRight(16, 'j'));
            else
                byKey = System.Text.Encoding.UTF8.GetBytes(key.Substring(0, 16));
            // The text must be Base64 from StringEncryptRij made with the same normalised key and
            // IV. The StreamReader decodes as UTF-8, matching the encoding used when encrypting.
            byte[] byEnc = Convert.FromBase64String(source);
            MemoryStream ms = new MemoryStream(byEnc, 0, byEnc.Length);

            CryptoStream cs = new CryptoStream(ms, rijndael.CreateDecryptor(byKey, _iV), CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(cs);
            // A wrong key or altered ciphertext usually shows up here as a CryptographicException
            // when the padding is checked at the end of the stream.
            string flList = sr.ReadToEnd();
            ms.Close();
            cs.Close();
            sr.Close();
            return flList;
        }

        /// <summary>
        /// Byte form of StringEncryptRij, with the same key normalisation and IV. There is no
        /// shortcut for empty input, so an empty array still yields one 16-byte padding block, and
        /// a null array throws on source.Length.
        /// </summary>
        public static byte[] ByteEncryptRij(byte[] source, string key)
        {
            Rijndael rijndael = Rijndael.Create();
            rijndael.KeySize = 128;

            byte[] byKey;
            if (key.Length == 16)
                byKey = System.Text.Encoding.UTF8.GetBytes(key);
            else if (key.Length < 16)
                byKey = System.Text.Encoding.UTF8.GetBytes(key.PadRight(16, 'j'));
            else
                byKey = System.Text.Encoding.UTF8.GetBytes(key.Substring(0, 16));
            MemoryStream ms = new MemoryStream();

            CryptoStream cs = new CryptoStream(ms, rijndael.CreateEncryptor(byKey, _iV), CryptoStreamMode.Write);
            cs.Write(source, 0, source.Length);
            cs.Close();
            byte[] encList = ms.ToArray();
            ms.Close();
            return encList;
        }

        public static byte[] ByteDecryptRij(byte[] source, string key)
        {
            Rijndael rijndael = Rijndael.Create();
            rijndael.KeySize = 128;

            byte[] byKey;
            if (key.Length == 16)
                byKey = System.Text.Encoding.UTF8.GetBytes(key);
            else if (key.Length < 16)
                byKey = System.Text.Encoding.UTF8.GetBytes(key.PadRight(16, 'j'));
            else
                byKey = System.Text.Encoding.UTF8.GetBytes(key.Substring(0, 16));

            MemoryStream ms = new MemoryStream();
            // Decryption writes through the decryptor into a MemoryStream, so the padding is
            // checked and stripped when the CryptoStream closes, and a mismatch throws there.
            CryptoStream cs = new CryptoStream(ms, rijndael.CreateDecryptor(byKey, _iV), CryptoStreamMode.Write);
            cs.Write(source, 0, source.Length);
            cs.Close();
            byte[] flList = ms.ToArray();
            ms.Close();
            return flList;
        }

        /// <summary>
        /// Key normalisation runs before the try, so a null key throws instead of returning false.
        /// Inside the try, any exception, such as a missing input file, becomes a false result and
        /// is not passed on.
        /// </summary>
        public static bool FileEncryptRij(string inFilePath, string outFilePath, string key)
        {
            byte[] rijKey;
            if (key.Length == 16)
                rijKey = System.Text.Encoding.UTF8.GetBytes(key);
            else if (key.Length < 16)
                rijKey = System.Text.Encoding.UTF8.GetBytes(key.PadRight(16, 'j'));
            else
                rijKey = System.Text.Encoding.UTF8.GetBytes(key.Substring(0, 16));
            try
            {
                FileStream fin = new FileStream(inFilePath, FileMode.Open, System.IO.FileAccess.Read);
                FileStream fout = new FileStream(outFilePath, FileMode.Create, System.IO.FileAccess.Write);
                fout.SetLength(0);

                byte[] bin = new byte[100];
                long rdlen = 0;
                long totlen = fin.Length;
                int len;

                Rijndael rijndael = Rijndael.Create();
                CryptoStream encStream = new CryptoStream(fout, rijndael.CreateEncryptor(rijKey, _iV), CryptoStreamMode.Write);

                // The input is copied in 100-byte chunks until the bytes read reach the length
                // taken at the start; a 250-byte file takes reads of 100, 100 and 50.
                while (rdlen < totlen)
                {
                    len = fin.Read(bin, 0, 100);
                    encStream.Write(bin, 0, len);
                    rdlen += len;
                }
                // Closing the CryptoStream writes the last padded block into fout, so it must come
                // before fout is closed.
                encStream.Close();
                fout.Close();
                fin.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Mirror of FileEncryptRij using the decryptor, needing the same key text and IV. Bad
        /// padding from a wrong key surfaces at encStream.Close and becomes false.
        /// </summary>
        public static bool FileDecryptRij(string inFilePath, string outFilePath, string key)
        {
            byte[] rijKey;
            if (key.Length == 16)
                rijKey = System.Text.Encoding.UTF8.GetBytes(key);
            else if (key.Length < 16)
                rijKey = System.Text.Encoding.UTF8.GetBytes(key.PadRight(16, 'j'));
            else
                rijKey = System.Text.Encoding.UTF8.GetBytes(key.Substring(0, 16));
            try
            {
                FileStream fin = new FileStream(inFilePath, FileMode.Open, System.IO.FileAccess.Read);
                FileStream fout = new FileStream(outFilePath, FileMode.Create, System.IO.FileAccess.Write);
                fout.SetLength(0);

                byte[] bin = new byte[100];
                long rdlen = 0;
                long totlen = fin.Length;
                int len;

                Rijndael rijndael = Rijndael.Create();
                CryptoStream encStream = new CryptoStream(fout, rijndael.CreateDecryptor(rijKey, _iV), CryptoStreamMode.Write);

                while (rdlen < totlen)
                {
                    len = fin.Read(bin, 0, 100);
                    encStream.Write(bin, 0, len);
                    rdlen += len;
                }
                encStream.Close();
                fout.Close();
                fin.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// RSA加密
        /// </summary>
        /// <param name="xmlKey">公钥</param>
        /// <param name="source">原文</param>
        /// <returns>密文</returns>
        public static string StringEncryptRSA(string xmlKey, string source)
        {
            //如果原文为空，返回空值
            if (source == string.Empty)
                return string.Empty;
            //字符串转化为字节
            UnicodeEncoding encoding = new UnicodeEncoding();
            // UnicodeEncoding is UTF-16, two bytes per char, and StringDecryptRSA decodes the same
            // way.
            byte[] byteOriginalData = encoding.GetBytes(source);
            // Passing false to Encrypt selects PKCS#1 v1.5 padding, which caps the plaintext at
            // the key size in bytes minus 11. For a 1024-bit key that is 117 bytes, so at most 58
            // chars after UTF-16 encoding; longer text makes Encrypt throw.
            byte[] encryptData;
            // 必须启这个标志
            CspParameters Params = new CspParameters();
            // UseMachineKeyStore makes the provider use the machine-level key store instead of the
            // current user's profile.
            Params.Flags = CspProviderFlags.UseMachineKeyStore;

            //指定算法
            using (RSACryptoServiceProvider provider = new RSACryptoServiceProvider(Params))
            {
                //加载公钥           
                provider.FromXmlString(xmlKey);
                //公钥加密;
                encryptData = provider.Encrypt(byteOriginalData, false);
            }
            // The ciphertext is as long as the key modulus, e.g. 128 bytes for a 1024-bit key,
            // which is 172 Base64 chars.
            return Convert.ToBase64String(encryptData);
        }

        /// <summary>
        /// RSA解密
        /// </summary>
        /// <param name="xmlKey">私钥</param>
        /// <param name="source">密文</param>
        /// <returns>原文</returns>
        public static string StringDecryptRSA(string xmlKey, string source)
        {
            // Only the empty string is short-circuited. xmlKey must include the private key parts
            // for Decrypt, and the ciphertext must come from the matching public key with PKCS#1
            // v1.5 padding.
            if (source == string.Empty)
                return string.Empty;
            //字符串转化为字节
            byte[] encryptData = Convert.FromBase64String(source);
            byte[] decryptData;

            // 必须启这个标志
            CspParameters Params = new CspParameters();
            Params.Flags = CspProviderFlags.UseMachineKeyStore;

            //指定算法
            using (RSACryptoServiceProvider provider = new RSACryptoServiceProvider(Params))
            {
                //加载私钥           
                provider.FromXmlString(xmlKey);
                //私钥解密;
                decryptData = provider.Decrypt(encryptData, false);
            }
            // Decoding as UTF-16 reverses the encoding StringEncryptRSA applies before encrypting.
            UnicodeEncoding encoding = new UnicodeEncoding();
            return encoding.GetString(decryptData);
        }

        /// <summary>
        /// 生成字符的Hash值
        /// </summary>
        public static string GetHashOfStr(string soureStr)
        {
            // SHA1 gives a 20-byte digest, so the Base64 result is always 28 chars. The text is
            // UTF-8 encoded first, so the same text always gives the same hash.
            HashAlgorithm algorithm = HashAlgorithm.Create("SHA1");

            //将要进行加密的字符串转化为UTF8编码的字节数组
            byte[] srcByte = System.Text.Encoding.UTF8.GetBytes(soureStr);

            //计算Hash值
            byte[] hashValue = algorithm.ComputeHash(srcByte);
            return System.Convert.ToBase64String(hashValue);

        }
        /// <summary>
        /// 生成字符的Hash值
        /// </summary>
        public static byte[] GetHashByteOfStr(string soureStr)
        {
            // Same digest as GetHashOfStr, before Base64; the string signing and verifying methods
            // use it.
            HashAlgorithm algorithm = HashAlgorithm.Create("SHA1");

            //将要进行加密的字符串转化为UTF8编码的字节数组
            byte[] srcByte = System.Text.Encoding.UTF8.GetBytes(soureStr);

            //计算Hash值
            return algorithm.ComputeHash(srcByte);
        }

        /// <summary>
        /// 生成文件的Hash值
        /// </summary>
        public static string GetHashOfFile(FileStream objFile)
        {
            // Hashes from the stream's current position to its end, then closes the caller's
            // stream, so the stream cannot be read again afterwards.
            HashAlgorithm algorithm = HashAlgorithm.Create("SHA1");
            byte[] hashValue = algorithm.ComputeHash(objFile);
            objFile.Close();
            return System.Convert.ToBase64String(hashValue);
        }
        /// <summary>
        /// 生成文件的Hash值
        /// </summary>
        public static byte[] GetHashByteOfFile(FileStream objFile)
        {
            // Byte form of GetHashOfFile with the same position and closing behaviour;
            // FileSignaRSA and FileVerifySignaRSA rely on it.
            HashAlgorithm algorithm = HashAlgorithm.Create("SHA1");
            byte[] hashValue = algorithm.ComputeHash(objFile);
            objFile.Close();
            return hashValue;
        }
        /// <summary>
        /// 生成字符的数字签名
        /// </summary>
        public static string StringSignaRSA(string xmlKey, string sourceStr)
        {
            // 必须启这个标志
            CspParameters cspParams = new CspParameters();
            cspParams.Flags = CspProviderFlags.UseMachineKeyStore;
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider(cspParams);
            // xmlKey must contain the private key parts, since signing uses the private exponent.
            RSA.FromXmlString(xmlKey);

            //用私钥生成数字签名
            RSAPKCS1SignatureFormatter RSAFormatter = new RSAPKCS1SignatureFormatter(RSA);
            // Naming SHA1 makes the signature encode the SHA1 identifier with the 20-byte digest
            // given to CreateSignature. PKCS#1 v1.5 signing is deterministic, so the same key and
            // text give the same Base64 signature each time.
            RSAFormatter.SetHashAlgorithm("SHA1");
            //生成原文的hash值
            byte[] hash = GetHashByteOfStr(sourceStr);
            byte[] verifySigna = RSAFormatter.CreateSignature(hash);
            return System.Convert.ToBase64String(verifySigna);

        }
        /// <summary>
        /// 验证字符的数字签名
        /// </summary>
        public static bool StringVerifySignaRSA(string xmlKey, string sourceStr, string verifySigna)
        {
            // 必须启这个标志
            CspParameters cspParams = new CspParameters();
            cspParams.Flags = CspProviderFlags.UseMachineKeyStore;
            RSACryptoServiceProvider rsaKey = new RSACryptoServiceProvider(cspParams);
            // An XML key with only the public part is enough here, since verification uses only
            // the public key.
            rsaKey.FromXmlString(xmlKey);

            //用公钥验证数字签名
            RSAPKCS1SignatureDeformatter rsaDeform = new RSAPKCS1SignatureDeformatter(rsaKey);
            rsaDeform.SetHashAlgorithm("SHA1");
            // A mismatch of text and signature makes VerifySignature return false rather than
            // throw. A signature that is not valid Base64 makes FromBase64String throw.
            byte[] sign = System.Convert.FromBase64String(verifySigna);
            //生成原文的hash值
            byte[] hash = GetHashByteOfStr(sourceStr);
            //验证签名
            return rsaDeform.VerifySignature(hash, sign);
        }
        /// <summary>
        /// 生成文件的数字签名
        /// </summary>
        public static string FileSignaRSA(string xmlKey, FileStream objFile)
        {
            // 必须启这个标志
            CspParameters cspParams = new CspParameters();
            cspParams.Flags = CspProviderFlags.UseMachineKeyStore;
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider(cspParams);
            RSA.FromXmlString(xmlKey);

            //用私钥生成数字签名
            RSAPKCS1SignatureFormatter RSAFormatter = new RSAPKCS1SignatureFormatter(RSA);
            RSAFormatter.SetHashAlgorithm("SHA1");
            //生成原文的hash值
            byte[] hash = GetHashByteOfFile(objFile);
            byte[] verifySigna = RSAFormatter.CreateSignature(hash);
            return System.Convert.ToBase64String(verifySigna);
        }
        /// <summary>
        /// 验证文件的数字签名
        /// </summary>
        public static bool FileVerifySignaRSA(string xmlKey, FileStream objFile, string verifySigna)
        {
            // 必须启这个标志
            CspParameters cspParams = new CspParameters();
            cspParams.Flags = CspProviderFlags.UseMachineKeyStore;
            RSACryptoServiceProvider rsaKey = new RSACryptoServiceProvider(cspParams);
            rsaKey.FromXmlString(xmlKey);

            //用公钥验证数字签名
            RSAPKCS1SignatureDeformatter rsaDeform = new RSAPKCS1SignatureDeformatter(rsaKey);
            rsaDeform.SetHashAlgorithm("SHA1");
            // The signature is decoded before the file is hashed, so a malformed signature throws
            // while objFile is still open.
            byte[] sign = System.Convert.FromBase64String(verifySigna);
            //生成原文的hash值
            byte[] hash = GetHashByteOfFile(objFile);
            //验证签名
            return rsaDeform.VerifySignature(hash, sign);
        }

        /// <summary>
        /// 由hash生成数字签名
        /// </summary>
        public static string SignaRSA(string xmlKey, string sourceHash)
        {
            // 必须启这个标志
            CspParameters cspParams = new CspParameters();
            cspParams.Flags = CspProviderFlags.UseMachineKeyStore;
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider(cspParams);
            RSA.FromXmlString(xmlKey);

            //用私钥生成数字签名
            RSAPKCS1SignatureFormatter RSAFormatter = new RSAPKCS1SignatureFormatter(RSA);
            // sourceHash is a Base64 SHA1 digest, e.g. from GetHashOfStr. So SignaRSA(key,
            // GetHashOfStr(s)) gives the same signature as StringSignaRSA(key, s).
            RSAFormatter.SetHashAlgorithm("SHA1");
            //原文的hash值
            byte[] hash = System.Convert.FromBase64String(sourceHash);
            byte[] verifySigna = RSAFormatter.CreateSignature(hash);
            return System.Convert.ToBase64String(verifySigna);
        }
        /// <summary>
        /// 由hash验证数字签名
        /// </summary>
        public static bool VerifySignaRSA(string xmlKey, string soureHash, string verifySigna)
        {
            // 必须启这个标志
            CspParameters cspParams = new CspParameters();
            cspParams.Flags = CspProviderFlags.UseMachineKeyStore;
            RSACryptoServiceProvider rsaKey = new RSACryptoServiceProvider(cspParams);
            rsaKey.FromXmlString(xmlKey);

            //用公钥验证数字签名
            RSAPKCS1SignatureDeformatter rsaDeform = new RSAPKCS1SignatureDeformatter(rsaKey);
            rsaDeform.SetHashAlgorithm("SHA1");
            // Pairs with SignaRSA: the hash and the signature both arrive as Base64, and the hash
            // must be the SHA1 digest of the signed data.
            byte[] sign = System.Convert.FromBase64String(verifySigna);
            //原文的hash值
            byte[] hash = System.Convert.FromBase64String(soureHash);
            //验证签名
            return rsaDeform.VerifySignature(hash, sign);
        }

        public static string GenToken()
        {

            // Fills 16 bytes from the cryptographic generator, each byte between 1 and 255.
            // Sixteen bytes encode to 24 Base64 chars ending in "==".
            byte[] random = new byte[16];
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
            rng.GetNonZeroBytes(random);
            return System.Convert.ToBase64String(random);
        }
    }

}
