/*
 * Edits one barcode record (ItensBarra) for an item: its code, package quantity, percentage, unit
 * and a default flag. The record sits in bsItensBarra. LoadKey fills the editors from a stored
 * record. Save copies the editors back and inserts or updates it. The unit is the exception: it
 * reaches the record only through the lookup's Validated event. The item's HandleItem links the
 * record to its item, and Save allows at most one default barcode per item.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManItensBarra : FormMan
    {
        #region Atributos

        #region Designer

        private DevExpress.XtraEditors.LabelControl lblProdutoAcabado;
        private DevExpress.XtraEditors.SpinEdit edtQuantidade;
        private DevExpress.XtraEditors.LabelControl lblQtde;
        /// <summary>
        /// Holds the single ItensBarra being edited. Every method casts its DataSource back to
        /// ItensBarra instead of using data binding.
        /// </summary>
        private BindingSource bsItensBarra;
        private DevExpress.XtraEditors.LabelControl lblCodigoBarra;
        private DevExpress.XtraEditors.TextEdit edtCodigoBarra;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit edtPercAcrescDesc;
        private DevExpress.XtraEditors.TextEdit edtItem;
        private DevExpress.XtraEditors.LabelControl lblUnidade;
        private DevExpress.XtraEditors.CheckEdit chkPadrao;
        private DevExpress.XtraEditors.LookUpEdit lkpUnidades;

        #endregion Designer

        /// <summary>
        /// Handle do registro do Item.
        /// </summary>
        public int? HandleItem { get; set; }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="FormManItensBarra"/>.
        /// </summary>
        public FormManItensBarra()
        {
            // The controls must exist before the DataSource is replaced and the unit list is
            // bound.
            InitializeComponent();
            bsItensBarra.DataSource = new ItensBarra();
            // HandleItem is still null at this point, so this stores 0. Save reassigns it from the
            // property set by the caller.
            setValoresPadroes();
            lkpUnidades.SetDataSource<Unidades>(new EntityManagerBLL().List<Unidades>(), "Descricao", "Handle");
        }

        #endregion

        #region Methods

        #region private

        /// <summary>
        /// Copies HandleItem into the new record, with 0 standing for no item.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsItensBarra.DataSource as ItensBarra).HandleItem = HandleItem ?? 0;
        }

        #endregion

        #region override

        /// <summary>
        /// Carrega os dados da classe informando o handle do registro.
        /// </summary>
        /// <param name="value">Handle do registro</param>
        protected override void LoadKey(object value)
        {
            // Replaces the blank record from the constructor with the stored one. HandleItem then
            // takes the record's own item, overriding any value set by the caller.
            bsItensBarra.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ItensBarra>((int)value);
            HandleItem = (bsItensBarra.DataSource as ItensBarra).HandleItem;

            edtCodigoBarra.EditValue = (bsItensBarra.DataSource as ItensBarra).CodigoBarra;
            // Null quantities and percentages show as 0, so Save later writes 0 instead of null.
            edtQuantidade.EditValue = (bsItensBarra.DataSource as ItensBarra).QtdEmbalagem ?? 0;
            edtPercAcrescDesc.EditValue = (bsItensBarra.DataSource as ItensBarra).PercAcrescDesc ?? 0;
            chkPadrao.Checked = (bsItensBarra.DataSource as ItensBarra).Padrao;
            
            // The unit list is bound in the constructor, before Text is set, so the description can
            // match an entry in the list.
            lkpUnidades.Text = (bsItensBarra.DataSource as ItensBarra).Unidade != null ? (bsItensBarra.DataSource as ItensBarra).Unidade.Descricao : "";
        }

        /// <summary>
        /// Valida os campos e salva o registro.
        /// </summary>
        /// <returns><c>true</c> caso o registro seja salvo <c>false</c> para caso ocorra
        /// algum erro de validação.</returns>
        protected override bool Save()
        {
            (bsItensBarra.DataSource as ItensBarra).HandleItem = HandleItem ?? 0;
            (bsItensBarra.DataSource as ItensBarra).CodigoBarra = Convert.ToString(edtCodigoBarra.EditValue);
            (bsItensBarra.DataSource as ItensBarra).QtdEmbalagem = Convert.ToDecimal(edtQuantidade.EditValue);
            (bsItensBarra.DataSource as ItensBarra).PercAcrescDesc = Convert.ToDecimal(edtPercAcrescDesc.EditValue);
            (bsItensBarra.DataSource as ItensBarra).Padrao = chkPadrao.Checked;

            // A Handle of 0 marks a record never stored, so it is inserted. Other values update
            // the existing row.
            if ((bsItensBarra.DataSource as ItensBarra).Handle == 0)
            {
                // For a new record, any stored default barcode of the same item blocks a second
                // default. Non-default barcodes are never blocked.
                List<ItensBarra> listBarras = managerBll.Consultar<ItensBarra>(c => c.HandleItem == (bsItensBarra.DataSource as ItensBarra).HandleItem && c.Padrao == true).ToList();
                if (listBarras.Count > 0 && (bsItensBarra.DataSource as ItensBarra).Padrao)
                {
                    ControlMessage.ShowMessage("Não será permitido editar ou incluir um novo item padrão, pois já existe uma barra padrão para este item.");
                    return false;
                }

                // The record is inserted without a unit check, so Unidade may be null if the
                // lookup was never validated.
                new EntityManagerBLL().InsertAutoTransaction(bsItensBarra.DataSource);
            }
            else
            {
                // The record's own Handle is excluded, so saving the current default again passes.
                // Example: item 7 has default barcode 3. Editing 3 with Padrao checked finds
                // nothing. Checking Padrao on barcode 5 finds 3 and is refused.
                List<ItensBarra> listBarras = managerBll.Consultar<ItensBarra>(c => c.Handle != (bsItensBarra.DataSource as ItensBarra).Handle && c.HandleItem == (bsItensBarra.DataSource as ItensBarra).HandleItem && c.Padrao == true).ToList();
                if (listBarras.Count > 0 && (bsItensBarra.DataSource as ItensBarra).Padrao)
                {
                    ControlMessage.ShowMessage("Não será permitido editar ou incluir um novo item padrão, pois já existe uma barra padrão para este item.");
                    return false;
                }

                new EntityManagerBLL().SaveAutoTransaction(bsItensBarra.DataSource);
            }


            // Returning true signals a successful save; false leaves the form open after the
            // message.
            return true;
        }

        /// <summary>
        /// Hands the record's Handle back after persisting. For an insert, this is whatever Handle
        /// the entity holds once InsertAutoTransaction returns.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsItensBarra.DataSource as ItensBarra).Handle;
        }

        #endregion override

        #endregion

        #region Events

        /// <summary>
        /// Evento para carregar alguns valores.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormManFichaTecnica_Shown(object sender, EventArgs e)
        {
            // Runs at Shown, after the caller or LoadKey has set HandleItem, and fills the
            // read-only item box. With no HandleItem the box stays empty.
            if (HandleItem != null)
                edtItem.Text = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Itens>(HandleItem.Value).Codigo_Descricao;
        }

        private void lkpUnidades_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Plus opens the unit search. The list is reloaded afterwards because units may have
            // been added there. The chosen description becomes the lookup's text unless the search
            // set donotlookup.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormPesUnidades pesquisa = new FormPesUnidades();
                pesquisa.ShowDialog();

                lkpUnidades.SetDataSource<Unidades>(new EntityManagerBLL().List<Unidades>(), "Descricao", "Handle");
                object value = !pesquisa.donotlookup ? pesquisa.GetValueSelectedByFieldName("Descricao") : null;
                pesquisa.Dispose();
                lkpUnidades.Text = value != null ? value.ToString() : "";
                lkpUnidades.Focus();
            }
            // Delete clears the selection. Unidade is updated only when Validated fires.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpUnidades.EditValue = null;
        }

        /// <summary>
        /// Save never reads lkpUnidades, so this is the only path by which the chosen unit, or
        /// null, reaches the record.
        /// </summary>
        private void lkpUnidades_Validated(object sender, EventArgs e)
        {
            (bsItensBarra.DataSource as ItensBarra).Unidade = lkpUnidades.GetSelectedObject<Unidades>();
        }

        #endregion Events

        #region DESIGNER

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns bsItensBarra, before the base form's own
            // cleanup.
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManItensBarra));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblProdutoAcabado = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtde = new DevExpress.XtraEditors.LabelControl();
            this.bsItensBarra = new System.Windows.Forms.BindingSource(this.components);
            this.lblCodigoBarra = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigoBarra = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtPercAcrescDesc = new DevExpress.XtraEditors.SpinEdit();
            this.edtItem = new DevExpress.XtraEditors.TextEdit();
            this.lblUnidade = new DevExpress.XtraEditors.LabelControl();
            this.chkPadrao = new DevExpress.XtraEditors.CheckEdit();
            this.lkpUnidades = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensBarra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoBarra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercAcrescDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnidades.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(340, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(420, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 131);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(505, 2);
            this.panelControlLinhaBottom.TabIndex = 12;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 133);
            this.panelControlBarra.Size = new System.Drawing.Size(505, 36);
            this.panelControlBarra.TabIndex = 13;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(505, 28);
            this.pnlTitulo.TabIndex = 0;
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
            // lblProdutoAcabado
            // 
            this.lblProdutoAcabado.Location = new System.Drawing.Point(56, 50);
            this.lblProdutoAcabado.Name = "lblProdutoAcabado";
            this.lblProdutoAcabado.Size = new System.Drawing.Size(29, 13);
            this.lblProdutoAcabado.TabIndex = 1;
            this.lblProdutoAcabado.Text = "Item :";
            // 
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidade.Location = new System.Drawing.Point(92, 99);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtQuantidade.Properties.DisplayFormat.FormatString = "N02";
            this.edtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.EditFormat.FormatString = "N02";
            this.edtQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.Mask.EditMask = "N02";
            this.edtQuantidade.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQuantidade.Size = new System.Drawing.Size(85, 20);
            this.edtQuantidade.StyleController = this.styleController;
            this.edtQuantidade.TabIndex = 8;
            // 
            // lblQtde
            // 
            this.lblQtde.Location = new System.Drawing.Point(22, 102);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.Size = new System.Drawing.Size(63, 13);
            this.lblQtde.TabIndex = 7;
            this.lblQtde.Text = "Quantidade :";
            // 
            // lblCodigoBarra
            // 
            this.lblCodigoBarra.Location = new System.Drawing.Point(14, 76);
            this.lblCodigoBarra.Name = "lblCodigoBarra";
            this.lblCodigoBarra.Size = new System.Drawing.Size(72, 13);
            this.lblCodigoBarra.TabIndex = 3;
            this.lblCodigoBarra.Text = "Código Barra : ";
            // 
            // edtCodigoBarra
            // 
            this.edtCodigoBarra.Location = new System.Drawing.Point(92, 73);
            this.edtCodigoBarra.Name = "edtCodigoBarra";
            this.edtCodigoBarra.Properties.MaxLength = 15;
            this.edtCodigoBarra.Size = new System.Drawing.Size(190, 20);
            this.edtCodigoBarra.StyleController = this.styleController;
            this.edtCodigoBarra.TabIndex = 4;
            this.edtCodigoBarra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtCodigoBarra.ToolTipTitle = "Gabarito de macros do Trade";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(259, 102);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "% Acres/Desc :";
            // 
            // edtPercAcrescDesc
            // 
            this.edtPercAcrescDesc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercAcrescDesc.Location = new System.Drawing.Point(340, 99);
            this.edtPercAcrescDesc.Name = "edtPercAcrescDesc";
            this.edtPercAcrescDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercAcrescDesc.Properties.DisplayFormat.FormatString = "N04";
            this.edtPercAcrescDesc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercAcrescDesc.Properties.EditFormat.FormatString = "N04";
            this.edtPercAcrescDesc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercAcrescDesc.Properties.Mask.EditMask = "N04";
            this.edtPercAcrescDesc.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPercAcrescDesc.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.edtPercAcrescDesc.Size = new System.Drawing.Size(85, 20);
            this.edtPercAcrescDesc.StyleController = this.styleController;
            this.edtPercAcrescDesc.TabIndex = 10;
            // 
            // edtItem
            // 
            this.edtItem.Location = new System.Drawing.Point(92, 47);
            this.edtItem.Name = "edtItem";
            this.edtItem.Properties.MaxLength = 180;
            this.edtItem.Properties.ReadOnly = true;
            this.edtItem.Size = new System.Drawing.Size(403, 20);
            this.edtItem.StyleController = this.styleController;
            this.edtItem.TabIndex = 2;
            this.edtItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtItem.ToolTipTitle = "Gabarito de macros do Trade";
            // 
            // lblUnidade
            // 
            this.lblUnidade.Location = new System.Drawing.Point(288, 76);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(46, 13);
            this.lblUnidade.TabIndex = 5;
            this.lblUnidade.Text = "Unidade :";
            // 
            // chkPadrao
            // 
            this.chkPadrao.Location = new System.Drawing.Point(437, 99);
            this.chkPadrao.Name = "chkPadrao";
            this.chkPadrao.Properties.Caption = "Padrão";
            this.chkPadrao.Size = new System.Drawing.Size(58, 20);
            this.chkPadrao.TabIndex = 11;
            // 
            // lkpUnidades
            // 
            this.lkpUnidades.Location = new System.Drawing.Point(340, 73);
            this.lkpUnidades.Name = "lkpUnidades";
            this.lkpUnidades.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpUnidades.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpUnidades.Properties.DisplayMember = "Descricao";
            this.lkpUnidades.Properties.NullText = "";
            this.lkpUnidades.Properties.ShowHeader = false;
            this.lkpUnidades.Properties.ValueMember = "Handle";
            this.lkpUnidades.Size = new System.Drawing.Size(155, 20);
            this.lkpUnidades.StyleController = this.styleController;
            this.lkpUnidades.TabIndex = 6;
            this.lkpUnidades.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpUnidades_ButtonClick);
            this.lkpUnidades.Validated += new System.EventHandler(this.lkpUnidades_Validated);
            // 
            // FormManItensBarra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(505, 169);
            this.Controls.Add(this.chkPadrao);
            this.Controls.Add(this.lkpUnidades);
            this.Controls.Add(this.lblUnidade);
            this.Controls.Add(this.edtItem);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtPercAcrescDesc);
            this.Controls.Add(this.lblCodigoBarra);
            this.Controls.Add(this.edtCodigoBarra);
            this.Controls.Add(this.lblQtde);
            this.Controls.Add(this.edtQuantidade);
            this.Controls.Add(this.lblProdutoAcabado);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManItensBarra";
            this.nameForm = "FormMan";
            this.Text = "Código de Barra do Item";
            this.Shown += new System.EventHandler(this.FormManFichaTecnica_Shown);
            this.Controls.SetChildIndex(this.lblProdutoAcabado, 0);
            this.Controls.SetChildIndex(this.edtQuantidade, 0);
            this.Controls.SetChildIndex(this.lblQtde, 0);
            this.Controls.SetChildIndex(this.edtCodigoBarra, 0);
            this.Controls.SetChildIndex(this.lblCodigoBarra, 0);
            this.Controls.SetChildIndex(this.edtPercAcrescDesc, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtItem, 0);
            this.Controls.SetChildIndex(this.lblUnidade, 0);
            this.Controls.SetChildIndex(this.lkpUnidades, 0);
            this.Controls.SetChildIndex(this.chkPadrao, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensBarra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoBarra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercAcrescDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPadrao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnidades.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion DESIGNER

    }
}
