using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Zalneren.Util
{
    /// <summary>
    /// The photos of items and groups sent to the online catalogue: size check and a smaller JPEG
    /// copy kept beside the program.
    /// </summary>
    public static class Imagem
    {
        /// <summary>The file's size in bytes.</summary>
        public static long GetLength(string caminho)
        {
            return new FileInfo(caminho).Length;
        }

        /// <summary>
        /// Saves a JPEG copy of the image at the given quality (0 to 100) in the folder
        /// "Imagens\{pasta}" beside the program, under the original name with ".jpg", and returns
        /// its path; the original file is left as it is.
        /// </summary>
        public static string Compress(string caminho, long qualidade, string pasta)
        {
            var diretorio = Path.Combine(AppConfig.getPathSistema(), "Imagens", pasta);
            Directory.CreateDirectory(diretorio);
            var destino = Path.Combine(diretorio, Path.GetFileNameWithoutExtension(caminho) + ".jpg");

            var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (var parametros = new EncoderParameters(1))
            using (var imagem = Image.FromFile(caminho))
            {
                parametros.Param[0] = new EncoderParameter(Encoder.Quality, qualidade);
                imagem.Save(destino, codec, parametros);
            }
            return destino;
        }
    }
}
