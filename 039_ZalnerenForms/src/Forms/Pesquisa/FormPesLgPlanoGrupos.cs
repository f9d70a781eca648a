/*
 * Lists the groups of a plan in a read-only grid and guards the insert and delete actions that its
 * FormPes base offers. The plano property drives all of it. BeforeLoadData turns plano into a
 * Pln_Handle filter. ValidarManutencao and Insert refuse to act when
 * LgPlanosUtil.getValidarOperacaoPlanoEspelho returns true for plano, and Insert passes plano to
 * the FormManLgPlanoGrupos dialog. Delete removes a group by its handle through LgPlanosBLL, then
 * calls LgPlanosUtil.setAtualizarPlanoEspelho for a plan of type CONTÁBIL.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesLgPlanoGrupos : FormPes
    {
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        /// <summary>
        /// When null, BeforeLoadData leaves the filter empty and Delete skips its follow-up call.
        /// </summary>
        public LgPlanos plano { get; set; }
        private System.ComponentModel.IContainer components = null;

        public FormPesLgPlanoGrupos()
        {
            InitializeComponent();
            // Key matches the FieldName of the Controle column, which holds the group handle that
            // ValidarManutencao reads.
            Key = "handle";
            Chave = "peslgplanogrupos";
            ClassForm = typeof(Manutencao.FormManLgPlanoGrupos);
        }

        protected override bool ValidarManutencao(OperationForm op)
        {
            // This check runs before the operation type is examined, so it blocks every operation
            // passed in, not only deletes.
            if (LgPlanosUtil.getValidarOperacaoPlanoEspelho(plano))
                return false;

            if (op == OperationForm.Delete)
            {
                // The focused row is the group to delete; it is reloaded as an entity so that its
                // plan handle and group number can be checked for dependent accounts.
                var vHandle = (int)gridViewPes.GetFocusedRowCellValue("handle");

                var grupo = new LgPlanosBLL().getGrupoPorHandle(Convert.ToInt32(vHandle));

                if (new LgPlanosBLL().GrupoPossuiConta(grupo.PlnHandle.Handle, grupo.NcdGrupo))
                {
                    ControlMessage.ShowMessage("Este Grupo possui Contas dependentes que precisam ser excluídas.");
                    return false;
                }
            }

            return true;
        }

        public override void BeforeLoadData()
        {
            Filter = "";
            // For example, a plan with Handle 7 gives the filter PG.Pln_Handle = 7; with no plan,
            // the empty filter stays.
            if (plano != null)
                Filter = "PG.Pln_Handle = " + plano.Handle.ToString();
        }

        protected override bool Insert()
        {
            if (LgPlanosUtil.getValidarOperacaoPlanoEspelho(plano))
                return false;

            try
            {
                var vForm = new Zalneren.Forms.Forms.Manutencao.FormManLgPlanoGrupos()
                {
                    plano = plano,
                    Operation = OperationForm.Insert
                };

                if (vForm.ShowDialog() == DialogResult.OK)
                {
                    // A null KeyValue leaves handleManutencao unchanged, yet the insert is still
                    // reported as successful.
                    if (vForm.KeyValue != null)
                        handleManutencao = vForm.KeyValue;

                    return true;
                }
            }
            catch (Exception e)
            {
                // When an inner exception exists, its message is appended after a blank line.
                ControlMessage.ShowMessageError(e.InnerException != null ?
                                               string.Format("{0}\n\n{1}", e.Message, e.InnerException.Message)
                                               : string.Format("{0}\n", e.Message));
            }
            return false;
        }

        protected override void Delete(object value)
        {
            try
            {
                new EntityManagerBLL().Clear();
                new LgPlanosBLL().ExcluirLgPlanoGrupos((int)value);
            }
            catch (Exception e)
            {
                // Callers receive the inner exception when one exists, otherwise the original one.
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw e;
            }

            // Reached only when the deletion did not throw, and runs only for plans whose
            // CTipoPlano is exactly CONTÁBIL.
            if (plano != null && plano.CTipoPlano == "CONTÁBIL")
                LgPlanosUtil.setAtualizarPlanoEspelho(plano.Handle, 0);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Clean up any resources being used.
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(693, 40);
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
            this.gridColumn5});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ActiveFilterString;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(693, 57);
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
            this.gridControlPes.Size = new System.Drawing.Size(693, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(658, 5);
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
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Grupo";
            this.gridColumn2.FieldName = "ncdgrupo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nome";
            this.gridColumn3.FieldName = "cdsgrupo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Natureza";
            this.gridColumn4.FieldName = "cnatureza";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Mascara";
            this.gridColumn5.FieldName = "cmascara";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 100;
            // 
            // FormPesLgPlanoGrupos
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(693, 414);
            this.Name = "FormPesLgPlanoGrupos";
            this.Text = "Grupos Contábeis";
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

        #endregion
    }
}
