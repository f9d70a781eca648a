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
    }
}
