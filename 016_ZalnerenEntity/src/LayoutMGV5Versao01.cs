using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class LayoutMGV5Versao01
    {
        public virtual string Codigo { get; set; }
        public virtual string CodigoDepartamento { get; set; }
        public virtual string CodigoFornecedor { get; set; }
        public virtual string CodigoImagem { get; set; }
        public virtual string CodigoInfExtra { get; set; }
        public virtual string CodigoInfNutricional { get; set; }
        public virtual string DiasValidade { get; set; }
        public virtual string Linha1Descricao { get; set; }
        public virtual string Linha2Descricao { get; set; }
        public virtual string Lote { get; set; }
        public virtual string Preco { get; set; }
        public virtual string Reservado11 { get; set; }
        public virtual string Reservado2 { get; set; }
        public virtual string VersaoPrecoIndUso { get; set; }
    }
}
