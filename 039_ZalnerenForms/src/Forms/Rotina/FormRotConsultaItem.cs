using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Stock of an item (missing from the first commit). modeloTela 0 lists the item's balance in
    /// each branch (f_Est_Item through PedidoBLL.ConsultaQtdeEstoque) with its location; modeloTela
    /// 1 lists the stock of every item of the item's first group per branch (v_EstoquePorGrupo).
    /// </summary>
    public class FormRotConsultaItem : FormUtil
    {
        /// <summary>
        /// Code of the item to show; set by the caller before showing.
        /// </summary>
        public string _codigoItem;

        private LabelControl lblItem;
        private GridControl gridEstoque;
        private GridView gridViewEstoque;

        public FormRotConsultaItem()
        {
            Text = "Consulta de Estoque do Item";
            Size = new System.Drawing.Size(720, 400);
            lblItem = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(5) };
            gridViewEstoque = new GridView();
            gridEstoque = new GridControl { Dock = DockStyle.Fill, MainView = gridViewEstoque };
            gridEstoque.ViewCollection.Add(gridViewEstoque);
            gridViewEstoque.GridControl = gridEstoque;
            gridViewEstoque.OptionsBehavior.Editable = false;
            panelControlPrincipal.Controls.Add(gridEstoque);
            panelControlPrincipal.Controls.Add(lblItem);
            Load += FormRotConsultaItem_Load;
        }

        private void FormRotConsultaItem_Load(object sender, EventArgs e)
        {
            try
            {
                Itens item = new ItensBLL().GetItemPorCodigo(_codigoItem);
                if (item == null)
                {
                    ControlMessage.ShowMessage("Item não encontrado.");
                    return;
                }
                lblItem.Text = item.Codigo_Descricao;

                if (modeloTela == 1 && item.Gr1Handle != null)
                {
                    gridViewEstoque.Columns.AddVisible("ItemCodigo", "Código");
                    gridViewEstoque.Columns.AddVisible("ItemDescricao", "Descrição");
                    gridViewEstoque.Columns.AddVisible("FilNome", "Filial");
                    gridViewEstoque.Columns.AddVisible("Estoque", "Estoque");
                    gridEstoque.DataSource = ItensBLL.GetItensDoGrupo(item.Gr1Handle.Handle);
                }
                else
                {
                    gridViewEstoque.Columns.AddVisible("Filial", "Filial");
                    gridViewEstoque.Columns.AddVisible("Localizacao", "Localização");
                    gridViewEstoque.Columns.AddVisible("Saldo", "Saldo");
                    var locais = new ItensBLL().ListEstoqueItem(item);
                    gridEstoque.DataSource = new EntityManagerBLL().List<SigFiliais>().Select(f => new
                    {
                        Filial = f.Nome,
                        Localizacao = locais?.Where(l => l.FilHandle != null && l.FilHandle.Handle == f.Handle).Select(l => l.Localizacao).FirstOrDefault(),
                        Saldo = PedidoBLL.ConsultaQtdeEstoque(item.Handle, f.Handle)?.Select(s => s.SALDO).FirstOrDefault() ?? 0
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
            }
        }
    }
}
