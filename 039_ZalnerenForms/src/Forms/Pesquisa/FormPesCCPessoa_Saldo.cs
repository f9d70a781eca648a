/*
 * Lists people with their current account balance, credit limit and contact columns in the grid
 * inherited from FormPes, with the insert, edit, delete, view and report buttons hidden. Two extra
 * buttons act on the focused grid row, reading its "handle" cell. One loads that Pessoas record
 * and opens FormPesCCPessoa as a modal dialog for it. The other looks up the report path stored
 * under "CC_PESSOA_EXTRATO" and runs that report externally, passing the handle as its parameter.
 * Both show a select-a-record message when no row is focused.
 */
using DevExpress.XtraGrid.Views.Base;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Data;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesCCPessoa_Saldo : FormPes
    {
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        public DevExpress.XtraEditors.SimpleButton btnContaCorrente;
        public DevExpress.XtraEditors.SimpleButton btnImprimirExtrato;
        private System.ComponentModel.IContainer components = null;

        public FormPesCCPessoa_Saldo()
        {
            InitializeComponent();
            // Key names the same "handle" field that gridColumn1 binds and that both button
            // handlers read from the focused row.
            Key = "handle";
            Chave = "PesCCPessoa_Saldo";
        }

        private void btnContaCorrente_Click(object sender, EventArgs e)
        {
            // A null row means nothing is focused, for example on an empty grid, and leads to the
            // select-a-record message.
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int handle = 0;
                // The cell must hold a boxed int, because the direct cast throws for any other
                // type.
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
                Pessoas pessoa = new EntityManagerBLL().Load<Pessoas>(handle);
                ChamarPesquisaCCPessoa(pessoa);
            }
            else
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
            }
        }

        public void ChamarPesquisaCCPessoa(Pessoas pessoa)
        {
            // The using block disposes the dialog once ShowDialog returns, because a form shown
            // modally is not disposed when it closes.
            using (FormPesCCPessoa frm = new FormPesCCPessoa())
            {
                frm._pessoa = pessoa;
                frm.isLookup = false;
                frm.ShowDialog();
            }
        }

        private void btnImprimirExtrato_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
                // A null or empty path means no report is configured under this key, and the else
                // branch names the key in its message.
                string caminho = RelatorioBLL.getCaminhoRelatorio("CC_PESSOA_EXTRATO");
                if (!string.IsNullOrEmpty(caminho))
                    new SistemasExternos().ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", caminho, handle.ToString());
                else
                    ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.NaoFoiEncontradoRelatorioParametro, "CC_PESSOA_EXTRATO"));
            }
            else
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
            }  
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose call, not from a
            // finaliser.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnContaCorrente = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirExtrato = new DevExpress.XtraEditors.SimpleButton();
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
            this.panelControlBarra.Controls.Add(this.btnContaCorrente);
            this.panelControlBarra.Controls.Add(this.btnImprimirExtrato);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(698, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnImprimirExtrato, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnContaCorrente, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Visible = false;
            // 
            // btnInsert
            // 
            this.btnInsert.Visible = false;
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
            this.gridColumn6,
            this.gridColumn5});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(698, 57);
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // btnView
            // 
            this.btnView.Visible = false;
            // 
            // lblStatusFiltro.Appearance
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes.EmbeddedNavigator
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
            this.gridControlPes.Size = new System.Drawing.Size(698, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(663, 5);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            this.btnReport.Visible = false;
            // 
            // styleController.AppearanceDisabled
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            // 
            // styleController.AppearanceFocused
            // 
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            // 
            // styleController.AppearanceReadOnly
            // 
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
            this.gridColumn2.Caption = "Cnpj / Cpf";
            this.gridColumn2.FieldName = "cgc_cpf";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 115;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nome";
            this.gridColumn3.FieldName = "nome";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 212;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Telefone";
            this.gridColumn4.FieldName = "telefone";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 96;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Limite Crédito";
            this.gridColumn5.FieldName = "limite_credito";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Saldo Atual";
            this.gridColumn6.FieldName = "saldo_cc";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 83;
            // 
            // btnContaCorrente
            // 
            this.btnContaCorrente.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnContaCorrente.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnContaCorrente.Location = new System.Drawing.Point(482, 5);
            this.btnContaCorrente.Margin = new System.Windows.Forms.Padding(0);
            this.btnContaCorrente.Name = "btnContaCorrente";
            this.btnContaCorrente.Size = new System.Drawing.Size(106, 30);
            this.btnContaCorrente.TabIndex = 55;
            this.btnContaCorrente.Tag = "-1";
            this.btnContaCorrente.Text = "&Lançamentos";
            this.btnContaCorrente.ToolTip = "Lançamentos do Conta Corrente do Cliente";
            this.btnContaCorrente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnContaCorrente.Click += new System.EventHandler(this.btnContaCorrente_Click);
            // 
            // btnImprimirExtrato
            // 
            this.btnImprimirExtrato.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimirExtrato.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnImprimirExtrato.Location = new System.Drawing.Point(588, 5);
            this.btnImprimirExtrato.Margin = new System.Windows.Forms.Padding(0);
            this.btnImprimirExtrato.Name = "btnImprimirExtrato";
            this.btnImprimirExtrato.Size = new System.Drawing.Size(75, 30);
            this.btnImprimirExtrato.TabIndex = 56;
            this.btnImprimirExtrato.Tag = "-1";
            this.btnImprimirExtrato.Text = "E&xtrato";
            this.btnImprimirExtrato.ToolTip = "Extrato do Conta Corrente do Cliente";
            this.btnImprimirExtrato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnImprimirExtrato.Click += new System.EventHandler(this.btnImprimirExtrato_Click);
            // 
            // FormPesCCPessoa_Saldo
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(698, 414);
            this.Name = "FormPesCCPessoa_Saldo";
            this.Text = "Saldo Conta Corrente Clientes";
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
