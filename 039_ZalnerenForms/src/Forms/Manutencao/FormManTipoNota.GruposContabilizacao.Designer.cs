namespace Zalneren.Forms.Forms.Manutencao
{
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public partial class FormManTipoNota : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Calls EndInit and ResumeLayout for the whole form, so it must run last.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManTipoNota));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject97 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject98 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject99 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject100 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions26 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject101 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject102 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject103 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject104 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject106 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject107 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject108 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject109 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions28 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject110 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject111 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject112 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject113 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject114 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject115 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject116 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject117 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions30 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject118 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject119 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject120 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject121 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions31 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject122 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject123 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject124 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject125 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions32 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject126 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject127 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject128 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject129 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions33 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject130 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject131 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject132 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject133 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions34 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject134 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject135 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject136 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject137 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions35 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject138 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject139 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject140 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject141 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions36 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject142 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject143 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject144 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject145 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions37 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject146 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject147 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject148 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject149 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions38 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject150 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject151 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject152 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject153 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpIcmsCtaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject97, serializableAppearanceObject98, serializableAppearanceObject99, serializableAppearanceObject100, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions26, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject101, serializableAppearanceObject102, serializableAppearanceObject103, serializableAppearanceObject104, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpIcmsCtaFin.Size = new System.Drawing.Size(245, 20);
            this.lkpIcmsCtaFin.StyleController = this.styleController;
            this.lkpIcmsCtaFin.TabIndex = 1;
            this.lkpIcmsCtaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIcmsCtaFin_ButtonClick);
            this.lkpIcmsCtaFin.Validated += new System.EventHandler(this.lkpIcmsCtaFin_Validated);
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(5, 61);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(78, 13);
            this.labelControl41.TabIndex = 2;
            this.labelControl41.Text = "Conta Contábil :";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(5, 36);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(88, 13);
            this.labelControl42.TabIndex = 0;
            this.labelControl42.Text = "Conta Financeira :";
            // 
            // gpbContabilizacaoOutros
            // 
            this.gpbContabilizacaoOutros.Controls.Add(this.cbbTipoCalculoCMV);
            this.gpbContabilizacaoOutros.Controls.Add(this.lblTipoCalculoCMV);
            this.gpbContabilizacaoOutros.Controls.Add(this.lkpCtaCusto);
            this.gpbContabilizacaoOutros.Controls.Add(this.labelControl40);
            this.gpbContabilizacaoOutros.Location = new System.Drawing.Point(18, 236);
            this.gpbContabilizacaoOutros.Name = "gpbContabilizacaoOutros";
            this.gpbContabilizacaoOutros.ShowCaption = false;
            this.gpbContabilizacaoOutros.Size = new System.Drawing.Size(718, 38);
            this.gpbContabilizacaoOutros.TabIndex = 6;
            this.gpbContabilizacaoOutros.Text = "groupControl11";
            // 
            // cbbTipoCalculoCMV
            // 
            this.cbbTipoCalculoCMV.Location = new System.Drawing.Point(99, 10);
            this.cbbTipoCalculoCMV.Name = "cbbTipoCalculoCMV";
            this.cbbTipoCalculoCMV.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbTipoCalculoCMV.Properties.Appearance.Options.UseBackColor = true;
            this.cbbTipoCalculoCMV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoCalculoCMV.Properties.Items.AddRange(new object[] {
            "Não Contabiliza",
            "Último Custo",
            "Custo Médio",
            "Valor Informado"});
            this.cbbTipoCalculoCMV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipoCalculoCMV.Size = new System.Drawing.Size(245, 20);
            this.cbbTipoCalculoCMV.StyleController = this.styleController;
            this.cbbTipoCalculoCMV.TabIndex = 1;
            this.cbbTipoCalculoCMV.ToolTipTitle = "Tipo de Cálculo para o CMV";
            // 
            // lblTipoCalculoCMV
            // 
            this.lblTipoCalculoCMV.Location = new System.Drawing.Point(5, 14);
            this.lblTipoCalculoCMV.Name = "lblTipoCalculoCMV";
            this.lblTipoCalculoCMV.Size = new System.Drawing.Size(88, 13);
            this.lblTipoCalculoCMV.TabIndex = 0;
            this.lblTipoCalculoCMV.Text = "Tipo Cálculo CMV :";
            // 
            // lkpCtaCusto
            // 
            this.lkpCtaCusto.Location = new System.Drawing.Point(463, 10);
            this.lkpCtaCusto.Name = "lkpCtaCusto";
            this.lkpCtaCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject106, serializableAppearanceObject107, serializableAppearanceObject108, serializableAppearanceObject109, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions28, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject110, serializableAppearanceObject111, serializableAppearanceObject112, serializableAppearanceObject113, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaCusto.Size = new System.Drawing.Size(245, 20);
            this.lkpCtaCusto.StyleController = this.styleController;
            this.lkpCtaCusto.TabIndex = 3;
            this.lkpCtaCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCusto_ButtonClick);
            this.lkpCtaCusto.Validated += new System.EventHandler(this.lkpCtaCusto_Validated);
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(369, 14);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(67, 13);
            this.labelControl40.TabIndex = 2;
            this.labelControl40.Text = "Conta Custo :";
            // 
            // gpbContabilizacaoHistorico
            // 
            this.gpbContabilizacaoHistorico.Controls.Add(this.lkpHistorico);
            this.gpbContabilizacaoHistorico.Controls.Add(this.edtHistoricoRef);
            this.gpbContabilizacaoHistorico.Controls.Add(this.labelControl38);
            this.gpbContabilizacaoHistorico.Location = new System.Drawing.Point(18, 284);
            this.gpbContabilizacaoHistorico.Name = "gpbContabilizacaoHistorico";
            this.gpbContabilizacaoHistorico.ShowCaption = false;
            this.gpbContabilizacaoHistorico.Size = new System.Drawing.Size(718, 83);
            this.gpbContabilizacaoHistorico.TabIndex = 7;
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(99, 13);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject114, serializableAppearanceObject115, serializableAppearanceObject116, serializableAppearanceObject117, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions30, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject118, serializableAppearanceObject119, serializableAppearanceObject120, serializableAppearanceObject121, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHistorico.Size = new System.Drawing.Size(245, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 1;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Validated += new System.EventHandler(this.lkpHistorico_Validated);
            // 
            // edtHistoricoRef
            // 
            this.edtHistoricoRef.Location = new System.Drawing.Point(99, 39);
            this.edtHistoricoRef.Name = "edtHistoricoRef";
            this.edtHistoricoRef.Size = new System.Drawing.Size(609, 36);
            this.edtHistoricoRef.StyleController = this.styleController;
            this.edtHistoricoRef.TabIndex = 2;
            this.edtHistoricoRef.ToolTip = resources.GetString("edtHistoricoRef.ToolTip");
            this.edtHistoricoRef.ToolTipController = this.toolTipHisComplemento;
            this.edtHistoricoRef.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtHistoricoRef.ToolTipTitle = "Gabarito de macros do Trade";
            this.edtHistoricoRef.Enter += new System.EventHandler(this.edtHistoricoRef_Enter);
            // 
            // toolTipHisComplemento
            // 
            this.toolTipHisComplemento.Appearance.Options.UseTextOptions = true;
            this.toolTipHisComplemento.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(5, 17);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(51, 13);
            this.labelControl38.TabIndex = 0;
            this.labelControl38.Text = "Histórico : ";
            // 
            // chkSepararImpostos
            // 
            this.chkSepararImpostos.Location = new System.Drawing.Point(131, 13);
            this.chkSepararImpostos.Name = "chkSepararImpostos";
            this.chkSepararImpostos.Properties.Caption = "Separar Impostos ?";
            this.chkSepararImpostos.Size = new System.Drawing.Size(119, 20);
            this.chkSepararImpostos.StyleController = this.styleController;
            this.chkSepararImpostos.TabIndex = 1;
            // 
            // gpbContabilizacaoAPrazo
            // 
            this.gpbContabilizacaoAPrazo.Controls.Add(this.lkpApCtaContabil);
            this.gpbContabilizacaoAPrazo.Controls.Add(this.lkpApCtaFin);
            this.gpbContabilizacaoAPrazo.Controls.Add(this.labelControl37);
            this.gpbContabilizacaoAPrazo.Controls.Add(this.labelControl36);
            this.gpbContabilizacaoAPrazo.Location = new System.Drawing.Point(382, 44);
            this.gpbContabilizacaoAPrazo.Name = "gpbContabilizacaoAPrazo";
            this.gpbContabilizacaoAPrazo.Size = new System.Drawing.Size(354, 87);
            this.gpbContabilizacaoAPrazo.TabIndex = 3;
            this.gpbContabilizacaoAPrazo.Text = " À Prazo";
            // 
            // lkpApCtaContabil
            // 
            this.lkpApCtaContabil.Location = new System.Drawing.Point(99, 58);
            this.lkpApCtaContabil.Name = "lkpApCtaContabil";
            this.lkpApCtaContabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions31, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject122, serializableAppearanceObject123, serializableAppearanceObject124, serializableAppearanceObject125, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject126, serializableAppearanceObject127, serializableAppearanceObject128, serializableAppearanceObject129, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpApCtaContabil.Size = new System.Drawing.Size(245, 20);
            this.lkpApCtaContabil.StyleController = this.styleController;
            this.lkpApCtaContabil.TabIndex = 3;
            this.lkpApCtaContabil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpApCtaContabil_ButtonClick);
            this.lkpApCtaContabil.Validated += new System.EventHandler(this.lkpApCtaContabil_Validated);
            // 
            // lkpApCtaFin
            // 
            this.lkpApCtaFin.Location = new System.Drawing.Point(99, 32);
            this.lkpApCtaFin.Name = "lkpApCtaFin";
            this.lkpApCtaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions33, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject130, serializableAppearanceObject131, serializableAppearanceObject132, serializableAppearanceObject133, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions34, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject134, serializableAppearanceObject135, serializableAppearanceObject136, serializableAppearanceObject137, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpApCtaFin.Size = new System.Drawing.Size(245, 20);
            this.lkpApCtaFin.StyleController = this.styleController;
            this.lkpApCtaFin.TabIndex = 1;
            this.lkpApCtaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpApCtaFin_ButtonClick);
            this.lkpApCtaFin.Validated += new System.EventHandler(this.lkpApCtaFin_Validated);
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(5, 61);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(78, 13);
            this.labelControl37.TabIndex = 2;
            this.labelControl37.Text = "Conta Contábil :";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(5, 35);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(88, 13);
            this.labelControl36.TabIndex = 0;
            this.labelControl36.Text = "Conta Financeira :";
            // 
            // gpbContabilizacaoAVista
            // 
            this.gpbContabilizacaoAVista.Controls.Add(this.lkpAvCtaContabil);
            this.gpbContabilizacaoAVista.Controls.Add(this.lkpAvCtaFin);
            this.gpbContabilizacaoAVista.Controls.Add(this.labelControl35);
            this.gpbContabilizacaoAVista.Controls.Add(this.labelControl34);
            this.gpbContabilizacaoAVista.Location = new System.Drawing.Point(18, 44);
            this.gpbContabilizacaoAVista.Name = "gpbContabilizacaoAVista";
            this.gpbContabilizacaoAVista.Size = new System.Drawing.Size(354, 87);
            this.gpbContabilizacaoAVista.TabIndex = 2;
            this.gpbContabilizacaoAVista.Text = "À Vista";
            // 
            // lkpAvCtaContabil
            // 
            this.lkpAvCtaContabil.Location = new System.Drawing.Point(99, 58);
            this.lkpAvCtaContabil.Name = "lkpAvCtaContabil";
            this.lkpAvCtaContabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions35, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject138, serializableAppearanceObject139, serializableAppearanceObject140, serializableAppearanceObject141, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions36, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject142, serializableAppearanceObject143, serializableAppearanceObject144, serializableAppearanceObject145, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpAvCtaContabil.Size = new System.Drawing.Size(245, 20);
            this.lkpAvCtaContabil.StyleController = this.styleController;
            this.lkpAvCtaContabil.TabIndex = 3;
            this.lkpAvCtaContabil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAvCtaContabil_ButtonClick);
            this.lkpAvCtaContabil.Validated += new System.EventHandler(this.lkpAvCtaContabil_Validated);
            // 
            // lkpAvCtaFin
            // 
            this.lkpAvCtaFin.Location = new System.Drawing.Point(99, 32);
            this.lkpAvCtaFin.Name = "lkpAvCtaFin";
            this.lkpAvCtaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions37, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject146, serializableAppearanceObject147, serializableAppearanceObject148, serializableAppearanceObject149, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, false, editorButtonImageOptions38, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject150, serializableAppearanceObject151, serializableAppearanceObject152, serializableAppearanceObject153, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpAvCtaFin.Size = new System.Drawing.Size(245, 20);
            this.lkpAvCtaFin.StyleController = this.styleController;
            this.lkpAvCtaFin.TabIndex = 1;
            this.lkpAvCtaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAvCtaFin_ButtonClick);
            this.lkpAvCtaFin.Validated += new System.EventHandler(this.lkpAcCtaFin_Validated);
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(5, 61);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(78, 13);
            this.labelControl35.TabIndex = 2;
            this.labelControl35.Text = "Conta Contábil :";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(5, 36);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(88, 13);
            this.labelControl34.TabIndex = 0;
            this.labelControl34.Text = "Conta Financeira :";
            // 
            // chkNContabiliza
            // 
            this.chkNContabiliza.Location = new System.Drawing.Point(16, 13);
            this.chkNContabiliza.Name = "chkNContabiliza";
            this.chkNContabiliza.Properties.Caption = "Não Contabiliza ?";
            this.chkNContabiliza.Size = new System.Drawing.Size(109, 20);
            this.chkNContabiliza.StyleController = this.styleController;
            this.chkNContabiliza.TabIndex = 0;
            // 
            // FormManTipoNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(768, 561);
            this.Controls.Add(this.tbpTipoNota);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManTipoNota";
            this.nameForm = "FormMan";
            this.Text = "Tipo Movimentação";
            this.Shown += new System.EventHandler(this.FormManTipoNota_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.tbpTipoNota, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbpTipoNota)).EndInit();
            this.tbpTipoNota.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCadastro)).EndInit();
            this.pnlCadastro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckdImportacaoSomaIcmsTotalNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdTipoNotaPadraoImportacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPossuiControleFidelidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeExtratoPDV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpImpressao)).EndInit();
            this.grpImpressao.ResumeLayout(false);
            this.grpImpressao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpImpressora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormatoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFinanceiro)).EndInit();
            this.grpFinanceiro.ResumeLayout(false);
            this.grpFinanceiro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedirConfGerarFinan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGerarDocFinanceiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFaturamento)).EndInit();
            this.grpFaturamento.ResumeLayout(false);
            this.grpFaturamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarNotasReferenciadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubstTribSomarParcela1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstoqueVisualizar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaTransf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCteCargaPerigosa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarInfImportacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarPrecoPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcumuladores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizarPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUltimoCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustoMedio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizarEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlesGerais)).EndInit();
            this.grpControlesGerais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvisarVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPemitirCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarTransp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedirDadosPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrincipal)).EndInit();
            this.grpPrincipal.ResumeLayout(false);
            this.grpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkExportarTeltevoDash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTribAplic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBalcao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostraTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxItens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNatOp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            this.tabNotaFiscal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbItem)).EndInit();
            this.gpbItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpImportacaoNFe)).EndInit();
            this.grpImportacaoNFe.ResumeLayout(false);
            this.grpImportacaoNFe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgImportacaoCampoBuscaItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportacaoSemNfeStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportacaoRecalcularImpostos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportacaoRecalcularNumeracao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFretePago)).EndInit();
            this.grpFretePago.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgFretePago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPedido)).EndInit();
            this.grpPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTrocaMercadoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsiderarCustoLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFaturarPedidoMarcado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarcarPedVendaFut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIndicadorPresenca)).EndInit();
            this.grpIndicadorPresenca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndicadorPresenca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItem)).EndInit();
            this.grpItem.ResumeLayout(false);
            this.grpItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemAplicarAlteracoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemPercDescontoPermitido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteSelecionarItensPed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteAlterarVlrItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteAlterarDescItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPromocao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNotaFiscal)).EndInit();
            this.pnlNotaFiscal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpImpostosNota)).EndInit();
            this.grpImpostosNota.ResumeLayout(false);
            this.grpImpostosNota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercReducaoIssqn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermitirEditarImpostos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCosumidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIssQN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCofins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPIS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIRRF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCodCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMensagem)).EndInit();
            this.grpMensagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtNFMensagem2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNFMensagem1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmissaoNota)).EndInit();
            this.grpEmissaoNota.ResumeLayout(false);
            this.grpEmissaoNota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).EndInit();
            this.grpOrigem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgNFOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSerieScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModeloDocto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmissaoNF)).EndInit();
            this.grpEmissaoNF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgEmissaoNF.Properties)).EndInit();
            this.tabContabil.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbCentroCustos)).EndInit();
            this.gpbCentroCustos.ResumeLayout(false);
            this.gpbCentroCustos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIcmsRecuperar)).EndInit();
            this.grpIcmsRecuperar.ResumeLayout(false);
            this.grpIcmsRecuperar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsCtaRec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsCtaRecFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpICMS)).EndInit();
            this.grpICMS.ResumeLayout(false);
            this.grpICMS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsCta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsCtaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbContabilizacaoOutros)).EndInit();
            this.gpbContabilizacaoOutros.ResumeLayout(false);
            this.gpbContabilizacaoOutros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoCalculoCMV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbContabilizacaoHistorico)).EndInit();
            this.gpbContabilizacaoHistorico.ResumeLayout(false);
            this.gpbContabilizacaoHistorico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHistoricoRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSepararImpostos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbContabilizacaoAPrazo)).EndInit();
            this.gpbContabilizacaoAPrazo.ResumeLayout(false);
            this.gpbContabilizacaoAPrazo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpApCtaContabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpApCtaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbContabilizacaoAVista)).EndInit();
            this.gpbContabilizacaoAVista.ResumeLayout(false);
            this.gpbContabilizacaoAVista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAvCtaContabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAvCtaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNContabiliza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoNota)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
