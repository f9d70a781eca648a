using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Entity;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Foods
{
    /// <summary>
    /// Picks one item of the order and the operation to run on it: cbbOperacaoItem holds the code
    /// the order screens map (A alterar, E excluir, X exceções, T transferir, C cancelar), and
    /// _pedidoItemSelecionado the chosen item. It ends with OK only when both are chosen.
    /// </summary>
    public class FormFoodsPedidoItemOperacao : FormBase
    {
        public string _modeloLancamento;
        public IList<TempPedidosItem> _listPedidoItem;
        public TempPedidosItem _pedidoItemSelecionado;
        public ComboBoxEdit cbbOperacaoItem = new ComboBoxEdit { Dock = DockStyle.Top };
        private readonly BindingSource bsItens = new BindingSource();
        private readonly GridControl grdItens = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView grdvwItens = new GridView();
        private readonly SimpleButton btnConfirmar = new SimpleButton { Text = "Confirmar (F3)", Dock = DockStyle.Right, Width = 120 };
        private readonly SimpleButton btnSair = new SimpleButton { Text = "Sair", Dock = DockStyle.Right, Width = 90 };

        public FormFoodsPedidoItemOperacao()
        {
            Text = "Operação do Item";
            ClientSize = new System.Drawing.Size(640, 360);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            cbbOperacaoItem.Properties.Items.AddRange(new object[] { "A", "E", "X", "T", "C" });
            grdItens.MainView = grdvwItens;
            grdvwItens.GridControl = grdItens;
            grdvwItens.Columns.AddVisible("Handle", "Controle");
            grdvwItens.Columns.AddVisible("ItemDescricao", "Produto");
            grdvwItens.Columns.AddVisible("ItemQuant", "Quant.");
            grdvwItens.Columns.AddVisible("ItemTotal", "Total");
            grdItens.DataSource = bsItens;
            var barra = new PanelControl { Dock = DockStyle.Bottom, Height = 36 };
            barra.Controls.Add(btnConfirmar);
            barra.Controls.Add(btnSair);
            Controls.Add(grdItens);
            Controls.Add(cbbOperacaoItem);
            Controls.Add(new LabelControl { Text = "Operação: A - Alterar, E - Excluir, X - Exceções, T - Transferir, C - Cancelar", Dock = DockStyle.Top });
            Controls.Add(barra);
            btnConfirmar.Click += btnConfirmar_Click;
            btnSair.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F3) btnConfirmar_Click(s, e); };
            Shown += (s, e) => { bsItens.DataSource = _listPedidoItem ?? new List<TempPedidosItem>(); cbbOperacaoItem.Focus(); };
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            _pedidoItemSelecionado = bsItens.Current as TempPedidosItem;
            if (_pedidoItemSelecionado == null || string.IsNullOrEmpty(cbbOperacaoItem.Text))
            {
                ControlMessage.ShowMessage("Selecione o item e a operação.");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
