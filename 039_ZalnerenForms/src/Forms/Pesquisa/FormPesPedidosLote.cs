/*
 * Lists order batches in a search grid built on FormPes and adds three actions for the focused
 * batch: billing every order in it, opening its orders, and printing a romaneio report through an
 * external program. Every action reads the batch id from the grid's "handle" column. The Load
 * handler reads the alternative note-type parameter that billing consults later, so billing
 * depends on Load having run. Billing validates the batch, then for each order works out note
 * type, carrier and dates, with the batch's values taking precedence over the order's. It commits
 * each order in its own transaction and gathers successes and failures into two messages shown
 * after the wait dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.CaixasTerminal;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.DAL;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesPedidosLote : FormPes
    {

        #region Atributos

        /// <summary>
        /// Set on Load from the PEDIDO / PERMITIR_TIPO_NOTA_ALTERNATIVO parameter. Only the exact
        /// string "SIM" lets billing use the batch's alternative note type, and a null value before
        /// Load counts as disabled.
        /// </summary>
        private string paramPermitirTipoNotaAlternativo;

        /// <summary>
        /// Overwritten for each billed order with the result of GerarFaturamento, and only the
        /// first entry's HANDLE_NOTAS is reported.
        /// </summary>
        private List<pPedido_Gerar_Faturamento> _listaHandleNotas { get; set; }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        public DevExpress.XtraEditors.SimpleButton btnFaturar;
        public DevExpress.XtraEditors.SimpleButton btnPedidos;
        public DevExpress.XtraEditors.SimpleButton btnRomaneio;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Key matches the grid's "handle" column, which every action below reads as the batch id.
        /// </summary>
        public FormPesPedidosLote()
        {
            InitializeComponent();
            Key = "handle";
            Chave = "pespedidoslote";
            ClassForm = typeof(FormManPedidosLote);
        }

        /// <summary>
        /// Deletes the batch by id in its own transaction. A wrapped inner exception is rethrown in
        /// place of the outer one so the caller sees the underlying error.
        /// </summary>
        protected override void Delete(object value)
        {
            try
            {
                new EntityManagerBLL().DeleteAutoTransaction<PedidosLote>((int)value);
            }
            catch (Exception exception)
            {
                if (exception.InnerException != null)
                    throw exception.InnerException;
                throw;
            }
        }

        private void btnFaturar_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaFaturamentoRegistro))
            {
                // The value is null when no row is focused, and the handler then stops after the
                // confirmation without doing anything.
                object focusedHandle = gridViewPes.GetFocusedRowCellValue("handle");
                if (focusedHandle == null) { return; }
                int handlePedLote = (int)focusedHandle;

                PedidosLote pedidoLote = new PedidosLote();
                pedidoLote = new EntityManagerNHibernate().Load<PedidosLote>(handlePedLote);

                // A non-empty string from the batch-level validation aborts the run before any
                // order is touched.
                string strErro = PedidoBLL.getValidacoesAntesFaturamento(pedidoLote);
                if (strErro != "" )
                {
                    ControlMessage.ShowMessage(strErro);
                    return;
                }

                if (!ValidarCaixaTerminal.Executar())
                    return;

                string strErroGerarFaturamento = "";
                string strNotaGerada = "";
                
                // The value is computed once and shared by all orders. For example, with the
                // parameter "SIM" and a batch alternative type of handle 7 it is 7, and with any
                // other parameter value it is 0.
                int TnoHandleAlternativo = (paramPermitirTipoNotaAlternativo == "SIM" && pedidoLote.TnoHandleAlternativo != null) ? pedidoLote.TnoHandleAlternativo.Handle : 0;                
                DateTime dataEmissao;
                DateTime dataSaida;

                // The finally block closes this dialog even when a non-SQL exception escapes the
                // loop.
                ControlMessage.ShowMessageWait("Gerando faturamento em Lote.");
                try
                {
                    IList<GPedidos> pedidos = new PedidoBLL().ListPedidosPorLote(handlePedLote);

                    // Orders that fail their own validation are appended to the error text and
                    // skipped, without opening a transaction.
                    foreach (GPedidos gPedido in pedidos)
                    {
                        //Validacao caso nao tiver nada marcado como pendente volta o registro
                        strErro = PedidoBLL.getValidacoesAntesFaturamento(gPedido, pedidoLote);
                        if (strErro != "")
                        {
                            if (strErroGerarFaturamento != "")
                                strErroGerarFaturamento += "\n";

                            strErroGerarFaturamento += strErro;
                        }
                        else
                        {
                            EntityManagerNHibernate eManager = new EntityManagerNHibernate();
                            try
                            {
                                // The note type comes from the batch when its handle is above 0,
                                // else from the order's own TnoHandle when nonzero, else from the
                                // order type's default. For example, with no batch type, an order
                                // value of 0 and an order-type default of 12, it gives 12. If none
                                // is set, 0 is passed.
                                int TnoHandle = 0;
                                int TraHandle = 0;
                                //caso nao tenha no lote pegar do pedido
                                if (pedidoLote.TnoHandle != null && pedidoLote.TnoHandle.Handle > 0)
                                    TnoHandle = pedidoLote.TnoHandle.Handle;
                                else if (gPedido.TnoHandle != 0)
                                    TnoHandle = gPedido.TnoHandle;
                                else if (gPedido.TpedHandle.TnoHandle != null && gPedido.TpedHandle.TnoHandle.Handle > 0)
                                    TnoHandle = gPedido.TpedHandle.TnoHandle.Handle;
                                
                                //caso nao tenha no lote pegar do pedido
                                if (pedidoLote.NtaTransportadora != null && pedidoLote.NtaTransportadora.Handle > 0)
                                    TraHandle = pedidoLote.NtaTransportadora.Handle;
                                else if (gPedido.TraHandle != null && gPedido.TraHandle.Handle > 0)
                                    TraHandle = gPedido.TraHandle.Handle;

                                //caso nao tenha no lote pegar do pedido
                                if (pedidoLote.NtaData.HasValue)
                                    dataEmissao = DateTimeUtil.RemoveHoras(pedidoLote.NtaData);
                                else if (gPedido.Data.HasValue)
                                    dataEmissao = DateTimeUtil.RemoveHoras(gPedido.Data);
                                else
                                    dataEmissao = DateTimeUtil.RemoveHoras(DateTime.Now);

                                // Unlike the emission date, the departure date never comes from
                                // the order: it is the batch's date or today, with the time
                                // removed.
                                if (pedidoLote.NtaDataSaida.HasValue)
                                    dataSaida = DateTimeUtil.RemoveHoras(pedidoLote.NtaDataSaida);
                                else
                                    dataSaida = DateTimeUtil.RemoveHoras(DateTime.Now);


                                CaixaTerminal caixaTerminal = new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login);


                                // Each order gets its own EntityManagerNHibernate transaction,
                                // committed right after GerarFaturamento. A later order's rollback
                                // therefore does not undo orders already committed.
                                eManager.BeginTransaction();
                                _listaHandleNotas = null;
                                _listaHandleNotas = PedidoBLL.GerarFaturamento(gPedido.Handle, TnoHandle, TnoHandleAlternativo, TraHandle, dataEmissao, dataSaida, (int)pedidoLote.NtaGeraParcNota, GlobalUsuario.Usuario.Login,  caixaTerminal.Handle);
                                eManager.CommitTransaction();
                                    
                                // A null result adds no line, so that order counts neither as
                                // billed nor as failed.
                                if (_listaHandleNotas != null)
                                {
                                    if (strNotaGerada != "")
                                        strNotaGerada += "\n";

                                    // Produces lines such as "Pedido=15 -> Nota=230", joined with
                                    // "\n".
                                    strNotaGerada += "Pedido=" + gPedido.Handle.ToString() + " -> Nota=" + _listaHandleNotas[0].HANDLE_NOTAS;
                                }
                                
                            }
                            catch (System.Data.SqlClient.SqlException ex)
                            {
                                // Only SqlException is handled here; any other exception is rolled
                                // back and leaves the loop and the method, with the finally closing
                                // the wait message and no summary shown.
                                eManager.RollBackTransaction();

                                if (strErroGerarFaturamento != "")
                                    strErroGerarFaturamento += "\n";

                                // Error lines take the form "Pedido 15 -> <message>" and sit
                                // alongside the validation messages in the same text.
                                strErroGerarFaturamento += "Pedido " + gPedido.Handle.ToString() + " -> " + ex.Message;                                 
                            }
                            catch
                            {
                                // Any non-SQL failure rolls back the current order and ends the
                                // whole run. Orders committed before it stay committed.
                                eManager.RollBackTransaction();
                                throw;
                            }
                        }
                    }
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }

                // The grid reloads only when at least one note was generated. The error summary
                // follows, so a partial run shows both messages.
                if (strNotaGerada != "")
                {
                    ControlMessage.ShowMessageInformation("Lote processado, os seguintes registros foram faturados:\n" + strNotaGerada);
                    LoadData();
                }

                if (strErroGerarFaturamento != "")
                    ControlMessage.ShowMessage("Não foi possível gerar faturamento dos registros:\n" + strErroGerarFaturamento);

            }
        }

        /// <summary>
        /// Opens the order search modally, limited to this batch, with its filter button disabled.
        /// The using block disposes it once it closes.
        /// </summary>
        private void btnPedidos_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row == null) { return; }

            int value = 0;
            // The focused-row check above ensures a row exists before the handle is cast.
            value = (int)gridViewPes.GetFocusedRowCellValue("handle");
            using (FormPesPedido form = new FormPesPedido())
            {
                form._handleLote = value;
                form.isLookup = false;
                form.btnFiltro.Enabled = false;
                form.ShowDialog();
            }
        }

        private void btnRomaneio_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row == null) { return; }

            int chaveValor = 0;
            string caminho = string.Empty;
            SistemasExternos ProgramaExterno = new SistemasExternos();

            chaveValor = (int)gridViewPes.GetFocusedRowCellValue("handle");
            // The report path is looked up under the "ROMANEIO" key. An empty path makes the
            // button do nothing, and the lookup sits outside the try, so its errors are not shown
            // here.
            caminho = RelatorioBLL.getCaminhoRelatorio("ROMANEIO");

            try
            {
                if (!string.IsNullOrEmpty(caminho))
                    ProgramaExterno.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", caminho, chaveValor.ToString());
            }
            catch (Exception ex)
            {
                // The inner exception's message is added below the outer one when present.
                if (ex.InnerException != null)
                    ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message));
                else
                    ControlMessage.ShowMessageError(string.Format("{0}", ex.Message));
            }
        }

        /// <summary>
        /// Only Delete is checked; every other operation returns true. A batch that still has
        /// linked orders cannot be deleted.
        /// </summary>
        protected override bool ValidarManutencao(OperationForm op)
        {
            int value = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (op == OperationForm.Delete && PedidoBLL.getLotePossuiPedido(value, false))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.ManutencaoNaoPermitidaRegistroPossui, "Pedido vinculado"));
                return false;
            }

            return true;
        }

        private void FormPesPedidosLote_Load(object sender, EventArgs e)
        {
            paramPermitirTipoNotaAlternativo = new ParametrosBLL().getValorParametro("PEDIDO", "PERMITIR_TIPO_NOTA_ALTERNATIVO");

            // The license check can only turn the billing button off. A button already disabled
            // elsewhere is never re-enabled here.
            if (btnFaturar.Enabled)
                btnFaturar.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
        }

        /// <summary>
        /// Disposes the designer container before the base form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds four read-only grid columns bound to handle, data, numero and descricao. It also
        /// docks the three action buttons to the right of the base form's button bar and wires
        /// their click handlers and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnFaturar = new DevExpress.XtraEditors.SimpleButton();
            this.btnPedidos = new DevExpress.XtraEditors.SimpleButton();
            this.btnRomaneio = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnPedidos);
            this.panelControlBarra.Controls.Add(this.btnRomaneio);
            this.panelControlBarra.Controls.Add(this.btnFaturar);
            this.panelControlBarra.Size = new System.Drawing.Size(684, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFaturar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnRomaneio, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnPedidos, 0);
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(684, 57);
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(684, 317);
            this.btnClose.Location = new System.Drawing.Point(649, 5);
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.FieldName = "data";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Número";
            this.gridColumn3.FieldName = "numero";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Descrição";
            this.gridColumn4.FieldName = "descricao";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // btnFaturar
            // 
            this.btnFaturar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFaturar.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnFaturar.Location = new System.Drawing.Point(574, 5);
            this.btnFaturar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturar.Name = "btnFaturar";
            this.btnFaturar.Size = new System.Drawing.Size(75, 30);
            this.btnFaturar.TabIndex = 6;
            this.btnFaturar.Tag = "-1";
            this.btnFaturar.Text = "&Faturar";
            this.btnFaturar.ToolTip = "Faturar Pedido";
            this.btnFaturar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFaturar.Click += new System.EventHandler(this.btnFaturar_Click);
            // 
            // btnPedidos
            // 
            this.btnPedidos.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPedidos.Image = global::Zalneren.Forms.Properties.Resources.pedido;
            this.btnPedidos.Location = new System.Drawing.Point(424, 5);
            this.btnPedidos.Margin = new System.Windows.Forms.Padding(0);
            this.btnPedidos.Name = "btnPedidos";
            this.btnPedidos.Size = new System.Drawing.Size(75, 30);
            this.btnPedidos.TabIndex = 4;
            this.btnPedidos.Tag = "-1";
            this.btnPedidos.Text = "&Pedidos";
            this.btnPedidos.ToolTip = "Listar Pedidos do Lote";
            this.btnPedidos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnPedidos.Click += new System.EventHandler(this.btnPedidos_Click);
            // 
            // btnRomaneio
            // 
            this.btnRomaneio.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRomaneio.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnRomaneio.Location = new System.Drawing.Point(499, 5);
            this.btnRomaneio.Margin = new System.Windows.Forms.Padding(0);
            this.btnRomaneio.Name = "btnRomaneio";
            this.btnRomaneio.Size = new System.Drawing.Size(75, 30);
            this.btnRomaneio.TabIndex = 5;
            this.btnRomaneio.Tag = "-1";
            this.btnRomaneio.Text = "&Romaneio";
            this.btnRomaneio.ToolTip = "Imprimir Relatório Romaneio";
            this.btnRomaneio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnRomaneio.Click += new System.EventHandler(this.btnRomaneio_Click);
            // 
            // FormPesPedidosLote
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 414);
            this.Name = "FormPesPedidosLote";
            this.nameForm = "FormPes";
            this.Text = "Pedido Lote";
            this.Load += new System.EventHandler(this.FormPesPedidosLote_Load);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
