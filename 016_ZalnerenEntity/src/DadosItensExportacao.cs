using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class DadosItensExportacao
    {
        public virtual string CodigoCampoExtra1 { get; set; }
        public virtual string CodigoCampoExtra2 { get; set; }
        public virtual string CodigoCampoExtra3 { get; set; }
        public virtual string CodigoCampoExtra4 { get; set; }
        public virtual string CodigoConservacao { get; set; }
        public virtual string CodigoDepartamento { get; set; }
        public virtual string CodigoDepartamentoAssociado { get; set; }
        public virtual string CodigoEAN13 { get; set; }
        public virtual string CodigoEAN13Fornecedor { get; set; }
        public virtual string CodigoFornecedor { get; set; }
        public virtual string CodigoFracionador { get; set; }
        public virtual string CodigoImagem { get; set; }
        public virtual string CodigoInfExtra { get; set; }
        public virtual string CodigoInfNutricional { get; set; }
        public virtual string CodigoItem { get; set; }
        public virtual string CodigoMidia { get; set; }
        public virtual string CodigoOriginal { get; set; }
        public virtual string CodigoSom { get; set; }
        public virtual string CodigoTara { get; set; }
        public virtual string DescritivoItem { get; set; }
        public virtual string DiasValidade { get; set; }
        public virtual string Lote { get; set; }
        public virtual string PercentualGlaciamento { get; set; }
        public virtual string PrecoItem { get; set; }
        public virtual string TipoProduto { get; set; }
        public virtual string ImprimeDataValidade { get; set; }
        public virtual string ImprimirDataEmbalagem { get; set; }
        public virtual string VersaoPreco { get; set; }
    }
}
