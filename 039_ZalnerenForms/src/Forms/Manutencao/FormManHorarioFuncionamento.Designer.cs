using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManHorarioFuncionamento : FormMan
    {
        private void InitializeComponentPart3()
        {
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();

            // 
            // edtRelatorio
            // 
            this.edtRelatorio.Name = "edtRelatorio";
            this.edtRelatorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.edtRelatorio.Properties.MaxLength = 150;
            this.edtRelatorio.Size = new System.Drawing.Size(563, 20);
            this.edtRelatorio.StyleController = this.styleController;
            this.edtRelatorio.TabIndex = 21;
            this.edtRelatorio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtRelatorio_ButtonClick);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(11, 26);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(47, 13);
            this.labelControl25.TabIndex = 20;
            this.labelControl25.Text = "Relátorio:";
            // 
            // edtEmailMensagem
            // 
            this.edtEmailMensagem.Location = new System.Drawing.Point(11, 88);
            this.edtEmailMensagem.Name = "edtEmailMensagem";
            this.edtEmailMensagem.Size = new System.Drawing.Size(563, 83);
            this.edtEmailMensagem.TabIndex = 7;
            // 
            // lblEmailEnderecoCopia
            // 
            this.lblEmailEnderecoCopia.Location = new System.Drawing.Point(11, 69);
            this.lblEmailEnderecoCopia.Name = "lblEmailEnderecoCopia";
            this.lblEmailEnderecoCopia.Size = new System.Drawing.Size(93, 13);
            this.lblEmailEnderecoCopia.TabIndex = 6;
            this.lblEmailEnderecoCopia.Text = "Mensagem do Email";
            // 
            // tabHorario
            // 
            this.tabHorario.Controls.Add(this.chkAbreSexta);
            this.tabHorario.Controls.Add(this.chkAbreSegunda);
            this.tabHorario.Controls.Add(this.chkAbreTerca);
            this.tabHorario.Controls.Add(this.chkAbreQuarta);
            this.tabHorario.Controls.Add(this.labelControl7);
            this.tabHorario.Controls.Add(this.edtFechamentoDom);
            this.tabHorario.Controls.Add(this.labelControl6);
            this.tabHorario.Controls.Add(this.edtAberturaSeg);
            this.tabHorario.Controls.Add(this.labelControl5);
            this.tabHorario.Controls.Add(this.edtFechamentoSab);
            this.tabHorario.Controls.Add(this.labelControl4);
            this.tabHorario.Controls.Add(this.chkAbreQuinta);
            this.tabHorario.Controls.Add(this.edtFechamentoSex);
            this.tabHorario.Controls.Add(this.edtAberturaDom);
            this.tabHorario.Controls.Add(this.edtFechamentoQui);
            this.tabHorario.Controls.Add(this.chkAbreSabado);
            this.tabHorario.Controls.Add(this.edtFechamentoQua);
            this.tabHorario.Controls.Add(this.chkAbreDomingo);
            this.tabHorario.Controls.Add(this.edtFechamentoTer);
            this.tabHorario.Controls.Add(this.edtAberturaSab);
            this.tabHorario.Controls.Add(this.edtFechamentoSeg);
            this.tabHorario.Controls.Add(this.edtAberturaTer);
            this.tabHorario.Controls.Add(this.edtAberturaQua);
            this.tabHorario.Controls.Add(this.edtAberturaSex);
            this.tabHorario.Controls.Add(this.edtAberturaQui);
            this.tabHorario.Controls.Add(this.labelControl3);
            this.tabHorario.Controls.Add(this.labelControl2);
            this.tabHorario.Controls.Add(this.labelControl1);
            this.tabHorario.Name = "tabHorario";
            this.tabHorario.Size = new System.Drawing.Size(582, 549);
            this.tabHorario.Text = "Horários";
            // 
            // chkAbreSexta
            // 
            this.chkAbreSexta.Location = new System.Drawing.Point(21, 120);
            this.chkAbreSexta.Name = "chkAbreSexta";
            this.chkAbreSexta.Properties.Caption = "Abre Sexta-Feira ?";
            this.chkAbreSexta.Size = new System.Drawing.Size(132, 20);
            this.chkAbreSexta.StyleController = this.styleController;
            this.chkAbreSexta.TabIndex = 45;
            this.chkAbreSexta.EditValueChanged += new System.EventHandler(this.chkAbreSexta_EditValueChanged);
            // 
            // chkAbreSegunda
            // 
            this.chkAbreSegunda.Location = new System.Drawing.Point(21, 16);
            this.chkAbreSegunda.Name = "chkAbreSegunda";
            this.chkAbreSegunda.Properties.Caption = "Abre Segunda-Feira ?";
            this.chkAbreSegunda.Size = new System.Drawing.Size(132, 20);
            this.chkAbreSegunda.StyleController = this.styleController;
            this.chkAbreSegunda.TabIndex = 29;
            this.chkAbreSegunda.EditValueChanged += new System.EventHandler(this.chkAbreSegunda_EditValueChanged);
            // 
            // chkAbreTerca
            // 
            this.chkAbreTerca.Location = new System.Drawing.Point(21, 42);
            this.chkAbreTerca.Name = "chkAbreTerca";
            this.chkAbreTerca.Properties.Caption = "Abre Terça-Feira ?";
            this.chkAbreTerca.Size = new System.Drawing.Size(132, 20);
            this.chkAbreTerca.StyleController = this.styleController;
            this.chkAbreTerca.TabIndex = 33;
            this.chkAbreTerca.EditValueChanged += new System.EventHandler(this.chkAbreTerca_EditValueChanged);
            // 
            // chkAbreQuarta
            // 
            this.chkAbreQuarta.Location = new System.Drawing.Point(21, 68);
            this.chkAbreQuarta.Name = "chkAbreQuarta";
            this.chkAbreQuarta.Properties.Caption = "Abre Quarta-Feira ?";
            this.chkAbreQuarta.Size = new System.Drawing.Size(132, 20);
            this.chkAbreQuarta.StyleController = this.styleController;
            this.chkAbreQuarta.TabIndex = 37;
            this.chkAbreQuarta.EditValueChanged += new System.EventHandler(this.chkAbreQuarta_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(236, 175);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 55;
            this.labelControl7.Text = "Ate :";
            // 
            // edtFechamentoDom
            // 
            this.edtFechamentoDom.EditValue = new System.DateTime(((long)(0)));
            this.edtFechamentoDom.Location = new System.Drawing.Point(275, 172);
            this.edtFechamentoDom.Name = "edtFechamentoDom";
            this.edtFechamentoDom.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFechamentoDom.Properties.Appearance.Options.UseBackColor = true;
            this.edtFechamentoDom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtFechamentoDom.Properties.Mask.EditMask = "t";
            this.edtFechamentoDom.Properties.ReadOnly = true;
            this.edtFechamentoDom.Size = new System.Drawing.Size(62, 20);
            this.edtFechamentoDom.StyleController = this.styleController;
            this.edtFechamentoDom.TabIndex = 56;
            this.edtFechamentoDom.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtFechamentoDom_ParseEditValue);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(236, 148);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 13);
            this.labelControl6.TabIndex = 51;
            this.labelControl6.Text = "Ate :";
            // 
            // edtAberturaSeg
            // 
            this.edtAberturaSeg.EditValue = new System.DateTime(((long)(0)));
            this.edtAberturaSeg.Location = new System.Drawing.Point(159, 17);
            this.edtAberturaSeg.Name = "edtAberturaSeg";
            this.edtAberturaSeg.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAberturaSeg.Properties.Appearance.Options.UseBackColor = true;
            this.edtAberturaSeg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAberturaSeg.Properties.Mask.EditMask = "t";
            this.edtAberturaSeg.Properties.ReadOnly = true;
            this.edtAberturaSeg.Size = new System.Drawing.Size(62, 20);
            this.edtAberturaSeg.StyleController = this.styleController;
            this.edtAberturaSeg.TabIndex = 30;
            this.edtAberturaSeg.ToolTip = "Hora inicial da validade da promoção";
            this.edtAberturaSeg.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtAberturaSeg_ParseEditValue);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(236, 122);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 13);
            this.labelControl5.TabIndex = 47;
            this.labelControl5.Text = "Ate :";
            // 
            // edtFechamentoSab
            // 
            this.edtFechamentoSab.EditValue = new System.DateTime(((long)(0)));
            this.edtFechamentoSab.Location = new System.Drawing.Point(275, 145);
            this.edtFechamentoSab.Name = "edtFechamentoSab";
            this.edtFechamentoSab.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFechamentoSab.Properties.Appearance.Options.UseBackColor = true;
            this.edtFechamentoSab.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtFechamentoSab.Properties.Mask.EditMask = "t";
            this.edtFechamentoSab.Properties.ReadOnly = true;
            this.edtFechamentoSab.Size = new System.Drawing.Size(62, 20);
            this.edtFechamentoSab.StyleController = this.styleController;
            this.edtFechamentoSab.TabIndex = 52;
            this.edtFechamentoSab.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtFechamentoSab_ParseEditValue);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(236, 96);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 13);
            this.labelControl4.TabIndex = 43;
            this.labelControl4.Text = "Ate :";
            // 
            // chkAbreQuinta
            // 
            this.chkAbreQuinta.Location = new System.Drawing.Point(21, 94);
            this.chkAbreQuinta.Name = "chkAbreQuinta";
            this.chkAbreQuinta.Properties.Caption = "Abre Quinta-Feira ?";
            this.chkAbreQuinta.Size = new System.Drawing.Size(132, 20);
            this.chkAbreQuinta.StyleController = this.styleController;
            this.chkAbreQuinta.TabIndex = 41;
            this.chkAbreQuinta.EditValueChanged += new System.EventHandler(this.chkAbreQuinta_EditValueChanged);
            // 
            // edtFechamentoSex
            // 
            this.edtFechamentoSex.EditValue = new System.DateTime(((long)(0)));
            this.edtFechamentoSex.Location = new System.Drawing.Point(275, 121);
            this.edtFechamentoSex.Name = "edtFechamentoSex";
            this.edtFechamentoSex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFechamentoSex.Properties.Appearance.Options.UseBackColor = true;
            this.edtFechamentoSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtFechamentoSex.Properties.Mask.EditMask = "t";
            this.edtFechamentoSex.Properties.ReadOnly = true;
            this.edtFechamentoSex.Size = new System.Drawing.Size(62, 20);
            this.edtFechamentoSex.StyleController = this.styleController;
            this.edtFechamentoSex.TabIndex = 48;
            this.edtFechamentoSex.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtFechamentoSex_ParseEditValue);
            // 
            // edtAberturaDom
            // 
            this.edtAberturaDom.EditValue = new System.DateTime(((long)(0)));
            this.edtAberturaDom.Location = new System.Drawing.Point(159, 172);
            this.edtAberturaDom.Name = "edtAberturaDom";
            this.edtAberturaDom.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAberturaDom.Properties.Appearance.Options.UseBackColor = true;
            this.edtAberturaDom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAberturaDom.Properties.Mask.EditMask = "t";
            this.edtAberturaDom.Properties.ReadOnly = true;
            this.edtAberturaDom.Size = new System.Drawing.Size(62, 20);
            this.edtAberturaDom.StyleController = this.styleController;
            this.edtAberturaDom.TabIndex = 54;
            this.edtAberturaDom.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtAberturaDom_ParseEditValue);
            // 
            // edtFechamentoQui
            // 
            this.edtFechamentoQui.EditValue = new System.DateTime(((long)(0)));
            this.edtFechamentoQui.Location = new System.Drawing.Point(275, 95);
            this.edtFechamentoQui.Name = "edtFechamentoQui";
            this.edtFechamentoQui.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFechamentoQui.Properties.Appearance.Options.UseBackColor = true;
            this.edtFechamentoQui.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtFechamentoQui.Properties.Mask.EditMask = "t";
            this.edtFechamentoQui.Properties.ReadOnly = true;
            this.edtFechamentoQui.Size = new System.Drawing.Size(62, 20);
            this.edtFechamentoQui.StyleController = this.styleController;
            this.edtFechamentoQui.TabIndex = 44;
            this.edtFechamentoQui.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtFechamentoQui_ParseEditValue);
            // 
            // chkAbreSabado
            // 
            this.chkAbreSabado.Location = new System.Drawing.Point(21, 145);
            this.chkAbreSabado.Name = "chkAbreSabado";
            this.chkAbreSabado.Properties.Caption = "Abre Sábado ?";
            this.chkAbreSabado.Size = new System.Drawing.Size(132, 20);
            this.chkAbreSabado.StyleController = this.styleController;
            this.chkAbreSabado.TabIndex = 49;
            this.chkAbreSabado.EditValueChanged += new System.EventHandler(this.chkAbreSabado_EditValueChanged);
            // 
            // edtFechamentoQua
            // 
            this.edtFechamentoQua.EditValue = new System.DateTime(((long)(0)));
            this.edtFechamentoQua.Location = new System.Drawing.Point(275, 69);
            this.edtFechamentoQua.Name = "edtFechamentoQua";
            this.edtFechamentoQua.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFechamentoQua.Properties.Appearance.Options.UseBackColor = true;
            this.edtFechamentoQua.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtFechamentoQua.Properties.Mask.EditMask = "t";
            this.edtFechamentoQua.Properties.ReadOnly = true;
            this.edtFechamentoQua.Size = new System.Drawing.Size(62, 20);
            this.edtFechamentoQua.StyleController = this.styleController;
            this.edtFechamentoQua.TabIndex = 40;
            this.edtFechamentoQua.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtFechamentoQua_ParseEditValue);
            // 
            // chkAbreDomingo
            // 
            this.chkAbreDomingo.Location = new System.Drawing.Point(21, 172);
            this.chkAbreDomingo.Name = "chkAbreDomingo";
            this.chkAbreDomingo.Properties.Caption = "Abre Domingo ?";
            this.chkAbreDomingo.Size = new System.Drawing.Size(132, 20);
            this.chkAbreDomingo.StyleController = this.styleController;
            this.chkAbreDomingo.TabIndex = 53;
            this.chkAbreDomingo.EditValueChanged += new System.EventHandler(this.chkAbreDomingo_EditValueChanged);
            // 
            // edtFechamentoTer
            // 
            this.edtFechamentoTer.EditValue = new System.DateTime(((long)(0)));
            this.edtFechamentoTer.Location = new System.Drawing.Point(275, 43);
            this.edtFechamentoTer.Name = "edtFechamentoTer";
            this.edtFechamentoTer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFechamentoTer.Properties.Appearance.Options.UseBackColor = true;
            this.edtFechamentoTer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtFechamentoTer.Properties.Mask.EditMask = "t";
            this.edtFechamentoTer.Properties.ReadOnly = true;
            this.edtFechamentoTer.Size = new System.Drawing.Size(62, 20);
            this.edtFechamentoTer.StyleController = this.styleController;
            this.edtFechamentoTer.TabIndex = 36;
            this.edtFechamentoTer.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtFechamentoTer_ParseEditValue);
            // 
            // edtAberturaSab
            // 
            this.edtAberturaSab.EditValue = new System.DateTime(((long)(0)));
            this.edtAberturaSab.Location = new System.Drawing.Point(159, 145);
            this.edtAberturaSab.Name = "edtAberturaSab";
            this.edtAberturaSab.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAberturaSab.Properties.Appearance.Options.UseBackColor = true;
            this.edtAberturaSab.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAberturaSab.Properties.Mask.EditMask = "t";
            this.edtAberturaSab.Properties.ReadOnly = true;
            this.edtAberturaSab.Size = new System.Drawing.Size(62, 20);
            this.edtAberturaSab.StyleController = this.styleController;
            this.edtAberturaSab.TabIndex = 50;
            this.edtAberturaSab.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtAberturaSab_ParseEditValue);
            // 
            // edtFechamentoSeg
            // 
            this.edtFechamentoSeg.EditValue = new System.DateTime(((long)(0)));
            this.edtFechamentoSeg.Location = new System.Drawing.Point(275, 17);
            this.edtFechamentoSeg.Name = "edtFechamentoSeg";
            this.edtFechamentoSeg.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFechamentoSeg.Properties.Appearance.Options.UseBackColor = true;
            this.edtFechamentoSeg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtFechamentoSeg.Properties.Mask.EditMask = "t";
            this.edtFechamentoSeg.Properties.ReadOnly = true;
            this.edtFechamentoSeg.Size = new System.Drawing.Size(62, 20);
            this.edtFechamentoSeg.StyleController = this.styleController;
            this.edtFechamentoSeg.TabIndex = 32;
            this.edtFechamentoSeg.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtFechamentoSeg_ParseEditValue);
            // 
            // edtAberturaTer
            // 
            this.edtAberturaTer.EditValue = new System.DateTime(((long)(0)));
            this.edtAberturaTer.Location = new System.Drawing.Point(159, 43);
            this.edtAberturaTer.Name = "edtAberturaTer";
            this.edtAberturaTer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAberturaTer.Properties.Appearance.Options.UseBackColor = true;
            this.edtAberturaTer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAberturaTer.Properties.Mask.EditMask = "t";
            this.edtAberturaTer.Properties.ReadOnly = true;
            this.edtAberturaTer.Size = new System.Drawing.Size(62, 20);
            this.edtAberturaTer.StyleController = this.styleController;
            this.edtAberturaTer.TabIndex = 34;
            this.edtAberturaTer.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtAberturaTer_ParseEditValue);
            // 
            // edtAberturaQua
            // 
            this.edtAberturaQua.EditValue = new System.DateTime(((long)(0)));
            this.edtAberturaQua.Location = new System.Drawing.Point(159, 69);
            this.edtAberturaQua.Name = "edtAberturaQua";
            this.edtAberturaQua.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAberturaQua.Properties.Appearance.Options.UseBackColor = true;
            this.edtAberturaQua.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAberturaQua.Properties.Mask.EditMask = "t";
            this.edtAberturaQua.Properties.ReadOnly = true;
            this.edtAberturaQua.Size = new System.Drawing.Size(62, 20);
            this.edtAberturaQua.StyleController = this.styleController;
            this.edtAberturaQua.TabIndex = 38;
            this.edtAberturaQua.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtAberturaQua_ParseEditValue);
            // 
            // edtAberturaSex
            // 
            this.edtAberturaSex.EditValue = new System.DateTime(((long)(0)));
            this.edtAberturaSex.Location = new System.Drawing.Point(159, 120);
            this.edtAberturaSex.Name = "edtAberturaSex";
            this.edtAberturaSex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAberturaSex.Properties.Appearance.Options.UseBackColor = true;
            this.edtAberturaSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAberturaSex.Properties.Mask.EditMask = "t";
            this.edtAberturaSex.Properties.ReadOnly = true;
            this.edtAberturaSex.Size = new System.Drawing.Size(62, 20);
            this.edtAberturaSex.StyleController = this.styleController;
            this.edtAberturaSex.TabIndex = 46;
            this.edtAberturaSex.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtAberturaSex_ParseEditValue);
            // 
            // edtAberturaQui
            // 
            this.edtAberturaQui.EditValue = new System.DateTime(((long)(0)));
            this.edtAberturaQui.Location = new System.Drawing.Point(159, 94);
            this.edtAberturaQui.Name = "edtAberturaQui";
            this.edtAberturaQui.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAberturaQui.Properties.Appearance.Options.UseBackColor = true;
            this.edtAberturaQui.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAberturaQui.Properties.Mask.EditMask = "t";
            this.edtAberturaQui.Properties.ReadOnly = true;
            this.edtAberturaQui.Size = new System.Drawing.Size(62, 20);
            this.edtAberturaQui.StyleController = this.styleController;
            this.edtAberturaQui.TabIndex = 42;
            this.edtAberturaQui.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtAberturaQui_ParseEditValue);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(236, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 39;
            this.labelControl3.Text = "Ate :";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(236, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 31;
            this.labelControl2.Text = "Ate :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(236, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "Ate :";
            // 
            // tabSync
            // 
            this.tabSync.Controls.Add(this.panel1);
            this.tabSync.Name = "tabSync";
            this.tabSync.Size = new System.Drawing.Size(582, 549);
            this.tabSync.Text = "Sincronizar";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlSincronizar);
            this.panel1.Controls.Add(this.pnlButtons);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(577, 556);
            this.panel1.TabIndex = 50;
            // 
            // pnlSincronizar
            // 
            this.pnlSincronizar.Controls.Add(this.ckdCupomDesconto);
            this.pnlSincronizar.Controls.Add(this.ckdEstoque);
            this.pnlSincronizar.Controls.Add(this.ckdPessoasItens);
            this.pnlSincronizar.Controls.Add(this.ckdPessoas);
            this.pnlSincronizar.Controls.Add(this.ckdVendedor);
            this.pnlSincronizar.Controls.Add(this.ckdTipoPedido);
            this.pnlSincronizar.Controls.Add(this.ckdFidelidadeContaCorrente);
            this.pnlSincronizar.Controls.Add(this.ckdGrupos3);
            this.pnlSincronizar.Controls.Add(this.ckdFidelidadeItem);
            this.pnlSincronizar.Controls.Add(this.ckdFormula);
            this.pnlSincronizar.Controls.Add(this.ckdFidelidade);
            this.pnlSincronizar.Controls.Add(this.ckdTabela);
            this.pnlSincronizar.Controls.Add(this.ckdIteTabFor);
            this.pnlSincronizar.Controls.Add(this.ckdGrupos1);
            this.pnlSincronizar.Controls.Add(this.ckdTabelaFreteKm);
            this.pnlSincronizar.Controls.Add(this.ckdGrupos2);
            this.pnlSincronizar.Controls.Add(this.ckdBairro);
            this.pnlSincronizar.Controls.Add(this.ckdCondicao);
            this.pnlSincronizar.Controls.Add(this.ckdCidade);
            this.pnlSincronizar.Controls.Add(this.ckdUnidade);
            this.pnlSincronizar.Controls.Add(this.ckdPromocaoItem);
            this.pnlSincronizar.Controls.Add(this.ckdItem);
            this.pnlSincronizar.Controls.Add(this.ckdItemExcecaoAuto);
            this.pnlSincronizar.Controls.Add(this.ckdGrupoExcecao);
            this.pnlSincronizar.Controls.Add(this.ckdGrupos2Excecoes);
            this.pnlSincronizar.Location = new System.Drawing.Point(0, 0);
            this.pnlSincronizar.Name = "pnlSincronizar";
            this.pnlSincronizar.Size = new System.Drawing.Size(577, 518);
            this.pnlSincronizar.TabIndex = 48;
            // 
            // ckdCupomDesconto
            // 
            this.ckdCupomDesconto.Location = new System.Drawing.Point(324, 183);
            this.ckdCupomDesconto.Name = "ckdCupomDesconto";
            this.ckdCupomDesconto.Properties.Caption = "Cupom Desconto";
            this.ckdCupomDesconto.Size = new System.Drawing.Size(132, 20);
            this.ckdCupomDesconto.StyleController = this.styleController;
            this.ckdCupomDesconto.TabIndex = 54;
            // 
            // ckdEstoque
            // 
            this.ckdEstoque.Location = new System.Drawing.Point(324, 157);
            this.ckdEstoque.Name = "ckdEstoque";
            this.ckdEstoque.Properties.Caption = " Estoque";
            this.ckdEstoque.Size = new System.Drawing.Size(132, 20);
            this.ckdEstoque.StyleController = this.styleController;
            this.ckdEstoque.TabIndex = 53;
            // 
            // ckdPessoasItens
            // 
            this.ckdPessoasItens.Location = new System.Drawing.Point(324, 131);
            this.ckdPessoasItens.Name = "ckdPessoasItens";
            this.ckdPessoasItens.Properties.Caption = " Pessoas Itens";
            this.ckdPessoasItens.Size = new System.Drawing.Size(156, 20);
            this.ckdPessoasItens.StyleController = this.styleController;
            this.ckdPessoasItens.TabIndex = 52;
            // 
            // ckdPessoas
            // 
            this.ckdPessoas.Location = new System.Drawing.Point(324, 105);
            this.ckdPessoas.Name = "ckdPessoas";
            this.ckdPessoas.Properties.Caption = " Pessoas";
            this.ckdPessoas.Size = new System.Drawing.Size(132, 20);
            this.ckdPessoas.StyleController = this.styleController;
            this.ckdPessoas.TabIndex = 51;
            // 
            // ckdVendedor
            // 
            this.ckdVendedor.Location = new System.Drawing.Point(324, 79);
            this.ckdVendedor.Name = "ckdVendedor";
            this.ckdVendedor.Properties.Caption = " Vendedor";
            this.ckdVendedor.Size = new System.Drawing.Size(132, 20);
            this.ckdVendedor.StyleController = this.styleController;
            this.ckdVendedor.TabIndex = 50;
            // 
            // ckdTipoPedido
            // 
            this.ckdTipoPedido.Location = new System.Drawing.Point(324, 52);
            this.ckdTipoPedido.Name = "ckdTipoPedido";
            this.ckdTipoPedido.Properties.Caption = " TipoPedido";
            this.ckdTipoPedido.Size = new System.Drawing.Size(132, 20);
            this.ckdTipoPedido.StyleController = this.styleController;
            this.ckdTipoPedido.TabIndex = 49;
            // 
            // ckdFidelidadeContaCorrente
            // 
            this.ckdFidelidadeContaCorrente.Location = new System.Drawing.Point(324, 26);
            this.ckdFidelidadeContaCorrente.Name = "ckdFidelidadeContaCorrente";
            this.ckdFidelidadeContaCorrente.Properties.Caption = " Fidelidade Conta Corrente";
            this.ckdFidelidadeContaCorrente.Size = new System.Drawing.Size(156, 20);
            this.ckdFidelidadeContaCorrente.StyleController = this.styleController;
            this.ckdFidelidadeContaCorrente.TabIndex = 48;
            // 
            // ckdGrupos3
            // 
            this.ckdGrupos3.Location = new System.Drawing.Point(48, 130);
            this.ckdGrupos3.Name = "ckdGrupos3";
            this.ckdGrupos3.Properties.Caption = " Grupos 3";
            this.ckdGrupos3.Size = new System.Drawing.Size(132, 20);
            this.ckdGrupos3.StyleController = this.styleController;
            this.ckdGrupos3.TabIndex = 34;
            // 
            // ckdFidelidadeItem
            // 
            this.ckdFidelidadeItem.Location = new System.Drawing.Point(48, 468);
            this.ckdFidelidadeItem.Name = "ckdFidelidadeItem";
            this.ckdFidelidadeItem.Properties.Caption = " Fidelidade Item";
            this.ckdFidelidadeItem.Size = new System.Drawing.Size(132, 20);
            this.ckdFidelidadeItem.StyleController = this.styleController;
            this.ckdFidelidadeItem.TabIndex = 47;
            // 
            // ckdFormula
            // 
            this.ckdFormula.Location = new System.Drawing.Point(48, 26);
            this.ckdFormula.Name = "ckdFormula";
            this.ckdFormula.Properties.Caption = " Fórmula";
            this.ckdFormula.Size = new System.Drawing.Size(132, 20);
            this.ckdFormula.StyleController = this.styleController;
            this.ckdFormula.TabIndex = 30;
            // 
            // ckdFidelidade
            // 
            this.ckdFidelidade.Location = new System.Drawing.Point(48, 442);
            this.ckdFidelidade.Name = "ckdFidelidade";
            this.ckdFidelidade.Properties.Caption = " Fidelidade";
            this.ckdFidelidade.Size = new System.Drawing.Size(132, 20);
            this.ckdFidelidade.StyleController = this.styleController;
            this.ckdFidelidade.TabIndex = 46;
            // 
            // ckdTabela
            // 
            this.ckdTabela.Location = new System.Drawing.Point(48, 52);
            this.ckdTabela.Name = "ckdTabela";
            this.ckdTabela.Properties.Caption = " Tabela";
            this.ckdTabela.Size = new System.Drawing.Size(132, 20);
            this.ckdTabela.StyleController = this.styleController;
            this.ckdTabela.TabIndex = 31;
            // 
            // ckdIteTabFor
            // 
            this.ckdIteTabFor.Location = new System.Drawing.Point(48, 416);
            this.ckdIteTabFor.Name = "ckdIteTabFor";
        }

        #region Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManHorarioFuncionamento));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsPedidoWhats = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPedidoWhats = new DevExpress.XtraTab.XtraTabPage();
            this.ckdConsideraFretePedidoMinimo = new DevExpress.XtraEditors.CheckEdit();
            this.txtLimiteRetirada = new DevExpress.XtraEditors.TextEdit();
            this.txtIntervalo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.chkObrigatorioEnviarPedidoPeloWhatsApp = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaHorarioAgendamento = new DevExpress.XtraEditors.CheckEdit();
            this.lkpImagemPadraoPizza = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.chkPossuiValidacaoEndereco = new DevExpress.XtraEditors.CheckEdit();
            this.edtTextoPedidoSaiuEntrega = new DevExpress.XtraEditors.MemoEdit();
            this.lblPedidoSaiuEntrega = new DevExpress.XtraEditors.LabelControl();
            this.edtTextoPedidoAceito = new DevExpress.XtraEditors.MemoEdit();
            this.lblPedidoAceito = new DevExpress.XtraEditors.LabelControl();
            this.cbbTipoAtendimento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoAtendimento = new DevExpress.XtraEditors.LabelControl();
            this.cbbConfigPrecoPizza = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.edtApiKeyHere = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbbTipoFrete = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoFrete = new DevExpress.XtraEditors.LabelControl();
            this.lblValorUnitario = new DevExpress.XtraEditors.LabelControl();
            this.edtTaxaEntrega = new DevExpress.XtraEditors.SpinEdit();
            this.edtPrevisaoRetiraMin = new DevExpress.XtraEditors.TextEdit();
            this.lblTempoRetira = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.edtMensagemTaxaEntrega = new DevExpress.XtraEditors.TextEdit();
            this.edtPrevisaoEntregaMin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroWhats = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroWhats = new DevExpress.XtraEditors.LabelControl();
            this.edtCorTitulo = new DevExpress.XtraEditors.ColorPickEdit();
            this.edtCorFonte = new DevExpress.XtraEditors.ColorPickEdit();
            this.edtCorFundo = new DevExpress.XtraEditors.ColorPickEdit();
            this.edtTexto02 = new DevExpress.XtraEditors.MemoEdit();
            this.edtTexto01 = new DevExpress.XtraEditors.MemoEdit();
            this.lblPedidoMinimo = new DevExpress.XtraEditors.LabelControl();
            this.edtPedidoMinimo = new DevExpress.XtraEditors.TextEdit();
            this.lkpPathArquivoLogotipo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblLogo = new DevExpress.XtraEditors.LabelControl();
            this.lblTexto02 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo02 = new DevExpress.XtraEditors.LabelControl();
            this.edtTitulo02 = new DevExpress.XtraEditors.TextEdit();
            this.lblTexto01 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo01 = new DevExpress.XtraEditors.LabelControl();
            this.edtTitulo01 = new DevExpress.XtraEditors.TextEdit();
            this.lblCorTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lblCorFonte = new DevExpress.XtraEditors.LabelControl();
            this.lblCorFundo = new DevExpress.XtraEditors.LabelControl();
            this.tabCardapio = new DevExpress.XtraTab.XtraTabPage();
            this.edtTabelaDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtTexto02Cardapio = new DevExpress.XtraEditors.MemoEdit();
            this.edtTexto01Cardapio = new DevExpress.XtraEditors.MemoEdit();
            this.lblTexto02Cardapio = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo02Cardapio = new DevExpress.XtraEditors.LabelControl();
            this.edtTitulo02Cardapio = new DevExpress.XtraEditors.TextEdit();
            this.lblTexto01Cardapio = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo01Cardapio = new DevExpress.XtraEditors.LabelControl();
            this.edtTitulo01Cardapio = new DevExpress.XtraEditors.TextEdit();
            this.tabGerarQrCode = new DevExpress.XtraTab.XtraTabPage();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lblWhats = new System.Windows.Forms.Label();
            this.linkWhats = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.labelCardapio = new System.Windows.Forms.Label();
            this.linkCardapio = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.btnGerarQrCodeCardapio = new DevExpress.XtraEditors.SimpleButton();
            this.btnDowloadQrWhats = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPagtoOnLinePedidoWhatsApp = new DevExpress.XtraTab.XtraTabPage();
            this.lblChaveSecreta = new DevExpress.XtraEditors.LabelControl();
            this.edtChaveSecreta = new DevExpress.XtraEditors.TextEdit();
            this.lblChavePublica = new DevExpress.XtraEditors.LabelControl();
            this.edtChavePublica = new DevExpress.XtraEditors.TextEdit();
            this.cbbGatewayPagamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGatewayPagamento = new DevExpress.XtraEditors.LabelControl();
            this.tabSowZalneren = new DevExpress.XtraTab.XtraTabPage();
            this.grpDuplicarPedido = new DevExpress.XtraEditors.GroupControl();
            this.rgDuplicarPedido = new DevExpress.XtraEditors.RadioGroup();
            this.grpEstMovimentacao = new DevExpress.XtraEditors.GroupControl();
            this.rdgEstMovimentacao = new DevExpress.XtraEditors.RadioGroup();
            this.gcParametroTeltevoVenda = new DevExpress.XtraEditors.GroupControl();
            this.edtQuantidadeAparelhosLiberados = new DevExpress.XtraEditors.TextEdit();
            this.lblQtdAparelhosLiberadosTeltevoVenda = new DevExpress.XtraEditors.LabelControl();
            this.grpEmailRemetente = new DevExpress.XtraEditors.GroupControl();
            this.ckdPermiteDescontoSowZalneren = new DevExpress.XtraEditors.CheckEdit();
            this.txtDiasPrevisaoEntrega = new DevExpress.XtraEditors.TextEdit();
            this.lblDiasPrevisoEntrega = new DevExpress.XtraEditors.LabelControl();
            this.ckdQuantidadeInteira = new DevExpress.XtraEditors.CheckEdit();
            this.ckdPermiteDigitacaoPreco = new DevExpress.XtraEditors.CheckEdit();
            this.lblLayoutTelaItensSowZalneren = new DevExpress.XtraEditors.LabelControl();
            this.cbbLayoutTelaItensSowZalneren = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.edtRelatorio = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.edtEmailMensagem = new DevExpress.XtraEditors.MemoEdit();
            this.lblEmailEnderecoCopia = new DevExpress.XtraEditors.LabelControl();
            this.tabHorario = new DevExpress.XtraTab.XtraTabPage();
            this.chkAbreSexta = new DevExpress.XtraEditors.CheckEdit();
            this.chkAbreSegunda = new DevExpress.XtraEditors.CheckEdit();
            this.chkAbreTerca = new DevExpress.XtraEditors.CheckEdit();
            this.chkAbreQuarta = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtFechamentoDom = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtAberturaSeg = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtFechamentoSab = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkAbreQuinta = new DevExpress.XtraEditors.CheckEdit();
            this.edtFechamentoSex = new DevExpress.XtraEditors.TimeEdit();
            this.edtAberturaDom = new DevExpress.XtraEditors.TimeEdit();
            this.edtFechamentoQui = new DevExpress.XtraEditors.TimeEdit();
            this.chkAbreSabado = new DevExpress.XtraEditors.CheckEdit();
            this.edtFechamentoQua = new DevExpress.XtraEditors.TimeEdit();
            this.chkAbreDomingo = new DevExpress.XtraEditors.CheckEdit();
            this.edtFechamentoTer = new DevExpress.XtraEditors.TimeEdit();
            this.edtAberturaSab = new DevExpress.XtraEditors.TimeEdit();
            this.edtFechamentoSeg = new DevExpress.XtraEditors.TimeEdit();
            this.edtAberturaTer = new DevExpress.XtraEditors.TimeEdit();
            this.edtAberturaQua = new DevExpress.XtraEditors.TimeEdit();
            this.edtAberturaSex = new DevExpress.XtraEditors.TimeEdit();
            this.edtAberturaQui = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabSync = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlSincronizar = new System.Windows.Forms.Panel();
            this.ckdCupomDesconto = new DevExpress.XtraEditors.CheckEdit();
            this.ckdEstoque = new DevExpress.XtraEditors.CheckEdit();
            this.ckdPessoasItens = new DevExpress.XtraEditors.CheckEdit();
            this.ckdPessoas = new DevExpress.XtraEditors.CheckEdit();
            this.ckdVendedor = new DevExpress.XtraEditors.CheckEdit();
            this.ckdTipoPedido = new DevExpress.XtraEditors.CheckEdit();
            this.ckdFidelidadeContaCorrente = new DevExpress.XtraEditors.CheckEdit();
            this.ckdGrupos3 = new DevExpress.XtraEditors.CheckEdit();
            this.ckdFidelidadeItem = new DevExpress.XtraEditors.CheckEdit();
            this.ckdFormula = new DevExpress.XtraEditors.CheckEdit();
            this.ckdFidelidade = new DevExpress.XtraEditors.CheckEdit();
            this.ckdTabela = new DevExpress.XtraEditors.CheckEdit();
            this.ckdIteTabFor = new DevExpress.XtraEditors.CheckEdit();
            this.ckdGrupos1 = new DevExpress.XtraEditors.CheckEdit();
            this.ckdTabelaFreteKm = new DevExpress.XtraEditors.CheckEdit();
            this.ckdGrupos2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckdBairro = new DevExpress.XtraEditors.CheckEdit();
            this.ckdCondicao = new DevExpress.XtraEditors.CheckEdit();
            this.ckdCidade = new DevExpress.XtraEditors.CheckEdit();
            this.ckdUnidade = new DevExpress.XtraEditors.CheckEdit();
            this.ckdPromocaoItem = new DevExpress.XtraEditors.CheckEdit();
            this.ckdItem = new DevExpress.XtraEditors.CheckEdit();
            this.ckdItemExcecaoAuto = new DevExpress.XtraEditors.CheckEdit();
            this.ckdGrupoExcecao = new DevExpress.XtraEditors.CheckEdit();
            this.ckdGrupos2Excecoes = new DevExpress.XtraEditors.CheckEdit();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnSincronizarDados = new DevExpress.XtraEditors.SimpleButton();
            this.tabVendedorMensagem = new DevExpress.XtraTab.XtraTabPage();
            this.xtabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabDocumentos = new DevExpress.XtraTab.XtraTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.btnCarregarRegistros = new DevExpress.XtraEditors.SimpleButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlVendedorMensagem = new DevExpress.XtraGrid.GridControl();
            this.bsVendedorMensagem = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMensagem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Plataforma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelecionado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoWhats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPedidoWhats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdConsideraFretePedidoMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimiteRetirada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkObrigatorioEnviarPedidoPeloWhatsApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaHorarioAgendamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpImagemPadraoPizza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPossuiValidacaoEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTextoPedidoSaiuEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTextoPedidoAceito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoAtendimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbConfigPrecoPizza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtApiKeyHere.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTaxaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrevisaoRetiraMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMensagemTaxaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrevisaoEntregaMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroWhats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorFonte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorFundo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPathArquivoLogotipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo01.Properties)).BeginInit();
            this.tabCardapio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTabelaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto02Cardapio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto01Cardapio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo02Cardapio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo01Cardapio.Properties)).BeginInit();
            this.tabGerarQrCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPagtoOnLinePedidoWhatsApp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtChaveSecreta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChavePublica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGatewayPagamento.Properties)).BeginInit();
            this.tabSowZalneren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDuplicarPedido)).BeginInit();
            this.grpDuplicarPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDuplicarPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEstMovimentacao)).BeginInit();
            this.grpEstMovimentacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEstMovimentacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcParametroTeltevoVenda)).BeginInit();
            this.gcParametroTeltevoVenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeAparelhosLiberados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmailRemetente)).BeginInit();
            this.grpEmailRemetente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdPermiteDescontoSowZalneren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiasPrevisaoEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdQuantidadeInteira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdPermiteDigitacaoPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLayoutTelaItensSowZalneren.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRelatorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailMensagem.Properties)).BeginInit();
            this.tabHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbreSexta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbreSegunda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbreTerca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbreQuarta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechamentoDom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAberturaSeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechamentoSab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbreQuinta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechamentoSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAberturaDom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechamentoQui.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbreSabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechamentoQua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbreDomingo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechamentoTer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAberturaSab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechamentoSeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAberturaTer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAberturaQua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAberturaSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAberturaQui.Properties)).BeginInit();
            this.tabSync.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlSincronizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdCupomDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdPessoasItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdPessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdFidelidadeContaCorrente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdGrupos3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdFidelidadeItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdFormula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdFidelidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdIteTabFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdGrupos1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdTabelaFreteKm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdGrupos2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdPromocaoItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdItemExcecaoAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdGrupoExcecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdGrupos2Excecoes.Properties)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.tabVendedorMensagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtabControl)).BeginInit();
            this.xtabControl.SuspendLayout();
            this.tabDocumentos.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVendedorMensagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendedorMensagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMensagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(423, 5);
            this.btnConfirmar.Size = new System.Drawing.Size(80, 25);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(503, 5);
            this.btnFechar.Size = new System.Drawing.Size(80, 25);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 572);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(588, 2);
            this.panelControlLinhaBottom.TabIndex = 29;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 574);
            this.panelControlBarra.Size = new System.Drawing.Size(588, 35);
            this.panelControlBarra.TabIndex = 30;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.AutoSize = true;
            this.pnlTitulo.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlTitulo.Location = new System.Drawing.Point(416, -4);
            this.pnlTitulo.Size = new System.Drawing.Size(165, 27);
            this.pnlTitulo.TabIndex = 0;
            this.pnlTitulo.Visible = false;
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
            // xtraTabControl1
            // 
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPedidoWhats;
            this.xtraTabControl1.Size = new System.Drawing.Size(584, 574);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPedidoWhats,
            this.tabCardapio,
            this.tabGerarQrCode,
            this.tabPagtoOnLinePedidoWhatsApp,
            this.tabSowZalneren,
            this.tabHorario,
            this.tabSync,
            this.tabVendedorMensagem});
            // 
            // tabPedidoWhats
            // 
            this.tabPedidoWhats.Controls.Add(this.ckdConsideraFretePedidoMinimo);
            this.tabPedidoWhats.Controls.Add(this.txtLimiteRetirada);
            this.tabPedidoWhats.Controls.Add(this.txtIntervalo);
            this.tabPedidoWhats.Controls.Add(this.labelControl15);
            this.tabPedidoWhats.Controls.Add(this.labelControl16);
            this.tabPedidoWhats.Controls.Add(this.labelControl14);
            this.tabPedidoWhats.Controls.Add(this.chkObrigatorioEnviarPedidoPeloWhatsApp);
            this.tabPedidoWhats.Controls.Add(this.ckUtilizaHorarioAgendamento);
            this.tabPedidoWhats.Controls.Add(this.lkpImagemPadraoPizza);
            this.tabPedidoWhats.Controls.Add(this.labelControl13);
            this.tabPedidoWhats.Controls.Add(this.chkPossuiValidacaoEndereco);
            this.tabPedidoWhats.Controls.Add(this.edtTextoPedidoSaiuEntrega);
            this.tabPedidoWhats.Controls.Add(this.lblPedidoSaiuEntrega);
            this.tabPedidoWhats.Controls.Add(this.edtTextoPedidoAceito);
            this.tabPedidoWhats.Controls.Add(this.lblPedidoAceito);
            this.tabPedidoWhats.Controls.Add(this.cbbTipoAtendimento);
            this.tabPedidoWhats.Controls.Add(this.lblTipoAtendimento);
            this.tabPedidoWhats.Controls.Add(this.cbbConfigPrecoPizza);
            this.tabPedidoWhats.Controls.Add(this.labelControl8);
            this.tabPedidoWhats.Controls.Add(this.edtApiKeyHere);
            this.tabPedidoWhats.Controls.Add(this.labelControl9);
            this.tabPedidoWhats.Controls.Add(this.cbbTipoFrete);
            this.tabPedidoWhats.Controls.Add(this.lblTipoFrete);
            this.tabPedidoWhats.Controls.Add(this.lblValorUnitario);
            this.tabPedidoWhats.Controls.Add(this.edtTaxaEntrega);
            this.tabPedidoWhats.Controls.Add(this.edtPrevisaoRetiraMin);
            this.tabPedidoWhats.Controls.Add(this.lblTempoRetira);
            this.tabPedidoWhats.Controls.Add(this.labelControl10);
            this.tabPedidoWhats.Controls.Add(this.edtMensagemTaxaEntrega);
            this.tabPedidoWhats.Controls.Add(this.edtPrevisaoEntregaMin);
            this.tabPedidoWhats.Controls.Add(this.labelControl11);
            this.tabPedidoWhats.Controls.Add(this.edtNumeroWhats);
            this.tabPedidoWhats.Controls.Add(this.lblNumeroWhats);
            this.tabPedidoWhats.Controls.Add(this.edtCorTitulo);
            this.tabPedidoWhats.Controls.Add(this.edtCorFonte);
            this.tabPedidoWhats.Controls.Add(this.edtCorFundo);
            this.tabPedidoWhats.Controls.Add(this.edtTexto02);
            this.tabPedidoWhats.Controls.Add(this.edtTexto01);
            this.tabPedidoWhats.Controls.Add(this.lblPedidoMinimo);
            this.tabPedidoWhats.Controls.Add(this.edtPedidoMinimo);
            this.tabPedidoWhats.Controls.Add(this.lkpPathArquivoLogotipo);
            this.tabPedidoWhats.Controls.Add(this.lblLogo);
            this.tabPedidoWhats.Controls.Add(this.lblTexto02);
            this.tabPedidoWhats.Controls.Add(this.lblTitulo02);
            this.tabPedidoWhats.Controls.Add(this.edtTitulo02);
            this.tabPedidoWhats.Controls.Add(this.lblTexto01);
            this.tabPedidoWhats.Controls.Add(this.lblTitulo01);
            this.tabPedidoWhats.Controls.Add(this.edtTitulo01);
            this.tabPedidoWhats.Controls.Add(this.lblCorTitulo);
            this.tabPedidoWhats.Controls.Add(this.lblCorFonte);
            this.tabPedidoWhats.Controls.Add(this.lblCorFundo);
            this.tabPedidoWhats.Name = "tabPedidoWhats";
            this.tabPedidoWhats.Size = new System.Drawing.Size(582, 549);
            this.tabPedidoWhats.Text = "Pedido WhatsApp";
            // 
            // ckdConsideraFretePedidoMinimo
            // 
            this.ckdConsideraFretePedidoMinimo.Location = new System.Drawing.Point(351, 520);
            this.ckdConsideraFretePedidoMinimo.Name = "ckdConsideraFretePedidoMinimo";
            this.ckdConsideraFretePedidoMinimo.Properties.Caption = "Considera Frete Pedido Minimo?";
            this.ckdConsideraFretePedidoMinimo.Size = new System.Drawing.Size(177, 20);
            this.ckdConsideraFretePedidoMinimo.StyleController = this.styleController;
            this.ckdConsideraFretePedidoMinimo.TabIndex = 57;
            // 
            // txtLimiteRetirada
            // 
            this.txtLimiteRetirada.Location = new System.Drawing.Point(263, 520);
            this.txtLimiteRetirada.Name = "txtLimiteRetirada";
            this.txtLimiteRetirada.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLimiteRetirada.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLimiteRetirada.Properties.MaxLength = 3;
            this.txtLimiteRetirada.Properties.NullText = "0";
            this.txtLimiteRetirada.Properties.NullValuePrompt = "0";
            this.txtLimiteRetirada.Size = new System.Drawing.Size(68, 20);
            this.txtLimiteRetirada.TabIndex = 56;
            // 
            // txtIntervalo
            // 
            this.txtIntervalo.Location = new System.Drawing.Point(263, 497);
            this.txtIntervalo.Name = "txtIntervalo";
            this.txtIntervalo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIntervalo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIntervalo.Properties.MaxLength = 3;
            this.txtIntervalo.Properties.NullText = "0";
            this.txtIntervalo.Properties.NullValuePrompt = "0";
            this.txtIntervalo.Size = new System.Drawing.Size(68, 20);
            this.txtIntervalo.TabIndex = 55;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(38, 516);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(112, 13);
            this.labelControl15.TabIndex = 48;
            this.labelControl15.Text = "Horário Agendamento :";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(160, 522);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(97, 13);
            this.labelControl16.TabIndex = 48;
            this.labelControl16.Text = "Limite para retirada:";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(206, 500);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(51, 13);
            this.labelControl14.TabIndex = 45;
            this.labelControl14.Text = "Intervalo :";
            // 
            // chkObrigatorioEnviarPedidoPeloWhatsApp
            // 
            this.chkObrigatorioEnviarPedidoPeloWhatsApp.Location = new System.Drawing.Point(351, 471);
            this.chkObrigatorioEnviarPedidoPeloWhatsApp.Name = "chkObrigatorioEnviarPedidoPeloWhatsApp";
            this.chkObrigatorioEnviarPedidoPeloWhatsApp.Properties.Caption = "Obrigatório enviar pedido whatsapp?";
            this.chkObrigatorioEnviarPedidoPeloWhatsApp.Size = new System.Drawing.Size(200, 20);
            this.chkObrigatorioEnviarPedidoPeloWhatsApp.StyleController = this.styleController;
            this.chkObrigatorioEnviarPedidoPeloWhatsApp.TabIndex = 44;
            // 
            // ckUtilizaHorarioAgendamento
            // 
            this.ckUtilizaHorarioAgendamento.Location = new System.Drawing.Point(351, 497);
            this.ckUtilizaHorarioAgendamento.Name = "ckUtilizaHorarioAgendamento";
            this.ckUtilizaHorarioAgendamento.Properties.Caption = "Utiliza horário de Agendamento?";
            this.ckUtilizaHorarioAgendamento.Size = new System.Drawing.Size(177, 20);
            this.ckUtilizaHorarioAgendamento.StyleController = this.styleController;
            this.ckUtilizaHorarioAgendamento.TabIndex = 47;
            // 
            // lkpImagemPadraoPizza
            // 
            this.lkpImagemPadraoPizza.Location = new System.Drawing.Point(156, 192);
            this.lkpImagemPadraoPizza.Name = "lkpImagemPadraoPizza";
            this.lkpImagemPadraoPizza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.lkpImagemPadraoPizza.Properties.MaxLength = 150;
            this.lkpImagemPadraoPizza.Size = new System.Drawing.Size(395, 20);
            this.lkpImagemPadraoPizza.StyleController = this.styleController;
            this.lkpImagemPadraoPizza.TabIndex = 17;
            this.lkpImagemPadraoPizza.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpImagemPadraoPizza_ButtonClick);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(59, 195);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(91, 13);
            this.labelControl13.TabIndex = 16;
            this.labelControl13.Text = "Logo Padrão Pizza:";
            // 
            // chkPossuiValidacaoEndereco
            // 
            this.chkPossuiValidacaoEndereco.Location = new System.Drawing.Point(157, 471);
            this.chkPossuiValidacaoEndereco.Name = "chkPossuiValidacaoEndereco";
            this.chkPossuiValidacaoEndereco.Properties.Caption = "Possui Validação de Endereço?";
            this.chkPossuiValidacaoEndereco.Size = new System.Drawing.Size(174, 20);
            this.chkPossuiValidacaoEndereco.StyleController = this.styleController;
            this.chkPossuiValidacaoEndereco.TabIndex = 43;
            // 
            // edtTextoPedidoSaiuEntrega
            // 
            this.edtTextoPedidoSaiuEntrega.EditValue = "";
            this.edtTextoPedidoSaiuEntrega.Location = new System.Drawing.Point(157, 426);
            this.edtTextoPedidoSaiuEntrega.Name = "edtTextoPedidoSaiuEntrega";
            this.edtTextoPedidoSaiuEntrega.Properties.MaxLength = 100;
            this.edtTextoPedidoSaiuEntrega.Size = new System.Drawing.Size(395, 42);
            this.edtTextoPedidoSaiuEntrega.StyleController = this.styleController;
            this.edtTextoPedidoSaiuEntrega.TabIndex = 42;
            // 
            // lblPedidoSaiuEntrega
            // 
            this.lblPedidoSaiuEntrega.Location = new System.Drawing.Point(16, 455);
            this.lblPedidoSaiuEntrega.Name = "lblPedidoSaiuEntrega";
            this.lblPedidoSaiuEntrega.Size = new System.Drawing.Size(134, 13);
            this.lblPedidoSaiuEntrega.TabIndex = 41;
            this.lblPedidoSaiuEntrega.Text = "Texto Pedido Saiu Entrega :";
            // 
            // edtTextoPedidoAceito
            // 
            this.edtTextoPedidoAceito.EditValue = "";
            this.edtTextoPedidoAceito.Location = new System.Drawing.Point(156, 377);
            this.edtTextoPedidoAceito.Name = "edtTextoPedidoAceito";
            this.edtTextoPedidoAceito.Properties.MaxLength = 100;
            this.edtTextoPedidoAceito.Size = new System.Drawing.Size(395, 43);
            this.edtTextoPedidoAceito.StyleController = this.styleController;
            this.edtTextoPedidoAceito.TabIndex = 40;
            // 
            // lblPedidoAceito
            // 
            this.lblPedidoAceito.Location = new System.Drawing.Point(47, 407);
            this.lblPedidoAceito.Name = "lblPedidoAceito";
            this.lblPedidoAceito.Size = new System.Drawing.Size(103, 13);
            this.lblPedidoAceito.TabIndex = 39;
            this.lblPedidoAceito.Text = "Texto Pedido Aceito :";
            // 
            // cbbTipoAtendimento
            // 
            this.cbbTipoAtendimento.Location = new System.Drawing.Point(157, 351);
            this.cbbTipoAtendimento.Name = "cbbTipoAtendimento";
            this.cbbTipoAtendimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoAtendimento.Properties.Items.AddRange(new object[] {
            "Somente Delivery",
            "Somente Balcão",
            "Ambos"});
            this.cbbTipoAtendimento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipoAtendimento.Size = new System.Drawing.Size(147, 20);
            this.cbbTipoAtendimento.StyleController = this.styleController;
            this.cbbTipoAtendimento.TabIndex = 37;
            // 
            // lblTipoAtendimento
            // 
            this.lblTipoAtendimento.Location = new System.Drawing.Point(59, 353);
            this.lblTipoAtendimento.Name = "lblTipoAtendimento";
            this.lblTipoAtendimento.Size = new System.Drawing.Size(91, 13);
            this.lblTipoAtendimento.TabIndex = 36;
            this.lblTipoAtendimento.Text = "Tipo Atendimento :";
            // 
            // cbbConfigPrecoPizza
            // 
            this.cbbConfigPrecoPizza.Location = new System.Drawing.Point(404, 322);
            this.cbbConfigPrecoPizza.Name = "cbbConfigPrecoPizza";
            this.cbbConfigPrecoPizza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbConfigPrecoPizza.Properties.Items.AddRange(new object[] {
            "Proporcional",
            "Maior Valor"});
            this.cbbConfigPrecoPizza.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbConfigPrecoPizza.Size = new System.Drawing.Size(147, 20);
            this.cbbConfigPrecoPizza.StyleController = this.styleController;
            this.cbbConfigPrecoPizza.TabIndex = 35;
            this.cbbConfigPrecoPizza.SelectedIndexChanged += new System.EventHandler(this.cbbConfigPrecoPizza_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(313, 325);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(85, 13);
            this.labelControl8.TabIndex = 34;
            this.labelControl8.Text = "Tipo Rateio Pizza:";
            // 
            // edtApiKeyHere
            // 
            this.edtApiKeyHere.Location = new System.Drawing.Point(156, 322);
            this.edtApiKeyHere.Name = "edtApiKeyHere";
            this.edtApiKeyHere.Properties.MaxLength = 255;
            this.edtApiKeyHere.Size = new System.Drawing.Size(148, 20);
            this.edtApiKeyHere.StyleController = this.styleController;
            this.edtApiKeyHere.TabIndex = 33;
            this.edtApiKeyHere.Tag = "IgnorarCaixaAlta";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(81, 325);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(69, 13);
            this.labelControl9.TabIndex = 32;
            this.labelControl9.Text = "Api Key Here :";
            // 
            // cbbTipoFrete
            // 
            this.cbbTipoFrete.Location = new System.Drawing.Point(404, 270);
            this.cbbTipoFrete.Name = "cbbTipoFrete";
            this.cbbTipoFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoFrete.Properties.Items.AddRange(new object[] {
            "Sem Frete",
            "Bairro",
            "Km"});
            this.cbbTipoFrete.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipoFrete.Size = new System.Drawing.Size(147, 20);
            this.cbbTipoFrete.StyleController = this.styleController;
            this.cbbTipoFrete.TabIndex = 27;
            // 
            // lblTipoFrete
            // 
            this.lblTipoFrete.Location = new System.Drawing.Point(342, 273);
            this.lblTipoFrete.Name = "lblTipoFrete";
            this.lblTipoFrete.Size = new System.Drawing.Size(56, 13);
            this.lblTipoFrete.TabIndex = 26;
            this.lblTipoFrete.Text = "Tipo Frete :";
            // 
            // lblValorUnitario
            // 
            this.lblValorUnitario.Location = new System.Drawing.Point(63, 273);
            this.lblValorUnitario.Name = "lblValorUnitario";
            this.lblValorUnitario.Size = new System.Drawing.Size(87, 13);
            this.lblValorUnitario.TabIndex = 24;
            this.lblValorUnitario.Text = "Taxa de Entrega :";
            // 
            // edtTaxaEntrega
            // 
            this.edtTaxaEntrega.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTaxaEntrega.Location = new System.Drawing.Point(156, 270);
            this.edtTaxaEntrega.Name = "edtTaxaEntrega";
            this.edtTaxaEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTaxaEntrega.Properties.DisplayFormat.FormatString = "N02";
            this.edtTaxaEntrega.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTaxaEntrega.Properties.EditFormat.FormatString = "N02";
            this.edtTaxaEntrega.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTaxaEntrega.Properties.Mask.EditMask = "N02";
            this.edtTaxaEntrega.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtTaxaEntrega.Size = new System.Drawing.Size(147, 20);
            this.edtTaxaEntrega.StyleController = this.styleController;
            this.edtTaxaEntrega.TabIndex = 25;
            // 
            // edtPrevisaoRetiraMin
            // 
            this.edtPrevisaoRetiraMin.Location = new System.Drawing.Point(404, 296);
            this.edtPrevisaoRetiraMin.Name = "edtPrevisaoRetiraMin";
            this.edtPrevisaoRetiraMin.Properties.DisplayFormat.FormatString = "## min";
            this.edtPrevisaoRetiraMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrevisaoRetiraMin.Properties.Mask.EditMask = "### min";
            this.edtPrevisaoRetiraMin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtPrevisaoRetiraMin.Properties.MaxLength = 5;
            this.edtPrevisaoRetiraMin.Size = new System.Drawing.Size(147, 20);
            this.edtPrevisaoRetiraMin.StyleController = this.styleController;
            this.edtPrevisaoRetiraMin.TabIndex = 31;
            // 
            // lblTempoRetira
            // 
            this.lblTempoRetira.Location = new System.Drawing.Point(327, 299);
            this.lblTempoRetira.Name = "lblTempoRetira";
            this.lblTempoRetira.Size = new System.Drawing.Size(71, 13);
            this.lblTempoRetira.TabIndex = 30;
            this.lblTempoRetira.Text = "Tempo Retira :";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(36, 247);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(114, 13);
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Text = "Mensagem de Entrega :";
            // 
            // edtMensagemTaxaEntrega
            // 
            this.edtMensagemTaxaEntrega.Location = new System.Drawing.Point(156, 244);
            this.edtMensagemTaxaEntrega.Name = "edtMensagemTaxaEntrega";
            this.edtMensagemTaxaEntrega.Properties.MaxLength = 31;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        #endregion
    }
}
