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

        public v_CTe_Nota_Veiculo(string codigoInternoVeiculo, string renavamVeiculo, string placaVeiculo, int taraEmKg, int capacidadeEmKg, int capacidadeEmM3, string tipoPropriedadeVeiculo, int tipoVeiculo, string tipoRodado, string tipoCarroceria, string ufVeiculo, bool proprietario, string cpfProprietario, string cnpjProprietario, string rntrcProprietario, string nomeProprietario, string ieProprietario, string ufProprietario, string tipoProprietario)
        {
            this.CodigoInternoVeiculo = codigoInternoVeiculo;
            this.RenavamVeiculo = renavamVeiculo;
            this.PlacaVeiculo = placaVeiculo;
            this.TaraEmKg = taraEmKg;
            this.CapacidadeEmKg = capacidadeEmKg;
            this.CapacidadeEmM3 = capacidadeEmM3;
            this.TipoPropriedadeVeiculo = tipoPropriedadeVeiculo;
            this.TipoVeiculo = tipoVeiculo;
            this.TipoRodado = tipoRodado;
            this.TipoCarroceria = tipoCarroceria;
            this.UfVeiculo = ufVeiculo;
            this.Proprietario = proprietario;
            this.CpfProprietario = cpfProprietario;
            this.CnpjProprietario = cnpjProprietario;
            this.RntrcProprietario = rntrcProprietario;
            this.NomeProprietario = nomeProprietario;
            this.IeProprietario = ieProprietario;
            this.UfProprietario = ufProprietario;
            this.TipoProprietario = tipoProprietario;
        }
    }
}
