using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class LayoutMGV6Versao02
    {
        public virtual string Codigo { get; set; }
        public virtual string CodigoCampoExtra1 { get; set; }
        public virtual string CodigoCampoExtra2 { get; set; }
        public virtual string CodigoCampoExtra3 { get; set; }
        public virtual string CodigoCampoExtra4 { get; set; }
        public virtual string CodigoConservacao { get; set; }
        public virtual string CodigoDepartamento { get; set; }
        public virtual string CodigoEan13Especial { get; set; }
        public virtual string CodigoEAN13Fornecedor { get; set; }
        public virtual string CodigoFornecedor { get; set; }
        public virtual string CodigoFracionador { get; set; }
        public virtual string CodigoImagem { get; set; }
        public virtual string CodigoInfExtra { get; set; }
        public virtual string CodigoInfNutricional { get; set; }
        public virtual string CodigoMidia { get; set; }
        public virtual string CodigoSom { get; set; }
        public virtual string CodigoTara { get; set; }
        public virtual string DepartamentosAssociados { get; set; }
        public virtual string DiasValidade { get; set; }
        public virtual string Linha1Descricao { get; set; }
        public virtual string Linha2Descricao { get; set; }
        public virtual string Linha3Descricao { get; set; }
        public virtual string Linha4Descricao { get; set; }
        public virtual string Lote { get; set; }
        public virtual string PercentualGlaciamento { get; set; }
        public virtual string Preco { get; set; }
    }
}
