using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PdvImpressoraFiscal
    {
        public virtual int Handle { get; set; }
        public virtual string CodigoModeloFiscal { get; set; }
        public virtual string NumeroCaixaEcf { get; set; }
        public virtual string Modelo { get; set; }
        public virtual string Marca { get; set; }
        public virtual string TipoEquipamento { get; set; }
        public virtual string Codigo { get; set; }
        public virtual DateTime ADataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual DateTime? DataBaixaEcf { get; set; }
        public virtual SigFiliais HandleFiliais { get; set; }
        public virtual DateTime IDataHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual string NumeroFabricacao { get; set; }
        public virtual bool BaixarEcf { get; set; }

        /// <summary>Mapped properties by name, for criteria (Props.BaixarEcf.Name).</summary>
        public static class Props
        {
            public static readonly System.Reflection.PropertyInfo BaixarEcf = typeof(PdvImpressoraFiscal).GetProperty("BaixarEcf");
        }
    }
}
