/*
 * Turns an image file into an "ext|base64" string for the menu payloads. The file is re-encoded at
 * quality 30 into temp.jpg in the current directory, that copy is loaded, fitted within 600x800
 * and turned into bytes, then Base64. A missing file gives an empty string. Exist and Load are
 * small file helpers.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;

namespace Zalneren.Integracao.Foods.Solucoes
{
    public static class ZalnerenFileHelper
    {
        /// <summary>
        /// Método para converter a imagem para base64
        /// </summary>        
        public static string ConvertToBase64(string path)
        {
            var result = string.Empty;
            var ext = string.Empty;

            if (Exist(path))
            {
                // The extension is the text after the last dot, lower-cased: "foto.PNG" gives
                // "png". Any extension other than jpg or png encodes as PNG but leaves ext empty,
                // so the result starts with "|".
                var pieces = path.Split('.');
                ImageFormat format = null;
                switch (pieces[pieces.Length - 1].ToLower())
                {
                    case "jpg":
                        format = ImageFormat.Jpeg;
                        ext = "jpg";
                        break;
                    case "png":
                        format = ImageFormat.Png;
                        ext = "png";
                        break;
                    default: format = ImageFormat.Png;
                        break;
                }

                // path now points to the re-encoded temporary copy, so the image loaded below is
                // that copy, not the original.
                path = QualityImage(path, format);

                using (Image image = Image.FromFile(path))
                {
                    // The bitmap is fitted within 600 wide by 800 high before being turned into
                    // bytes.
                    var imageResized = ScaleImage(image,600,800);
                    ImageConverter converter = new ImageConverter();
                    var tempImg = (byte[])converter.ConvertTo(imageResized, typeof(byte[]));
                    imageResized.Dispose();
                    string resultConverted = Convert.ToBase64String(tempImg);
                    result = resultConverted;
                }
                // Example result: "jpg|/9j/...".
                result = string.Format("{0}|{1}",ext,result);
            }
            return result;
        }

        /// <summary>
        /// Método para verifica se o Arquivo existe
        /// </summary>
        public static bool Exist(string path)
        {
            bool bRetorno = File.Exists(path);
            return bRetorno;
        }

        /// <summary>
        /// Método para obter o codec do formato da imagem
        /// </summary>
        public static ImageCodecInfo GetEncoder(ImageFormat format)
        {

            // Returns the codec whose FormatID matches the format's Guid, or null when none
            // matches.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        /// <summary>
        /// Método para reduzir a qualidade da imagem e salvar em arquivo temporário
        /// </summary>
        public static string QualityImage(string path, ImageFormat format)
        {
            Bitmap myBitmap = new Bitmap(path);
            ImageCodecInfo myImageCodecInfo = GetEncoder(format);

            System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
            EncoderParameters myEncoderParameters = new EncoderParameters(1);

            // Quality 30 on the 0–100 encoder scale.
            EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 30L);
            myEncoderParameters.Param[0] = myEncoderParameter;

            // A fixed file name in the current directory, overwritten on every call and written
            // with the chosen codec whatever the name says.
            string pathZalneren = Directory.GetCurrentDirectory() + "\\\\temp.jpg";

            myBitmap.Save(pathZalneren, myImageCodecInfo, myEncoderParameters);
            // Disposing after the save releases the handle on the source file that the Bitmap
            // holds.
            myBitmap.Dispose();
            return pathZalneren;
        }

        /// <summary>
        /// Método para carregar as linhas do arquivo
        /// </summary>        
        public static string[] Load(string path)
        {
            // Stays empty when the file does not exist.
            string[] retorno = new string[] { };
            if (File.Exists(path))
            {
                string[] linhas = File.ReadAllLines(path);
                retorno = linhas;
            }

            return retorno;
        }

        public static Image ScaleImage(Image image, int maxWidth, int maxHeight)
        {
            // Returns an unscaled copy unless either side exceeds its limit.
            if (image.Width <= maxWidth && image.Height <= maxHeight)
            {
                // Small images are redrawn at the same size, so the caller always gets a new
                // Bitmap it can dispose.
                var bitmap2 = new Bitmap(image.Width, image.Height);
                using (var graphics = Graphics.FromImage(bitmap2)) graphics.DrawImage(image, 0, 0, image.Width, image.Height);
                return bitmap2;
            }
            // The smaller ratio keeps the aspect ratio: for 1200x1000, ratioX is 0.5 and ratioY is
            // 0.8, so the result is 600x500; the int casts truncate any fractions.
            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;
            var ratio = Math.Min(ratioX, ratioY);

            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            var newImage = new Bitmap(newWidth, newHeight);
            using (var graphics = Graphics.FromImage(newImage)) graphics.DrawImage(image, 0, 0, newWidth, newHeight);
            return newImage;
        }
    }
}
