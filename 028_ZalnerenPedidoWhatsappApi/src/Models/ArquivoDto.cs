/*
 * Holds one file with its context: license CNPJ/CPF, branch name and contacts, database name,
 * year-month, file names, backup details, raw bytes in Conteudo, a status with reason, and a
 * sequence number against a total count.
 */
namespace Zalneren.PedidoWhatsapp.Api.Models
{
    public class ArquivoDto
    {
        public string CnpjCpfLicenca { get; set; }

        public string FilNome { get; set; }

        public string FilCnpj { get; set; }

        public string FilTelefone { get; set; }

        public string FilTelefone2 { get; set; }

        public string FilGerente { get; set; }

        public string FilEmail { get; set; }

        public string BancoDadosNome { get; set; }

        public string AnoMes { get; set; }

        public string NomeArquivo { get; set; }

        public string NomeArquivoPrincipal { get; set; }

        public string BackupTipoMidia { get; set; }

        public string BackupTamanhoArquivo { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime BackupData { get; set; }

        public byte[] Conteudo { get; set; }

        public bool Status { get; set; }

        public string StatusMotivo { get; set; }

        public int SequenciaArquivo { get; set; }

        public int QuantidadeTotalArquivo { get; set; }
    }
}
