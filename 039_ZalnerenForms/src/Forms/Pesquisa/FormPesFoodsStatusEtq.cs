/*
 * Search screen that lists FoodsStatusEtq records in a six-column grid and opens
 * FormManFoodsStatusEtq to add or edit them. When foodsStatus is set, BeforeLoadData narrows the
 * list to rows for that status. Insert and Update hand the same status to the modal maintenance
 * dialog and store the affected key in handleManutencao. Delete removes a record by its integer
 * key through EntityManagerBLL. Insert and Update show errors to the user, while Delete lets them
 * propagate.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using NHibernate;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// description: <p>Tela de pesquisa de etiquetas Foods Status</p>
    /// </summary>
    public class FormPesFoodsStatusEtq : Zalneren.Forms.Pesquisa.FormPes
    {
		#region [ Fields ]
        private System.ComponentModel.IContainer components = null;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        #endregion

        #region [ Propriedades ]
        /// <summary>
        /// Used both as the load filter and as the status passed to every maintenance dialog; when
        /// null, no filter is applied and the dialog receives null.
        /// </summary>
        public Zalneren.Entity.FoodsStatus foodsStatus { get; set; }
        #endregion

        #region [ Construtores ]
        /// <summary>
        /// Construtor
        /// </summary>
        public FormPesFoodsStatusEtq()
        {
            InitializeComponent();

            // Matches the FieldName of the "Controle" column, so the key taken from a grid row is
            // the "handle" value.
            Key = "handle";
            Chave = "FormPesFoodsStatusEtq";
            ClassForm = typeof(Zalneren.Forms.Forms.Manutencao.FormManFoodsStatusEtq);
        }
        #endregion

		#region [ Eventos ]

        /// <summary>
        /// Antes de carregar os dados, filtra pelo status informado
        /// </summary>
        public override void BeforeLoadData()
        {
            // Reset first so that an earlier filter does not remain once foodsStatus becomes null;
            // for example, a status with Handle 7 yields " FSE.FOODS_STATUS_HANDLE = 7".
            Filter = "";
            if (foodsStatus != null)
                Filter = " FSE.FOODS_STATUS_HANDLE = " + foodsStatus.Handle;
        }

        /// <summary>
        /// Rotina de Inserção de Registros
        /// </summary>
        protected override bool Insert()
        {
            try
            {
                using (var frm = new Manutencao.FormManFoodsStatusEtq())
                {
                    frm.foodsStatus = foodsStatus;
                    frm.Operation = OperationForm.Insert;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // handleManutencao changes only when the dialog reports a key, yet OK
                        // still returns true without one; cancel or any exception returns false.
                        if(frm.KeyValue != null)
                            this.handleManutencao = frm.KeyValue;

                        return true;
                    }
                }
            }
            catch (Exception exc)
            {
                // The error is shown and not rethrown, so callers only see false; the inner
                // message, when present, follows a blank line.
                ControlMessage.ShowMessageError((exc.InnerException != null) ? string.Format("{0}\n\n{1}", exc.Message, exc.InnerException.Message) : string.Format("{0}\n", exc.Message));
            }

            return false;
        }

        /// <summary>
        /// Rotina de Atualização de Registros
        /// </summary>
        /// <param name="value"></param>
        /// <param name="op"></param>
        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                // ClassForm is assigned in the constructor, so the dialog opens unless something
                // clears it afterwards.
                if (ClassForm != null)
                {
                    using (var frm = new Manutencao.FormManFoodsStatusEtq())
                    {
                        frm.foodsStatus = foodsStatus;
                        frm.KeyValue = value;
                        // Set before the dialog is shown, so it keeps value even when the user
                        // cancels.
                        this.handleManutencao = value;
                        frm.Operation = op;
                        if (frm.ShowDialog() == DialogResult.OK)
                            return true;
                    }
                }
            }
            catch (Exception exc)
            {
                ControlMessage.ShowMessageError((exc.InnerException != null) ? string.Format("{0}\n\n{1}", exc.Message, exc.InnerException.Message) : string.Format("{0}\n", exc.Message));
            }

            return false;
        }

        /// <summary>
        /// Rotina de Deletar Registros
        /// </summary>
        /// <param name="value"></param>
        protected override void Delete(object value)
        {
            var bll = new EntityManagerBLL();
            // value must unbox to int, and a cast or delete failure propagates to the caller
            // because nothing is caught here.
            bll.DeleteAutoTransaction<FoodsStatusEtq>((int)value);
        }
		#endregion

		#region [ Codigo do Form ]

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 310);
            this.panelControlBarra.Size = new System.Drawing.Size(820, 40);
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
            this.gridViewPes.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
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
            this.panelControlFiltro.Size = new System.Drawing.Size(820, 57);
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
            this.gridControlPes.Size = new System.Drawing.Size(820, 253);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(785, 5);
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
            this.gridColumn2.Caption = "Delivery";
            this.gridColumn2.FieldName = "delivery";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 60;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Balcão";
            this.gridColumn3.FieldName = "balcao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Retirar";
            this.gridColumn4.FieldName = "retirar";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 60;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Impressora";
            this.gridColumn5.FieldName = "impressora";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 270;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Modelo";
            this.gridColumn6.FieldName = "modelo";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 270;
            // 
            // FormPesFoodsStatusEtq
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(820, 350);
            this.Name = "FormPesFoodsStatusEtq";
            this.Text = "Pesquisa de Etiquetas Foods Status";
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
