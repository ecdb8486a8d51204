using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace selrorex.activacion
{
    /// <summary>
    /// Cifrado AES del protocolo de activacion: un IV nuevo y aleatorio delante del texto cifrado,
    /// todo en Base64.
    /// </summary>
    public class cifradoIV
    {
        private static readonly byte[] clave = Encoding.UTF8.GetBytes("selrorex-activacion-clave-256bit");

        public string EncryptString(string texto)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = clave;
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] datos = Encoding.UTF8.GetBytes(texto);
                        cs.Write(datos, 0, datos.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// Lanza una excepcion si el texto no es Base64 o no es un cifrado de EncryptString.
        /// </summary>
        public string DecryptString(string cifrado)
        {
            byte[] datos = Convert.FromBase64String(cifrado);
            using (Aes aes = Aes.Create())
            {
                aes.Key = clave;
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(datos, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform descifrador = aes.CreateDecryptor())
                {
                    byte[] claro = descifrador.TransformFinalBlock(datos, iv.Length, datos.Length - iv.Length);
                    return Encoding.UTF8.GetString(claro);
                }
            }
        }
    }
}
