/*
 * Lays out the item form's account-plan and long-description tab and its import-information tab,
 * including declaration, addition and import-tax groups.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasItem : FormMan
    {
        #region Auto Gerado pela ferramenta

        /// <summary>
        /// Each ellipsis or delete editor button takes its own image-options object and four
        /// appearance objects, so all are created up front.
        /// </summary>
        private void InitializeComponentPart5()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions22 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions23 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions24 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions26 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions28 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions30 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions31 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions32 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions33 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions34 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions35 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();

            this.tabContasObserv.Controls.Add(this.gpbPlanoConta);
            this.tabContasObserv.Controls.Add(this.gpbDescLonga);
            this.tabContasObserv.Name = "tabContasObserv";
            this.tabContasObserv.Size = new System.Drawing.Size(755, 428);
            this.tabContasObserv.Text = "Plano Contas / Descrição Longa";
            // 
            // gpbPlanoConta
            // 
            this.gpbPlanoConta.Controls.Add(this.lkpCentroCusto);
            this.gpbPlanoConta.Controls.Add(this.lkpContaContabilRec);
            this.gpbPlanoConta.Controls.Add(this.lkpContaFinanceiraRec);
            this.gpbPlanoConta.Controls.Add(this.lkpContaContabil);
            this.gpbPlanoConta.Controls.Add(this.lkpContaFinanceira);
            this.gpbPlanoConta.Controls.Add(this.lblContaContabilRec);
            this.gpbPlanoConta.Controls.Add(this.lblContaFinanceiraRec);
            this.gpbPlanoConta.Controls.Add(this.lblCentroCusto);
            this.gpbPlanoConta.Controls.Add(this.lblContaContabil);
            this.gpbPlanoConta.Controls.Add(this.lblContaFinanceira);
            this.gpbPlanoConta.Location = new System.Drawing.Point(13, 8);
            this.gpbPlanoConta.Name = "gpbPlanoConta";
            this.gpbPlanoConta.Size = new System.Drawing.Size(731, 156);
            this.gpbPlanoConta.TabIndex = 0;
            this.gpbPlanoConta.TabStop = false;
            this.gpbPlanoConta.Text = "Plano Conta";
            // 
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new System.Drawing.Point(126, 75);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, imageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, imageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCentroCusto.Size = new System.Drawing.Size(599, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 5;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Validated += new System.EventHandler(this.lkpCentroCusto_Validated);
            // 
            // lkpContaContabilRec
            // 
            this.lkpContaContabilRec.Location = new System.Drawing.Point(126, 125);
            this.lkpContaContabilRec.Name = "lkpContaContabilRec";
            this.lkpContaContabilRec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, imageOptions22, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, imageOptions23, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpContaContabilRec.Size = new System.Drawing.Size(599, 20);
            this.lkpContaContabilRec.StyleController = this.styleController;
            this.lkpContaContabilRec.TabIndex = 9;
            this.lkpContaContabilRec.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpContaContabilRec_ButtonClick);
            this.lkpContaContabilRec.Validated += new System.EventHandler(this.lkpContaContabilRec_Validated);
            // 
            // lkpContaFinanceiraRec
            // 
            this.lkpContaFinanceiraRec.Location = new System.Drawing.Point(126, 100);
            this.lkpContaFinanceiraRec.Name = "lkpContaFinanceiraRec";
            this.lkpContaFinanceiraRec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, imageOptions24, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, imageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpContaFinanceiraRec.Size = new System.Drawing.Size(599, 20);
            this.lkpContaFinanceiraRec.StyleController = this.styleController;
            this.lkpContaFinanceiraRec.TabIndex = 7;
            this.lkpContaFinanceiraRec.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpContaFinanceiraRec_ButtonClick);
            this.lkpContaFinanceiraRec.Validated += new System.EventHandler(this.lkpContaFinanceiraRec_Validated);
            // 
            // lkpContaContabil
            // 
            this.lkpContaContabil.Location = new System.Drawing.Point(126, 50);
            this.lkpContaContabil.Name = "lkpContaContabil";
            this.lkpContaContabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, imageOptions26, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, imageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpContaContabil.Size = new System.Drawing.Size(599, 20);
            this.lkpContaContabil.StyleController = this.styleController;
            this.lkpContaContabil.TabIndex = 3;
            this.lkpContaContabil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpContaContabil_ButtonClick);
            this.lkpContaContabil.Validated += new System.EventHandler(this.lkpContaContabil_Validated);
            // 
            // lkpContaFinanceira
            // 
            this.lkpContaFinanceira.Location = new System.Drawing.Point(126, 25);
            this.lkpContaFinanceira.Name = "lkpContaFinanceira";
            this.lkpContaFinanceira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, imageOptions28, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, imageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpContaFinanceira.Size = new System.Drawing.Size(599, 20);
            this.lkpContaFinanceira.StyleController = this.styleController;
            this.lkpContaFinanceira.TabIndex = 1;
            this.lkpContaFinanceira.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpContaFinanceira_ButtonClick);
            this.lkpContaFinanceira.Validated += new System.EventHandler(this.lkpContaFinanceira_Validated);
            // 
            // lblContaContabilRec
            // 
            this.lblContaContabilRec.Location = new System.Drawing.Point(8, 129);
            this.lblContaContabilRec.Name = "lblContaContabilRec";
            this.lblContaContabilRec.Size = new System.Drawing.Size(101, 13);
            this.lblContaContabilRec.TabIndex = 8;
            this.lblContaContabilRec.Text = "Conta Contábil REC :";
            // 
            // lblContaFinanceiraRec
            // 
            this.lblContaFinanceiraRec.Location = new System.Drawing.Point(8, 104);
            this.lblContaFinanceiraRec.Name = "lblContaFinanceiraRec";
            this.lblContaFinanceiraRec.Size = new System.Drawing.Size(111, 13);
            this.lblContaFinanceiraRec.TabIndex = 6;
            this.lblContaFinanceiraRec.Text = "Conta Financeira REC :";
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(8, 79);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(74, 13);
            this.lblCentroCusto.TabIndex = 4;
            this.lblCentroCusto.Text = "Centro Custo  :";
            // 
            // lblContaContabil
            // 
            this.lblContaContabil.Location = new System.Drawing.Point(8, 54);
            this.lblContaContabil.Name = "lblContaContabil";
            this.lblContaContabil.Size = new System.Drawing.Size(81, 13);
            this.lblContaContabil.TabIndex = 2;
            this.lblContaContabil.Text = "Conta Contábil  :";
            // 
            // lblContaFinanceira
            // 
            this.lblContaFinanceira.Location = new System.Drawing.Point(8, 29);
            this.lblContaFinanceira.Name = "lblContaFinanceira";
            this.lblContaFinanceira.Size = new System.Drawing.Size(88, 13);
            this.lblContaFinanceira.TabIndex = 0;
            this.lblContaFinanceira.Text = "Conta Financeira :";
            // 
            // gpbDescLonga
            // 
            this.gpbDescLonga.Controls.Add(edtDescLonga6);
            this.gpbDescLonga.Controls.Add(edtDescLonga5);
            this.gpbDescLonga.Controls.Add(edtDescLonga4);
            this.gpbDescLonga.Controls.Add(edtDescLonga3);
            this.gpbDescLonga.Controls.Add(edtDescLonga2);
            this.gpbDescLonga.Controls.Add(edtDescLonga1);
            this.gpbDescLonga.Location = new System.Drawing.Point(13, 172);
            this.gpbDescLonga.Name = "gpbDescLonga";
            this.gpbDescLonga.Size = new System.Drawing.Size(493, 186);
            this.gpbDescLonga.TabIndex = 1;
            this.gpbDescLonga.TabStop = false;
            this.gpbDescLonga.Text = "Descrição Longa";
            // 
            // edtDescLonga6
            // 
            this.edtDescLonga6.Location = new System.Drawing.Point(8, 154);
            this.edtDescLonga6.Name = "edtDescLonga6";
            this.edtDescLonga6.Properties.MaxLength = 60;
            this.edtDescLonga6.Size = new System.Drawing.Size(479, 20);
            this.edtDescLonga6.StyleController = this.styleController;
            this.edtDescLonga6.TabIndex = 5;
            // 
            // edtDescLonga5
            // 
            this.edtDescLonga5.Location = new System.Drawing.Point(8, 128);
            this.edtDescLonga5.Name = "edtDescLonga5";
            this.edtDescLonga5.Properties.MaxLength = 60;
            this.edtDescLonga5.Size = new System.Drawing.Size(479, 20);
            this.edtDescLonga5.StyleController = this.styleController;
            this.edtDescLonga5.TabIndex = 4;
            // 
            // edtDescLonga4
            // 
            this.edtDescLonga4.Location = new System.Drawing.Point(8, 102);
            this.edtDescLonga4.Name = "edtDescLonga4";
            this.edtDescLonga4.Properties.MaxLength = 60;
            this.edtDescLonga4.Size = new System.Drawing.Size(479, 20);
            this.edtDescLonga4.StyleController = this.styleController;
            this.edtDescLonga4.TabIndex = 3;
            // 
            // edtDescLonga3
            // 
            this.edtDescLonga3.Location = new System.Drawing.Point(8, 76);
            this.edtDescLonga3.Name = "edtDescLonga3";
            this.edtDescLonga3.Properties.MaxLength = 60;
            this.edtDescLonga3.Size = new System.Drawing.Size(479, 20);
            this.edtDescLonga3.StyleController = this.styleController;
            this.edtDescLonga3.TabIndex = 2;
            // 
            // edtDescLonga2
            // 
            this.edtDescLonga2.Location = new System.Drawing.Point(8, 51);
            this.edtDescLonga2.Name = "edtDescLonga2";
            this.edtDescLonga2.Properties.MaxLength = 60;
            this.edtDescLonga2.Size = new System.Drawing.Size(479, 20);
            this.edtDescLonga2.StyleController = this.styleController;
            this.edtDescLonga2.TabIndex = 1;
            // 
            // edtDescLonga1
            // 
            this.edtDescLonga1.EditValue = "";
            this.edtDescLonga1.Location = new System.Drawing.Point(8, 26);
            this.edtDescLonga1.Name = "edtDescLonga1";
            this.edtDescLonga1.Properties.MaxLength = 60;
            this.edtDescLonga1.Size = new System.Drawing.Size(479, 20);
            this.edtDescLonga1.StyleController = this.styleController;
            this.edtDescLonga1.TabIndex = 0;
            // 
            // tabInfImportacao
            // 
            this.tabInfImportacao.Controls.Add(this.gpbII);
            this.tabInfImportacao.Controls.Add(this.gpbADI);
            this.tabInfImportacao.Controls.Add(this.gpbDI);
            this.tabInfImportacao.Name = "tabInfImportacao";
            this.tabInfImportacao.Size = new System.Drawing.Size(755, 428);
            this.tabInfImportacao.Text = "Informações de Importação";
            // 
            // gpbII
            // 
            this.gpbII.Controls.Add(this.edtNfeP05vIOF);
            this.gpbII.Controls.Add(this.lbNfeP05vIOF);
            this.gpbII.Controls.Add(this.lblNfeP04vII);
            this.gpbII.Controls.Add(this.edtNfeP04vII);
            this.gpbII.Controls.Add(this.lblNfeP03vDespAdu);
            this.gpbII.Controls.Add(this.edtNfeP03vDespAdu);
            this.gpbII.Controls.Add(this.edtNfeP02vBC);
            this.gpbII.Controls.Add(this.lblNfeP02vBC);
            this.gpbII.Location = new System.Drawing.Point(13, 308);
            this.gpbII.Name = "gpbII";
            this.gpbII.Size = new System.Drawing.Size(731, 78);
            this.gpbII.TabIndex = 2;
            this.gpbII.TabStop = false;
            this.gpbII.Text = "Imposto de Importação";
            // 
            // edtNfeP05vIOF
            // 
            this.edtNfeP05vIOF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNfeP05vIOF.Location = new System.Drawing.Point(610, 44);
            this.edtNfeP05vIOF.Name = "edtNfeP05vIOF";
            this.edtNfeP05vIOF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, imageOptions30, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNfeP05vIOF.Properties.DisplayFormat.FormatString = "N02";
            this.edtNfeP05vIOF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeP05vIOF.Properties.EditFormat.FormatString = "N02";
            this.edtNfeP05vIOF.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeP05vIOF.Properties.Mask.EditMask = "N02";
            this.edtNfeP05vIOF.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtNfeP05vIOF.Size = new System.Drawing.Size(115, 20);
            this.edtNfeP05vIOF.StyleController = this.styleController;
            this.edtNfeP05vIOF.TabIndex = 7;
            this.edtNfeP05vIOF.ToolTip = "Valor Imposto sobre Operações Financeiras";
            this.edtNfeP05vIOF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lbNfeP05vIOF
            // 
            this.lbNfeP05vIOF.Location = new System.Drawing.Point(494, 48);
            this.lbNfeP05vIOF.Name = "lbNfeP05vIOF";
            this.lbNfeP05vIOF.Size = new System.Drawing.Size(25, 13);
            this.lbNfeP05vIOF.TabIndex = 6;
            this.lbNfeP05vIOF.Text = "IOF :";
            // 
            // lblNfeP04vII
            // 
            this.lblNfeP04vII.Location = new System.Drawing.Point(494, 23);
            this.lblNfeP04vII.Name = "lblNfeP04vII";
            this.lblNfeP04vII.Size = new System.Drawing.Size(104, 13);
            this.lblNfeP04vII.TabIndex = 2;
            this.lblNfeP04vII.Text = "Imposto Importação :";
            // 
            // edtNfeP04vII
            // 
            this.edtNfeP04vII.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNfeP04vII.Location = new System.Drawing.Point(610, 19);
            this.edtNfeP04vII.Name = "edtNfeP04vII";
            this.edtNfeP04vII.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, imageOptions31, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNfeP04vII.Properties.DisplayFormat.FormatString = "N02";
            this.edtNfeP04vII.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeP04vII.Properties.EditFormat.FormatString = "N02";
            this.edtNfeP04vII.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeP04vII.Properties.Mask.EditMask = "N02";
            this.edtNfeP04vII.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtNfeP04vII.Properties.ReadOnly = true;
            this.edtNfeP04vII.Size = new System.Drawing.Size(115, 20);
            this.edtNfeP04vII.StyleController = this.styleController;
            this.edtNfeP04vII.TabIndex = 3;
            this.edtNfeP04vII.TabStop = false;
            this.edtNfeP04vII.ToolTip = "Valor Imposto de Importação";
            this.edtNfeP04vII.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeP03vDespAdu
            // 
            this.lblNfeP03vDespAdu.Location = new System.Drawing.Point(13, 48);
            this.lblNfeP03vDespAdu.Name = "lblNfeP03vDespAdu";
            this.lblNfeP03vDespAdu.Size = new System.Drawing.Size(110, 13);
            this.lblNfeP03vDespAdu.TabIndex = 4;
            this.lblNfeP03vDespAdu.Text = "Despesas Aduaneiras :";
            // 
            // edtNfeP03vDespAdu
            // 
            this.edtNfeP03vDespAdu.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNfeP03vDespAdu.Location = new System.Drawing.Point(130, 44);
            this.edtNfeP03vDespAdu.Name = "edtNfeP03vDespAdu";
            this.edtNfeP03vDespAdu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, imageOptions32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNfeP03vDespAdu.Properties.DisplayFormat.FormatString = "N02";
            this.edtNfeP03vDespAdu.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeP03vDespAdu.Properties.EditFormat.FormatString = "N02";
            this.edtNfeP03vDespAdu.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeP03vDespAdu.Properties.Mask.EditMask = "N02";
            this.edtNfeP03vDespAdu.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtNfeP03vDespAdu.Size = new System.Drawing.Size(115, 20);
            this.edtNfeP03vDespAdu.StyleController = this.styleController;
            this.edtNfeP03vDespAdu.TabIndex = 5;
            this.edtNfeP03vDespAdu.ToolTip = "Valor despesas aduaneiras";
            this.edtNfeP03vDespAdu.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNfeP02vBC
            // 
            this.edtNfeP02vBC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNfeP02vBC.Location = new System.Drawing.Point(130, 19);
            this.edtNfeP02vBC.Name = "edtNfeP02vBC";
            this.edtNfeP02vBC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, imageOptions33, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNfeP02vBC.Properties.DisplayFormat.FormatString = "N02";
            this.edtNfeP02vBC.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeP02vBC.Properties.EditFormat.FormatString = "N02";
            this.edtNfeP02vBC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeP02vBC.Properties.Mask.EditMask = "N02";
            this.edtNfeP02vBC.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtNfeP02vBC.Properties.ReadOnly = true;
            this.edtNfeP02vBC.Size = new System.Drawing.Size(115, 20);
            this.edtNfeP02vBC.StyleController = this.styleController;
            this.edtNfeP02vBC.TabIndex = 1;
            this.edtNfeP02vBC.TabStop = false;
            this.edtNfeP02vBC.ToolTip = "Valor BC do Imposto de Importação";
            this.edtNfeP02vBC.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeP02vBC
            // 
            this.lblNfeP02vBC.Location = new System.Drawing.Point(13, 23);
            this.lblNfeP02vBC.Name = "lblNfeP02vBC";
            this.lblNfeP02vBC.Size = new System.Drawing.Size(67, 13);
            this.lblNfeP02vBC.TabIndex = 0;
            this.lblNfeP02vBC.Text = "Base Cálculo :";
            // 
            // gpbADI
            // 
            this.gpbADI.Controls.Add(this.edtNfeI29vDescDI);
            this.gpbADI.Controls.Add(this.lblNfeI29vDescDI);
            this.gpbADI.Controls.Add(this.lblNfeI28cFabricante);
            this.gpbADI.Controls.Add(this.edtNfeI28cFabricante);
            this.gpbADI.Controls.Add(this.lblNfeI27nSeqAdic);
            this.gpbADI.Controls.Add(this.edtNfeI27nSeqAdic);
            this.gpbADI.Controls.Add(this.edtNfeI26nAdicao);
            this.gpbADI.Controls.Add(this.lblNfeI26nAdicao);
            this.gpbADI.Location = new System.Drawing.Point(13, 199);
            this.gpbADI.Name = "gpbADI";
            this.gpbADI.Size = new System.Drawing.Size(731, 102);
            this.gpbADI.TabIndex = 1;
            this.gpbADI.TabStop = false;
            this.gpbADI.Text = "Adições";
            // 
            // edtNfeI29vDescDI
            // 
            this.edtNfeI29vDescDI.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNfeI29vDescDI.Location = new System.Drawing.Point(130, 69);
            this.edtNfeI29vDescDI.Name = "edtNfeI29vDescDI";
            this.edtNfeI29vDescDI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, imageOptions34, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNfeI29vDescDI.Properties.DisplayFormat.FormatString = "N02";
            this.edtNfeI29vDescDI.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeI29vDescDI.Properties.EditFormat.FormatString = "N02";
            this.edtNfeI29vDescDI.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeI29vDescDI.Properties.Mask.EditMask = "N02";
            this.edtNfeI29vDescDI.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtNfeI29vDescDI.Size = new System.Drawing.Size(115, 20);
            this.edtNfeI29vDescDI.StyleController = this.styleController;
            this.edtNfeI29vDescDI.TabIndex = 7;
            this.edtNfeI29vDescDI.ToolTip = "Valor do desconto do item da";
            this.edtNfeI29vDescDI.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeI29vDescDI
            // 
            this.lblNfeI29vDescDI.Location = new System.Drawing.Point(13, 73);
            this.lblNfeI29vDescDI.Name = "lblNfeI29vDescDI";
            this.lblNfeI29vDescDI.Size = new System.Drawing.Size(93, 13);
            this.lblNfeI29vDescDI.TabIndex = 6;
            this.lblNfeI29vDescDI.Text = "Valor Desconto DI :";
            // 
            // lblNfeI28cFabricante
            // 
            this.lblNfeI28cFabricante.Location = new System.Drawing.Point(13, 48);
            this.lblNfeI28cFabricante.Name = "lblNfeI28cFabricante";
            this.lblNfeI28cFabricante.Size = new System.Drawing.Size(109, 13);
            this.lblNfeI28cFabricante.TabIndex = 4;
            this.lblNfeI28cFabricante.Text = "Código do Fabricante :";
            // 
            // edtNfeI28cFabricante
            // 
            this.edtNfeI28cFabricante.Location = new System.Drawing.Point(130, 44);
            this.edtNfeI28cFabricante.Name = "edtNfeI28cFabricante";
            this.edtNfeI28cFabricante.Properties.MaxLength = 60;
            this.edtNfeI28cFabricante.Size = new System.Drawing.Size(595, 20);
            this.edtNfeI28cFabricante.StyleController = this.styleController;
            this.edtNfeI28cFabricante.TabIndex = 5;
            this.edtNfeI28cFabricante.ToolTip = "Código do fabricante estrangeiro";
            this.edtNfeI28cFabricante.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeI27nSeqAdic
            // 
            this.lblNfeI27nSeqAdic.Location = new System.Drawing.Point(218, 23);
            this.lblNfeI27nSeqAdic.Name = "lblNfeI27nSeqAdic";
            this.lblNfeI27nSeqAdic.Size = new System.Drawing.Size(76, 13);
            this.lblNfeI27nSeqAdic.TabIndex = 2;
            this.lblNfeI27nSeqAdic.Text = "Nr. Sequencial :";
            // 
            // edtNfeI27nSeqAdic
            // 
            this.edtNfeI27nSeqAdic.Location = new System.Drawing.Point(312, 19);
            this.edtNfeI27nSeqAdic.Name = "edtNfeI27nSeqAdic";
            this.edtNfeI27nSeqAdic.Properties.MaxLength = 3;
            this.edtNfeI27nSeqAdic.Size = new System.Drawing.Size(84, 20);
            this.edtNfeI27nSeqAdic.StyleController = this.styleController;
            this.edtNfeI27nSeqAdic.TabIndex = 3;
            this.edtNfeI27nSeqAdic.ToolTip = "Numero sequencial do item dentro da adição";
            this.edtNfeI27nSeqAdic.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNfeI26nAdicao
            // 
            this.edtNfeI26nAdicao.EditValue = "";
            this.edtNfeI26nAdicao.Location = new System.Drawing.Point(130, 19);
            this.edtNfeI26nAdicao.Name = "edtNfeI26nAdicao";
            this.edtNfeI26nAdicao.Properties.MaxLength = 3;
            this.edtNfeI26nAdicao.Size = new System.Drawing.Size(80, 20);
            this.edtNfeI26nAdicao.StyleController = this.styleController;
            this.edtNfeI26nAdicao.TabIndex = 1;
            // 
            // lblNfeI26nAdicao
            // 
            this.lblNfeI26nAdicao.Location = new System.Drawing.Point(13, 23);
            this.lblNfeI26nAdicao.Name = "lblNfeI26nAdicao";
            this.lblNfeI26nAdicao.Size = new System.Drawing.Size(94, 13);
            this.lblNfeI26nAdicao.TabIndex = 0;
            this.lblNfeI26nAdicao.Text = "Numero da Adição :";
            // 
            // gpbDI
            // 
            this.gpbDI.Controls.Add(this.lblNfeI23bVafrmm);
            this.gpbDI.Controls.Add(this.edtNfeI23bVafrmm);
            this.gpbDI.Controls.Add(this.groupBox2);
            this.gpbDI.Controls.Add(this.cbbNfeI23cTpIntermedio);
            this.gpbDI.Controls.Add(this.lblNfeI23cTpIntermedio);
            this.gpbDI.Controls.Add(this.cbbNfeI23aTpViaTransp);
            this.gpbDI.Controls.Add(this.lblNfeI23aTpViaTransp);
            this.gpbDI.Controls.Add(this.lblNfeI24cExportador);
            this.gpbDI.Controls.Add(this.edtNfeI24cExportador);
            this.gpbDI.Controls.Add(this.lblNfeI23dDesemb);
            this.gpbDI.Controls.Add(this.edtNfeI23dDesemb);
            this.gpbDI.Controls.Add(this.lblNfeI22UfDesemb);
            this.gpbDI.Controls.Add(this.edtNfeI22UfDesemb);
            this.gpbDI.Controls.Add(this.lblNfeI21xLocDesemb);
            this.gpbDI.Controls.Add(this.edtNfeI21xLocDesemb);
            this.gpbDI.Controls.Add(this.edtNfeI20dDI);
            this.gpbDI.Controls.Add(this.lblNfeI20dDI);
            this.gpbDI.Controls.Add(this.edtNfeI19nDI);
            this.gpbDI.Controls.Add(this.lblNfeI19nDI);
            this.gpbDI.Location = new System.Drawing.Point(13, 15);
            this.gpbDI.Name = "gpbDI";
            this.gpbDI.Size = new System.Drawing.Size(731, 177);
            this.gpbDI.TabIndex = 0;
            this.gpbDI.TabStop = false;
            this.gpbDI.Text = "Declaração de Importação";
            // 
            // lblNfeI23bVafrmm
            // 
            this.lblNfeI23bVafrmm.Location = new System.Drawing.Point(551, 139);
            this.lblNfeI23bVafrmm.Name = "lblNfeI23bVafrmm";
            this.lblNfeI23bVafrmm.Size = new System.Drawing.Size(85, 13);
            this.lblNfeI23bVafrmm.TabIndex = 29;
            this.lblNfeI23bVafrmm.Text = "Valor da AFRMM :";
            // 
            // edtNfeI23bVafrmm
            // 
            this.edtNfeI23bVafrmm.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNfeI23bVafrmm.Location = new System.Drawing.Point(641, 136);
            this.edtNfeI23bVafrmm.Name = "edtNfeI23bVafrmm";
            this.edtNfeI23bVafrmm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, imageOptions35, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject77, serializableAppearanceObject78, serializableAppearanceObject79, serializableAppearanceObject80, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNfeI23bVafrmm.Properties.DisplayFormat.FormatString = "N02";
            this.edtNfeI23bVafrmm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeI23bVafrmm.Properties.EditFormat.FormatString = "N02";
            this.edtNfeI23bVafrmm.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeI23bVafrmm.Properties.Mask.EditMask = "N02";
            this.edtNfeI23bVafrmm.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtNfeI23bVafrmm.Size = new System.Drawing.Size(84, 20);
            this.edtNfeI23bVafrmm.StyleController = this.styleController;
            this.edtNfeI23bVafrmm.TabIndex = 28;
            this.edtNfeI23bVafrmm.ToolTip = "Valor da AFRMM - Adicional ao Frete para Renovação da Marinha Mercante";
            this.edtNfeI23bVafrmm.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblNfeI23eUfTerceiro);
            this.groupBox2.Controls.Add(this.edtNfeI23eUfTerceiro);
            this.groupBox2.Controls.Add(this.edtNfeI23dCnpj);
            this.groupBox2.Controls.Add(this.lblNfeI23dCnpj);
            this.groupBox2.Location = new System.Drawing.Point(131, 117);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(414, 47);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Adquirente ou Encomendante";
            // 
            // lblNfeI23eUfTerceiro
            // 
            this.lblNfeI23eUfTerceiro.Location = new System.Drawing.Point(350, 23);
            this.lblNfeI23eUfTerceiro.Name = "lblNfeI23eUfTerceiro";
            this.lblNfeI23eUfTerceiro.Size = new System.Drawing.Size(20, 13);
            this.lblNfeI23eUfTerceiro.TabIndex = 4;
            this.lblNfeI23eUfTerceiro.Text = "UF :";
            // 
            // edtNfeI23eUfTerceiro
            // 
            this.edtNfeI23eUfTerceiro.Location = new System.Drawing.Point(379, 19);
            this.edtNfeI23eUfTerceiro.Name = "edtNfeI23eUfTerceiro";
            this.edtNfeI23eUfTerceiro.Properties.MaxLength = 2;
            this.edtNfeI23eUfTerceiro.Size = new System.Drawing.Size(29, 20);
            this.edtNfeI23eUfTerceiro.StyleController = this.styleController;
            this.edtNfeI23eUfTerceiro.TabIndex = 5;
            this.edtNfeI23eUfTerceiro.ToolTip = "Sigla da UF do adquirente ou do encomendante";
            this.edtNfeI23eUfTerceiro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNfeI23dCnpj
            // 
            this.edtNfeI23dCnpj.EditValue = "";
            this.edtNfeI23dCnpj.Location = new System.Drawing.Point(51, 19);
            this.edtNfeI23dCnpj.Name = "edtNfeI23dCnpj";
            this.edtNfeI23dCnpj.Properties.MaxLength = 18;
            this.edtNfeI23dCnpj.Size = new System.Drawing.Size(144, 20);
            this.edtNfeI23dCnpj.StyleController = this.styleController;
            this.edtNfeI23dCnpj.TabIndex = 1;
            this.edtNfeI23dCnpj.ToolTip = "CNPJ do adquirente ou do encomendante";
            this.edtNfeI23dCnpj.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeI23dCnpj
            // 
            this.lblNfeI23dCnpj.Location = new System.Drawing.Point(13, 23);
            this.lblNfeI23dCnpj.Name = "lblNfeI23dCnpj";
            this.lblNfeI23dCnpj.Size = new System.Drawing.Size(32, 13);
            this.lblNfeI23dCnpj.TabIndex = 0;
            this.lblNfeI23dCnpj.Text = "CNPJ :";
            // 
            // cbbNfeI23cTpIntermedio
            // 
            this.cbbNfeI23cTpIntermedio.EditValue = "";
            this.cbbNfeI23cTpIntermedio.Location = new System.Drawing.Point(551, 93);
            this.cbbNfeI23cTpIntermedio.Name = "cbbNfeI23cTpIntermedio";
            this.cbbNfeI23cTpIntermedio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbNfeI23cTpIntermedio.Properties.Appearance.Options.UseBackColor = true;
            this.cbbNfeI23cTpIntermedio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbNfeI23cTpIntermedio.Properties.Items.AddRange(new object[] {
            "",
            "Importação por Conta Própria",
            "Importação por Conta e Ordem",
            "Importação por Encomenda"});
            this.cbbNfeI23cTpIntermedio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbNfeI23cTpIntermedio.Size = new System.Drawing.Size(174, 20);
            this.cbbNfeI23cTpIntermedio.StyleController = this.styleController;
            this.cbbNfeI23cTpIntermedio.TabIndex = 26;
            this.cbbNfeI23cTpIntermedio.ToolTip = "Forma de importação quanto a intermediação";
            this.cbbNfeI23cTpIntermedio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeI23cTpIntermedio
            // 
            this.lblNfeI23cTpIntermedio.Location = new System.Drawing.Point(436, 97);
            this.lblNfeI23cTpIntermedio.Name = "lblNfeI23cTpIntermedio";
            this.lblNfeI23cTpIntermedio.Size = new System.Drawing.Size(110, 13);
            this.lblNfeI23cTpIntermedio.TabIndex = 25;
            this.lblNfeI23cTpIntermedio.Text = "Forma de Importação :";
            // 
            // cbbNfeI23aTpViaTransp
            // 
            this.cbbNfeI23aTpViaTransp.EditValue = "";
            this.cbbNfeI23aTpViaTransp.Location = new System.Drawing.Point(130, 94);
            this.cbbNfeI23aTpViaTransp.Name = "cbbNfeI23aTpViaTransp";
            this.cbbNfeI23aTpViaTransp.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbNfeI23aTpViaTransp.Properties.Appearance.Options.UseBackColor = true;
            this.cbbNfeI23aTpViaTransp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        }

        #endregion

    }
}
