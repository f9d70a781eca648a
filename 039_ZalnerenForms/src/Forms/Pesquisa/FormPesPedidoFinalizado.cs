/*
 * A search form for orders that narrows the base grid's query by the screen's order model. For the
 * focused row, it can open a dialog that changes the order's model, or print a proposal report
 * through an external reporting system. The proposal path depends on a setting read into
 * paramProposta when the form loads. The report name depends on modeloTela, and every action keys
 * off the focused row's "handle" cell.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.EDoc;
using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesPedidoFinalizado : Zalneren.Forms.Pesquisa.FormPes
    {
        /// <summary>
        /// Stays empty until the Load handler runs, so a Proposta click before then does nothing.
        /// </summary>
        private string paramProposta = "";

        public FormPesPedidoFinalizado()
        {
            InitializeComponent();

            // Matches the grid column whose FieldName is "handle", the same cell both button
            // handlers read.
            Key = "handle";
            Chave = "pesPedidoFinalizado";
        }

        public override void BeforeLoadData()
        {
            // Filter is rebuilt from empty on each call, so repeated loads never stack conditions;
            // for modeloTela 106 it ends as "  GPE.MODELO = (106)".
            this.Filter = string.Empty;

            // Implantado para não aparecer pedidos que nao são do modelo informado
            if (!string.IsNullOrEmpty(Filter)) this.Filter += " AND ";
            // The order model is restricted only when modeloTela is not 0.
            if (modeloTela != 0)
                this.Filter = string.Format(" {0} GPE.MODELO = ({1})", this.Filter, modeloTela);
        }
        private void btnAlterarModelo_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();

            // With no focused data row (for example, an empty grid), the click is ignored.
            if (row != null)
            {
                int handle = 0;
                // The cast assumes the handle cell holds a boxed int; any other type throws here.
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

                ChamarRotinaAlteraModelo(handle);
                // ShowDialog blocks, so the reload runs only after the dialog closes and reflects
                // any model change it saved.
                LoadData(handle);
            }
        }

        public void ChamarRotinaAlteraModelo(int handlePedido)
        {
            // The using block disposes the dialog once it is closed.
            using (FormRotAlterarModeloPedido frPedido = new FormRotAlterarModeloPedido())
            {
                frPedido._handlePedido = handlePedido;
                frPedido.ShowDialog();
            }
        }

        private void btnProposta_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            string nomeRelModeloSaída = string.Empty;
            string nomeRelatorio = string.Empty;
            string paramTelbebex = string.Empty;
            SistemasExternos sistema = new SistemasExternos();

            // An entry model other than 106 gives "Proposta_Compra", and model 106 counts as an
            // output model only for "Proposta_Venda". Any other combination leaves the name empty.
            if (ModelosBLL.getIsModeloEntradaPedido(modeloTela) && modeloTela != 106)
                nomeRelModeloSaída = "Proposta_Compra";
            else if (ModelosBLL.getIsModeloSaidaPedido(modeloTela) && modeloTela == 106)
                nomeRelModeloSaída = "Proposta_Venda";

            if (row != null)
            {
                int cod = 0;
                cod = (int)gridViewPes.GetFocusedRowCellValue("handle");

                // An empty PROPOSTA_TELBEBEX setting makes this button do nothing. "1" selects the
                // customer-specific report and any other value selects the report path lookup.
                if (!string.IsNullOrEmpty(paramProposta))
                {
                    if (paramProposta != "1")
                    {
                        // The stored path for the chosen report name is looked up. An empty name
                        // or path skips execution, and the order handle is passed as text.
                        nomeRelatorio = RelatorioBLL.getCaminhoRelatorio(nomeRelModeloSaída);
                        try
                        {
                            if (!string.IsNullOrEmpty(nomeRelatorio))
                                sistema.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa,
                                    "Trade", nomeRelatorio, cod.ToString());
                        }
                        catch (Exception ex)
                        {
                            // Exception failures are caught and shown to the user, with the inner
                            // exception's message appended when there is one.
                            if (ex.InnerException != null)
                                ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", ex.Message,
                                    ex.InnerException.Message));
                            else
                                ControlMessage.ShowMessageError(string.Format("{0}", ex.Message));
                        }
                    }
                    else
                    {
                        // Proposta_Compra prints nothing on this branch. Proposta_Venda and the
                        // empty name go on to the client-name check.
                        if (nomeRelModeloSaída != "Proposta_Compra")
                        {
                            if (!string.IsNullOrEmpty(ParametrosBLL.getNomeCliente()))
                            {
                                // Client name "TELBEBEX" is sent as "1" and any other name as "3". An
                                // empty name prints nothing.
                                if (ParametrosBLL.getNomeCliente() == "TELBEBEX")
                                    paramTelbebex = "1";
                                else
                                    paramTelbebex = "3";

                                try
                                {
                                    sistema.ExecutarRelTrade(paramTelbebex, cod);
                                }
                                catch (Exception ex)
                                {
                                    if (ex.InnerException != null)
                                        ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", ex.Message,
                                            ex.InnerException.Message));
                                    else
                                        ControlMessage.ShowMessageError(string.Format("{0}", ex.Message));
                                }
                            }
                        }
                    }
                }
            }
        }

        private void FormPesPedidoFinalizado_Load(object sender, EventArgs e)
        {
            // Read once per form load, so a later change to the setting only takes effect when the
            // form is reopened.
            paramProposta = new ParametrosBLL().getValorParametro("GERAL", "PROPOSTA_TELBEBEX");
        }
    }
}
