using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.PlugBot
{
    /// <summary>
    /// Picks the order lot (PedidosLote, not yet billed) that the accepted PlugSales orders join
    /// when their order type asks for one; OK only with a lot chosen.
    /// </summary>
    public class FormLotePedidoPlugSales : FormBase
    {
        public PedidosLote PedidosLote { get; set; }
        private readonly BindingSource bsLotes = new BindingSource();

        public FormLotePedidoPlugSales()
        {
            Text = "Lote de Pedidos";
            ClientSize = new System.Drawing.Size(480, 300);
            StartPosition = FormStartPosition.CenterParent;
            var grdLotes = new GridControl { Dock = DockStyle.Fill };
            var grdvwLotes = new GridView();
            grdLotes.MainView = grdvwLotes;
            grdvwLotes.GridControl = grdLotes;
            grdvwLotes.Columns.AddVisible("Numero", "Número");
            grdvwLotes.Columns.AddVisible("Descricao", "Descrição");
            grdLotes.DataSource = bsLotes;
            var btnConfirmar = new SimpleButton { Text = "Confirmar", Dock = DockStyle.Bottom };
            var btnSair = new SimpleButton { Text = "Sair", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(grdLotes);
            Controls.Add(btnConfirmar);
            Controls.Add(btnSair);
            CancelButton = btnSair;
            Load += (s, e) => bsLotes.DataSource = new EntityManagerBLL().Consultar<PedidosLote>(c => !c.Faturado).ToList();
            btnConfirmar.Click += (s, e) =>
            {
                PedidosLote = bsLotes.Current as PedidosLote;
                if (PedidosLote == null)
                {
                    ControlMessage.ShowMessage("Selecione o lote.");
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            };
        }
    }
}
