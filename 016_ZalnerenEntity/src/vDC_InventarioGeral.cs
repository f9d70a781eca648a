using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// A line of an inventory lot as vDC_Inventario_Geral gives it (the lot search's Exportar sheet):
    /// the branch, group and item, the lot's quantity and the stock on the lot's day, the unit cost
    /// and both totals.
    /// </summary>
    [Serializable]
    public class vDC_InventarioGeral
    {
        public vDC_InventarioGeral(int filial, string grupo, string codigo, string descricao, decimal quantidadeInventario, decimal quantidadeEstoque,
            decimal vlrUnitario, decimal vlrTotalInventario, decimal vlrTotalEstoque)
        {
            Filial = filial;
            Grupo = grupo;
            Codigo = codigo;
            Descricao = descricao;
            QuantidadeInventario = quantidadeInventario;
            QuantidadeEstoque = quantidadeEstoque;
            VlrUnitario = vlrUnitario;
            VlrTotalInventario = vlrTotalInventario;
            VlrTotalEstoque = vlrTotalEstoque;
        }

        public virtual int Filial { get; set; }
        public virtual string Grupo { get; set; }
        public virtual string Codigo { get; set; }
        public virtual string Descricao { get; set; }
        public virtual decimal QuantidadeInventario { get; set; }
        public virtual decimal QuantidadeEstoque { get; set; }
        public virtual decimal VlrUnitario { get; set; }
        public virtual decimal VlrTotalInventario { get; set; }
        public virtual decimal VlrTotalEstoque { get; set; }
    }
}
