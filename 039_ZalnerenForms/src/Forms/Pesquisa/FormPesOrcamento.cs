/*
 * Lists Orcamento records in a search grid inherited from FormPes and adds three actions on the
 * focused row: duplicating it into a new period, opening its accounts dialog and refreshing
 * account values from purchase orders. Each action reads the focused row's "handle" cell, treats 0
 * as no selection, and passes that handle to OrcamentoBLL or a dialog. Deletion is overridden to
 * go through EntityManagerBLL and to rethrow any failure with a Portuguese message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesOrcamento : FormPes
    {
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        public DevExpress.XtraEditors.SimpleButton btnDuplicar;
        public DevExpress.XtraEditors.SimpleButton btnContasDoOrcamento;
        public DevExpress.XtraEditors.SimpleButton btnAtualizarContas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;

        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private IContainer components = null;

        public FormPesOrcamento()
        {
            InitializeComponent();
            // Key is the "handle" field, the same field the first grid column binds and all three
            // button handlers read from the focused row.
            Key = "handle";
            Chave = "PesOrcamento";
            ClassForm = typeof(FormManOrcamento);
        }

        /// <summary>
        /// Deletes the Orcamento whose handle arrives as value, so value must unbox to int. Any
        /// failure is rethrown as a plain Exception whose message joins the fixed prefix, the
        /// original message and, when present, the inner message: outer "A" with inner "B" gives
        /// the prefix, a newline, then "A\n\nB".
        /// </summary>
        protected override void Delete(Object value)
        {
            try
            {
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction<Orcamento>((int)value);
            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possível excluir este Orçamento.\n" +
                                    (ex.InnerException != null
                                         ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message)
                                         : string.Format("{0}\n", ex.Message)));
            }
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            // Takes the focused row's handle, or 0 when the grid has no rows; 0 falls through to
            // the select-a-record message.
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                using (FormInformarPeriodo frm = new FormInformarPeriodo())
                {
                    // Nothing happens if the period dialog is cancelled; its initial and final
                    // dates become the period of the copy.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The stored record supplies the group and the validation type;
                        // getValidaInclusaoOrcamento checks them against the chosen dates, and any
                        // non-empty message blocks the duplication and is shown instead.
                        var valida = new OrcamentoBLL().getOrcamentoPorHandle(handle);
                        //valida
                        var msg = new OrcamentoBLL().getValidaInclusaoOrcamento(valida.GrgHandle, valida.TipoValidacao, frm.edtDataInicial.DateTime, frm.edtDataFinal.DateTime, 0);
                        if (!string.IsNullOrEmpty(msg))
                        {
                            ControlMessage.ShowMessage(msg);
                        }
                        else
                        {
                            IList<p_DuplicarOrcamento> retorno = new List<p_DuplicarOrcamento>();
                            // The current user's login is passed along with the source handle and
                            // the new dates.
                            retorno = OrcamentoBLL.DuplicarOrcamento(handle, frm.edtDataInicial.DateTime, frm.edtDataFinal.DateTime, GlobalUsuario.Usuario.Login);
                            //primeira linha o sistema devolve o orcamento duplicado no cadastro manual de orcamento 
                            LoadData(retorno[0].HANDLE_ORCAMENTO);
                            ControlMessage.ShowMessage(ResourceMessage.ProcessoExecutadoComSucesso);
                        }
                    }
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnContasDoOrcamento_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                using (FormRotCadastroOrcamentoContas frm = new FormRotCadastroOrcamentoContas())
                {
                    // The handle is set before ShowDialog so the dialog opens on the focused
                    // Orcamento; the using block disposes the dialog after it closes.
                    frm._HandleOrcamento = handle;
                    frm.ShowDialog();
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnAtualizarContas_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                // The wait message opens before the try, and the finally below closes it whether
                // the update succeeds, is refused or throws.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeAtualizandoInformacoes);
                try
                {
                    var orca = new OrcamentoBLL().getOrcamentoPorHandle(handle);
                    // The string comparison is exact and case-sensitive; any other TipoValidacao
                    // only shows an explanatory message.
                    if(orca.TipoValidacao == "PEDIDOS DE COMPRA")
                    {
                        IList<pOrcamento_AtualizarContasPedidos> retorno = new List<pOrcamento_AtualizarContasPedidos>();
                        // Uses the stored group handle and period of the record, not the grid
                        // values; Value on a null date throws, and the wait message still closes
                        // through finally.
                        retorno = OrcamentoBLL.AtualizarContasDosPedidos(orca.GrgHandle.Handle, orca.DataInicial.Value, orca.DataFinal.Value, GlobalUsuario.Usuario.Login);
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                    }
                    else
                    {
                        ControlMessage.ShowMessage("Este recurso é disponível apenas para Orçamento com Tipo Validação = 'PEDIDOS DE COMPRA'");
                    }
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, and the base form then
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btnContasDoOrcamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizarContas = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnContasDoOrcamento);
            this.panelControlBarra.Controls.Add(this.btnDuplicar);
            this.panelControlBarra.Controls.Add(this.btnAtualizarContas);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(695, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAtualizarContas, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDuplicar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnContasDoOrcamento, 0);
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
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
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
            this.panelControlFiltro.Size = new System.Drawing.Size(695, 57);
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes
            // 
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
            this.gridControlPes.Size = new System.Drawing.Size(695, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(660, 5);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.gridColumn2.Caption = "Controle Grupo Gerencial";
            this.gridColumn2.FieldName = "grg_handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 134;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Reduzido Grupo Gerencial";
            this.gridColumn3.FieldName = "grg_reduzido";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 132;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Data Inicial";
            this.gridColumn4.DisplayFormat.FormatString = "d";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = "data_inicial";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Data Final";
            this.gridColumn5.DisplayFormat.FormatString = "d";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn5.FieldName = "data_final";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Usu. Inclusão";
            this.gridColumn6.FieldName = "i_usu";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "DtHr. Inclusão";
            this.gridColumn7.DisplayFormat.FormatString = "g";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn7.FieldName = "i_data_hora";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 80;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Usu. Alteração";
            this.gridColumn8.FieldName = "a_usu";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "DtHr. Alteração";
            this.gridColumn9.DisplayFormat.FormatString = "g";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn9.FieldName = "a_data_hora";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
            this.btnDuplicar.Location = new System.Drawing.Point(462, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(77, 30);
            this.btnDuplicar.TabIndex = 60;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar o orçamento";
            this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // btnContasDoOrcamento
            // 
            this.btnContasDoOrcamento.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnContasDoOrcamento.Image = global::Zalneren.Forms.Properties.Resources.ite;
            this.btnContasDoOrcamento.Location = new System.Drawing.Point(385, 5);
            this.btnContasDoOrcamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnContasDoOrcamento.Name = "btnContasDoOrcamento";
            this.btnContasDoOrcamento.Size = new System.Drawing.Size(77, 30);
            this.btnContasDoOrcamento.TabIndex = 55;
            this.btnContasDoOrcamento.Tag = "1";
            this.btnContasDoOrcamento.Text = "Con&tas";
            this.btnContasDoOrcamento.ToolTip = "Contas do orçamento";
            this.btnContasDoOrcamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnContasDoOrcamento.Click += new System.EventHandler(this.btnContasDoOrcamento_Click);
            // 
            // btnAtualizarContas
            // 
            this.btnAtualizarContas.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAtualizarContas.Image = global::Zalneren.Forms.Properties.Resources.wizard;
            this.btnAtualizarContas.Location = new System.Drawing.Point(539, 5);
            this.btnAtualizarContas.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtualizarContas.Name = "btnAtualizarContas";
            this.btnAtualizarContas.Size = new System.Drawing.Size(121, 30);
            this.btnAtualizarContas.TabIndex = 63;
            this.btnAtualizarContas.Tag = "1";
            this.btnAtualizarContas.Text = "Atualizar Pedidos";
            this.btnAtualizarContas.ToolTip = "Atualizar os valores das contas por parcelas dos pedidos de compras no periodo pos" +
    "icionado";
            this.btnAtualizarContas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtualizarContas.Click += new System.EventHandler(this.btnAtualizarContas_Click);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Validar a Partir";
            this.gridColumn10.FieldName = "valor_validacao_inicial";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Tipo Validação";
            this.gridColumn11.FieldName = "tipo_validacao";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // FormPesOrcamento
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(695, 414);
            this.Name = "FormPesOrcamento";
            this.Text = "Vigências / Orçamentos";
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
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
