namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManGrupos2Excecoes
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManGrupos2Excecoes));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsGrupos2Excecoes = new System.Windows.Forms.BindingSource(this.components);
            this.edtExcecao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.chkAtiva = new DevExpress.XtraEditors.CheckEdit();
            this.edtOrdem = new DevExpress.XtraEditors.TextEdit();
            this.lblOrdem = new DevExpress.XtraEditors.LabelControl();
            this.edtIteQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblIteQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.grpMateriaPrima = new DevExpress.XtraEditors.GroupControl();
            this.chkUtilizarFichaItemPa = new DevExpress.XtraEditors.CheckEdit();
            this.edtTipoItemFicha = new DevExpress.XtraEditors.TextEdit();
            this.edtIteValorInformado = new DevExpress.XtraEditors.SpinEdit();
            this.lblIteValor = new DevExpress.XtraEditors.LabelControl();
            this.lblIteTipoValor = new DevExpress.XtraEditors.LabelControl();
            this.cbbIteTipoValor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpExcecao = new DevExpress.XtraEditors.GroupControl();
            this.ckdHabilitaQuantidade = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lkpGrupoExcecao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupo = new DevExpress.XtraEditors.LabelControl();
            this.cbbPlataforma = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos2Excecoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExcecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtiva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMateriaPrima)).BeginInit();
            this.grpMateriaPrima.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarFichaItemPa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoItemFicha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteValorInformado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbIteTipoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExcecao)).BeginInit();
            this.grpExcecao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdHabilitaQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoExcecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(329, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(409, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 272);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(494, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 274);
            this.panelControlBarra.Size = new System.Drawing.Size(494, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(494, 28);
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
            // edtExcecao
            // 
            this.edtExcecao.Location = new System.Drawing.Point(77, 33);
            this.edtExcecao.Name = "edtExcecao";
            this.edtExcecao.Properties.MaxLength = 50;
            this.edtExcecao.Size = new System.Drawing.Size(386, 20);
            this.edtExcecao.StyleController = this.styleController;
            this.edtExcecao.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Descrição : ";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(373, 59);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N04";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N04";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValor.Size = new System.Drawing.Size(90, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 7;
            this.edtValor.ToolTip = "Valor que será adicionado ao item no Foods";
            this.edtValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(333, 63);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(34, 13);
            this.lblValor.TabIndex = 6;
            this.lblValor.Text = "Valor : ";
            // 
            // chkAtiva
            // 
            this.chkAtiva.Location = new System.Drawing.Point(77, 85);
            this.chkAtiva.Name = "chkAtiva";
            this.chkAtiva.Properties.Caption = "Ativa";
            this.chkAtiva.Size = new System.Drawing.Size(46, 20);
            this.chkAtiva.StyleController = this.styleController;
            this.chkAtiva.TabIndex = 8;
            // 
            // edtOrdem
            // 
            this.edtOrdem.EditValue = "";
            this.edtOrdem.Location = new System.Drawing.Point(77, 59);
            this.edtOrdem.Name = "edtOrdem";
            this.edtOrdem.Properties.MaxLength = 5;
            this.edtOrdem.Size = new System.Drawing.Size(92, 20);
            this.edtOrdem.StyleController = this.styleController;
            this.edtOrdem.TabIndex = 5;
            this.edtOrdem.ToolTip = "Ordem que a exceção será exibida";
            this.edtOrdem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblOrdem
            // 
            this.lblOrdem.Location = new System.Drawing.Point(8, 63);
            this.lblOrdem.Name = "lblOrdem";
            this.lblOrdem.Size = new System.Drawing.Size(39, 13);
            this.lblOrdem.TabIndex = 4;
            this.lblOrdem.Text = "Ordem :";
            // 
            // edtIteQuantidade
            // 
            this.edtIteQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIteQuantidade.Location = new System.Drawing.Point(77, 53);
            this.edtIteQuantidade.Name = "edtIteQuantidade";
            this.edtIteQuantidade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteQuantidade.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIteQuantidade.Properties.DisplayFormat.FormatString = "N03";
            this.edtIteQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteQuantidade.Properties.EditFormat.FormatString = "N02";
            this.edtIteQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteQuantidade.Properties.Mask.EditMask = "N03";
            this.edtIteQuantidade.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtIteQuantidade.Size = new System.Drawing.Size(75, 20);
            this.edtIteQuantidade.StyleController = this.styleController;
            this.edtIteQuantidade.TabIndex = 4;
            this.edtIteQuantidade.ToolTip = "Quantidade que será considerada no consumo de matéria prima";
            this.edtIteQuantidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblIteQuantidade
            // 
            this.lblIteQuantidade.Location = new System.Drawing.Point(8, 57);
            this.lblIteQuantidade.Name = "lblIteQuantidade";
            this.lblIteQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblIteQuantidade.TabIndex = 3;
            this.lblIteQuantidade.Text = "Quantidade :";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(77, 27);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItem.Size = new System.Drawing.Size(305, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.ToolTip = "Item que será considerado no consumo de matéria prima";
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(8, 31);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(32, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item : ";
            // 
            // grpMateriaPrima
            // 
            this.grpMateriaPrima.Controls.Add(this.chkUtilizarFichaItemPa);
            this.grpMateriaPrima.Controls.Add(this.edtTipoItemFicha);
            this.grpMateriaPrima.Controls.Add(this.edtIteValorInformado);
            this.grpMateriaPrima.Controls.Add(this.lblIteValor);
            this.grpMateriaPrima.Controls.Add(this.lblIteTipoValor);
            this.grpMateriaPrima.Controls.Add(this.cbbIteTipoValor);
            this.grpMateriaPrima.Controls.Add(this.lkpItem);
            this.grpMateriaPrima.Controls.Add(this.lblIteQuantidade);
            this.grpMateriaPrima.Controls.Add(this.edtIteQuantidade);
            this.grpMateriaPrima.Controls.Add(this.lblItem);
            this.grpMateriaPrima.Location = new System.Drawing.Point(12, 156);
            this.grpMateriaPrima.Name = "grpMateriaPrima";
            this.grpMateriaPrima.Size = new System.Drawing.Size(471, 105);
            this.grpMateriaPrima.TabIndex = 1;
            this.grpMateriaPrima.Text = "Configurações para consumo de matéria prima";
            // 
            // chkUtilizarFichaItemPa
            // 
            this.chkUtilizarFichaItemPa.Location = new System.Drawing.Point(8, 79);
            this.chkUtilizarFichaItemPa.Name = "chkUtilizarFichaItemPa";
            this.chkUtilizarFichaItemPa.Properties.Caption = "Utilizar a Ficha Técnica do Item";
            this.chkUtilizarFichaItemPa.Size = new System.Drawing.Size(173, 20);
            this.chkUtilizarFichaItemPa.TabIndex = 9;
            this.chkUtilizarFichaItemPa.ToolTip = "Indica se é para considerar a ficha técnica do item.";
            this.chkUtilizarFichaItemPa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtTipoItemFicha
            // 
            this.edtTipoItemFicha.Location = new System.Drawing.Point(385, 27);
            this.edtTipoItemFicha.Name = "edtTipoItemFicha";
            this.edtTipoItemFicha.Properties.ReadOnly = true;
            this.edtTipoItemFicha.Size = new System.Drawing.Size(78, 20);
            this.edtTipoItemFicha.StyleController = this.styleController;
            this.edtTipoItemFicha.TabIndex = 2;
            this.edtTipoItemFicha.TabStop = false;
            this.edtTipoItemFicha.ToolTip = "Tipo do Item da Ficha";
            this.edtTipoItemFicha.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtIteValorInformado
            // 
            this.edtIteValorInformado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIteValorInformado.Location = new System.Drawing.Point(385, 53);
            this.edtIteValorInformado.Name = "edtIteValorInformado";
            this.edtIteValorInformado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIteValorInformado.Properties.DisplayFormat.FormatString = "N04";
            this.edtIteValorInformado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteValorInformado.Properties.EditFormat.FormatString = "N04";
            this.edtIteValorInformado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteValorInformado.Properties.Mask.EditMask = "N04";
            this.edtIteValorInformado.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtIteValorInformado.Properties.ReadOnly = true;
            this.edtIteValorInformado.Size = new System.Drawing.Size(78, 20);
            this.edtIteValorInformado.StyleController = this.styleController;
            this.edtIteValorInformado.TabIndex = 8;
            this.edtIteValorInformado.TabStop = false;
            // 
            // lblIteValor
            // 
            this.lblIteValor.Location = new System.Drawing.Point(349, 57);
            this.lblIteValor.Name = "lblIteValor";
            this.lblIteValor.Size = new System.Drawing.Size(31, 13);
            this.lblIteValor.TabIndex = 7;
            this.lblIteValor.Text = "Valor :";
            // 
            // lblIteTipoValor
            // 
            this.lblIteTipoValor.Location = new System.Drawing.Point(160, 57);
            this.lblIteTipoValor.Name = "lblIteTipoValor";
            this.lblIteTipoValor.Size = new System.Drawing.Size(54, 13);
            this.lblIteTipoValor.TabIndex = 5;
            this.lblIteTipoValor.Text = "Tipo Valor :";
            // 
            // cbbIteTipoValor
            // 
            this.cbbIteTipoValor.EditValue = "";
            this.cbbIteTipoValor.Location = new System.Drawing.Point(221, 53);
            this.cbbIteTipoValor.Name = "cbbIteTipoValor";
            this.cbbIteTipoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbbIteTipoValor.Properties.ImmediatePopup = true;
            this.cbbIteTipoValor.Properties.Items.AddRange(new object[] {
            "Fator",
            "Último Custo",
            "Informado"});
            this.cbbIteTipoValor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbIteTipoValor.Size = new System.Drawing.Size(90, 20);
            this.cbbIteTipoValor.StyleController = this.styleController;
            this.cbbIteTipoValor.TabIndex = 6;
            this.cbbIteTipoValor.SelectedIndexChanged += new System.EventHandler(this.cbbIteTipoValor_SelectedIndexChanged);
            // 
            // grpExcecao
            // 
            this.grpExcecao.Controls.Add(this.cbbPlataforma);
            this.grpExcecao.Controls.Add(this.ckdHabilitaQuantidade);
            this.grpExcecao.Controls.Add(this.labelControl6);
            this.grpExcecao.Controls.Add(this.lkpGrupoExcecao);
            this.grpExcecao.Controls.Add(this.lblGrupo);
            this.grpExcecao.Controls.Add(this.edtExcecao);
            this.grpExcecao.Controls.Add(this.labelControl2);
            this.grpExcecao.Controls.Add(this.chkAtiva);
            this.grpExcecao.Controls.Add(this.lblOrdem);
            this.grpExcecao.Controls.Add(this.lblValor);
            this.grpExcecao.Controls.Add(this.edtOrdem);
            this.grpExcecao.Controls.Add(this.edtValor);
            this.grpExcecao.Location = new System.Drawing.Point(12, 38);
            this.grpExcecao.Name = "grpExcecao";
            this.grpExcecao.ShowCaption = false;
            this.grpExcecao.Size = new System.Drawing.Size(471, 112);
            this.grpExcecao.TabIndex = 0;
            // 
            // ckdHabilitaQuantidade
            // 
            this.ckdHabilitaQuantidade.Location = new System.Drawing.Point(129, 85);
            this.ckdHabilitaQuantidade.Name = "ckdHabilitaQuantidade";
            this.ckdHabilitaQuantidade.Properties.Caption = "Habilita Quantidade";
            this.ckdHabilitaQuantidade.Size = new System.Drawing.Size(116, 20);
            this.ckdHabilitaQuantidade.TabIndex = 10;
            this.ckdHabilitaQuantidade.ToolTip = "Indica se é para considerar a ficha técnica do item.";
            this.ckdHabilitaQuantidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(252, 88);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(59, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Plataforma :";
            // 
            // lkpGrupoExcecao
            // 
            this.lkpGrupoExcecao.Location = new System.Drawing.Point(77, 7);
            this.lkpGrupoExcecao.Name = "lkpGrupoExcecao";
            this.lkpGrupoExcecao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpGrupoExcecao.Properties.Appearance.Options.UseBackColor = true;
            this.lkpGrupoExcecao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupoExcecao.Size = new System.Drawing.Size(386, 20);
            this.lkpGrupoExcecao.StyleController = this.styleController;
            this.lkpGrupoExcecao.TabIndex = 1;
            this.lkpGrupoExcecao.ToolTip = "Item que será considerado no consumo de matéria prima";
            this.lkpGrupoExcecao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupoExcecao_ButtonClick);
            this.lkpGrupoExcecao.Leave += new System.EventHandler(this.lkpGrupoExcecao_Leave);
            // 
            // lblGrupo
            // 
            this.lblGrupo.Location = new System.Drawing.Point(8, 11);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(39, 13);
            this.lblGrupo.TabIndex = 0;
            this.lblGrupo.Text = "Grupo : ";
            // 
            // cbbPlataforma
            // 
            this.cbbPlataforma.Location = new System.Drawing.Point(316, 85);
            this.cbbPlataforma.Name = "cbbPlataforma";
            this.cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbPlataforma.Size = new System.Drawing.Size(147, 20);
            this.cbbPlataforma.StyleController = this.styleController;
            this.cbbPlataforma.TabIndex = 10036;
            this.cbbPlataforma.Click += new System.EventHandler(this.cbbPlataforma_Click);
            // 
            // FormManGrupos2Excecoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(494, 310);
            this.Controls.Add(this.grpExcecao);
            this.Controls.Add(this.grpMateriaPrima);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManGrupos2Excecoes";
            this.Text = "Exceção";
            this.Shown += new System.EventHandler(this.FormManGrupos2Excecoes_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.grpMateriaPrima, 0);
            this.Controls.SetChildIndex(this.grpExcecao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos2Excecoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExcecao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtiva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMateriaPrima)).EndInit();
            this.grpMateriaPrima.ResumeLayout(false);
            this.grpMateriaPrima.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarFichaItemPa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoItemFicha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteValorInformado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbIteTipoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExcecao)).EndInit();
            this.grpExcecao.ResumeLayout(false);
            this.grpExcecao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdHabilitaQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoExcecao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsGrupos2Excecoes;
        private DevExpress.XtraEditors.TextEdit edtExcecao;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.CheckEdit chkAtiva;
        private DevExpress.XtraEditors.TextEdit edtOrdem;
        private DevExpress.XtraEditors.LabelControl lblOrdem;
        protected DevExpress.XtraEditors.SpinEdit edtIteQuantidade;
        private DevExpress.XtraEditors.LabelControl lblIteQuantidade;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.GroupControl grpMateriaPrima;
        private DevExpress.XtraEditors.LabelControl lblIteTipoValor;
        private DevExpress.XtraEditors.ComboBoxEdit cbbIteTipoValor;
        private DevExpress.XtraEditors.GroupControl grpExcecao;
        private DevExpress.XtraEditors.SpinEdit edtIteValorInformado;
        private DevExpress.XtraEditors.LabelControl lblIteValor;
        private DevExpress.XtraEditors.TextEdit edtTipoItemFicha;
        private DevExpress.XtraEditors.CheckEdit chkUtilizarFichaItemPa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupoExcecao;
        private DevExpress.XtraEditors.LabelControl lblGrupo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit ckdHabilitaQuantidade;
        private DevExpress.XtraEditors.ButtonEdit cbbPlataforma;
    }
}
