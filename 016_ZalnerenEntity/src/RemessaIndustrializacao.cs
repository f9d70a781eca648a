using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RemessaIndustrializacao
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AlteracaoDataHora { get; set; }
        public virtual string AlteracaoUsuario { get; set; }
        public virtual Pessoas Cliente { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual SigFiliais Filial { get; set; }
        public virtual Pessoas Fornecedor { get; set; }
        public virtual int? HandleNotaProduto { get; set; }
        public virtual int? HandleNotaRetornoAcomodacao { get; set; }
        public virtual int? HandleNotaRetornoMatPrima { get; set; }
        public virtual DateTime InclusaoDataHora { get; set; }
        public virtual string InclusaoUsuario { get; set; }
        public virtual Notas NotaEntradaRetorno { get; set; }
        public virtual int Sequencia { get; set; }
        public virtual string Status { get; set; }
        public virtual decimal TotalServicos { get; set; }
    }
}
