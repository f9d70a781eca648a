/*
 * Lists only the discount/addition types flagged as EhAcrescimo and opens FormManTipoAbatimento to
 * insert or edit them, with its ehAcrescimo flag set before the dialog is shown. The constructor
 * sets Key, Chave and ClassForm. BeforeLoadData adds the row filter before the base load runs.
 * Delete asks TipoAbatimentoBLL first and removes a type only when it is not used in a Nota.
 */
using Zalneren.BLL;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Forms.Manutencao;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesTipoAbatimentoAcrescimo : FormPes
    {
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.ComponentModel.IContainer components = null;

        public FormPesTipoAbatimentoAcrescimo()
        {
            InitializeComponent();

            // Key matches the FieldName of the first grid column, handle.
            Key = "handle";
            Chave = "pestipoabatimento";
            // Insert and Update create this type through Activator and cast it to
            // FormManTipoAbatimento, so it must stay that type or a subclass.
            ClassForm = typeof(FormManTipoAbatimento);
        }

        public override void BeforeLoadData()
        {
            // Filter is set before base.BeforeLoadData so the base load sees it; COALESCE makes a
            // null EhAcrescimo count as 0, so such rows are left out.
            Filter = "COALESCE(TIPO_ABATIMENTO.EhAcrescimo, 0) = 1";

            base.BeforeLoadData();
        }

        protected override bool Insert()
        {
            try
            {
                if (ClassForm != null)
                {
                    using (FormMan form = (FormMan)Activator.CreateInstance(ClassForm))
                    {
                        // ehAcrescimo is assigned before ShowDialog, so the dialog already has the
                        // flag when it opens.
                        form.Operation = OperationForm.Insert;
                        ((FormManTipoAbatimento)form).ehAcrescimo = true;
                        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // handleManutencao changes only when the dialog produced a key, but an
                            // OK result still returns true without one.
                            if (form.KeyValue != null)
                                handleManutencao = form.KeyValue;

                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are shown to the user and the method falls through to return false; an
                // inner exception's message is added after a blank line.
                ControlMessage.ShowMessageError(e.InnerException != null ?
                string.Format("{0}\n\n{1}", e.Message, e.InnerException.Message) :
                string.Format("{0}\n", e.Message));
            }
            return false;
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (ClassForm != null && value != null)
                {
                    using (FormMan form = (FormMan)Activator.CreateInstance(ClassForm))
                    {
                        form.KeyValue = value;

                        // handleManutencao takes the value before the dialog opens, so it keeps
                        // that value even if the user cancels.
                        handleManutencao = value;
                        form.Operation = op;
                        ((FormManTipoAbatimento)form).ehAcrescimo = true;
                        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            return true;
                    }
                }
            }
            catch (Exception e)
            {
                ControlMessage.ShowMessageError(e.InnerException != null ?
                string.Format("{0}\n\n{1}", e.Message, e.InnerException.Message) :
                string.Format("{0}\n", e.Message));
            }
            return false;
        }

        protected override void Delete(object value)
        {
            try
            {
                // Errors here are not shown to the user; every exception, including the
                // linked-to-Nota message, goes to the caller.
                TipoAbatimentoBLL tipoAbatimentoBLL = new TipoAbatimentoBLL();

                // value must be a boxed int here and on the delete below; the check runs first so
                // a type used in a Nota is never deleted.
                if (tipoAbatimentoBLL.TipoAbatimentoEmNota((int)value))
                    throw new Exception("Não foi possível excluir esse Tipo de Acrescimo pois ele  está relacionado a uma Nota !");

                EntityManagerBLL manager = new EntityManagerBLL();
                manager.DeleteAutoTransaction<Entity.TipoAbatimento>((int)value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override void Dispose(bool disposing)
        {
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 330);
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
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4});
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
            this.panelControlFiltro.Size = new System.Drawing.Size(693, 57);
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro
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
            this.gridControlPes.Size = new System.Drawing.Size(693, 273);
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
            this.gridColumn2.Caption = "Descrição";
            this.gridColumn2.FieldName = "descricao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Ordem";
            this.gridColumn3.FieldName = "ordem";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Alíquota";
            this.gridColumn4.FieldName = "aliquota";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // FormPesTipoAbatimentoAcrescimo
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(693, 370);
            this.Name = "FormPesTipoAbatimentoAcrescimo";
            this.Text = "Tipo de Acréscimo";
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
