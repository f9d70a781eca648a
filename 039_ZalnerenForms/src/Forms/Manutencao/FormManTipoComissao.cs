/*
 * Edits one TipoComissao record (its description and band type) and the list of ComissaoTipoVenda
 * rows that belong to it. The constructor binds the header editors two-way to bsTipoComissao, and
 * LoadKey later swaps in a record loaded by key. Adding or changing a row first validates the
 * header and inserts the TipoComissao if its Handle is still 0, so the child dialog gets a saved
 * parent. After the child dialog returns OK, the grid list is reloaded from ComissaoBLL. Save
 * inserts or updates the header depending on Handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManTipoComissao : FormMan
    {
        /// <summary>
        /// Grid list backing bsComissaoTipoVenda. It stays null until LoadKey or an OK child dialog
        /// fills it, so the edit and delete handlers check it before touching the selection.
        /// </summary>
        private IList<ComissaoTipoVenda> _comissaoTipoVenda;
        private DevExpress.XtraEditors.LabelControl lblDescrição;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl lblTipoFaixa;
        private DevExpress.XtraEditors.RadioGroup rdgtipo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlTipoVenda;
        public DevExpress.XtraGrid.GridControl grdComissaoTipoVenda;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwComissaoTipoVenda;
        private DevExpress.XtraEditors.PanelControl pnlManutItens;
        public DevExpress.XtraEditors.SimpleButton btnExcluirTipoVenda;
        public DevExpress.XtraEditors.SimpleButton btnAlterarTipoVenda;
        public DevExpress.XtraEditors.SimpleButton btnIncluirTipoVenda;
        private BindingSource bsTipoComissao;
        private BindingSource bsComissaoTipoVenda;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;

        private System.ComponentModel.IContainer components = null;

        public FormManTipoComissao()
        {
            InitializeComponent();

            // Starts from a blank TipoComissao. While its Handle is 0, Save and
            // ChamarManutencaoTipoVenda insert it instead of updating it.
            bsTipoComissao.DataSource = new TipoComissao();

            edtDescricao.DataBindings.Add("EditValue", bsTipoComissao, "Descricao");
            rdgtipo.DataBindings.Add("EditValue", bsTipoComissao, "TipoFaixa");

            // Only the description is required; the band type gets its default in the Load
            // handler.
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        #region Eventos

        private void btnIncluirTipoVenda_Click(object sender, EventArgs e)
        {
            ChamarManutencaoTipoVenda(OperationForm.Insert);

        }

        #endregion

        #region Metodos Auxiliares


        private bool ValidarCamposObrigatorios()
        {
            // View mode skips validation, so viewing can open child dialogs without filling
            // required fields.
            if (Operation == OperationForm.View)
                return true;

            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }

            return true;
        }

        private void setIncluirTipoComissao()
        {
            try
            {
                (bsTipoComissao.DataSource as TipoComissao).Handle = new HandleBLL().GeraHandle("TipoComissao", 1);
                managerBll.InsertAutoTransaction((bsTipoComissao.DataSource as TipoComissao));

            }
            catch (Exception)
            {
                (bsTipoComissao.DataSource as TipoComissao).Handle = 0;
                throw;
            }
        }

        /// <summary>
        /// Returns DialogResult.None when validation fails and no dialog is shown.
        /// </summary>
        private DialogResult ChamarManutencaoTipoVenda(OperationForm op = OperationForm.None)
        {
            DialogResult resultado = DialogResult.None;

            if (ValidarCamposObrigatorios())
            {
                // The child dialog receives the parent object, so the parent must exist in the
                // database first.
                if ((bsTipoComissao.DataSource as TipoComissao).Handle == 0)
                    setIncluirTipoComissao();

                ComissaoTipoVenda comissaoTipoVenda;

                if (op == OperationForm.Insert)
                    comissaoTipoVenda = new ComissaoTipoVenda();
                else
                    comissaoTipoVenda = (ComissaoTipoVenda)grdvwComissaoTipoVenda.GetFocusedRow();

                // KeyValue is the child's Handle. For Insert it is the Handle of a freshly created
                // ComissaoTipoVenda.
                using (FormManComissaoTipoVenda formManCTV = new FormManComissaoTipoVenda() { _tipoComissao = bsTipoComissao.DataSource as TipoComissao, KeyValue = comissaoTipoVenda.Handle, Operation = op })
                {
                    formManCTV.ShowDialog();
                    resultado = formManCTV.DialogResult;

                    if (resultado == DialogResult.OK)
                    {
                        _comissaoTipoVenda = new ComissaoBLL().ListComissaoTipoVendaPorTipoComissao(bsTipoComissao.DataSource as TipoComissao);
                        // Setting DataSource to null before assigning the new list forces both the
                        // binding source and the grid to rebind to the new instance.
                        bsComissaoTipoVenda.DataSource = null;
                        bsComissaoTipoVenda.DataSource = _comissaoTipoVenda;
                        grdComissaoTipoVenda.DataSource = null;
                        grdComissaoTipoVenda.DataSource = bsComissaoTipoVenda;
                    }
                }
            }

            return resultado;
        }

        protected override void LoadKey(object value)
        {
            TipoComissao comissao = managerBll.LoadAbortarRegistroNaoExiste<TipoComissao>((int) value);

            _comissaoTipoVenda = new ComissaoBLL().ListComissaoTipoVendaPorTipoComissao(comissao);

            // If the query returns null, bsComissaoTipoVenda keeps its previous source.
            if (_comissaoTipoVenda != null)
                bsComissaoTipoVenda.DataSource = _comissaoTipoVenda;

            bsTipoComissao.DataSource = comissao;
        }

        protected override bool Save()
        {
            // Clears the manager state before writing, as the delete handler also does.
            managerBll.Clear();

            if ((bsTipoComissao.DataSource as TipoComissao).Handle == 0)
                setIncluirTipoComissao();
            else
                managerBll.UpdateAutoTransaction((bsTipoComissao.DataSource as TipoComissao),
                    (bsTipoComissao.DataSource as TipoComissao).Handle);

            // Always reports success; failures surface as exceptions from the BLL calls.
            return true;
        }

        private void btnAlterarTipoVenda_Click(object sender, EventArgs e)
        {
            if (_comissaoTipoVenda != null && _comissaoTipoVenda.Count > 0 && grdvwComissaoTipoVenda.GetFocusedRow() != null)
                ChamarManutencaoTipoVenda(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);


        }

        private void btnExcluirTipoVenda_Click(object sender, EventArgs e)
        {
            // Uses bsComissaoTipoVenda.Current here, while the edit button uses the grid's focused
            // row.
            if (_comissaoTipoVenda != null && _comissaoTipoVenda.Count > 0 && bsComissaoTipoVenda.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    managerBll.Clear();
                    // Deletes from the database before removing the row from the list. If the
                    // delete throws, the row stays visible.
                    managerBll.DeleteAutoTransaction(bsComissaoTipoVenda.Current);
                    bsComissaoTipoVenda.RemoveCurrent();
                    grdComissaoTipoVenda.DataSource = null;
                    grdComissaoTipoVenda.DataSource = bsComissaoTipoVenda;
                }

            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        private void FormManTipoComissao_Load(object sender, EventArgs e)
        {
            // An index of -1 means the bound TipoFaixa matches neither radio value 1 nor 2, for
            // example 0 on a new record. The record is then set to 1, which selects the first
            // item.
            if (rdgtipo.SelectedIndex == -1)
            {
                (bsTipoComissao.DataSource as TipoComissao).TipoFaixa = 1;
                rdgtipo.SelectedIndex = 0;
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
        /// <summary>
        /// The radio items carry the values 1 and 2 that bind to TipoFaixa. The grid view is not
        /// editable and its navigator's edit buttons are hidden, so rows change only through the
        /// three side buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManTipoComissao));
            lblDescrição = new DevExpress.XtraEditors.LabelControl();
            edtDescricao = new DevExpress.XtraEditors.TextEdit();
            lblTipoFaixa = new DevExpress.XtraEditors.LabelControl();
            rdgtipo = new DevExpress.XtraEditors.RadioGroup();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            pnlTipoVenda = new DevExpress.XtraEditors.PanelControl();
            grdComissaoTipoVenda = new DevExpress.XtraGrid.GridControl();
            bsComissaoTipoVenda = new System.Windows.Forms.BindingSource(this.components);
            grdvwComissaoTipoVenda = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            pnlManutItens = new DevExpress.XtraEditors.PanelControl();
            btnExcluirTipoVenda = new DevExpress.XtraEditors.SimpleButton();
            btnAlterarTipoVenda = new DevExpress.XtraEditors.SimpleButton();
            btnIncluirTipoVenda = new DevExpress.XtraEditors.SimpleButton();
            bsTipoComissao = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlLinhaBottom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlTitulo).BeginInit();
            pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)styleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edtDescricao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rdgtipo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlTipoVenda).BeginInit();
            pnlTipoVenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdComissaoTipoVenda).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsComissaoTipoVenda).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdvwComissaoTipoVenda).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlManutItens).BeginInit();
            pnlManutItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bsTipoComissao).BeginInit();
            SuspendLayout();
            // 
            // btnConfirmar
            // 
            btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnConfirmar.ImageOptions.Image");
            btnConfirmar.Location = new System.Drawing.Point(619, 5);
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.Location = new System.Drawing.Point(699, 5);
            // 
            // panelControlLinhaBottom
            // 
            panelControlLinhaBottom.Location = new System.Drawing.Point(0, 523);
            panelControlLinhaBottom.Size = new System.Drawing.Size(784, 2);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.Location = new System.Drawing.Point(0, 525);
            panelControlBarra.Size = new System.Drawing.Size(784, 36);
            // 
            // pnlTitulo
            // 
            pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            pnlTitulo.Appearance.Options.UseBackColor = true;
            pnlTitulo.Appearance.Options.UseForeColor = true;
            pnlTitulo.Size = new System.Drawing.Size(784, 28);
            // 
            // styleController
            // 
            styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            styleController.AppearanceDisabled.Options.UseBackColor = true;
            styleController.AppearanceDisabled.Options.UseFont = true;
            styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            styleController.AppearanceReadOnly.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblDescrição
            // 
            lblDescrição.Location = new System.Drawing.Point(11, 15);
            lblDescrição.Name = "lblDescrição";
            lblDescrição.Size = new System.Drawing.Size(56, 13);
            lblDescrição.TabIndex = 10002;
            lblDescrição.Text = "Descrição : ";
            // 
            // edtDescricao
            // 
            edtDescricao.EditValue = "";
            edtDescricao.Location = new System.Drawing.Point(73, 11);
            edtDescricao.Name = "edtDescricao";
            edtDescricao.Properties.MaxLength = 50;
            edtDescricao.Size = new System.Drawing.Size(365, 20);
            edtDescricao.StyleController = styleController;
            edtDescricao.TabIndex = 10003;
            // 
            // lblTipoFaixa
            // 
            lblTipoFaixa.Location = new System.Drawing.Point(444, 15);
            lblTipoFaixa.Name = "lblTipoFaixa";
            lblTipoFaixa.Size = new System.Drawing.Size(59, 13);
            lblTipoFaixa.TabIndex = 10004;
            lblTipoFaixa.Text = "Tipo Faixa : ";
            // 
            // rdgtipo
            // 
            rdgtipo.EditValue = 1;
            rdgtipo.Location = new System.Drawing.Point(506, 10);
            rdgtipo.Name = "rdgtipo";
            rdgtipo.Properties.Columns = 2;
            rdgtipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "% Desconto"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Valor Unitário") });
            rdgtipo.Size = new System.Drawing.Size(230, 23);
            rdgtipo.TabIndex = 10005;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(lblDescrição);
            panelControl1.Controls.Add(rdgtipo);
            panelControl1.Controls.Add(edtDescricao);
            panelControl1.Controls.Add(lblTipoFaixa);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 28);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(784, 43);
            panelControl1.TabIndex = 10006;
            // 
            // pnlTipoVenda
            // 
            pnlTipoVenda.Controls.Add(grdComissaoTipoVenda);
            pnlTipoVenda.Controls.Add(pnlManutItens);
            pnlTipoVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlTipoVenda.Location = new System.Drawing.Point(0, 71);
            pnlTipoVenda.Name = "pnlTipoVenda";
            pnlTipoVenda.Size = new System.Drawing.Size(784, 452);
            pnlTipoVenda.TabIndex = 10007;
            // 
            // grdComissaoTipoVenda
            // 
            grdComissaoTipoVenda.DataSource = bsComissaoTipoVenda;
            grdComissaoTipoVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            grdComissaoTipoVenda.EmbeddedNavigator.Buttons.Append.Enabled = false;
            grdComissaoTipoVenda.EmbeddedNavigator.Buttons.Append.Visible = false;
            grdComissaoTipoVenda.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            grdComissaoTipoVenda.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grdComissaoTipoVenda.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            grdComissaoTipoVenda.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdComissaoTipoVenda.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            grdComissaoTipoVenda.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdComissaoTipoVenda.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            grdComissaoTipoVenda.EmbeddedNavigator.Buttons.Remove.Visible = false;
            grdComissaoTipoVenda.Location = new System.Drawing.Point(2, 2);
            grdComissaoTipoVenda.LookAndFeel.UseWindowsXPTheme = true;
            grdComissaoTipoVenda.MainView = grdvwComissaoTipoVenda;
            grdComissaoTipoVenda.Name = "grdComissaoTipoVenda";
            grdComissaoTipoVenda.Size = new System.Drawing.Size(748, 448);
            grdComissaoTipoVenda.TabIndex = 10035;
            grdComissaoTipoVenda.TabStop = false;
            grdComissaoTipoVenda.UseEmbeddedNavigator = true;
            grdComissaoTipoVenda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdvwComissaoTipoVenda });
            // 
            // grdvwComissaoTipoVenda
            // 
            grdvwComissaoTipoVenda.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            grdvwComissaoTipoVenda.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            grdvwComissaoTipoVenda.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            grdvwComissaoTipoVenda.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            grdvwComissaoTipoVenda.Appearance.HideSelectionRow.Options.UseBackColor = true;
            grdvwComissaoTipoVenda.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            grdvwComissaoTipoVenda.Appearance.HideSelectionRow.Options.UseForeColor = true;
            grdvwComissaoTipoVenda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn5, gridColumn4, gridColumn1, gridColumn2, gridColumn3 });
            grdvwComissaoTipoVenda.GridControl = grdComissaoTipoVenda;
            grdvwComissaoTipoVenda.GroupFormat = "{0} : [#image]{1} {2}";
            grdvwComissaoTipoVenda.Name = "grdvwComissaoTipoVenda";
            grdvwComissaoTipoVenda.OptionsBehavior.AllowIncrementalSearch = true;
            grdvwComissaoTipoVenda.OptionsBehavior.AutoExpandAllGroups = true;
            grdvwComissaoTipoVenda.OptionsBehavior.Editable = false;
            grdvwComissaoTipoVenda.OptionsPrint.ExpandAllDetails = true;
            grdvwComissaoTipoVenda.OptionsView.ColumnAutoWidth = false;
            grdvwComissaoTipoVenda.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdvwComissaoTipoVenda.OptionsView.ShowFooter = true;
            grdvwComissaoTipoVenda.OptionsView.ShowGroupedColumns = true;
            grdvwComissaoTipoVenda.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Descrição";
            gridColumn5.FieldName = "Descricao";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 0;
            gridColumn5.Width = 150;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Ordem";
            gridColumn4.FieldName = "Ordem";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Validação";
            gridColumn1.FieldName = "Validacao";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 2;
            gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Base Comissão ";
            gridColumn2.FieldName = "BaseComissao";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 3;
            gridColumn2.Width = 250;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Item";
            gridColumn3.FieldName = "CtitHandle.Handle";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 4;
            gridColumn3.Width = 150;
            // 
            // pnlManutItens
            // 
            pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlManutItens.Controls.Add(btnExcluirTipoVenda);
            pnlManutItens.Controls.Add(btnAlterarTipoVenda);
            pnlManutItens.Controls.Add(btnIncluirTipoVenda);
            pnlManutItens.Dock = System.Windows.Forms.DockStyle.Right;
            pnlManutItens.Location = new System.Drawing.Point(750, 2);
            pnlManutItens.Name = "pnlManutItens";
            pnlManutItens.Size = new System.Drawing.Size(32, 448);
            pnlManutItens.TabIndex = 10036;
            // 
            // btnExcluirTipoVenda
            // 
            btnExcluirTipoVenda.Dock = System.Windows.Forms.DockStyle.Top;
            btnExcluirTipoVenda.ImageOptions.Image = Properties.Resources.lixeira;
            btnExcluirTipoVenda.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnExcluirTipoVenda.Location = new System.Drawing.Point(0, 64);
            btnExcluirTipoVenda.Margin = new System.Windows.Forms.Padding(0);
            btnExcluirTipoVenda.Name = "btnExcluirTipoVenda";
            btnExcluirTipoVenda.Size = new System.Drawing.Size(32, 32);
            btnExcluirTipoVenda.TabIndex = 2;
            btnExcluirTipoVenda.Tag = "-1";
            btnExcluirTipoVenda.ToolTip = "Excluir tipo venda";
            btnExcluirTipoVenda.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnExcluirTipoVenda.Click += btnExcluirTipoVenda_Click;
            // 
            // btnAlterarTipoVenda
            // 
            btnAlterarTipoVenda.Dock = System.Windows.Forms.DockStyle.Top;
            btnAlterarTipoVenda.ImageOptions.Image = Properties.Resources.edit;
            btnAlterarTipoVenda.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnAlterarTipoVenda.Location = new System.Drawing.Point(0, 32);
            btnAlterarTipoVenda.Margin = new System.Windows.Forms.Padding(0);
            btnAlterarTipoVenda.Name = "btnAlterarTipoVenda";
            btnAlterarTipoVenda.Size = new System.Drawing.Size(32, 32);
            btnAlterarTipoVenda.TabIndex = 1;
            btnAlterarTipoVenda.Tag = "-1";
            btnAlterarTipoVenda.ToolTip = "Alterar tipo venda";
            btnAlterarTipoVenda.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnAlterarTipoVenda.Click += btnAlterarTipoVenda_Click;
            // 
            // btnIncluirTipoVenda
            // 
            btnIncluirTipoVenda.Dock = System.Windows.Forms.DockStyle.Top;
            btnIncluirTipoVenda.ImageOptions.Image = Properties.Resources.novo;
            btnIncluirTipoVenda.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnIncluirTipoVenda.Location = new System.Drawing.Point(0, 0);
            btnIncluirTipoVenda.Margin = new System.Windows.Forms.Padding(0);
            btnIncluirTipoVenda.Name = "btnIncluirTipoVenda";
            btnIncluirTipoVenda.Size = new System.Drawing.Size(32, 32);
            btnIncluirTipoVenda.TabIndex = 0;
            btnIncluirTipoVenda.Tag = "-1";
            btnIncluirTipoVenda.ToolTip = "Incluir tipo venda";
            btnIncluirTipoVenda.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnIncluirTipoVenda.Click += btnIncluirTipoVenda_Click;
            // 
            // FormManTipoComissao
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(784, 561);
            Controls.Add(pnlTipoVenda);
            Controls.Add(panelControl1);
            IconOptions.ShowIcon = false;
            Name = "FormManTipoComissao";
            Text = "Tipo de Comissão";
            Load += FormManTipoComissao_Load;
            Controls.SetChildIndex(panelControlBarra, 0);
            Controls.SetChildIndex(panelControlLinhaBottom, 0);
            Controls.SetChildIndex(pnlTitulo, 0);
            Controls.SetChildIndex(panelControl1, 0);
            Controls.SetChildIndex(pnlTipoVenda, 0);
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlLinhaBottom).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlTitulo).EndInit();
            pnlTitulo.ResumeLayout(false);
            pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)styleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)edtDescricao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rdgtipo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlTipoVenda).EndInit();
            pnlTipoVenda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdComissaoTipoVenda).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsComissaoTipoVenda).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdvwComissaoTipoVenda).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlManutItens).EndInit();
            pnlManutItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bsTipoComissao).EndInit();
            ResumeLayout(false);
        }
    }
}
