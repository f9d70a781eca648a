/*
 * Plain holder of three string properties, with no logic or validation.
 */
namespace Zalneren.EvdeNix
{
    public class SenhaCripto
    {
        public string SENHA_MD5 { get; set; }

        public string Cripto { get; set; }

        public string DesCripto { get; set; }
    }
}
