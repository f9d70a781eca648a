/*
 * Holds one response record as plain properties: status code and text, protocol and receipt
 * numbers, timestamps, event data, and a success flag with a failure message, each labeled through
 * a Description attribute.
 */
using System;
using System.ComponentModel;

namespace  Zalneren.EDoc.Entity
{
    public class RetornoReceita
    {
        [Description("Chave do Documento")]
        public string chave { get; set; }

        [Description("Código do Status")]
        public int cStat { get; set; }   

        [Description("Data/Hora de Recebimento")]
        public DateTime? dhRecbto { get; set; }

        [Description("Data/Hora de Registro do Evento")]
        public DateTime? dhRegEvento { get; set; }

        [Description("Número do Protocolo")]
        public string nProt { get; set; }

        [Description("Número de Recebimento")]
        public string nRec { get; set; }

        [Description("Sequencia do Evento")]
        public int? nSeqEvento { get; set; }

        [Description("Tipo do Ambiente")]
        public int? tpAmb { get; set; }     

        [Description("Descrição do Evento")]
        public string xEvento { get; set; }    

        [Description("Descrição do Status da Resposta")]
        public string xMotivo { get; set; }

        [Description("Mensagem da Falha na Execução do Processo")]
        public string MensagemFalha { get; set; }

        [Description("Processo Executado com Sucesso?")]
        public bool Sucesso { get; set; }
    }
}
