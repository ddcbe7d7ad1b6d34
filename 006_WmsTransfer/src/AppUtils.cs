/*
 * Static helpers for the transfer code: an asynchronous hourly-file logger, AES-CBC encryption and
 * decryption keyed from a secret string, SHA-256 and RSA encoding, an MD5 request signature built
 * from sorted parameters, JSON conversion and a database helper factory. The AES and signing
 * helpers fall back to AppBaseInfo settings (AppSercret, Signkey), and Log reads
 * AppBaseInfo.LogSwitch, so those must be set before the calls. Log is the only method with shared
 * state, its lock object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;
using System.Data;
using System.Security.Cryptography;
using Galbenia.Web.Script;
using WmsTransfer.Model;

namespace WmsTransfer
{
    class AppUtils
    {
        /// <summary>
        /// Returns at once; the write runs later on a thread-pool thread, so the timestamp and file
        /// hour are taken when the work item runs, not when Log is called. A LogSwitch of 0 turns
        /// logging off.
        /// </summary>
        public static void Log(string message, string filename = "")
        {
            if (AppBaseInfo.LogSwitch == 0)
                return;
            ThreadPool.QueueUserWorkItem((f) =>
            {
                // The shared lock serializes appends so concurrent work items don't interleave
                // lines or collide on the same file.
                lock (lockObj)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"data\WmsLog";

                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);
                    if(filename==null)
                        filename="";
                    // One file per hour: the name is the time formatted yyyyMMddHH, then the
                    // filename suffix, then .txt, so callers passing different suffixes write
                    // separate files.
                    path = Path.Combine(path, DateTime.Now.ToString("yyyyMMddHH")+filename+".txt");
                    FileStream fs = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.Read);
                    StreamWriter sw = new StreamWriter(fs);
                    sw.WriteLine(string.Format("{0}  {1}", DateTime.Now.ToLongTimeString(), message));
                    sw.WriteLine();
                    sw.Flush();
                    fs.Flush();
                    sw.Close();
                    fs.Close();
                    sw.Dispose();
                    fs.Dispose();
                }
            });
           
        }
        private static object lockObj = new object();

        /// <summary>
        /// The key is the UTF-8 bytes of the whole secret, so it must be 16, 24 or 32 bytes or
        /// setting Key throws; the IV is characters 5 through 20 of the same secret, which needs at
        /// least 21 characters, all one byte in UTF-8. The Base64 result is reversed by AESDecrypt
        /// with the same secret.
        /// </summary>
        internal static string AESEncrypt(string plainText,string appsecret="")
        {
            if (string.IsNullOrEmpty(appsecret))
                appsecret = AppBaseInfo.AppSercret;
            var aes = Aes.Create();
            byte[] payload = Encoding.UTF8.GetBytes(plainText);
            aes.Key = Encoding.UTF8.GetBytes(appsecret);
            aes.IV = Encoding.UTF8.GetBytes(appsecret.Substring(5, 16));
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            var bytes = aes.CreateEncryptor().TransformFinalBlock(payload, 0, payload.Length);
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Mirrors AESEncrypt: decodes Base64, then decrypts with the same key and IV derivation; a
        /// wrong secret usually fails the PKCS7 padding check with a CryptographicException.
        /// </summary>
        internal static string AESDecrypt(string cipherText, string appsecret = "")
        {
            if (string.IsNullOrEmpty(appsecret))
                appsecret = AppBaseInfo.AppSercret;
            var aes = Aes.Create();
            byte[] payload = Convert.FromBase64String(cipherText);
            aes.Key = Encoding.UTF8.GetBytes(appsecret);
            aes.IV = Encoding.UTF8.GetBytes(appsecret.Substring(5, 16));
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            var bytes = aes.CreateDecryptor().TransformFinalBlock(payload, 0, payload.Length);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Returns the digest as 64 lowercase hex characters, two per byte.
        /// </summary>
        internal static string SHA256Encrypt(string plainText)
        {
            SHA256Managed hash = new SHA256Managed();
            StringBuilder sb = new StringBuilder();
            byte[] bytes= hash.ComputeHash(Encoding.UTF8.GetBytes(plainText));
            foreach (var b in bytes)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        public static string RSAEncrypt(string plainText)
        {
            string PublicKeyStr="<RSAKeyValue><Modulus>u/l1T34apZlbThrovSOpRYa/YC5W7DbpGMnpj/hIM2cTvcxbKMLHxiaIAni/nu8TANmF5mfhyaivJH90/rHgoFb9sYuSGom6gx6q7H90ENtQ1vhw61xsr+7VjZ/y3uv2HjKqQt4wAumJDvTdxp5twVZT689ZoErZtl61Ad7VtN8=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(PublicKeyStr);
            // Passing false selects PKCS#1 v1.5 padding rather than OAEP; the plaintext's UTF-8
            // length must fit the key size minus the padding overhead or Encrypt throws.
            byte[] EncryptBytes= rsa.Encrypt(Encoding.UTF8.GetBytes(plainText), false);
            return Convert.ToBase64String(EncryptBytes);
        }

        /// <summary>
        /// Concatenates each key and value in the sorted dictionary's key order, skipping pairs
        /// with an empty key or value, then the body, then AppBaseInfo.Signkey, and returns the MD5
        /// as 32 uppercase hex characters. For example {a:"1", b:""} with body "x" hashes "a1x"
        /// followed by the sign key.
        /// </summary>
        public static string GetSign(SortedDictionary<string, string> parameters, string body)
        {
            StringBuilder signstr = new StringBuilder();
            foreach (KeyValuePair<string, string> pair in parameters)
            {
                if (!string.IsNullOrEmpty(pair.Key) && !string.IsNullOrEmpty(pair.Value))
                {
                    signstr.Append(pair.Key).Append(pair.Value);
                }
            }
            if (!string.IsNullOrEmpty(body))
            {
                signstr.Append(body);
            }
            signstr.Append(AppBaseInfo.Signkey);
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] bytes = md5.ComputeHash(Encoding.UTF8.GetBytes(signstr.ToString()));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                sb.Append(bytes[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Both JSON helpers create a fresh serializer on each call.
        /// </summary>
        internal static HashObject toHashObject(string jsonstr){
            return JavaScriptSerializer.CreateInstance().Deserialize<HashObject>(jsonstr);
        }

        internal static string toJSON(object jsonhash){
            return JavaScriptSerializer.CreateInstance().Serialize(jsonhash);
        }

        public static DbHelper CreateDbHelper(string ConnectionString)
        {
            return new DbHelper(ConnectionString, true);
        }
    }
}
