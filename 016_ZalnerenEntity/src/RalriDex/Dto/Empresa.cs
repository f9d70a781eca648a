using Zalneren.Component;
using System.Drawing;
using System.IO;

namespace Zalneren.Entity.RalriDex.Dto
{
    public class Empresa
    {
        public int Handle { get; set; }
        public string Nome { get; set; }
        public string RazaoSocial { get; set; }
        public string Cnpj { get; set; }
        public string Descricao { get; set; }
        public string Logo { get; set; }
        public byte[] LogoByte { get; set; }

        /// <summary>
        /// Decodes a new Image from LogoByte on every read, so callers own each copy; Logo and
        /// LogoByte decide between decoding and null.
        /// </summary>
        public Image Imagem
        {
            get
            {
                if (!string.IsNullOrEmpty(Logo) && LogoByte != null)
                {
                    return Image.FromStream(new MemoryStream(LogoByte));
                }
                else
                { 
                    return null;
                }
            }
        }
    }
}
