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

        public v_NFe_Transporte(int ntaHandle, string transCnpjcpf, string transNome, string transIe, string transEndereco, string transCidade, string transUf, string transPlacaNum, string transPlacaUf, string transEmail, string transRntc, decimal volQuant, string volEspecie, string volMarca, string volNumero, decimal volPesoLiq, decimal volPesoBruto, string reboquePlacaNum, string reboquePlacaUf, string reboqueRntc)
        {
            this.NtaHandle = ntaHandle;
            this.TransCnpjcpf = transCnpjcpf;
            this.TransNome = transNome;
            this.TransIe = transIe;
            this.TransEndereco = transEndereco;
            this.TransCidade = transCidade;
            this.TransUf = transUf;
            this.TransPlacaNum = transPlacaNum;
            this.TransPlacaUf = transPlacaUf;
            this.TransEmail = transEmail;
            this.TransRntc = transRntc;
            this.VolQuant = volQuant;
            this.VolEspecie = volEspecie;
            this.VolMarca = volMarca;
            this.VolNumero = volNumero;
            this.VolPesoLiq = volPesoLiq;
            this.VolPesoBruto = volPesoBruto;
            this.ReboquePlacaNum = reboquePlacaNum;
            this.ReboquePlacaUf = reboquePlacaUf;
            this.ReboqueRntc = reboqueRntc;
        }
    }
}
