/*
 * Lists promotions in a read-only grid and adds three actions that each open or run something for
 * the focused promotion: its items, its promotional prices, or a copy of it. Each action reads the
 * row's "handle" column and acts only when that value is above zero. BeforeLoadData rebuilds the
 * SQL filter from the inactive-records checkbox before each load. Deletion removes the Promocoes
 * entity by its handle.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Data;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesPromocoes : FormPes
    {
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn15;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        public SimpleButton btnItensDaPromocao;
        public CheckEdit chkInativos;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        public SimpleButton btnAlterarPrecoPromocao;
        public SimpleButton btnDuplicar;
        private System.ComponentModel.IContainer components = null;

        public FormPesPromocoes()
        {
            InitializeComponent();
            // "handle" matches the FieldName of the first grid column, so the focused row's key is
            // read from that column.
            Key = "handle";
            Chave = "PesPromocoes";
            ClassForm = typeof(FormManPromocoes);
        }

        protected override void Delete(object value)
        {
            try
            {
                EntityManagerBLL mb = new EntityManagerBLL();
                // The value is cast straight to int, so the key column must hold an integer id.
                mb.DeleteAutoTransaction<Promocoes>((int)value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnItensDaPromocao_Click(object sender, EventArgs e)
        {
            // A null focused row shows the "select a record" message. A row whose handle is zero
            // or less does nothing and shows no message.
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
                if (handle > 0)
                {
                    FormPesPromocoesItens frm = new FormPesPromocoesItens();
                    frm.isLookup = false;
                    // The promotion id is set before ShowDialog, so the dialog already has it when
                    // it opens and this form waits until it closes.
                    frm._handlePromocao = handle;
                    frm.ShowDialog();
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        public override void BeforeLoadData()
        {
            // The filter is cleared on every load so an earlier condition is not carried over.
            Filter = "";

            // Inactive rows are hidden only while the checkbox is shown and unchecked. COALESCE
            // treats a NULL ATIVO as 1, so a promotion with no flag counts as active.
            if (chkInativos.Visible && (!this.chkInativos.Checked))
                Filter = ("COALESCE(PMO.ATIVO,1) = 1");

            lblStatusFiltro.Visible = true;
            // The label reads "Com Filtro" only when a filter was built above.
            lblStatusFiltro.Text = !string.IsNullOrEmpty(Filter) ? "Com Filtro" : "Sem Filtro";
        }

        private void btnAlterarPrecoPromocao_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
                if (handle > 0)
                {
                    FormRotPrecoItensPromocao form = new FormRotPrecoItensPromocao();
                    form._handlePromocao = handle;
                    form.ShowDialog();
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewPes.GetFocusedDataRow();
            if (row != null)
            {
                int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

                if (handle > 0)
                {
                    try
                    {
                        // The duplication runs under the logged-in user's login. Any non-empty
                        // text it returns is turned into an exception carrying that text, so the
                        // success message appears only on an empty result.
                        var erro = new FoodsBLL().DuplicarPromocoes(handle, GlobalUsuario.Usuario.Login);
                        if (erro != "")
                            throw new Exception("Problema ao Duplicar a promoção Erro: " + erro);
                        ControlMessage.ShowMessageInformation("Processo executado com sucesso!");
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            else { ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Only managed components are released here, and only when disposing is true.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(x, 0) moves x to the front, so the control moved last ends at index
        /// 0. The grid shows columns by VisibleIndex, not by the order given to AddRange, which is
        /// why Descrição appears third.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesPromocoes));
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn9 = new GridColumn();
            gridColumn10 = new GridColumn();
            gridColumn11 = new GridColumn();
            gridColumn12 = new GridColumn();
            gridColumn13 = new GridColumn();
            gridColumn14 = new GridColumn();
            gridColumn15 = new GridColumn();
            btnItensDaPromocao = new SimpleButton();
            chkInativos = new CheckEdit();
            gridColumn16 = new GridColumn();
            gridColumn17 = new GridColumn();
            gridColumn18 = new GridColumn();
            gridColumn19 = new GridColumn();
            btnAlterarPrecoPromocao = new SimpleButton();
            btnDuplicar = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridViewPes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlFiltro).BeginInit();
            panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCarregarAuto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlPes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barReport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popReport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkInativos.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.Controls.Add(btnDuplicar);
            panelControlBarra.Controls.Add(btnAlterarPrecoPromocao);
            panelControlBarra.Controls.Add(btnItensDaPromocao);
            panelControlBarra.Controls.SetChildIndex(btnInsert, 0);
            panelControlBarra.Controls.SetChildIndex(btnEdit, 0);
            panelControlBarra.Controls.SetChildIndex(btnDelete, 0);
            panelControlBarra.Controls.SetChildIndex(btnView, 0);
            panelControlBarra.Controls.SetChildIndex(btnFiltro, 0);
            panelControlBarra.Controls.SetChildIndex(btnReport, 0);
            panelControlBarra.Controls.SetChildIndex(btnClose, 0);
            panelControlBarra.Controls.SetChildIndex(btnItensDaPromocao, 0);
            panelControlBarra.Controls.SetChildIndex(btnAlterarPrecoPromocao, 0);
            panelControlBarra.Controls.SetChildIndex(btnDuplicar, 0);
            // 
            // btnDelete
            // 
            ((DevExpress.Utils.ImageOptions)btnDelete.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("btnDelete.ImageOptions.Image");
            btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // btnEdit
            // 
            ((DevExpress.Utils.ImageOptions)btnEdit.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("btnEdit.ImageOptions.Image");
            btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // btnInsert
            // 
            ((DevExpress.Utils.ImageOptions)btnInsert.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("btnInsert.ImageOptions.Image");
            btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // gridViewPes
            // 
            gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn2,
            gridColumn15,
            gridColumn3,
            gridColumn5,
            gridColumn4,
            gridColumn6,
            gridColumn7,
            gridColumn8,
            gridColumn9,
            gridColumn10,
            gridColumn11,
            gridColumn12,
            gridColumn13,
            gridColumn14,
            gridColumn16,
            gridColumn17,
            gridColumn18,
            gridColumn19});
            gridViewPes.DetailHeight = 231;
            gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewPes.OptionsBehavior.Editable = false;
            gridViewPes.OptionsPrint.ExpandAllDetails = true;
            gridViewPes.OptionsView.ColumnAutoWidth = false;
            gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewPes.OptionsView.ShowGroupedColumns = true;
            gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            panelControlFiltro.Controls.Add(chkInativos);
            panelControlFiltro.Controls.SetChildIndex(btnFiltrar, 0);
            panelControlFiltro.Controls.SetChildIndex(txtCarregarAuto, 0);
            panelControlFiltro.Controls.SetChildIndex(btnRestaurarLayoutGrid, 0);
            panelControlFiltro.Controls.SetChildIndex(btnSalvarLayoutGrid, 0);
            panelControlFiltro.Controls.SetChildIndex(lblStatusFiltro, 0);
            panelControlFiltro.Controls.SetChildIndex(btnFavorito, 0);
            panelControlFiltro.Controls.SetChildIndex(chkInativos, 0);
            // 
            // btnFiltrar
            // 
            ((DevExpress.Utils.ImageOptions)btnFiltrar.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("btnFiltrar.ImageOptions.Image");
            // 
            // txtCarregarAuto
            // 
            txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(44, 22);
            // 
            // btnView
            // 
            ((DevExpress.Utils.ImageOptions)btnView.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("btnView.ImageOptions.Image");
            btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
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
            this.gridControlPes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            // 
            // btnClose
            // 
            ((DevExpress.Utils.ImageOptions)btnClose.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("btnClose.ImageOptions.Image");
            btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // btnReport
            // 
            ((DevExpress.Utils.ImageOptions)this.btnReport.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("btnReport.ImageOptions.Image");
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // btnFiltro
            // 
            ((DevExpress.Utils.ImageOptions)btnFiltro.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("btnFiltro.ImageOptions.Image");
            btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // btnSalvarLayoutGrid
            // 
            ((DevExpress.Utils.ImageOptions)btnSalvarLayoutGrid.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image");
            btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // btnRestaurarLayoutGrid
            // 
            ((DevExpress.Utils.ImageOptions)btnRestaurarLayoutGrid.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image");
            btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // btnFavorito
            // 
            ((DevExpress.Utils.ImageOptions)btnFavorito.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("btnFavorito.ImageOptions.Image");
            btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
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
            this.gridColumn1.MinWidth = 15;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 55;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Filial";
            this.gridColumn2.FieldName = "fil_handle";
            this.gridColumn2.MinWidth = 15;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 55;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data Ini";
            this.gridColumn3.FieldName = "data_ini";
            this.gridColumn3.MinWidth = 15;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 55;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Hora Ini";
            this.gridColumn4.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = "hora_ini";
            this.gridColumn4.MinWidth = 15;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 45;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Data Fim";
            this.gridColumn5.FieldName = "data_fim";
            this.gridColumn5.MinWidth = 15;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 55;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Hora Fim";
            this.gridColumn6.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "hora_fim";
            this.gridColumn6.MinWidth = 15;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 43;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Ativo";
            this.gridColumn7.FieldName = "ativo";
            this.gridColumn7.MinWidth = 15;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 55;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Segunda";
            this.gridColumn8.FieldName = "segunda";
            this.gridColumn8.MinWidth = 15;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn8.Width = 55;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Terça";
            this.gridColumn9.FieldName = "terca";
            this.gridColumn9.MinWidth = 15;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            this.gridColumn9.Width = 55;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Quarta";
            this.gridColumn10.FieldName = "quarta";
            this.gridColumn10.MinWidth = 15;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 10;
            this.gridColumn10.Width = 55;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Quinta";
            this.gridColumn11.FieldName = "quinta";
            this.gridColumn11.MinWidth = 15;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 11;
            this.gridColumn11.Width = 55;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Sexta";
            this.gridColumn12.FieldName = "sexta";
            this.gridColumn12.MinWidth = 15;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 12;
            this.gridColumn12.Width = 55;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Sábado";
            this.gridColumn13.FieldName = "sabado";
            this.gridColumn13.MinWidth = 15;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 13;
            this.gridColumn13.Width = 55;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Domingo";
            this.gridColumn14.FieldName = "domingo";
            this.gridColumn14.MinWidth = 15;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 14;
            this.gridColumn14.Width = 55;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Descrição";
            this.gridColumn15.FieldName = "descricao";
            this.gridColumn15.MinWidth = 15;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            this.gridColumn15.Width = 55;
            // 
            // btnItensDaPromocao
            // 
            this.btnItensDaPromocao.Dock = System.Windows.Forms.DockStyle.Right;
            btnItensDaPromocao.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.ite;
            this.btnItensDaPromocao.Location = new System.Drawing.Point(675, 5);
            this.btnItensDaPromocao.Margin = new System.Windows.Forms.Padding(0);
            this.btnItensDaPromocao.Name = "btnItensDaPromocao";
            this.btnItensDaPromocao.Size = new System.Drawing.Size(80, 30);
            this.btnItensDaPromocao.TabIndex = 56;
            this.btnItensDaPromocao.Tag = "1";
            this.btnItensDaPromocao.Text = "I&tens";
            this.btnItensDaPromocao.ToolTip = "Itens da Promoção";
            this.btnItensDaPromocao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnItensDaPromocao.Click += new System.EventHandler(this.btnItensDaPromocao_Click);
            // 
            // chkInativos
            // 
            this.chkInativos.Location = new System.Drawing.Point(690, 23);
            this.chkInativos.Name = "chkInativos";
            this.chkInativos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.chkInativos.Properties.Caption = "Inativos ?";
            this.chkInativos.Size = new System.Drawing.Size(71, 22);
            this.chkInativos.TabIndex = 14;
            this.chkInativos.ToolTip = "Se é para carregar também os registros inativos";
            this.chkInativos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Balcão";
            this.gridColumn16.FieldName = "balcao";
            this.gridColumn16.MinWidth = 17;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 15;
            this.gridColumn16.Width = 55;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Delivery";
            this.gridColumn17.FieldName = "delivery";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 16;
            this.gridColumn17.Width = 64;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Mesa";
            this.gridColumn18.FieldName = "mesa";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 17;
            this.gridColumn18.Width = 64;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Cartão";
            this.gridColumn19.FieldName = "cartao";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 18;
            this.gridColumn19.Width = 64;
            // 
            // btnAlterarPrecoPromocao
            // 
            this.btnAlterarPrecoPromocao.Dock = System.Windows.Forms.DockStyle.Right;
            btnAlterarPrecoPromocao.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.calculator;
            this.btnAlterarPrecoPromocao.Location = new System.Drawing.Point(567, 5);
            this.btnAlterarPrecoPromocao.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarPrecoPromocao.Name = "btnAlterarPrecoPromocao";
            this.btnAlterarPrecoPromocao.Size = new System.Drawing.Size(108, 30);
            this.btnAlterarPrecoPromocao.TabIndex = 57;
            this.btnAlterarPrecoPromocao.Tag = "1";
            this.btnAlterarPrecoPromocao.Text = "&Preço Promoção";
            this.btnAlterarPrecoPromocao.ToolTip = "Preço Promoção";
            this.btnAlterarPrecoPromocao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAlterarPrecoPromocao.Click += new System.EventHandler(this.btnAlterarPrecoPromocao_Click);
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            btnDuplicar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
            this.btnDuplicar.Location = new System.Drawing.Point(489, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(78, 30);
            this.btnDuplicar.TabIndex = 58;
            this.btnDuplicar.Tag = "1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar a promoção";
            this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // FormPesPromocoes
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 518);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesPromocoes";
            this.Text = "Promoções";
            base.Controls.SetChildIndex(panelControlBarra, 0);
            base.Controls.SetChildIndex(this.panelControlFiltro, 0);
            base.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridViewPes).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlFiltro).EndInit();
            panelControlFiltro.ResumeLayout(false);
            panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtCarregarAuto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlPes).EndInit();
            ((System.ComponentModel.ISupportInitialize)barReport).EndInit();
            ((System.ComponentModel.ISupportInitialize)popReport).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkInativos.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
