using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_NFe_Transporte view (named query "v_NFe_Transporte"): the callers copy it by property name into
    /// Zalneren.Componentes.eDoc.Dto.NotaTransporte, so the members are that class's.
    /// </summary>
    [Serializable]
    public class v_NFe_Transporte
    {
        public virtual int NtaHandle { get; set; }
        public virtual string TransCnpjcpf { get; set; }
        public virtual string TransNome { get; set; }
        public virtual string TransIe { get; set; }
        public virtual string TransEndereco { get; set; }
        public virtual string TransCidade { get; set; }
        public virtual string TransUf { get; set; }
        public virtual string TransPlacaNum { get; set; }
        public virtual string TransPlacaUf { get; set; }
        public virtual string TransEmail { get; set; }
        public virtual string TransRntc { get; set; }
        public virtual decimal VolQuant { get; set; }
        public virtual string VolEspecie { get; set; }
        public virtual string VolMarca { get; set; }
        public virtual string VolNumero { get; set; }
        public virtual decimal VolPesoLiq { get; set; }
        public virtual decimal VolPesoBruto { get; set; }
        public virtual string ReboquePlacaNum { get; set; }
        public virtual string ReboquePlacaUf { get; set; }
        public virtual string ReboqueRntc { get; set; }
    }
}
