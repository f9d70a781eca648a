using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Vendedor do pedido e sua participação, aberto por FormManPedido. Edits the PedidoVendedor it
    /// is given in place; the order keeps it in its list and saves it with the order.
    /// </summary>
    public class FormManPedidoVendedor : FormMan
    {
        public GPedidos pedido { get; set; }
        public GPedidoVendedor PedidoVendedor { get; set; }

        private readonly BindingSource bsGPedidoVendedor = new BindingSource();
        private readonly LookUpEdit lkpVendedor = new LookUpEdit { Name = "lkpVendedor" };
        private readonly SpinEdit edtParticipacao = new SpinEdit { Name = "edtParticipacao" };

        public FormManPedidoVendedor()
        {
            Text = "Vendedor do Pedido";
            ClientSize = new Size(440, 136);
            Campo("Vendedor :", lkpVendedor, 0, 310);
            Campo("Participação % :", edtParticipacao, 1, 80);
            lkpVendedor.Left = edtParticipacao.Left = 110;
            edtParticipacao.Properties.MaxValue = 100;

            bsGPedidoVendedor.DataSource = new GPedidoVendedor();
            lkpVendedor.DataBindings.Add("EditValue", bsGPedidoVendedor, "VenHandle.Handle", true, DataSourceUpdateMode.Never);
            edtParticipacao.DataBindings.Add("EditValue", bsGPedidoVendedor, "Participacao");
            lkpVendedor.SetDataSource(new EntityManagerBLL().List<Vendedores>().Where(v => v.Inativo != 1).ToList(), "Handle_Nome", "Handle");
            lkpVendedor.Validated += (s, e) => (bsGPedidoVendedor.DataSource as GPedidoVendedor).VenHandle = lkpVendedor.GetSelectedObject<Vendedores>();

            dxValidationProvider.SetValidationRule(lkpVendedor, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The caller passes the row itself (a new one on insert), so nothing is read from the
            // database here.
            if (PedidoVendedor != null)
                bsGPedidoVendedor.DataSource = PedidoVendedor;
        }

        protected override bool Save()
        {
            (bsGPedidoVendedor.DataSource as GPedidoVendedor).GpeHandle = pedido;
            return true;
        }
    }
}
