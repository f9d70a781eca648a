/*
 * Edits one PreOrcamentoItens record held in bsPreOrcamentoItens. The constructor binds the
 * editors to a new empty entity and reads the replicate-description parameter. LoadKey can then
 * swap in a stored record. When the user leaves lkpItem, the typed item is resolved and its
 * description, unit and complement are copied into the entity. Save stamps the audit fields and
 * then inserts or updates the record. The caller must set orcamento before Save, because Save
 * assigns it as the parent of the item.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPreOrcamentoItens : FormMan
    {
        /// <summary>
        /// Parent record assigned to HandlePreOrcamento on every Save.
        /// </summary>
        public PreOrcamento orcamento { get; set; }
        /// <summary>
        /// Item whose data was last applied to the form, set by LoadKey and lkpItem_Leave. It is
        /// compared by reference to decide whether the complement is rewritten.
        /// </summary>
        private Itens _Item;


        /// <summary>
        /// Parameter value read once at construction. Only "SIM", in any letter case, enables
        /// copying the description into an empty complement.
        /// </summary>
        private string replicardescricao;

        #region Construtor
        public FormManPreOrcamentoItens()
        {
            InitializeComponent();

            // Starts from an empty entity. Save treats a Handle of 0 as a new record.
            this.bsPreOrcamentoItens.DataSource = new PreOrcamentoItens();

            // DataSourceUpdateMode.Never makes this binding display-only. IteHandle is written by
            // lkpItem_Leave, not by the combo.
            this.lkpItem.DataBindings.Add("EditValue", this.bsPreOrcamentoItens, "IteHandle.Codigo_Descricao_Complemento", true, DataSourceUpdateMode.Never);
            this.edtDescricao.DataBindings.Add("EditValue", this.bsPreOrcamentoItens, "ItemDescricao");
            this.edtComplemento.DataBindings.Add("EditValue", this.bsPreOrcamentoItens, "ItemComplemento");
            this.edtQuantidade.DataBindings.Add("EditValue", this.bsPreOrcamentoItens, "ItemQuant");
            this.edtDescLonga.DataBindings.Add("EditValue", this.bsPreOrcamentoItens, "DescLonga");

            // An item is required and the quantity must be greater than zero before the record can
            // be confirmed.
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtQuantidade, ValidationRuleGreaterZero);

            setValoresPadroes();
        }
        private void setValoresPadroes()
        {
            replicardescricao = new ParametrosBLL().getValorParametro("PEDIDO", "REPLICAR_DESCRICAO_COMPLEMENTO");
        }
        #endregion

        #region Chaves

        /// <summary>
        /// The value is cast to int, so any other key type throws. When no record is found, the
        /// form keeps its current entity.
        /// </summary>
        protected override void LoadKey(object value)
        {
            PreOrcamentoItens itensOrcamento = new EntityManagerBLL().Load<PreOrcamentoItens>((int)value);
            if (itensOrcamento != null)
            {
                this.bsPreOrcamentoItens.DataSource = itensOrcamento;
                // The unit editor is not bound, so it is filled by hand here. It becomes "" when
                // the item or its unit is missing.
                this.edtIteUnidade.EditValue = itensOrcamento.IteHandle != null && itensOrcamento.IteHandle.UniHandle != null ? itensOrcamento.IteHandle.UniHandle.Sigla : "";
                // Seeds the comparison used in lkpItem_Leave.
                _Item = itensOrcamento.IteHandle;

            }
        }

        #endregion

        protected override bool Save()
        {
            (bsPreOrcamentoItens.DataSource as PreOrcamentoItens).HandlePreOrcamento = orcamento;
            new EntityManagerBLL().Clear();
            #region Insert
            // Handle 0 means the entity was never stored, so a new handle is generated and the
            // record is inserted.
            if ((this.bsPreOrcamentoItens.DataSource as PreOrcamentoItens).Handle == 0)
            {
                // If handle generation or the insert throws, Handle is reset to 0 before
                // rethrowing. A later Save then retries as an insert instead of updating a row
                // that was never written.
                try
                {
                    (bsPreOrcamentoItens.DataSource as PreOrcamentoItens).Handle = new HandleBLL().GeraHandle("Pre_Orcamento_Itens", 1);
                    (bsPreOrcamentoItens.DataSource as PreOrcamentoItens).IUsu = GlobalUsuario.Usuario.Login;
                    (bsPreOrcamentoItens.DataSource as PreOrcamentoItens).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (bsPreOrcamentoItens.DataSource as PreOrcamentoItens).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    new EntityManagerBLL().InsertAutoTransaction(bsPreOrcamentoItens.DataSource as PreOrcamentoItens);
                }
                catch (Exception)
                {
                    (bsPreOrcamentoItens.DataSource as PreOrcamentoItens).Handle = 0;
                    throw;
                }
            }
            #endregion
            #region Update
            else
            {
                (bsPreOrcamentoItens.DataSource as PreOrcamentoItens).AUsu = GlobalUsuario.Usuario.Login;
                (bsPreOrcamentoItens.DataSource as PreOrcamentoItens).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsPreOrcamentoItens.DataSource as PreOrcamentoItens).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                // Existing records get only the change audit fields, keyed by their current
                // Handle.
                new EntityManagerBLL().UpdateAutoTransaction(bsPreOrcamentoItens.DataSource as PreOrcamentoItens, (bsPreOrcamentoItens.DataSource as PreOrcamentoItens).Handle);
            }
            #endregion

            // Signals the calling form that the item was stored.
            base.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// Resolves whatever text is in the combo into an item. Nothing changes when the lookup
        /// returns null or the editor is disabled or read-only.
        /// </summary>
        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                Itens item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao_Complemento", "");
                if (item != null)
                {
                    lkpItem.Text = item.Codigo_Descricao_Complemento;
                    PreOrcamentoItens itemPreOrcamento = (PreOrcamentoItens)bsPreOrcamentoItens.DataSource;
                    itemPreOrcamento.IteHandle = item;
                    itemPreOrcamento.UniHandle = item.UniHandle;

                    edtDescricao.Text = item.Descricao;
                    itemPreOrcamento.ItemDescricao = item.Descricao;
                    this.edtIteUnidade.EditValue = item.UniHandle != null ? item.UniHandle.Sigla : "";

                    // The complement is rewritten only when the resolved item differs from the one
                    // last applied. This keeps a complement the user typed when the combo is left
                    // again.
                    if (item != _Item)
                    {
                        // Example: with the parameter "sim" and an item whose Complemento is
                        // empty, the complement becomes the item's Descricao. Otherwise it becomes
                        // the item's Complemento, or an empty string.
                        if (!string.IsNullOrEmpty(replicardescricao) && replicardescricao.ToUpper() == "SIM" && string.IsNullOrEmpty(item.Complemento))
                        {
                            (bsPreOrcamentoItens.DataSource as PreOrcamentoItens).ItemComplemento = item.Descricao;
                            edtComplemento.EditValue = item.Descricao;
                        }
                        else
                        {
                            (bsPreOrcamentoItens.DataSource as PreOrcamentoItens).ItemComplemento = !string.IsNullOrEmpty(item.Complemento) ? item.Complemento : string.Empty;
                            edtComplemento.EditValue = !string.IsNullOrEmpty(item.Complemento) ? item.Complemento : string.Empty; ;
                        }


                        _Item = item;
                    }
                }
            }
        }





        /// <summary>
        /// Puts the cursor in the item selector as soon as the dialog appears.
        /// </summary>
        private void FormManPreOrcamentoItens_Shown(object sender, EventArgs e)
        {
            if (lkpItem.CanFocus)
                lkpItem.Focus();
        }

        /// <summary>
        /// The Plus button, also reachable with F5, opens the item search. A selected code is
        /// written as text into the combo. Leaving the combo afterwards triggers lkpItem_Leave to
        /// resolve it.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesItens formpesItens = new FormPesItens())
                {
                    formpesItens.ShowDialog();

                    // donotlookup set on the search form skips copying a selection back.
                    if (!formpesItens.donotlookup)
                    {
                        object c = formpesItens.GetValueSelectedByFieldName("codigo");
                        if (c != null)
                            this.lkpItem.Text = c == null ? string.Empty : c.ToString();
                    }
                }
                // Focus returns to the combo so the next Leave resolves the chosen code.
                lkpItem.Focus();
            }
        }


    }

    #region Designer


    partial class FormManPreOrcamentoItens
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components before the base form disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.edtIteUnidade = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescLonga = new DevExpress.XtraEditors.MemoEdit();
            this.edtComplemento = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.bsPreOrcamentoItens = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPreOrcamentoItens)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(446, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(526, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 310);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(611, 2);
            this.panelControlLinhaBottom.TabIndex = 11;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 312);
            this.panelControlBarra.Size = new System.Drawing.Size(611, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(611, 28);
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
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(93, 40);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(510, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Produto : ";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(93, 66);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescricao.Properties.MaxLength = 100;
            this.edtDescricao.Size = new System.Drawing.Size(510, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Descrição : ";
            // 
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidade.Location = new System.Drawing.Point(93, 118);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQuantidade.Properties.Appearance.Options.UseBackColor = true;
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtQuantidade.Properties.DisplayFormat.FormatString = "N03";
            this.edtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.EditFormat.FormatString = "N03";
            this.edtQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.Mask.EditMask = "N03";
            this.edtQuantidade.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQuantidade.Size = new System.Drawing.Size(110, 20);
            this.edtQuantidade.StyleController = this.styleController;
            this.edtQuantidade.TabIndex = 7;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(12, 121);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidade.TabIndex = 6;
            this.lblQuantidade.Text = "Quantidade :";
            // 
            // edtIteUnidade
            // 
            this.edtIteUnidade.Location = new System.Drawing.Point(209, 118);
            this.edtIteUnidade.Name = "edtIteUnidade";
            this.edtIteUnidade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteUnidade.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteUnidade.Properties.MaxLength = 3;
            this.edtIteUnidade.Properties.ReadOnly = true;
            this.edtIteUnidade.Size = new System.Drawing.Size(42, 20);
            this.edtIteUnidade.StyleController = this.styleController;
            this.edtIteUnidade.TabIndex = 8;
            this.edtIteUnidade.TabStop = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(12, 149);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(69, 13);
            this.labelControl16.TabIndex = 9;
            this.labelControl16.Text = "Desc. Longa : ";
            // 
            // edtDescLonga
            // 
            this.edtDescLonga.Location = new System.Drawing.Point(12, 168);
            this.edtDescLonga.Name = "edtDescLonga";
            this.edtDescLonga.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescLonga.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescLonga.Properties.MaxLength = 500;
            this.edtDescLonga.Size = new System.Drawing.Size(591, 133);
            this.edtDescLonga.StyleController = this.styleController;
            this.edtDescLonga.TabIndex = 10;
            // 
            // edtComplemento
            // 
            this.edtComplemento.Location = new System.Drawing.Point(93, 92);
            this.edtComplemento.Name = "edtComplemento";
            this.edtComplemento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtComplemento.Properties.Appearance.Options.UseBackColor = true;
            this.edtComplemento.Properties.MaxLength = 35;
            this.edtComplemento.Size = new System.Drawing.Size(510, 20);
            this.edtComplemento.StyleController = this.styleController;
            this.edtComplemento.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 95);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Complemento : ";
            // 
            // FormManPreOrcamentoItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(611, 348);
            this.Controls.Add(this.edtComplemento);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtDescLonga);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.edtQuantidade);
            this.Controls.Add(this.lblQuantidade);
            this.Controls.Add(this.edtIteUnidade);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormManPreOrcamentoItens";
            this.Text = "Itens do Orçamento";
            this.Shown += new System.EventHandler(this.FormManPreOrcamentoItens_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.edtIteUnidade, 0);
            this.Controls.SetChildIndex(this.lblQuantidade, 0);
            this.Controls.SetChildIndex(this.edtQuantidade, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.edtDescLonga, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.edtComplemento, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPreOrcamentoItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComboBoxEdit lkpItem;
        private LabelControl labelControl1;
        private TextEdit edtDescricao;
        private LabelControl labelControl2;
        /// <summary>
        /// Protected, unlike most other editors here, so derived forms can reach the quantity
        /// editor and its label.
        /// </summary>
        protected SpinEdit edtQuantidade;
        protected LabelControl lblQuantidade;
        private TextEdit edtIteUnidade;
        private LabelControl labelControl16;
        private MemoEdit edtDescLonga;
        private TextEdit edtComplemento;
        private LabelControl labelControl3;
        /// <summary>
        /// Public, so code outside the form can read or replace the bound entity.
        /// </summary>
        public System.Windows.Forms.BindingSource bsPreOrcamentoItens;
    }
    #endregion
}
