using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota_Veiculo view (named query "v_CTe_Nota_Veiculo"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota_Veiculo
    {
        public virtual string CodigoInternoVeiculo { get; set; }
        public virtual string RenavamVeiculo { get; set; }
        public virtual string PlacaVeiculo { get; set; }
        public virtual int TaraEmKg { get; set; }
        public virtual int CapacidadeEmKg { get; set; }
        public virtual int CapacidadeEmM3 { get; set; }
        public virtual string TipoPropriedadeVeiculo { get; set; }
        public virtual int TipoVeiculo { get; set; }
        public virtual string TipoRodado { get; set; }
        public virtual string TipoCarroceria { get; set; }
        public virtual string UfVeiculo { get; set; }
        public virtual bool Proprietario { get; set; }
        public virtual string CpfProprietario { get; set; }
        public virtual string CnpjProprietario { get; set; }
        public virtual string RntrcProprietario { get; set; }
        public virtual string NomeProprietario { get; set; }
        public virtual string IeProprietario { get; set; }
        public virtual string UfProprietario { get; set; }
        public virtual string TipoProprietario { get; set; }
//MEMBERS
    }
}
