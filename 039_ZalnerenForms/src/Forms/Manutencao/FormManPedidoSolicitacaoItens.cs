/*
 * Edits one item of a solicitation order. The constructor binds every editor to a BindingSource
 * holding a PedidoSolicitacaoItens entity, and LoadKey replaces that entity with the stored one by
 * its handle. ValidateBeforeSave checks the served quantity, which is the only editor not set
 * read-only. Save stamps the current user and time on the bound entity before persisting it, and
 * AfterPersist hands back the entity's handle.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManPedidoSolicitacaoItens : FormMan
    {
        private System.Windows.Forms.BindingSource bsPedidoSolicitacaoItens;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl lblItem;
        protected DevExpress.XtraEditors.SpinEdit edtQuantidade;
        protected DevExpress.XtraEditors.LabelControl lblQuantidade;
        protected DevExpress.XtraEditors.LabelControl lblCustoValor;
        protected DevExpress.XtraEditors.SpinEdit edtCustoValor;
        protected DevExpress.XtraEditors.SpinEdit edtTotalSolicitar;
        protected DevExpress.XtraEditors.LabelControl lblTotalSolicitar;
        protected DevExpress.XtraEditors.LabelControl lblQtdSolicitar;
        protected DevExpress.XtraEditors.SpinEdit edtQtdSolicitar;
        protected DevExpress.XtraEditors.LabelControl lblQtdAtendidaEstoque;
        protected DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.TextEdit edtStatus;
        private DevExpress.XtraEditors.SpinEdit edtQtdAtendidaEstoque;
        protected DevExpress.XtraEditors.LabelControl lblValor;
        protected DevExpress.XtraEditors.SpinEdit edtValor;
        private System.ComponentModel.IContainer components = null;

        public FormManPedidoSolicitacaoItens()
        {
            InitializeComponent();

            // A blank entity gives the bindings added below a source that has these property paths
            // until LoadKey swaps in the stored record.
            bsPedidoSolicitacaoItens.DataSource = new PedidoSolicitacaoItens();

            // Never keeps the combo's display text from being written back, since the nested
            // Codigo_Descricao path is shown for reading only.
            lkpItem.DataBindings.Add("EditValue", bsPedidoSolicitacaoItens, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            edtQuantidade.DataBindings.Add("EditValue", this.bsPedidoSolicitacaoItens, "Quantidade");
            edtQtdAtendidaEstoque.DataBindings.Add("EditValue", bsPedidoSolicitacaoItens, "QuantidadeAtendidaEstoque");
            edtQtdSolicitar.DataBindings.Add("EditValue", this.bsPedidoSolicitacaoItens, "_QuantidadeSolicitar");
            edtValor.DataBindings.Add("EditValue", this.bsPedidoSolicitacaoItens, "Valor");
            edtCustoValor.DataBindings.Add("EditValue", this.bsPedidoSolicitacaoItens, "CustoValor");
            edtTotalSolicitar.DataBindings.Add("EditValue", this.bsPedidoSolicitacaoItens, "_TotalSolicitar");
            edtStatus.DataBindings.Add("EditValue", this.bsPedidoSolicitacaoItens, "Status");
        }

        protected override void LoadKey(object value)
        {
            // The key must be a boxed int, or the cast throws. Swapping DataSource rebinds every
            // editor to the loaded entity.
            bsPedidoSolicitacaoItens.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PedidoSolicitacaoItens>((int)value);
        }

        protected override bool Save()
        {
            (bsPedidoSolicitacaoItens.DataSource as PedidoSolicitacaoItens).UsuAlteracao = GlobalUsuario.Usuario.Login;
            (bsPedidoSolicitacaoItens.DataSource as PedidoSolicitacaoItens).DataAlteracao = DateTime.Now;

            // The user and time stamps are set first so they go out in this same save. The method
            // then reports success as soon as this call returns.
            new EntityManagerBLL().SaveAutoTransaction(bsPedidoSolicitacaoItens.DataSource);

            return true;
        }

        protected override object AfterPersist()
        {
            // Hands the persisted entity's handle back to the base form's flow.
            return (bsPedidoSolicitacaoItens.DataSource as PedidoSolicitacaoItens).Handle;
        }

        protected override bool ValidateBeforeSave()
        {
            // EditValue starts as boxed decimal zero, so the unboxing casts hold. With Quantidade
            // 10, a served quantity of 0 fails here, 12 fails the next check, and 5 passes both.
            if ((decimal)edtQtdAtendidaEstoque.EditValue <= 0)
            {
                ControlMessage.ShowMessage("A Quantidade Atendida deve ser informada.");
                edtQtdAtendidaEstoque.Focus();
                return false;
            }

            if ((decimal)edtQtdAtendidaEstoque.EditValue > (decimal)edtQuantidade.EditValue)
            {
                ControlMessage.ShowMessage("A Quantidade Atendida não pode ser maior que a Quantidade.");
                edtQtdAtendidaEstoque.Focus();
                return false;
            }

            return true;
        }

        private void FormManPedidoSolicitacaoItens_Shown(object sender, EventArgs e)
        {
            // Puts the cursor on the one editable field when the form opens.
            edtQtdAtendidaEstoque.Focus();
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
        /// Every editor except edtQtdAtendidaEstoque is read-only and has TabStop false, so it is
        /// the only field the user can tab into.
        /// </summary>
        private void InitializeComponent()
        {
            this.bsPedidoSolicitacaoItens = new System.Windows.Forms.BindingSource();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.lblCustoValor = new DevExpress.XtraEditors.LabelControl();
            this.edtCustoValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalSolicitar = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalSolicitar = new DevExpress.XtraEditors.LabelControl();
            this.lblQtdSolicitar = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdSolicitar = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdAtendidaEstoque = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.edtStatus = new DevExpress.XtraEditors.TextEdit();
            this.edtQtdAtendidaEstoque = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoSolicitacaoItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalSolicitar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdSolicitar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdAtendidaEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(435, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(515, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 155);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(600, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 157);
            this.panelControlBarra.Size = new System.Drawing.Size(600, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(600, 28);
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
            this.lkpItem.Location = new System.Drawing.Point(87, 43);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpItem.Properties.ReadOnly = true;
            this.lkpItem.Size = new System.Drawing.Size(495, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.TabStop = false;
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(12, 47);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(48, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Produto : ";
            // 
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidade.Location = new System.Drawing.Point(87, 68);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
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
            this.edtQuantidade.Properties.ReadOnly = true;
            this.edtQuantidade.Size = new System.Drawing.Size(110, 20);
            this.edtQuantidade.StyleController = this.styleController;
            this.edtQuantidade.TabIndex = 3;
            this.edtQuantidade.TabStop = false;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(12, 72);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidade.TabIndex = 2;
            this.lblQuantidade.Text = "Quantidade :";
            // 
            // lblCustoValor
            // 
            this.lblCustoValor.Location = new System.Drawing.Point(205, 97);
            this.lblCustoValor.Name = "lblCustoValor";
            this.lblCustoValor.Size = new System.Drawing.Size(67, 13);
            this.lblCustoValor.TabIndex = 10;
            this.lblCustoValor.Text = "Último Custo :";
            // 
            // edtCustoValor
            // 
            this.edtCustoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCustoValor.Location = new System.Drawing.Point(281, 93);
            this.edtCustoValor.Name = "edtCustoValor";
            this.edtCustoValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCustoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtCustoValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtCustoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoValor.Properties.EditFormat.FormatString = "N04";
            this.edtCustoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoValor.Properties.Mask.EditMask = "N04";
            this.edtCustoValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCustoValor.Properties.ReadOnly = true;
            this.edtCustoValor.Size = new System.Drawing.Size(113, 20);
            this.edtCustoValor.StyleController = this.styleController;
            this.edtCustoValor.TabIndex = 11;
            this.edtCustoValor.TabStop = false;
            // 
            // edtTotalSolicitar
            // 
            this.edtTotalSolicitar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalSolicitar.Location = new System.Drawing.Point(87, 118);
            this.edtTotalSolicitar.Name = "edtTotalSolicitar";
            this.edtTotalSolicitar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotalSolicitar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtTotalSolicitar.Properties.DisplayFormat.FormatString = "N04";
            this.edtTotalSolicitar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalSolicitar.Properties.EditFormat.FormatString = "N04";
            this.edtTotalSolicitar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalSolicitar.Properties.Mask.EditMask = "N04";
            this.edtTotalSolicitar.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalSolicitar.Properties.ReadOnly = true;
            this.edtTotalSolicitar.Size = new System.Drawing.Size(110, 20);
            this.edtTotalSolicitar.StyleController = this.styleController;
            this.edtTotalSolicitar.TabIndex = 13;
            this.edtTotalSolicitar.TabStop = false;
            this.edtTotalSolicitar.ToolTip = "Quantidade Solicitar * Último Custo";
            this.edtTotalSolicitar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTotalSolicitar
            // 
            this.lblTotalSolicitar.Location = new System.Drawing.Point(12, 122);
            this.lblTotalSolicitar.Name = "lblTotalSolicitar";
            this.lblTotalSolicitar.Size = new System.Drawing.Size(71, 13);
            this.lblTotalSolicitar.TabIndex = 12;
            this.lblTotalSolicitar.Text = "Total Solicitar :";
            // 
            // lblQtdSolicitar
            // 
            this.lblQtdSolicitar.Location = new System.Drawing.Point(401, 72);
            this.lblQtdSolicitar.Name = "lblQtdSolicitar";
            this.lblQtdSolicitar.Size = new System.Drawing.Size(65, 13);
            this.lblQtdSolicitar.TabIndex = 6;
            this.lblQtdSolicitar.Text = "Qtd Solicitar :";
            // 
            // edtQtdSolicitar
            // 
            this.edtQtdSolicitar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdSolicitar.Location = new System.Drawing.Point(472, 68);
            this.edtQtdSolicitar.Name = "edtQtdSolicitar";
            this.edtQtdSolicitar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQtdSolicitar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtQtdSolicitar.Properties.Appearance.Options.UseFont = true;
            this.edtQtdSolicitar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtQtdSolicitar.Properties.DisplayFormat.FormatString = "N03";
            this.edtQtdSolicitar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdSolicitar.Properties.EditFormat.FormatString = "N03";
            this.edtQtdSolicitar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdSolicitar.Properties.Mask.EditMask = "N03";
            this.edtQtdSolicitar.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtQtdSolicitar.Properties.ReadOnly = true;
            this.edtQtdSolicitar.Size = new System.Drawing.Size(110, 20);
            this.edtQtdSolicitar.StyleController = this.styleController;
            this.edtQtdSolicitar.TabIndex = 7;
            this.edtQtdSolicitar.TabStop = false;
            // 
            // lblQtdAtendidaEstoque
            // 
            this.lblQtdAtendidaEstoque.Location = new System.Drawing.Point(205, 72);
            this.lblQtdAtendidaEstoque.Name = "lblQtdAtendidaEstoque";
            this.lblQtdAtendidaEstoque.Size = new System.Drawing.Size(71, 13);
            this.lblQtdAtendidaEstoque.TabIndex = 4;
            this.lblQtdAtendidaEstoque.Text = "Qtd Atendida :";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(205, 122);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(63, 13);
            this.lblStatus.TabIndex = 14;
            this.lblStatus.Text = "Status Item :";
            // 
            // edtStatus
            // 
            this.edtStatus.EditValue = "";
            this.edtStatus.Location = new System.Drawing.Point(281, 118);
            this.edtStatus.Name = "edtStatus";
            this.edtStatus.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtStatus.Properties.ReadOnly = true;
            this.edtStatus.Size = new System.Drawing.Size(113, 20);
            this.edtStatus.StyleController = this.styleController;
            this.edtStatus.TabIndex = 15;
            this.edtStatus.TabStop = false;
            // 
            // edtQtdAtendidaEstoque
            // 
            this.edtQtdAtendidaEstoque.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdAtendidaEstoque.Location = new System.Drawing.Point(281, 68);
            this.edtQtdAtendidaEstoque.Name = "edtQtdAtendidaEstoque";
            this.edtQtdAtendidaEstoque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtQtdAtendidaEstoque.Properties.DisplayFormat.FormatString = "N02";
            this.edtQtdAtendidaEstoque.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdAtendidaEstoque.Properties.EditFormat.FormatString = "N02";
            this.edtQtdAtendidaEstoque.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdAtendidaEstoque.Properties.Mask.EditMask = "N02";
            this.edtQtdAtendidaEstoque.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtQtdAtendidaEstoque.Size = new System.Drawing.Size(113, 20);
            this.edtQtdAtendidaEstoque.StyleController = this.styleController;
            this.edtQtdAtendidaEstoque.TabIndex = 5;
            this.edtQtdAtendidaEstoque.ToolTip = "Quantidade Atendida Por Estoque";
            this.edtQtdAtendidaEstoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(12, 97);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 8;
            this.lblValor.Text = "Valor :";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(87, 93);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N04";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N04";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValor.Properties.ReadOnly = true;
            this.edtValor.Size = new System.Drawing.Size(110, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 9;
            this.edtValor.TabStop = false;
            // 
            // FormManPedidoSolicitacaoItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(600, 193);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.edtQtdAtendidaEstoque);
            this.Controls.Add(this.edtStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblQtdSolicitar);
            this.Controls.Add(this.edtQtdSolicitar);
            this.Controls.Add(this.lblQtdAtendidaEstoque);
            this.Controls.Add(this.lblCustoValor);
            this.Controls.Add(this.edtCustoValor);
            this.Controls.Add(this.edtTotalSolicitar);
            this.Controls.Add(this.lblTotalSolicitar);
            this.Controls.Add(this.edtQuantidade);
            this.Controls.Add(this.lblQuantidade);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.lblItem);
            this.Name = "FormManPedidoSolicitacaoItens";
            this.nameForm = "FormMan";
            this.Text = "Item da Solicitação";
            this.Shown += new System.EventHandler(this.FormManPedidoSolicitacaoItens_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.lblQuantidade, 0);
            this.Controls.SetChildIndex(this.edtQuantidade, 0);
            this.Controls.SetChildIndex(this.lblTotalSolicitar, 0);
            this.Controls.SetChildIndex(this.edtTotalSolicitar, 0);
            this.Controls.SetChildIndex(this.edtCustoValor, 0);
            this.Controls.SetChildIndex(this.lblCustoValor, 0);
            this.Controls.SetChildIndex(this.lblQtdAtendidaEstoque, 0);
            this.Controls.SetChildIndex(this.edtQtdSolicitar, 0);
            this.Controls.SetChildIndex(this.lblQtdSolicitar, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.edtStatus, 0);
            this.Controls.SetChildIndex(this.edtQtdAtendidaEstoque, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoSolicitacaoItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalSolicitar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdSolicitar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdAtendidaEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
