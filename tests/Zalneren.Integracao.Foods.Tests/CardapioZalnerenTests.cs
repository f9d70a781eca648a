using System.Drawing;
using Xunit;
using Zalneren.Integracao.Foods.Solucoes;

namespace Zalneren.Integracao.Foods.Tests
{
    /// <summary>
    /// The product photo sent with the menu to the Zalneren platform, fitted by
    /// ZalnerenFileHelper.ScaleImage within the 600 by 800 the upload gives it.
    /// </summary>
    public class CardapioZalnerenTests
    {
        /// <summary>A wide photo (1200 by 400) is fitted to 600 by 200.</summary>
        [Fact]
        public void FotoLargaEReduzidaAoLimite()
        {
            using (var foto = new Bitmap(1200, 400))
            using (var enviada = ZalnerenFileHelper.ScaleImage(foto, 600, 800))
                Assert.Equal((600, 200), (enviada.Width, enviada.Height));
        }
    }
}
