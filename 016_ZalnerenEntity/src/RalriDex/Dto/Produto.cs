/*
 * Plain product record holding a branch handle, descriptions, three group references and an
 * optional price. It also keeps a photo both as the string Foto and as raw bytes in FotoByte.
 * Imagem is the only member with logic, and it turns the bytes into an image on demand.
 */
namespace Zalneren.Entity.RalriDex.Dto
{
    public class Produto
    {
        public int HandleFilial { get; set; }
        public int Handle { get; set; }
        public string Descricao { get; set; }
        public string DescLonga { get; set; }
        public string DescReduzida { get; set; }
        public Grupo1 Grupo1 { get; set; }
        public Grupo2 Grupo2 { get; set; }
        public Grupo3 Grupo3 { get; set; }

        public decimal? Valor { get; set; }

        public string Foto { get; set; }
        public byte[] FotoByte { get; set; }

        /// <summary>
        /// Returns null unless Foto is non-empty and FotoByte is non-null; only Foto's emptiness
        /// matters, never its content. Each read decodes the bytes again into a new Image that the
        /// caller must dispose, and invalid bytes make FromStream throw.
        /// </summary>
        public System.Drawing.Image Imagem
        { 
            get 
            {
                if (!string.IsNullOrEmpty(this.Foto)) 
                {
                    if (this.FotoByte != null)
                        return System.Drawing.Image.FromStream(new System.IO.MemoryStream(this.FotoByte));
                    else
                        return null;
                }
                else
                    return null;
            } 
        }
    }

    public class Grupo3
    {
        public int Handle { get; set; }
        public string Nome { get; set; }
    }

    public class Grupo2
    {
        public int Handle { get; set; }
        public string Nome { get; set; }
    }

    public class Grupo1
    {
        public int Handle { get; set; }
        public string Nome { get; set; }
    }
}
