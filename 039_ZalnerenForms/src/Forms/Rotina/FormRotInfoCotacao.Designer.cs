namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotInfoCotacao
    {/// <summary>
     /// Required method for Designer support - do not modify
     /// the contents of this method with the code editor.
     /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grpPreco2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.edtVlrUnitRatPreco2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.edtTotRatPreco2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescRatPreco2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.edtVlrUnitPreco2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalPreco2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.edtPercDescPreco2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtVlrDescPreco2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.edtSubTotalPreco2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.edtQtde2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.edtPreco2Ini = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCondicao2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.grpPreco1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.edtVlrUnitRatPreco1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.edtTotRatPreco1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescRatPreco1 = new DevExpress.XtraEditors.SpinEdit();
            this.edtVlrUnitPreco1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalPreco1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.lblProdDescontoPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtPercDescPreco1 = new DevExpress.XtraEditors.SpinEdit();
            this.edtVlrDescPreco1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.edtSubTotalPreco1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.edtQtde = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.edtPreco1Ini = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCondicao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpDados = new DevExpress.XtraEditors.GroupControl();
            this.grpTotaisCotPreco2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.edtSubTotalCotacao2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalCotPreco02 = new DevExpress.XtraEditors.SpinEdit();
            this.edtCotDesc02 = new DevExpress.XtraEditors.SpinEdit();
            this.grpTotaisCotPreco1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalCotPreco01 = new DevExpress.XtraEditors.SpinEdit();
            this.edtCotDesc01 = new DevExpress.XtraEditors.SpinEdit();
            this.edtSubTotalCotacao = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnidade = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.grpInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblContato = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblTelefone = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblUF = new DevExpress.XtraEditors.LabelControl();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblFornecedor = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.grpCondicao1 = new DevExpress.XtraEditors.GroupControl();
            this.grpCondicao2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.edtPrazoEntrega = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreco2)).BeginInit();
            this.grpPreco2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrUnitRatPreco2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotRatPreco2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescRatPreco2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrUnitPreco2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPreco2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercDescPreco2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrDescPreco2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotalPreco2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtde2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreco2Ini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreco1)).BeginInit();
            this.grpPreco1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrUnitRatPreco1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotRatPreco1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescRatPreco1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrUnitPreco1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPreco1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercDescPreco1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrDescPreco1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotalPreco1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreco1Ini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDados)).BeginInit();
            this.grpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotaisCotPreco2)).BeginInit();
            this.grpTotaisCotPreco2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotalCotacao2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalCotPreco02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCotDesc02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotaisCotPreco1)).BeginInit();
            this.grpTotaisCotPreco1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalCotPreco01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCotDesc01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotalCotacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfo)).BeginInit();
            this.grpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCondicao1)).BeginInit();
            this.grpCondicao1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCondicao2)).BeginInit();
            this.grpCondicao2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrazoEntrega.Properties)).BeginInit();
            this.SuspendLayout();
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
            // grpPreco2
            // 
            this.grpPreco2.Controls.Add(this.labelControl34);
            this.grpPreco2.Controls.Add(this.edtVlrUnitRatPreco2);
            this.grpPreco2.Controls.Add(this.labelControl33);
            this.grpPreco2.Controls.Add(this.edtTotRatPreco2);
            this.grpPreco2.Controls.Add(this.labelControl32);
            this.grpPreco2.Controls.Add(this.edtDescRatPreco2);
            this.grpPreco2.Controls.Add(this.labelControl31);
            this.grpPreco2.Controls.Add(this.edtVlrUnitPreco2);
            this.grpPreco2.Controls.Add(this.labelControl30);
            this.grpPreco2.Controls.Add(this.edtTotalPreco2);
            this.grpPreco2.Controls.Add(this.labelControl29);
            this.grpPreco2.Controls.Add(this.edtPercDescPreco2);
            this.grpPreco2.Controls.Add(this.edtVlrDescPreco2);
            this.grpPreco2.Controls.Add(this.labelControl28);
            this.grpPreco2.Controls.Add(this.edtSubTotalPreco2);
            this.grpPreco2.Controls.Add(this.labelControl27);
            this.grpPreco2.Controls.Add(this.edtQtde2);
            this.grpPreco2.Controls.Add(this.labelControl26);
            this.grpPreco2.Controls.Add(this.edtPreco2Ini);
            this.grpPreco2.Controls.Add(this.labelControl10);
            this.grpPreco2.Location = new System.Drawing.Point(384, 24);
            this.grpPreco2.Name = "grpPreco2";
            this.grpPreco2.Size = new System.Drawing.Size(357, 252);
            this.grpPreco2.TabIndex = 2;
            this.grpPreco2.Text = "Preço 2";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(8, 228);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(87, 13);
            this.labelControl34.TabIndex = 18;
            this.labelControl34.Text = "Vlr Unit c/ Rateio :";
            // 
            // edtVlrUnitRatPreco2
            // 
            this.edtVlrUnitRatPreco2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrUnitRatPreco2.Location = new System.Drawing.Point(97, 224);
            this.edtVlrUnitRatPreco2.Name = "edtVlrUnitRatPreco2";
            this.edtVlrUnitRatPreco2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVlrUnitRatPreco2.Properties.Appearance.Options.UseBackColor = true;
            this.edtVlrUnitRatPreco2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtVlrUnitRatPreco2.Properties.DisplayFormat.FormatString = "N04";
            this.edtVlrUnitRatPreco2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrUnitRatPreco2.Properties.EditFormat.FormatString = "N04";
            this.edtVlrUnitRatPreco2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrUnitRatPreco2.Properties.Mask.EditMask = "N04";
            this.edtVlrUnitRatPreco2.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrUnitRatPreco2.Properties.ReadOnly = true;
            this.edtVlrUnitRatPreco2.Size = new System.Drawing.Size(110, 20);
            this.edtVlrUnitRatPreco2.StyleController = this.styleController;
            this.edtVlrUnitRatPreco2.TabIndex = 19;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(8, 204);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(80, 13);
            this.labelControl33.TabIndex = 16;
            this.labelControl33.Text = "Total c/ Rateio : ";
            // 
            // edtTotRatPreco2
            // 
            this.edtTotRatPreco2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotRatPreco2.Location = new System.Drawing.Point(97, 200);
            this.edtTotRatPreco2.Name = "edtTotRatPreco2";
            this.edtTotRatPreco2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotRatPreco2.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotRatPreco2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtTotRatPreco2.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotRatPreco2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotRatPreco2.Properties.EditFormat.FormatString = "N02";
            this.edtTotRatPreco2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotRatPreco2.Properties.Mask.EditMask = "N02";
            this.edtTotRatPreco2.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotRatPreco2.Properties.ReadOnly = true;
            this.edtTotRatPreco2.Size = new System.Drawing.Size(110, 20);
            this.edtTotRatPreco2.StyleController = this.styleController;
            this.edtTotRatPreco2.TabIndex = 17;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(8, 180);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(78, 13);
            this.labelControl32.TabIndex = 14;
            this.labelControl32.Text = "Desc. Rateado :";
            // 
            // edtDescRatPreco2
            // 
            this.edtDescRatPreco2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDescRatPreco2.Location = new System.Drawing.Point(97, 176);
            this.edtDescRatPreco2.Name = "edtDescRatPreco2";
            this.edtDescRatPreco2.Properties.Appearance.BackColor = System.Drawing.Color.Turquoise;
            this.edtDescRatPreco2.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescRatPreco2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtDescRatPreco2.Properties.DisplayFormat.FormatString = "N02";
            this.edtDescRatPreco2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDescRatPreco2.Properties.EditFormat.FormatString = "N02";
            this.edtDescRatPreco2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDescRatPreco2.Properties.Mask.EditMask = "N02";
            this.edtDescRatPreco2.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtDescRatPreco2.Properties.ReadOnly = true;
            this.edtDescRatPreco2.Size = new System.Drawing.Size(110, 20);
            this.edtDescRatPreco2.StyleController = this.styleController;
            this.edtDescRatPreco2.TabIndex = 15;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(8, 150);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(71, 13);
            this.labelControl31.TabIndex = 12;
            this.labelControl31.Text = "Valor Unitário :";
            // 
            // edtVlrUnitPreco2
            // 
            this.edtVlrUnitPreco2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrUnitPreco2.Location = new System.Drawing.Point(97, 146);
            this.edtVlrUnitPreco2.Name = "edtVlrUnitPreco2";
            this.edtVlrUnitPreco2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVlrUnitPreco2.Properties.Appearance.Options.UseBackColor = true;
            this.edtVlrUnitPreco2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtVlrUnitPreco2.Properties.DisplayFormat.FormatString = "N04";
            this.edtVlrUnitPreco2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrUnitPreco2.Properties.EditFormat.FormatString = "N02";
            this.edtVlrUnitPreco2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrUnitPreco2.Properties.Mask.EditMask = "N04";
            this.edtVlrUnitPreco2.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrUnitPreco2.Properties.ReadOnly = true;
            this.edtVlrUnitPreco2.Size = new System.Drawing.Size(110, 20);
            this.edtVlrUnitPreco2.StyleController = this.styleController;
            this.edtVlrUnitPreco2.TabIndex = 13;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(8, 127);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(34, 13);
            this.labelControl30.TabIndex = 10;
            this.labelControl30.Text = "Total : ";
            // 
            // edtTotalPreco2
            // 
            this.edtTotalPreco2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalPreco2.Location = new System.Drawing.Point(97, 123);
            this.edtTotalPreco2.Name = "edtTotalPreco2";
            this.edtTotalPreco2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotalPreco2.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotalPreco2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtTotalPreco2.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalPreco2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPreco2.Properties.EditFormat.FormatString = "N02";
            this.edtTotalPreco2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPreco2.Properties.Mask.EditMask = "N02";
            this.edtTotalPreco2.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalPreco2.Properties.ReadOnly = true;
            this.edtTotalPreco2.Size = new System.Drawing.Size(110, 20);
            this.edtTotalPreco2.StyleController = this.styleController;
            this.edtTotalPreco2.TabIndex = 11;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(277, 104);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(11, 13);
            this.labelControl29.TabIndex = 9;
            this.labelControl29.Text = "%";
            // 
            // edtPercDescPreco2
            // 
            this.edtPercDescPreco2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercDescPreco2.Location = new System.Drawing.Point(213, 100);
            this.edtPercDescPreco2.Name = "edtPercDescPreco2";
            this.edtPercDescPreco2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.edtPercDescPreco2.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercDescPreco2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercDescPreco2.Properties.EditFormat.FormatString = "N02";
            this.edtPercDescPreco2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercDescPreco2.Properties.Mask.EditMask = "N02";
            this.edtPercDescPreco2.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPercDescPreco2.Size = new System.Drawing.Size(58, 20);
            this.edtPercDescPreco2.StyleController = this.styleController;
            this.edtPercDescPreco2.TabIndex = 8;
            this.edtPercDescPreco2.Leave += new System.EventHandler(this.edtPercDescPreco2_Leave);
            // 
            // edtVlrDescPreco2
            // 
            this.edtVlrDescPreco2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrDescPreco2.Location = new System.Drawing.Point(97, 100);
            this.edtVlrDescPreco2.Name = "edtVlrDescPreco2";
            this.edtVlrDescPreco2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVlrDescPreco2.Properties.Appearance.Options.UseBackColor = true;
            this.edtVlrDescPreco2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.edtVlrDescPreco2.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrDescPreco2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDescPreco2.Properties.EditFormat.FormatString = "N02";
            this.edtVlrDescPreco2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDescPreco2.Properties.Mask.EditMask = "N02";
            this.edtVlrDescPreco2.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrDescPreco2.Size = new System.Drawing.Size(110, 20);
            this.edtVlrDescPreco2.StyleController = this.styleController;
            this.edtVlrDescPreco2.TabIndex = 7;
            this.edtVlrDescPreco2.Leave += new System.EventHandler(this.edtVlrDescPreco2_Leave);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(8, 104);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(52, 13);
            this.labelControl28.TabIndex = 6;
            this.labelControl28.Text = "Desconto :";
            // 
            // edtSubTotalPreco2
            // 
            this.edtSubTotalPreco2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSubTotalPreco2.Location = new System.Drawing.Point(97, 77);
            this.edtSubTotalPreco2.Name = "edtSubTotalPreco2";
            this.edtSubTotalPreco2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtSubTotalPreco2.Properties.Appearance.Options.UseBackColor = true;
            this.edtSubTotalPreco2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.edtSubTotalPreco2.Properties.DisplayFormat.FormatString = "N02";
            this.edtSubTotalPreco2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotalPreco2.Properties.EditFormat.FormatString = "N02";
            this.edtSubTotalPreco2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotalPreco2.Properties.Mask.EditMask = "N02";
            this.edtSubTotalPreco2.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtSubTotalPreco2.Properties.ReadOnly = true;
            this.edtSubTotalPreco2.Size = new System.Drawing.Size(110, 20);
            this.edtSubTotalPreco2.StyleController = this.styleController;
            this.edtSubTotalPreco2.TabIndex = 5;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 81);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(34, 13);
            this.labelControl27.TabIndex = 4;
            this.labelControl27.Text = "Sub Total : ";
            // 
            // edtQtde2
            // 
            this.edtQtde2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtde2.Location = new System.Drawing.Point(97, 54);
            this.edtQtde2.Name = "edtQtde2";
            this.edtQtde2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQtde2.Properties.Appearance.Options.UseBackColor = true;
            this.edtQtde2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.edtQtde2.Properties.DisplayFormat.FormatString = "N02";
            this.edtQtde2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtde2.Properties.EditFormat.FormatString = "N02";
            this.edtQtde2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtde2.Properties.Mask.EditMask = "N02";
            this.edtQtde2.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtQtde2.Properties.ReadOnly = true;
            this.edtQtde2.Size = new System.Drawing.Size(110, 20);
            this.edtQtde2.StyleController = this.styleController;
            this.edtQtde2.TabIndex = 3;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(8, 58);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(63, 13);
            this.labelControl26.TabIndex = 2;
            this.labelControl26.Text = "Quantidade :";
            // 
            // edtPreco2Ini
            // 
            this.edtPreco2Ini.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPreco2Ini.Location = new System.Drawing.Point(97, 31);
            this.edtPreco2Ini.Name = "edtPreco2Ini";
            this.edtPreco2Ini.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPreco2Ini.Properties.Appearance.Options.UseBackColor = true;
            this.edtPreco2Ini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.edtPreco2Ini.Properties.DisplayFormat.FormatString = "N04";
            this.edtPreco2Ini.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPreco2Ini.Properties.EditFormat.FormatString = "N02";
            this.edtPreco2Ini.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPreco2Ini.Properties.Mask.EditMask = "N04";
            this.edtPreco2Ini.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPreco2Ini.Size = new System.Drawing.Size(110, 20);
            this.edtPreco2Ini.StyleController = this.styleController;
            this.edtPreco2Ini.TabIndex = 1;
            this.edtPreco2Ini.Leave += new System.EventHandler(this.edtPreco2Ini_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 36);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(64, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Preço Inicial :";
            // 
            // lkpCondicao2
            // 
            this.lkpCondicao2.Location = new System.Drawing.Point(77, 5);
            this.lkpCondicao2.Name = "lkpCondicao2";
            this.lkpCondicao2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true)});
            this.lkpCondicao2.Size = new System.Drawing.Size(279, 20);
            this.lkpCondicao2.StyleController = this.styleController;
            this.lkpCondicao2.TabIndex = 1;
            this.lkpCondicao2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao2_ButtonClick);
            this.lkpCondicao2.Validated += new System.EventHandler(this.lkpCondicao2_Validated);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(63, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Condição 2 : ";
            // 
            // grpPreco1
            // 
            this.grpPreco1.Controls.Add(this.labelControl19);
            this.grpPreco1.Controls.Add(this.edtVlrUnitRatPreco1);
            this.grpPreco1.Controls.Add(this.labelControl9);
            this.grpPreco1.Controls.Add(this.edtTotRatPreco1);
            this.grpPreco1.Controls.Add(this.labelControl6);
            this.grpPreco1.Controls.Add(this.edtDescRatPreco1);
            this.grpPreco1.Controls.Add(this.edtVlrUnitPreco1);
            this.grpPreco1.Controls.Add(this.labelControl18);
            this.grpPreco1.Controls.Add(this.edtTotalPreco1);
            this.grpPreco1.Controls.Add(this.labelControl17);
            this.grpPreco1.Controls.Add(this.lblProdDescontoPerc);
            this.grpPreco1.Controls.Add(this.edtPercDescPreco1);
            this.grpPreco1.Controls.Add(this.edtVlrDescPreco1);
            this.grpPreco1.Controls.Add(this.labelControl16);
            this.grpPreco1.Controls.Add(this.edtSubTotalPreco1);
            this.grpPreco1.Controls.Add(this.labelControl15);
            this.grpPreco1.Controls.Add(this.edtQtde);
            this.grpPreco1.Controls.Add(this.labelControl14);
            this.grpPreco1.Controls.Add(this.edtPreco1Ini);
            this.grpPreco1.Controls.Add(this.labelControl13);
            this.grpPreco1.Location = new System.Drawing.Point(7, 24);
            this.grpPreco1.Name = "grpPreco1";
            this.grpPreco1.Size = new System.Drawing.Size(372, 252);
            this.grpPreco1.TabIndex = 1;
            this.grpPreco1.Text = "Preço 1";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(7, 226);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(87, 13);
            this.labelControl19.TabIndex = 18;
            this.labelControl19.Text = "Vlr Unit c/ Rateio :";
            // 
            // edtVlrUnitRatPreco1
            // 
            this.edtVlrUnitRatPreco1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrUnitRatPreco1.Location = new System.Drawing.Point(94, 224);
            this.edtVlrUnitRatPreco1.Name = "edtVlrUnitRatPreco1";
            this.edtVlrUnitRatPreco1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVlrUnitRatPreco1.Properties.Appearance.Options.UseBackColor = true;
            this.edtVlrUnitRatPreco1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            this.edtVlrUnitRatPreco1.Properties.DisplayFormat.FormatString = "N04";
            this.edtVlrUnitRatPreco1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrUnitRatPreco1.Properties.EditFormat.FormatString = "N02";
            this.edtVlrUnitRatPreco1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrUnitRatPreco1.Properties.Mask.EditMask = "N04";
            this.edtVlrUnitRatPreco1.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrUnitRatPreco1.Properties.ReadOnly = true;
            this.edtVlrUnitRatPreco1.Size = new System.Drawing.Size(110, 20);
            this.edtVlrUnitRatPreco1.StyleController = this.styleController;
            this.edtVlrUnitRatPreco1.TabIndex = 19;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(7, 203);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(80, 13);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Total c/ Rateio : ";
            // 
            // edtTotRatPreco1
            // 
            this.edtTotRatPreco1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotRatPreco1.Location = new System.Drawing.Point(94, 200);
            this.edtTotRatPreco1.Name = "edtTotRatPreco1";
            this.edtTotRatPreco1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotRatPreco1.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotRatPreco1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.edtTotRatPreco1.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotRatPreco1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotRatPreco1.Properties.EditFormat.FormatString = "N02";
            this.edtTotRatPreco1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotRatPreco1.Properties.Mask.EditMask = "N02";
            this.edtTotRatPreco1.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotRatPreco1.Properties.ReadOnly = true;
            this.edtTotRatPreco1.Size = new System.Drawing.Size(110, 20);
            this.edtTotRatPreco1.StyleController = this.styleController;
            this.edtTotRatPreco1.TabIndex = 17;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(7, 179);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(78, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Desc. Rateado :";
            // 
            // edtDescRatPreco1
            // 
            this.edtDescRatPreco1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDescRatPreco1.Location = new System.Drawing.Point(94, 176);
            this.edtDescRatPreco1.Name = "edtDescRatPreco1";
            this.edtDescRatPreco1.Properties.Appearance.BackColor = System.Drawing.Color.Turquoise;
            this.edtDescRatPreco1.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescRatPreco1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", null, null, true)});
            this.edtDescRatPreco1.Properties.DisplayFormat.FormatString = "N02";
            this.edtDescRatPreco1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDescRatPreco1.Properties.EditFormat.FormatString = "N02";
            this.edtDescRatPreco1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDescRatPreco1.Properties.Mask.EditMask = "N02";
            this.edtDescRatPreco1.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtDescRatPreco1.Properties.ReadOnly = true;
            this.edtDescRatPreco1.Size = new System.Drawing.Size(110, 20);
            this.edtDescRatPreco1.StyleController = this.styleController;
            this.edtDescRatPreco1.TabIndex = 15;
            // 
            // edtVlrUnitPreco1
            // 
            this.edtVlrUnitPreco1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrUnitPreco1.Location = new System.Drawing.Point(94, 146);
            this.edtVlrUnitPreco1.Name = "edtVlrUnitPreco1";
            this.edtVlrUnitPreco1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVlrUnitPreco1.Properties.Appearance.Options.UseBackColor = true;
            this.edtVlrUnitPreco1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", null, null, true)});
            this.edtVlrUnitPreco1.Properties.DisplayFormat.FormatString = "N04";
            this.edtVlrUnitPreco1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrUnitPreco1.Properties.EditFormat.FormatString = "N04";
            this.edtVlrUnitPreco1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrUnitPreco1.Properties.Mask.EditMask = "N04";
            this.edtVlrUnitPreco1.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrUnitPreco1.Properties.ReadOnly = true;
            this.edtVlrUnitPreco1.Size = new System.Drawing.Size(110, 20);
            this.edtVlrUnitPreco1.StyleController = this.styleController;
            this.edtVlrUnitPreco1.TabIndex = 13;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(7, 150);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(71, 13);
            this.labelControl18.TabIndex = 12;
            this.labelControl18.Text = "Valor Unitário :";
            // 
            // edtTotalPreco1
            // 
            this.edtTotalPreco1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalPreco1.Location = new System.Drawing.Point(94, 123);
            this.edtTotalPreco1.Name = "edtTotalPreco1";
            this.edtTotalPreco1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotalPreco1.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotalPreco1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject16, "", null, null, true)});
            this.edtTotalPreco1.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalPreco1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPreco1.Properties.EditFormat.FormatString = "N02";
            this.edtTotalPreco1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPreco1.Properties.Mask.EditMask = "N02";
            this.edtTotalPreco1.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalPreco1.Properties.ReadOnly = true;
            this.edtTotalPreco1.Size = new System.Drawing.Size(110, 20);
            this.edtTotalPreco1.StyleController = this.styleController;
            this.edtTotalPreco1.TabIndex = 11;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(7, 127);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(34, 13);
            this.labelControl17.TabIndex = 10;
            this.labelControl17.Text = "Total : ";
            // 
            // lblProdDescontoPerc
            // 
            this.lblProdDescontoPerc.Location = new System.Drawing.Point(273, 104);
            this.lblProdDescontoPerc.Name = "lblProdDescontoPerc";
            this.lblProdDescontoPerc.Size = new System.Drawing.Size(11, 13);
            this.lblProdDescontoPerc.TabIndex = 9;
            this.lblProdDescontoPerc.Text = "%";
            // 
            // edtPercDescPreco1
            // 
            this.edtPercDescPreco1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercDescPreco1.Location = new System.Drawing.Point(209, 100);
            this.edtPercDescPreco1.Name = "edtPercDescPreco1";
            this.edtPercDescPreco1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, "", null, null, true)});
            this.edtPercDescPreco1.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercDescPreco1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercDescPreco1.Properties.EditFormat.FormatString = "N02";
            this.edtPercDescPreco1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercDescPreco1.Properties.Mask.EditMask = "N02";
            this.edtPercDescPreco1.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPercDescPreco1.Size = new System.Drawing.Size(58, 20);
            this.edtPercDescPreco1.StyleController = this.styleController;
            this.edtPercDescPreco1.TabIndex = 8;
            this.edtPercDescPreco1.Leave += new System.EventHandler(this.edtPercDescPreco1_Leave);
            // 
            // edtVlrDescPreco1
            // 
            this.edtVlrDescPreco1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrDescPreco1.Location = new System.Drawing.Point(94, 100);
            this.edtVlrDescPreco1.Name = "edtVlrDescPreco1";
            this.edtVlrDescPreco1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVlrDescPreco1.Properties.Appearance.Options.UseBackColor = true;
            this.edtVlrDescPreco1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject18, "", null, null, true)});
            this.edtVlrDescPreco1.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrDescPreco1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDescPreco1.Properties.EditFormat.FormatString = "N02";
            this.edtVlrDescPreco1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDescPreco1.Properties.Mask.EditMask = "N02";
            this.edtVlrDescPreco1.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrDescPreco1.Size = new System.Drawing.Size(110, 20);
            this.edtVlrDescPreco1.StyleController = this.styleController;
            this.edtVlrDescPreco1.TabIndex = 7;
            this.edtVlrDescPreco1.Leave += new System.EventHandler(this.edtVlrDescPreco1_Leave);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(7, 104);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(52, 13);
            this.labelControl16.TabIndex = 6;
            this.labelControl16.Text = "Desconto :";
            // 
            // edtSubTotalPreco1
            // 
            this.edtSubTotalPreco1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSubTotalPreco1.Location = new System.Drawing.Point(94, 77);
            this.edtSubTotalPreco1.Name = "edtSubTotalPreco1";
            this.edtSubTotalPreco1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtSubTotalPreco1.Properties.Appearance.Options.UseBackColor = true;
            this.edtSubTotalPreco1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, "", null, null, true)});
            this.edtSubTotalPreco1.Properties.DisplayFormat.FormatString = "N02";
            this.edtSubTotalPreco1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotalPreco1.Properties.EditFormat.FormatString = "N02";
            this.edtSubTotalPreco1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotalPreco1.Properties.Mask.EditMask = "N02";
            this.edtSubTotalPreco1.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtSubTotalPreco1.Properties.ReadOnly = true;
            this.edtSubTotalPreco1.Size = new System.Drawing.Size(110, 20);
            this.edtSubTotalPreco1.StyleController = this.styleController;
            this.edtSubTotalPreco1.TabIndex = 5;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(7, 81);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(55, 13);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "Sub Total : ";
            // 
            // edtQtde
            // 
            this.edtQtde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtde.Location = new System.Drawing.Point(94, 54);
            this.edtQtde.Name = "edtQtde";
            this.edtQtde.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQtde.Properties.Appearance.Options.UseBackColor = true;
            this.edtQtde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject20, "", null, null, true)});
            this.edtQtde.Properties.DisplayFormat.FormatString = "N02";
            this.edtQtde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtde.Properties.EditFormat.FormatString = "N02";
            this.edtQtde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtde.Properties.Mask.EditMask = "N02";
            this.edtQtde.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtQtde.Properties.ReadOnly = true;
            this.edtQtde.Size = new System.Drawing.Size(110, 20);
            this.edtQtde.StyleController = this.styleController;
            this.edtQtde.TabIndex = 3;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(7, 58);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(63, 13);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Text = "Quantidade :";
            // 
            // edtPreco1Ini
            // 
            this.edtPreco1Ini.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPreco1Ini.Location = new System.Drawing.Point(94, 31);
            this.edtPreco1Ini.Name = "edtPreco1Ini";
            this.edtPreco1Ini.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPreco1Ini.Properties.Appearance.Options.UseBackColor = true;
            this.edtPreco1Ini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, "", null, null, true)});
            this.edtPreco1Ini.Properties.DisplayFormat.FormatString = "N04";
            this.edtPreco1Ini.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPreco1Ini.Properties.EditFormat.FormatString = "N04";
            this.edtPreco1Ini.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPreco1Ini.Properties.Mask.EditMask = "N04";
            this.edtPreco1Ini.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPreco1Ini.Size = new System.Drawing.Size(110, 20);
            this.edtPreco1Ini.StyleController = this.styleController;
            this.edtPreco1Ini.TabIndex = 1;
            this.edtPreco1Ini.Leave += new System.EventHandler(this.edtPreco1Ini_Leave);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(7, 35);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(64, 13);
            this.labelControl13.TabIndex = 7;
            this.labelControl13.Text = "Preço Inicial :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(5, 9);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(63, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Condição 1 : ";
            // 
            // lkpCondicao
            // 
            this.lkpCondicao.Location = new System.Drawing.Point(71, 5);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject22, "", null, null, true)});
            this.lkpCondicao.Size = new System.Drawing.Size(303, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 1;
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick);
            this.lkpCondicao.Validated += new System.EventHandler(this.lkpCondicao_Validated);
            // 
            // grpDados
            // 
            this.grpDados.Controls.Add(this.grpTotaisCotPreco2);
            this.grpDados.Controls.Add(this.grpTotaisCotPreco1);
            this.grpDados.Controls.Add(this.lblUnidade);
            this.grpDados.Controls.Add(this.labelControl12);
            this.grpDados.Controls.Add(this.grpPreco2);
            this.grpDados.Controls.Add(this.lblItem);
            this.grpDados.Controls.Add(this.grpPreco1);
            this.grpDados.Controls.Add(this.labelControl11);
            this.grpDados.Location = new System.Drawing.Point(12, 155);
            this.grpDados.Name = "grpDados";
            this.grpDados.ShowCaption = false;
            this.grpDados.Size = new System.Drawing.Size(746, 405);
            this.grpDados.TabIndex = 4;
            this.grpDados.Text = "groupControl2";
            // 
            // grpTotaisCotPreco2
            // 
            this.grpTotaisCotPreco2.Controls.Add(this.labelControl23);
            this.grpTotaisCotPreco2.Controls.Add(this.edtSubTotalCotacao2);
            this.grpTotaisCotPreco2.Controls.Add(this.labelControl24);
            this.grpTotaisCotPreco2.Controls.Add(this.labelControl25);
            this.grpTotaisCotPreco2.Controls.Add(this.edtTotalCotPreco02);
            this.grpTotaisCotPreco2.Controls.Add(this.edtCotDesc02);
            this.grpTotaisCotPreco2.Location = new System.Drawing.Point(385, 282);
            this.grpTotaisCotPreco2.Name = "grpTotaisCotPreco2";
            this.grpTotaisCotPreco2.Size = new System.Drawing.Size(356, 111);
            this.grpTotaisCotPreco2.TabIndex = 4;
            this.grpTotaisCotPreco2.Text = "Totais da Cotação para Preço 2";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(9, 82);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(34, 13);
            this.labelControl23.TabIndex = 4;
            this.labelControl23.Text = "Total : ";
            // 
            // edtSubTotalCotacao2
            // 
            this.edtSubTotalCotacao2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSubTotalCotacao2.Location = new System.Drawing.Point(96, 26);
            this.edtSubTotalCotacao2.Name = "edtSubTotalCotacao2";
            this.edtSubTotalCotacao2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtSubTotalCotacao2.Properties.Appearance.Options.UseBackColor = true;
            this.edtSubTotalCotacao2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject23, "", null, null, true)});
            this.edtSubTotalCotacao2.Properties.DisplayFormat.FormatString = "N02";
            this.edtSubTotalCotacao2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotalCotacao2.Properties.EditFormat.FormatString = "N02";
            this.edtSubTotalCotacao2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotalCotacao2.Properties.Mask.EditMask = "N02";
            this.edtSubTotalCotacao2.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtSubTotalCotacao2.Properties.ReadOnly = true;
            this.edtSubTotalCotacao2.Size = new System.Drawing.Size(110, 20);
            this.edtSubTotalCotacao2.StyleController = this.styleController;
            this.edtSubTotalCotacao2.TabIndex = 1;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(9, 56);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(52, 13);
            this.labelControl24.TabIndex = 2;
            this.labelControl24.Text = "Desconto :";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(9, 30);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(52, 13);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "SubTotal : ";
            // 
            // edtTotalCotPreco02
            // 
            this.edtTotalCotPreco02.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalCotPreco02.Location = new System.Drawing.Point(96, 78);
            this.edtTotalCotPreco02.Name = "edtTotalCotPreco02";
            this.edtTotalCotPreco02.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotalCotPreco02.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotalCotPreco02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject24, "", null, null, true)});
            this.edtTotalCotPreco02.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalCotPreco02.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalCotPreco02.Properties.EditFormat.FormatString = "N02";
            this.edtTotalCotPreco02.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalCotPreco02.Properties.Mask.EditMask = "N02";
            this.edtTotalCotPreco02.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalCotPreco02.Properties.ReadOnly = true;
            this.edtTotalCotPreco02.Size = new System.Drawing.Size(110, 20);
            this.edtTotalCotPreco02.StyleController = this.styleController;
            this.edtTotalCotPreco02.TabIndex = 5;
            // 
            // edtCotDesc02
            // 
            this.edtCotDesc02.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCotDesc02.Location = new System.Drawing.Point(96, 52);
            this.edtCotDesc02.Name = "edtCotDesc02";
            this.edtCotDesc02.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCotDesc02.Properties.Appearance.Options.UseBackColor = true;
            this.edtCotDesc02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, "", null, null, true)});
            this.edtCotDesc02.Properties.DisplayFormat.FormatString = "N02";
            this.edtCotDesc02.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCotDesc02.Properties.EditFormat.FormatString = "N02";
            this.edtCotDesc02.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCotDesc02.Properties.Mask.EditMask = "N02";
            this.edtCotDesc02.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCotDesc02.Size = new System.Drawing.Size(110, 20);
            this.edtCotDesc02.StyleController = this.styleController;
            this.edtCotDesc02.TabIndex = 3;
            this.edtCotDesc02.Leave += new System.EventHandler(this.edtCotDesc02_Leave);
            // 
            // grpTotaisCotPreco1
            // 
            this.grpTotaisCotPreco1.Controls.Add(this.labelControl22);
            this.grpTotaisCotPreco1.Controls.Add(this.labelControl21);
            this.grpTotaisCotPreco1.Controls.Add(this.edtTotalCotPreco01);
            this.grpTotaisCotPreco1.Controls.Add(this.edtCotDesc01);
            this.grpTotaisCotPreco1.Controls.Add(this.edtSubTotalCotacao);
            this.grpTotaisCotPreco1.Controls.Add(this.labelControl20);
            this.grpTotaisCotPreco1.Location = new System.Drawing.Point(7, 282);
            this.grpTotaisCotPreco1.Name = "grpTotaisCotPreco1";
            this.grpTotaisCotPreco1.Size = new System.Drawing.Size(372, 111);
            this.grpTotaisCotPreco1.TabIndex = 3;
            this.grpTotaisCotPreco1.Text = "Totais da Cotação para Preço 1";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(7, 81);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(34, 13);
            this.labelControl22.TabIndex = 4;
            this.labelControl22.Text = "Total : ";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(7, 55);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(52, 13);
            this.labelControl21.TabIndex = 2;
            this.labelControl21.Text = "Desconto :";
            // 
            // edtTotalCotPreco01
            // 
            this.edtTotalCotPreco01.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalCotPreco01.Location = new System.Drawing.Point(94, 77);
            this.edtTotalCotPreco01.Name = "edtTotalCotPreco01";
            this.edtTotalCotPreco01.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotalCotPreco01.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotalCotPreco01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject26, "", null, null, true)});
            this.edtTotalCotPreco01.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalCotPreco01.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalCotPreco01.Properties.EditFormat.FormatString = "N02";
            this.edtTotalCotPreco01.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalCotPreco01.Properties.Mask.EditMask = "N02";
            this.edtTotalCotPreco01.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalCotPreco01.Properties.ReadOnly = true;
            this.edtTotalCotPreco01.Size = new System.Drawing.Size(110, 20);
            this.edtTotalCotPreco01.StyleController = this.styleController;
            this.edtTotalCotPreco01.TabIndex = 5;
            // 
            // edtCotDesc01
            // 
            this.edtCotDesc01.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCotDesc01.Location = new System.Drawing.Point(94, 51);
            this.edtCotDesc01.Name = "edtCotDesc01";
            this.edtCotDesc01.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCotDesc01.Properties.Appearance.Options.UseBackColor = true;
            this.edtCotDesc01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject27, "", null, null, true)});
            this.edtCotDesc01.Properties.DisplayFormat.FormatString = "N02";
            this.edtCotDesc01.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCotDesc01.Properties.EditFormat.FormatString = "N02";
            this.edtCotDesc01.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCotDesc01.Properties.Mask.EditMask = "N02";
            this.edtCotDesc01.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCotDesc01.Size = new System.Drawing.Size(110, 20);
            this.edtCotDesc01.StyleController = this.styleController;
            this.edtCotDesc01.TabIndex = 3;
            this.edtCotDesc01.Leave += new System.EventHandler(this.edtCotDesc01_Leave);
            // 
            // edtSubTotalCotacao
            // 
            this.edtSubTotalCotacao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSubTotalCotacao.Location = new System.Drawing.Point(94, 25);
            this.edtSubTotalCotacao.Name = "edtSubTotalCotacao";
            this.edtSubTotalCotacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtSubTotalCotacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtSubTotalCotacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject28, "", null, null, true)});
            this.edtSubTotalCotacao.Properties.DisplayFormat.FormatString = "N02";
            this.edtSubTotalCotacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotalCotacao.Properties.EditFormat.FormatString = "N02";
            this.edtSubTotalCotacao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotalCotacao.Properties.Mask.EditMask = "N02";
            this.edtSubTotalCotacao.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtSubTotalCotacao.Properties.ReadOnly = true;
            this.edtSubTotalCotacao.Size = new System.Drawing.Size(110, 20);
            this.edtSubTotalCotacao.StyleController = this.styleController;
            this.edtSubTotalCotacao.TabIndex = 1;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(7, 29);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(52, 13);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "SubTotal : ";
            // 
            // lblUnidade
            // 
            this.lblUnidade.Location = new System.Drawing.Point(447, 5);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(4, 13);
            this.lblUnidade.TabIndex = 13;
            this.lblUnidade.Text = ".";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(392, 5);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(49, 13);
            this.labelControl12.TabIndex = 12;
            this.labelControl12.Text = "Unidade : ";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(99, 5);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(4, 13);
            this.lblItem.TabIndex = 11;
            this.lblItem.Text = ".";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(5, 5);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(32, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Item : ";
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.lblContato);
            this.grpInfo.Controls.Add(this.labelControl5);
            this.grpInfo.Controls.Add(this.lblTelefone);
            this.grpInfo.Controls.Add(this.labelControl4);
            this.grpInfo.Controls.Add(this.lblUF);
            this.grpInfo.Controls.Add(this.lblCidade);
            this.grpInfo.Controls.Add(this.labelControl3);
            this.grpInfo.Controls.Add(this.lblEndereco);
            this.grpInfo.Controls.Add(this.labelControl2);
            this.grpInfo.Controls.Add(this.lblFornecedor);
            this.grpInfo.Controls.Add(this.labelControl1);
            this.grpInfo.Location = new System.Drawing.Point(12, 12);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.ShowCaption = false;
            this.grpInfo.Size = new System.Drawing.Size(747, 68);
            this.grpInfo.TabIndex = 0;
            this.grpInfo.Text = "groupControl1";
            // 
            // lblContato
            // 
            this.lblContato.Location = new System.Drawing.Point(271, 43);
            this.lblContato.Name = "lblContato";
            this.lblContato.Size = new System.Drawing.Size(4, 13);
            this.lblContato.TabIndex = 10;
            this.lblContato.Text = ".";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(216, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(49, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Contato  :";
            // 
            // lblTelefone
            // 
            this.lblTelefone.Location = new System.Drawing.Point(73, 43);
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.Size = new System.Drawing.Size(4, 13);
            this.lblTelefone.TabIndex = 8;
            this.lblTelefone.Text = ".";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Telefone : ";
            // 
            // lblUF
            // 
            this.lblUF.Location = new System.Drawing.Point(610, 24);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(4, 13);
            this.lblUF.TabIndex = 6;
            this.lblUF.Text = ".";
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new System.Drawing.Point(496, 24);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(4, 13);
            this.lblCidade.TabIndex = 5;
            this.lblCidade.Text = ".";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(447, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Cidade : ";
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(73, 24);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(4, 13);
            this.lblEndereco.TabIndex = 3;
            this.lblEndereco.Text = ".";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Endereço : ";
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.Location = new System.Drawing.Point(74, 5);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(4, 13);
            this.lblFornecedor.TabIndex = 1;
            this.lblFornecedor.Text = ".";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Fornecedor : ";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 565);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(763, 36);
            this.panelControlBarra.TabIndex = 5;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(598, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(678, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // grpCondicao1
            // 
            this.grpCondicao1.Controls.Add(this.labelControl8);
            this.grpCondicao1.Controls.Add(this.lkpCondicao);
            this.grpCondicao1.Location = new System.Drawing.Point(12, 120);
            this.grpCondicao1.Name = "grpCondicao1";
            this.grpCondicao1.ShowCaption = false;
            this.grpCondicao1.Size = new System.Drawing.Size(379, 29);
            this.grpCondicao1.TabIndex = 2;
            this.grpCondicao1.Text = "groupControl3";
            // 
            // grpCondicao2
            // 
            this.grpCondicao2.Controls.Add(this.lkpCondicao2);
            this.grpCondicao2.Controls.Add(this.labelControl7);
            this.grpCondicao2.Location = new System.Drawing.Point(396, 120);
            this.grpCondicao2.Name = "grpCondicao2";
            this.grpCondicao2.ShowCaption = false;
            this.grpCondicao2.Size = new System.Drawing.Size(362, 29);
            this.grpCondicao2.TabIndex = 3;
            this.grpCondicao2.Text = "groupControl4";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.edtPrazoEntrega);
            this.groupControl1.Controls.Add(this.labelControl35);
            this.groupControl1.Location = new System.Drawing.Point(12, 86);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(747, 33);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "groupControl1";
            // 
            // edtPrazoEntrega
            // 
            this.edtPrazoEntrega.Location = new System.Drawing.Point(104, 8);
            this.edtPrazoEntrega.Name = "edtPrazoEntrega";
            this.edtPrazoEntrega.Properties.MaxLength = 20;
            this.edtPrazoEntrega.Size = new System.Drawing.Size(270, 20);
            this.edtPrazoEntrega.StyleController = this.styleController;
            this.edtPrazoEntrega.TabIndex = 1;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(5, 11);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(93, 13);
            this.labelControl35.TabIndex = 0;
            this.labelControl35.Text = "Prazo de Entrega : ";
            // 
            // FormRotInfoCotacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(763, 601);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grpCondicao2);
            this.Controls.Add(this.grpCondicao1);
            this.Controls.Add(this.grpDados);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotInfoCotacao";
            this.Text = "Informação da Cotação";
            this.Load += new System.EventHandler(this.FormRotInfoCotacao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreco2)).EndInit();
            this.grpPreco2.ResumeLayout(false);
            this.grpPreco2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrUnitRatPreco2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotRatPreco2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescRatPreco2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrUnitPreco2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPreco2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercDescPreco2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrDescPreco2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotalPreco2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtde2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreco2Ini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreco1)).EndInit();
            this.grpPreco1.ResumeLayout(false);
            this.grpPreco1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrUnitRatPreco1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotRatPreco1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescRatPreco1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrUnitPreco1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPreco1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercDescPreco1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrDescPreco1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotalPreco1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreco1Ini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDados)).EndInit();
            this.grpDados.ResumeLayout(false);
            this.grpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotaisCotPreco2)).EndInit();
            this.grpTotaisCotPreco2.ResumeLayout(false);
            this.grpTotaisCotPreco2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotalCotacao2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalCotPreco02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCotDesc02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotaisCotPreco1)).EndInit();
            this.grpTotaisCotPreco1.ResumeLayout(false);
            this.grpTotaisCotPreco1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalCotPreco01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCotDesc01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotalCotacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfo)).EndInit();
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCondicao1)).EndInit();
            this.grpCondicao1.ResumeLayout(false);
            this.grpCondicao1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCondicao2)).EndInit();
            this.grpCondicao2.ResumeLayout(false);
            this.grpCondicao2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrazoEntrega.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
