/*
 * Lists fiscal classification records in the inherited search grid and adds actions that work on
 * the focused row. The base form is given "handle" as its key and FormManClassificacaoFiscal as
 * its maintenance form. Delete is overridden so that a classification whose code is still used by
 * items is refused. The revenue-nature button reloads the focused record by its handle and opens a
 * dialog for it. Ctrl+F7 opens a taxation routine, and the rate-update button sends the branch's
 * state and a stored token to ClassFiscalBLL and then reloads the grid.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.DAL;
using System;
using System.Data;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Controls;
using DevExpress.Data.Filtering;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesClassificacaoFiscal : FormPes
    {
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        public SimpleButton btnNaturezaReceita;
        private GridColumn gridColumn7;
        public SimpleButton btnAtualizarAliquota;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private System.ComponentModel.IContainer components = null;

        public FormPesClassificacaoFiscal()
        {
            InitializeComponent();
            // "handle" is the same field that the Controle column shows and that
            // btnNaturezaReceita_Click reads from the focused row.
            base.Key = "handle";
            base.Chave = "PesClassificacaoFiscal";
            base.ClassForm = typeof(FormManClassificacaoFiscal);
        }

        protected override void Delete(object value)
        {
            // The code comes from the focused grid row, not from value, so the check relies on the
            // focused row being the record being deleted.
            var classFiscal = (string)gridViewPes.GetFocusedRowCellValue("class_fiscal");
            var eanUtilizado = new ItensBLL().NCmEmItens(classFiscal);
            // Throwing here stops the method before DeleteAutoTransaction runs, so a linked
            // classification is left untouched.
            if (eanUtilizado) throw new Exception("Não foi possível excluir essa Classificação Fiscal, pois ela está vinculada a um ou mais Itens ! ");
            new EntityManagerBLL().DeleteAutoTransaction<ClassificacaoFiscal>((int)value);
        }

        private string getValorRegistroPosicionadoNoGrid(string coluna, GridView grid)
        {
            string valor = string.Empty;

            // With no focused data row, the method returns an empty string, which
            // btnNaturezaReceita_Click treats as "nothing selected".
            DataRow dr = grid.GetFocusedDataRow();
            if (dr != null)
            {
                valor = grid.GetFocusedRowCellValue(coluna).ToString();
            }
            return valor;
        }

        public void ChamarPesquisaNcmNaturezaReceita(ClassificacaoFiscal clasfiscal)
        {
            using (var frm = new FormPesNcmNaturezaReceita())
            {
                // The using block disposes the dialog once the modal ShowDialog call returns.
                frm.clasfiscal = clasfiscal;
                frm.isLookup = false;
                frm.ShowDialog();
            }
        }

        private void btnNaturezaReceita_Click(object sender, EventArgs e)
        {
            var handleCFiscal = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
            if (string.IsNullOrEmpty(handleCFiscal))
                return;
            // The handle text is converted back to an int (for example "42" becomes 42), and the
            // full entity is loaded before the dialog opens.
            var clasfiscal = new EntityManagerBLL().Load<ClassificacaoFiscal>(Convert.ToInt32(handleCFiscal));
            this.ChamarPesquisaNcmNaturezaReceita(clasfiscal);
        }

        private void FormPesCFiscal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+Shift+F7 or Ctrl+Alt+F7 does not open
            // the routine.
            if ((e.KeyCode == System.Windows.Forms.Keys.F7 && e.Modifiers == System.Windows.Forms.Keys.Control))
            {
                using (var f = new FormRotTributacao())
                    f.ShowDialog();
            }
        }

        private void btnAtualizarAliquota_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja executar atualização das alíquotas com base nas informações do site IBPT ?"))
            {
                var uf = string.Empty;
                var tokenIBPT = new ParametrosBLL().getValorParametro("WEB", "API_IBPT");
                // If any link in the branch, city and state chain is null, uf stays empty and the
                // update is skipped with the message below.
                if (GlobalConfig.Config != null && GlobalConfig.Config.FilHandle != null && GlobalConfig.Config.FilHandle.CidHandle != null
                    && GlobalConfig.Config.FilHandle.CidHandle.UfHandle != null)
                    uf = GlobalConfig.Config.FilHandle.CidHandle.UfHandle.Sigla.TrimEnd();

                // A missing token also leads to the else branch, which reports only the state as
                // unconfigured.
                if (!string.IsNullOrEmpty(uf) && !string.IsNullOrEmpty(tokenIBPT))
                {
                    // The wait message is closed in finally whether the update succeeds or throws.
                    // LoadData runs only after a successful update.
                    ControlMessage.ShowMessageWait("Atualizando alíquotas, aguarde ...");

                    try
                    {
                        ClassFiscalBLL.AtualizarAliquotas(uf, tokenIBPT);

                        this.LoadData();
                    }
                    catch (Exception ex)
                    {
                        ControlMessage.ShowMessage(ex.Message);
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }
                }
                else
                    ControlMessage.ShowMessage("A UF não está configurada para a Filial.");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true, and the base form then
            // disposes its own parts.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnNaturezaReceita = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAtualizarAliquota = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panelControlBarra.Controls.Add(this.btnAtualizarAliquota);
            this.panelControlBarra.Controls.Add(this.btnNaturezaReceita);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 521);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnNaturezaReceita, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAtualizarAliquota, 0);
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
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn4,
            this.gridColumn8,
            this.gridColumn9});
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
            this.panelControlFiltro.Size = new System.Drawing.Size(784, 57);
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes
            // 
            // Desabilita botões de edição do grid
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
            this.gridControlPes.Size = new System.Drawing.Size(784, 464);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(749, 5);
            // 
            // btnReport
            // 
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
            this.gridColumn1.Width = 52;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição";
            this.gridColumn2.FieldName = "descricao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 129;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Classificação Fiscal";
            this.gridColumn3.FieldName = "class_fiscal";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 97;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Descriçao Longa";
            this.gridColumn4.FieldName = "descricao_longa";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 116;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Alíq. Prod. Nacional";
            this.gridColumn5.FieldName = "aliqimp";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 105;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Alíq. Prod. Importado";
            this.gridColumn6.FieldName = "aliqimp_importado";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 114;
            // 
            // btnNaturezaReceita
            // 
            this.btnNaturezaReceita.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNaturezaReceita.Location = new System.Drawing.Point(646, 5);
            this.btnNaturezaReceita.Margin = new System.Windows.Forms.Padding(0);
            this.btnNaturezaReceita.Name = "btnNaturezaReceita";
            this.btnNaturezaReceita.Size = new System.Drawing.Size(103, 30);
            this.btnNaturezaReceita.TabIndex = 53;
            this.btnNaturezaReceita.Tag = "-1";
            this.btnNaturezaReceita.Text = "Natureza Receita";
            this.btnNaturezaReceita.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNaturezaReceita.Click += new System.EventHandler(this.btnNaturezaReceita_Click);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Alíq. Prod. Estadual";
            this.gridColumn7.FieldName = "aliqimp_estadual";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 104;
            // 
            // btnAtualizarAliquota
            // 
            this.btnAtualizarAliquota.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAtualizarAliquota.Image = global::Zalneren.Forms.Properties.Resources.Download;
            this.btnAtualizarAliquota.Location = new System.Drawing.Point(517, 5);
            this.btnAtualizarAliquota.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtualizarAliquota.Name = "btnAtualizarAliquota";
            this.btnAtualizarAliquota.Size = new System.Drawing.Size(129, 30);
            this.btnAtualizarAliquota.TabIndex = 54;
            this.btnAtualizarAliquota.Tag = "-1";
            this.btnAtualizarAliquota.Text = "Atualizar Alíquotas";
            this.btnAtualizarAliquota.ToolTip = "Atualizar alíquotas com base no site http://iws.ibpt.org.br";
            this.btnAtualizarAliquota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtualizarAliquota.Click += new System.EventHandler(this.btnAtualizarAliquota_Click);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Código CEST";
            this.gridColumn8.FieldName = "codigo_cest";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Produção em Escala Relevante";
            this.gridColumn9.FieldName = "indicador_escala_relevante";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // FormPesClassificacaoFiscal
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Name = "FormPesClassificacaoFiscal";
            this.nameForm = "FormPes";
            this.Text = "Pesquisa de Classificação Fiscal";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesCFiscal_KeyDown);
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
