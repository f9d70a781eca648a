/*
 * Plain settable holder for the Handle, FilNome and TipoIntegracao values of an integration.
 */
namespace Zalneren.Forms.WhatsApp
{
    public class IntegracoesDto
    {
        public int Handle { get; set; }
        public string FilNome { get; set; }
        public string TipoIntegracao { get; set; }
    }
}
