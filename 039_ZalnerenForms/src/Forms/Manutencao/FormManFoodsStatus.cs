/*
 * Edits a single FoodsStatus record on a DevExpress form built on FormMan. The constructor binds
 * each editor to a FoodsStatus held by bsFoodsStatus. LoadKey swaps that object for the stored
 * record, and the editors follow it because they are bound to the BindingSource. The code field
 * stays read-only unless the form is shown in insert mode, and that same flag decides whether Save
 * rejects a duplicate code. Save then copies the code into Handle and inserts or updates through
 * EntityManagerBLL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Util;
using Zalneren.Component;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManFoodsStatus : FormMan
    {
        #region Properties
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private System.Windows.Forms.BindingSource bsFoodsStatus;
        private DevExpress.XtraEditors.CheckEdit chkImprimirEtiqueta;
        /// <summary>
        /// The designer makes this editor read-only and takes it out of the tab order; only
        /// FormManFoodsStatus_Shown opens it, and only for inserts.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtCodigo;
        private DevExpress.XtraEditors.ColorPickEdit edtCorDestaque;
        private DevExpress.XtraEditors.LabelControl lblCorDestaque;
        private DevExpress.XtraEditors.CheckEdit chkEhParaImprimirPedido;
        private DevExpress.XtraEditors.CheckEdit chkEhParaImprimirExtrato;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public FormManFoodsStatus()
        {
            InitializeComponent();

            // A fresh entity gives the bindings a target before any record is loaded, so an insert
            // starts from empty values.
            this.bsFoodsStatus.DataSource = new FoodsStatus();
            
            this.edtCodigo.DataBindings.Add("EditValue", this.bsFoodsStatus, "Codigo");
            this.edtDescricao.DataBindings.Add("EditValue", this.bsFoodsStatus, "Descricao");
            this.chkImprimirEtiqueta.DataBindings.Add("EditValue", this.bsFoodsStatus, "ImprimeEtiqueta");
            this.edtCorDestaque.DataBindings.Add("EditValue", this.bsFoodsStatus, "CorDestaque");
            this.chkEhParaImprimirPedido.DataBindings.Add("EditValue", this.bsFoodsStatus, "EhParaImprimirPedido");
            this.chkEhParaImprimirExtrato.DataBindings.Add("EditValue", this.bsFoodsStatus, "EhParaImprimirExtrato");

            // Code and description must not be empty before the record can be confirmed.
            this.dxValidationProvider.SetValidationRule(this.edtCodigo, this.ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtDescricao, this.ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            EntityManagerBLL mb = new EntityManagerBLL();
            // The key must arrive as a boxed int, or the cast throws.
            FoodsStatus foodsStatus = (FoodsStatus)mb.LoadAbortarRegistroNaoExiste<FoodsStatus>((int)value);
            // Replacing the DataSource moves every bound editor onto the loaded record without
            // re-adding the bindings.
            this.bsFoodsStatus.DataSource = foodsStatus;
        }

        #endregion

        protected override bool Save()
        {
            // Compares the stored codes with the editor text, so code 7 matches the text "7".
            FoodsStatus foodsStatusValidacao = this.managerBll.Consultar<FoodsStatus>(w => w.Codigo.ToString() == this.edtCodigo.Text).FirstOrDefault();
            
            // A match blocks saving only while the code is editable, which means insert; on update
            // the record would otherwise find itself.
            if (foodsStatusValidacao != null && !this.edtCodigo.Properties.ReadOnly)
            {
                ControlMessage.ShowMessage("Já existe um status cadastrado com este código\nPor favor informe outro código");
                this.edtCodigo.Focus();
                return false;
            }

            (this.bsFoodsStatus.DataSource as FoodsStatus).Handle = Convert.ToInt32(this.edtCodigo.Text);

            try
            {
                new EntityManagerBLL().Clear();
                // The insert or update choice comes from Operation, and an update is keyed by the
                // Handle copied from the code just above.
                if (this.Operation == OperationForm.Insert)
                    new EntityManagerBLL().InsertAutoTransaction(this.bsFoodsStatus.DataSource as FoodsStatus);
                else
                    new EntityManagerBLL().UpdateAutoTransaction(this.bsFoodsStatus.DataSource as FoodsStatus, (this.bsFoodsStatus.DataSource as FoodsStatus).Handle);
            }
            catch (Exception ex)
            {
                // Only the inner exception's message is kept, appended after the prefix.
                throw new Exception("Não foi possível salvar o status.\n" + ex.Message);
            }

            // Reaching this line means the insert or update returned without throwing.
            return true;
        }

        private void FormManFoodsStatus_Shown(object sender, EventArgs e)
        {
            // Edit mode keeps the code locked, so an existing record cannot be given a new key.
            if (this.Operation == OperationForm.Insert)
            {
                this.edtCodigo.TabStop = true;
                this.edtCodigo.Properties.ReadOnly = false;
            }
        }

        private void edtCorDestaque_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Nulling the entity directly removes the highlight colour even if the binding
                // does not write the null back.
                this.edtCorDestaque.EditValue = null;
                (this.bsFoodsStatus.DataSource as FoodsStatus).CorDestaque = null;
            }
        }

        #region Dispose
        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFoodsStatus));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.bsFoodsStatus = new System.Windows.Forms.BindingSource(this.components);
            this.chkImprimirEtiqueta = new DevExpress.XtraEditors.CheckEdit();
            this.edtCodigo = new DevExpress.XtraEditors.SpinEdit();
            this.edtCorDestaque = new DevExpress.XtraEditors.ColorPickEdit();
            this.lblCorDestaque = new DevExpress.XtraEditors.LabelControl();
            this.chkEhParaImprimirPedido = new DevExpress.XtraEditors.CheckEdit();
            this.chkEhParaImprimirExtrato = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFoodsStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirEtiqueta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorDestaque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEhParaImprimirPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEhParaImprimirExtrato.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(272, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(352, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 116);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(437, 2);
            this.panelControlLinhaBottom.TabIndex = 11;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 118);
            this.panelControlBarra.Size = new System.Drawing.Size(437, 36);
            this.panelControlBarra.TabIndex = 12;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(437, 28);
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
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(77, 66);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(342, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 5;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(17, 70);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(17, 45);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código : ";
            // 
            // chkImprimirEtiqueta
            // 
            this.chkImprimirEtiqueta.Location = new System.Drawing.Point(77, 91);
            this.chkImprimirEtiqueta.Name = "chkImprimirEtiqueta";
            this.chkImprimirEtiqueta.Properties.Caption = "Imprimir Etiqueta";
            this.chkImprimirEtiqueta.Size = new System.Drawing.Size(106, 20);
            this.chkImprimirEtiqueta.StyleController = this.styleController;
            this.chkImprimirEtiqueta.TabIndex = 6;
            // 
            // edtCodigo
            // 
            this.edtCodigo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCodigo.Location = new System.Drawing.Point(77, 41);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.IsFloatValue = false;
            this.edtCodigo.Properties.Mask.EditMask = "N00";
            this.edtCodigo.Properties.ReadOnly = true;
            this.edtCodigo.Size = new System.Drawing.Size(37, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            this.edtCodigo.TabStop = false;
            // 
            // edtCorDestaque
            // 
            this.edtCorDestaque.EditValue = System.Drawing.Color.Empty;
            this.edtCorDestaque.Location = new System.Drawing.Point(268, 41);
            this.edtCorDestaque.Name = "edtCorDestaque";
            this.edtCorDestaque.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.edtCorDestaque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), appearance13, appearance14, appearance15, appearance16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCorDestaque.Size = new System.Drawing.Size(151, 20);
            this.edtCorDestaque.StyleController = this.styleController;
            this.edtCorDestaque.TabIndex = 3;
            this.edtCorDestaque.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCorDestaque_ButtonClick);
            // 
            // lblCorDestaque
            // 
            this.lblCorDestaque.Location = new System.Drawing.Point(186, 45);
            this.lblCorDestaque.Name = "lblCorDestaque";
            this.lblCorDestaque.Size = new System.Drawing.Size(76, 13);
            this.lblCorDestaque.TabIndex = 2;
            this.lblCorDestaque.Text = "Cor Destaque : ";
            // 
            // chkEhParaImprimirPedido
            // 
            this.chkEhParaImprimirPedido.Location = new System.Drawing.Point(207, 91);
            this.chkEhParaImprimirPedido.Name = "chkEhParaImprimirPedido";
            this.chkEhParaImprimirPedido.Properties.Caption = "Imprimir Pedido";
            this.chkEhParaImprimirPedido.Size = new System.Drawing.Size(106, 20);
            this.chkEhParaImprimirPedido.StyleController = this.styleController;
            this.chkEhParaImprimirPedido.TabIndex = 7;
            this.chkEhParaImprimirPedido.ToolTip = "Imprimir pedido produção";
            this.chkEhParaImprimirPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkEhParaImprimirExtrato
            // 
            this.chkEhParaImprimirExtrato.Location = new System.Drawing.Point(319, 91);
            this.chkEhParaImprimirExtrato.Name = "chkEhParaImprimirExtrato";
            this.chkEhParaImprimirExtrato.Properties.Caption = "Imprimir Extrato";
            this.chkEhParaImprimirExtrato.Size = new System.Drawing.Size(106, 20);
            this.chkEhParaImprimirExtrato.StyleController = this.styleController;
            this.chkEhParaImprimirExtrato.TabIndex = 8;
            this.chkEhParaImprimirExtrato.ToolTip = "Imprimir extrato do pedido";
            this.chkEhParaImprimirExtrato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // FormManFoodsStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(437, 154);
            this.Controls.Add(this.chkEhParaImprimirExtrato);
            this.Controls.Add(this.chkEhParaImprimirPedido);
            this.Controls.Add(this.lblCorDestaque);
            this.Controls.Add(this.edtCorDestaque);
            this.Controls.Add(this.edtCodigo);
            this.Controls.Add(this.chkImprimirEtiqueta);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.lblCodigo);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFoodsStatus";
            this.Text = "Foods Status";
            this.Shown += new System.EventHandler(this.FormManFoodsStatus_Shown);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.chkImprimirEtiqueta, 0);
            this.Controls.SetChildIndex(this.edtCodigo, 0);
            this.Controls.SetChildIndex(this.edtCorDestaque, 0);
            this.Controls.SetChildIndex(this.lblCorDestaque, 0);
            this.Controls.SetChildIndex(this.chkEhParaImprimirPedido, 0);
            this.Controls.SetChildIndex(this.chkEhParaImprimirExtrato, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFoodsStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirEtiqueta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorDestaque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEhParaImprimirPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEhParaImprimirExtrato.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
