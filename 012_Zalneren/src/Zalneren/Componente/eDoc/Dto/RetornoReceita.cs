/*
 * Flat record of a response's fields, each tagged with a System.ComponentModel Description
 * attribute holding a readable label. Those labels can be read through reflection or
 * TypeDescriptor without touching any value.
 */
using System;

namespace Zalneren.Componente.eDoc.Dto
{
    public class RetornoReceita
    {
        #region Propriedades


        [System.ComponentModel.Description("Chave do Documento")]
        public string chave { get; set; }


        /// <summary>
        /// cStat is a plain int, so it can be tested against the code arrays in Constantes; for
        /// example, 150 is an element of _cStatNFeAutorizada.
        /// </summary>
        [System.ComponentModel.Description("Código do Status")]
        public int cStat { get; set; }


        /// <summary>
        /// Fields that may be absent are nullable; cStat and Sucesso are not, so when unset they
        /// read as 0 and false.
        /// </summary>
        [System.ComponentModel.Description("Data/Hora de Recebimento")]
        public DateTime? dhRecbto { get; set; }


        [System.ComponentModel.Description("Data/Hora de Registro do Evento")]
        public DateTime? dhRegEvento { get; set; }


        [System.ComponentModel.Description("Número do Protocolo")]
        public string nProt { get; set; }


        [System.ComponentModel.Description("Número de Recebimento")]
        public string nRec { get; set; }


        [System.ComponentModel.Description("Sequencia do Evento")]
        public int? nSeqEvento { get; set; }


        [System.ComponentModel.Description("Tipo do Ambiente")]
        public int? tpAmb { get; set; }


        [System.ComponentModel.Description("Descrição do Evento")]
        public string xEvento { get; set; }


        [System.ComponentModel.Description("Descrição do Status da Resposta")]
        public string xMotivo { get; set; }

        /// <summary>
        /// MensagemFalha and Sucesso are set apart from cStat and xMotivo; nothing here ties
        /// Sucesso to a status value.
        /// </summary>
        [System.ComponentModel.Description("Mensagem da Falha na Execução do Processo")]
        public string MensagemFalha { get; set; }


        [System.ComponentModel.Description("Processo Executado com Sucesso?")]
        public bool Sucesso { get; set; }


        #endregion

    }
}
