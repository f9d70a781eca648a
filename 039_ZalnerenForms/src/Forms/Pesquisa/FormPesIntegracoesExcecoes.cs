/*
 * Lists the exception records of one integration in a search grid and opens
 * FormManIntegracoesExcecoes to insert or edit them. Callers set _integracao before data loads.
 * BeforeLoadData turns its Handle into the Filter text, and Insert and Update pass the same object
 * to each dialog they open. Insert and Update keep the affected record's key in handleManutencao.
 * Delete calls IntegracoesBLL directly.
 */
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using System;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesIntegracoesExcecoes : FormPes
    {
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;

        /// <summary>
        /// When null, BeforeLoadData leaves Filter empty and each maintenance dialog receives no
        /// integration.
        /// </summary>
        public Entity.Integracoes _integracao { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FormPesIntegracoesExcecoes()
        {
            InitializeComponent();

            // Same name as the FieldName of the Controle grid column.
            this.Key = "handle";
            this.Chave = "PesIntegracoesExcecoes";
            this.ClassForm = typeof(FormManIntegracoesExcecoes);
        }

        public override void BeforeLoadData()
        {
            // Cleared first so an earlier filter does not carry over when _integracao is null;
            // with Handle 7 the filter becomes "IE.HandleIntegracao = 7".
            Filter = "";
            if (_integracao != null) Filter = "IE.HandleIntegracao = " + _integracao.Handle.ToString();
        }

        protected override bool Insert()
        {
            try
            {
                FormManIntegracoesExcecoes _form = new FormManIntegracoesExcecoes();
                _form._integracao = _integracao;
                _form.Operation = OperationForm.Insert;
                if (_form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // A null KeyValue leaves the previous handleManutencao in place, and the
                    // method still returns true.
                    if (_form.KeyValue != null) this.handleManutencao = _form.KeyValue;

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Adds the inner exception's message after a blank line when there is one; the
                // method then returns false.
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }

            return false;
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (ClassForm != null)
                {
                    FormManIntegracoesExcecoes _form = new FormManIntegracoesExcecoes();
                    _form._integracao = _integracao;
                    _form.KeyValue = value;
                    // Set before the dialog opens, so it keeps this value even if the user
                    // cancels.
                    this.handleManutencao = value;
                    _form.Operation = op;
                    // Returns false when ClassForm is null, when the dialog is not closed with OK,
                    // or when an exception is caught.
                    if (_form.ShowDialog() == System.Windows.Forms.DialogResult.OK) return true;
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }

            return false;
        }

        protected override void Delete(object value)
        {
            // value is unboxed with a cast to int, so it must hold a boxed int. The success
            // message appears only when ExcluirIntegracoesExcecoes returns true.
            if (new BLL.IntegracoesBLL().ExcluirIntegracoesExcecoes((int)value))
                ControlMessage.ShowMessageInformation(Properties.ResourceMessage.ProcessoExecutadoComSucesso);
        }

        #region DISPOSE

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 421);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 40);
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
            this.gridColumn7});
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
            // 
            // txtCarregarAuto
            // 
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
            this.gridControlPes.Size = new System.Drawing.Size(784, 364);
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
            this.gridColumn1.Width = 54;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Código Integração";
            this.gridColumn2.FieldName = "codigo_fornecedor";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 127;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Exceção";
            this.gridColumn7.FieldName = "excecao";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 572;
            // 
            // FormPesIntegracoesExcecoes
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Name = "FormPesIntegracoesExcecoes";
            this.Text = "Integração - Exceções";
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
