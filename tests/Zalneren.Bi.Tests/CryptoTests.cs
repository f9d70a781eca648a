using System;
using System.Security.Cryptography;
using System.Text;
using Xunit;
using Zalneren.Bi.Infra;

namespace Zalneren.Bi.Tests
{
    public class CryptoTests
    {
        [Fact]
        public void ConectionString_Cifrada_E_Decifrada_E_A_Simples_Passa_Como_Esta()
        {
            const string conexao = "Data Source=127.0.0.1;Initial Catalog=TradeBI;User ID=bi;Password=x";
            byte[] chave;
            using (var md5 = new MD5CryptoServiceProvider())
                chave = md5.ComputeHash(Encoding.UTF8.GetBytes("CHANGE_ME_ENCRYPTION_KEY"));
            string cifrada;
            using (var tdes = new TripleDESCryptoServiceProvider { Key = chave, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 })
            {
                var bytes = Encoding.UTF8.GetBytes(conexao);
                cifrada = Convert.ToBase64String(tdes.CreateEncryptor().TransformFinalBlock(bytes, 0, bytes.Length));
            }

            Assert.Equal(conexao, Crypto._Decrypt(cifrada, true));
            Assert.Equal(conexao, Crypto._Decrypt(conexao, true));
        }
    }
}
