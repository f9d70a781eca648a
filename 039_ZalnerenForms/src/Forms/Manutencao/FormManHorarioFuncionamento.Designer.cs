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
    }
}
