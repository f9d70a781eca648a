/*
 * Shows one order's anomalies in the inherited search grid, filtered by handlePedido, which the
 * caller sets before data loads. The status button opens the order-status routine for that same
 * order and, only when it closes with OK, confirms success and reloads the grid.
 */
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa {
    public partial class FormPesPedidoAnomalias : FormPes {

        public int handlePedido;
        public int tipoItemExtra;

        public FormPesPedidoAnomalias() {
            InitializeComponent();
            Key = "Handle";
            Chave = "FormPesPedidoAnomalias";
            ClassForm = (typeof(FormPesPedidoAnomalias));
        }

        public override void BeforeLoadData() {
            // Builds the filter from handlePedido, so setting it after loading has no effect until
            // the next load; if left unset, the filter reads "GPA.GPE_HANDLE = 0".
            Filter = " GPA.GPE_HANDLE = " + handlePedido.ToString();
        }

        private void btnAtualizarSituacao_Click(object sender, EventArgs e) {

            using (FormRotAtualizarSituacaoPedido formAtualizarSituacaoPedido = new FormRotAtualizarSituacaoPedido()) {
                formAtualizarSituacaoPedido._handleOrigem = handlePedido;
                formAtualizarSituacaoPedido.ShowDialog();
                if (formAtualizarSituacaoPedido.DialogResult == DialogResult.OK) {
                    ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                    LoadData(handlePedido);
                }
            }


        }
    }
}
