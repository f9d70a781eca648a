/*
 * Holds the data for one file being handled: the file itself, its outcome flags, its note type and
 * format, its batch number and text lines, and the settings needed to cancel, print or email it.
 * It has no logic of its own; callers fill it in and read it back.
 */
namespace Zalneren.CalbeVo.eDoc
{
    using Zalneren.Entity;
    using System.IO;

    public class Arquivo
    {
        /// <summary>
        /// All three action flags start out false, so a new instance asks for no cancellation,
        /// printing or email until a caller turns one on.
        /// </summary>
        public Arquivo()
        {
            EhCancelamento = false;
            EhImpressao = false;
            EhEnvioEmail = false;
        }

        public FileInfo File { get; set; } 

        public bool Sucesso { get; set; }

        public bool SucessoExcluir { get; set; }

        public Tiponota Tiponota { get; set; }

        public string Formato { get; set; } 

        public int NumLote { get; set; }

        public string[] ArquivoTx2 { get; set; }

        public string Retorno { get; set; }

        public string NomeImpressora { get; set; }

        public string CodigoBanco { get; set; }

        public string ChaveNota { get; set; }

        public string Justificativa { get; set; }

        public bool EhCancelamento { get; set; }

        public string Email { get; set; }

        public bool EhEnvioEmail { get; set; }

        public bool EhImpressao { get; set; }
    }
}
