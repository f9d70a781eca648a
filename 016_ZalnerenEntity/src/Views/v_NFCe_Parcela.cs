using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_NFCe_Parcela view (named query "v_NFCe_Parcela"): the callers copy it by property name into
    /// Zalneren.Componentes.eDoc.Dto.NotaParcela, so the members are that class's.
    /// </summary>
    [Serializable]
    public class v_NFCe_Parcela
    {
        public virtual int NtaHandle { get; set; }
        public virtual string Documento { get; set; }
        public virtual byte Parcela { get; set; }
        public virtual DateTime Vencimento { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual string NFCE_YA02_tPag { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string DescricaoCondicaoPagamento { get; set; }

        public v_NFCe_Parcela(int ntaHandle, string documento, byte parcela, DateTime vencimento, decimal valor, string nFCE_YA02_tPag, string descricao, string descricaoCondicaoPagamento)
        {
            this.NtaHandle = ntaHandle;
            this.Documento = documento;
            this.Parcela = parcela;
            this.Vencimento = vencimento;
            this.Valor = valor;
            this.NFCE_YA02_tPag = nFCE_YA02_tPag;
            this.Descricao = descricao;
            this.DescricaoCondicaoPagamento = descricaoCondicaoPagamento;
        }
    }
}
