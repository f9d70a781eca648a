/*
 * Lays out the order form's cost field, analysis buttons, hidden complementary-info tab, read-only
 * tax totals tab and toolbar buttons wired to click handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;


namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPedido : FormMan
    {
        /// <summary>
        /// Only sets properties on existing control fields, so those controls must already be
        /// constructed.
        /// </summary>
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPedido));
            this.edtCustoItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCustoItem.Properties.DisplayFormat.FormatString = "N02";
            this.edtCustoItem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoItem.Properties.EditFormat.FormatString = "N02";
            this.edtCustoItem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoItem.Properties.Mask.EditMask = "N02";
            this.edtCustoItem.Properties.MaxValue = new decimal(new int[] {
            -727379969, 232, 0, 0});
            this.edtCustoItem.Properties.ReadOnly = true;
            this.edtCustoItem.Size = new System.Drawing.Size(115, 20);
            this.edtCustoItem.StyleController = this.styleController;
            this.edtCustoItem.TabIndex = 53;
            this.edtCustoItem.TabStop = false;
            // 
            // lblCustoItem
            // 
            this.lblCustoItem.Location = new System.Drawing.Point(8, 49);
            this.lblCustoItem.Name = "lblCustoItem";
            this.lblCustoItem.Size = new System.Drawing.Size(63, 13);
            this.lblCustoItem.TabIndex = 52;
            this.lblCustoItem.Text = "Custo Item : ";
            // 
            // btnAnaliseVlrTotal
            // 
            this.btnAnaliseVlrTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAnaliseVlrTotal.Appearance.Options.UseFont = true;
            this.btnAnaliseVlrTotal.Location = new System.Drawing.Point(9, 75);
            this.btnAnaliseVlrTotal.Margin = new System.Windows.Forms.Padding(0);
            this.btnAnaliseVlrTotal.Name = "btnAnaliseVlrTotal";
            this.btnAnaliseVlrTotal.Size = new System.Drawing.Size(91, 26);
            this.btnAnaliseVlrTotal.TabIndex = 2;
            this.btnAnaliseVlrTotal.Tag = "-1";
            this.btnAnaliseVlrTotal.Text = "Valor Total";
            this.btnAnaliseVlrTotal.ToolTip = "Análise pelo valor total do Item";
            this.btnAnaliseVlrTotal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAnaliseVlrTotal.Click += new System.EventHandler(this.btnAnaliseVlrTotal_Click);
            // 
            // btnAnaliseVlrItem
            // 
            this.btnAnaliseVlrItem.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAnaliseVlrItem.Appearance.Options.UseFont = true;
            this.btnAnaliseVlrItem.Location = new System.Drawing.Point(9, 40);
            this.btnAnaliseVlrItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnAnaliseVlrItem.Name = "btnAnaliseVlrItem";
            this.btnAnaliseVlrItem.Size = new System.Drawing.Size(91, 26);
            this.btnAnaliseVlrItem.TabIndex = 1;
            this.btnAnaliseVlrItem.Tag = "-1";
            this.btnAnaliseVlrItem.Text = "Valor Item";
            this.btnAnaliseVlrItem.ToolTip = "Análise pelo valor do Item";
            this.btnAnaliseVlrItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAnaliseVlrItem.Click += new System.EventHandler(this.btnAnaliseVlrItem_Click);
            // 
            // tabInfoComplementar
            // 
            this.tabInfoComplementar.Controls.Add(this.lblImpostos);
            this.tabInfoComplementar.Controls.Add(this.lblEmbalagem);
            this.tabInfoComplementar.Controls.Add(this.edtAuxImpostos);
            this.tabInfoComplementar.Controls.Add(this.edtAuxEmbalagem);
            this.tabInfoComplementar.Controls.Add(this.lblPrazoEntrega);
            this.tabInfoComplementar.Controls.Add(this.edtAuxPrazoEntrega);
            this.tabInfoComplementar.Controls.Add(this.edtAuxMontagem);
            this.tabInfoComplementar.Controls.Add(this.lblMontagem);
            this.tabInfoComplementar.Controls.Add(this.edtAuxValidadeProposta);
            this.tabInfoComplementar.Controls.Add(this.lblValidadeProposta);
            this.tabInfoComplementar.Controls.Add(this.edtAuxReferente);
            this.tabInfoComplementar.Controls.Add(this.lblReferente);
            this.tabInfoComplementar.Name = "tabInfoComplementar";
            this.tabInfoComplementar.PageVisible = false;
            this.tabInfoComplementar.Size = new System.Drawing.Size(815, 148);
            this.tabInfoComplementar.Text = "Informações Complementares";
            // 
            // lblImpostos
            // 
            this.lblImpostos.Location = new System.Drawing.Point(9, 124);
            this.lblImpostos.Name = "lblImpostos";
            this.lblImpostos.Size = new System.Drawing.Size(54, 13);
            this.lblImpostos.TabIndex = 65;
            this.lblImpostos.Text = "Impostos : ";
            // 
            // lblEmbalagem
            // 
            this.lblEmbalagem.Location = new System.Drawing.Point(9, 101);
            this.lblEmbalagem.Name = "lblEmbalagem";
            this.lblEmbalagem.Size = new System.Drawing.Size(64, 13);
            this.lblEmbalagem.TabIndex = 64;
            this.lblEmbalagem.Text = "Embalagem : ";
            // 
            // edtAuxImpostos
            // 
            this.edtAuxImpostos.Location = new System.Drawing.Point(107, 120);
            this.edtAuxImpostos.Name = "edtAuxImpostos";
            this.edtAuxImpostos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAuxImpostos.Properties.Appearance.Options.UseBackColor = true;
            this.edtAuxImpostos.Properties.MaxLength = 100;
            this.edtAuxImpostos.Size = new System.Drawing.Size(366, 20);
            this.edtAuxImpostos.StyleController = this.styleController;
            this.edtAuxImpostos.TabIndex = 63;
            // 
            // edtAuxEmbalagem
            // 
            this.edtAuxEmbalagem.Location = new System.Drawing.Point(107, 97);
            this.edtAuxEmbalagem.Name = "edtAuxEmbalagem";
            this.edtAuxEmbalagem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAuxEmbalagem.Properties.Appearance.Options.UseBackColor = true;
            this.edtAuxEmbalagem.Properties.MaxLength = 100;
            this.edtAuxEmbalagem.Size = new System.Drawing.Size(366, 20);
            this.edtAuxEmbalagem.StyleController = this.styleController;
            this.edtAuxEmbalagem.TabIndex = 62;
            // 
            // lblPrazoEntrega
            // 
            this.lblPrazoEntrega.Location = new System.Drawing.Point(9, 78);
            this.lblPrazoEntrega.Name = "lblPrazoEntrega";
            this.lblPrazoEntrega.Size = new System.Drawing.Size(81, 13);
            this.lblPrazoEntrega.TabIndex = 61;
            this.lblPrazoEntrega.Text = "Prazo Entrega  : ";
            // 
            // edtAuxPrazoEntrega
            // 
            this.edtAuxPrazoEntrega.Location = new System.Drawing.Point(107, 74);
            this.edtAuxPrazoEntrega.Name = "edtAuxPrazoEntrega";
            this.edtAuxPrazoEntrega.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAuxPrazoEntrega.Properties.Appearance.Options.UseBackColor = true;
            this.edtAuxPrazoEntrega.Properties.MaxLength = 100;
            this.edtAuxPrazoEntrega.Size = new System.Drawing.Size(366, 20);
            this.edtAuxPrazoEntrega.StyleController = this.styleController;
            this.edtAuxPrazoEntrega.TabIndex = 60;
            // 
            // edtAuxMontagem
            // 
            this.edtAuxMontagem.Location = new System.Drawing.Point(107, 51);
            this.edtAuxMontagem.Name = "edtAuxMontagem";
            this.edtAuxMontagem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAuxMontagem.Properties.Appearance.Options.UseBackColor = true;
            this.edtAuxMontagem.Properties.MaxLength = 100;
            this.edtAuxMontagem.Size = new System.Drawing.Size(366, 20);
            this.edtAuxMontagem.StyleController = this.styleController;
            this.edtAuxMontagem.TabIndex = 59;
            // 
            // lblMontagem
            // 
            this.lblMontagem.Location = new System.Drawing.Point(9, 55);
            this.lblMontagem.Name = "lblMontagem";
            this.lblMontagem.Size = new System.Drawing.Size(57, 13);
            this.lblMontagem.TabIndex = 58;
            this.lblMontagem.Text = "Montagem :";
            // 
            // edtAuxValidadeProposta
            // 
            this.edtAuxValidadeProposta.Location = new System.Drawing.Point(107, 29);
            this.edtAuxValidadeProposta.Name = "edtAuxValidadeProposta";
            this.edtAuxValidadeProposta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAuxValidadeProposta.Properties.Appearance.Options.UseBackColor = true;
            this.edtAuxValidadeProposta.Properties.MaxLength = 100;
            this.edtAuxValidadeProposta.Size = new System.Drawing.Size(366, 20);
            this.edtAuxValidadeProposta.StyleController = this.styleController;
            this.edtAuxValidadeProposta.TabIndex = 57;
            // 
            // lblValidadeProposta
            // 
            this.lblValidadeProposta.Location = new System.Drawing.Point(9, 33);
            this.lblValidadeProposta.Name = "lblValidadeProposta";
            this.lblValidadeProposta.Size = new System.Drawing.Size(96, 13);
            this.lblValidadeProposta.TabIndex = 56;
            this.lblValidadeProposta.Text = "Validade Proposta : ";
            // 
            // edtAuxReferente
            // 
            this.edtAuxReferente.Location = new System.Drawing.Point(107, 7);
            this.edtAuxReferente.Name = "edtAuxReferente";
            this.edtAuxReferente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAuxReferente.Properties.Appearance.Options.UseBackColor = true;
            this.edtAuxReferente.Properties.MaxLength = 100;
            this.edtAuxReferente.Size = new System.Drawing.Size(366, 20);
            this.edtAuxReferente.StyleController = this.styleController;
            this.edtAuxReferente.TabIndex = 55;
            // 
            // lblReferente
            // 
            this.lblReferente.Location = new System.Drawing.Point(9, 11);
            this.lblReferente.Name = "lblReferente";
            this.lblReferente.Size = new System.Drawing.Size(59, 13);
            this.lblReferente.TabIndex = 0;
            this.lblReferente.Text = "Referente : ";
            // 
            // tabImpostos
            // 
            this.tabImpostos.Controls.Add(this.gpbTrib2);
            this.tabImpostos.Name = "tabImpostos";
            this.tabImpostos.Size = new System.Drawing.Size(815, 148);
            this.tabImpostos.Text = "Impostos";
            // 
            // gpbTrib2
            // 
            this.gpbTrib2.Controls.Add(this.lblIpiBase);
            this.gpbTrib2.Controls.Add(this.lblBaseIcmsSubst);
            this.gpbTrib2.Controls.Add(this.edtPisValorPed);
            this.gpbTrib2.Controls.Add(this.lblPisValorPed);
            this.gpbTrib2.Controls.Add(this.lblCofinsBase);
            this.gpbTrib2.Controls.Add(this.lblIcmsBase);
            this.gpbTrib2.Controls.Add(this.edtBaseIcmsSubst);
            this.gpbTrib2.Controls.Add(this.edtIpiBase);
            this.gpbTrib2.Controls.Add(this.edtCofinsValorPed);
            this.gpbTrib2.Controls.Add(this.edtIcmsRetido);
            this.gpbTrib2.Controls.Add(this.lblIcmsValor);
            this.gpbTrib2.Controls.Add(this.edtIcmsValor);
            this.gpbTrib2.Controls.Add(this.edtPisBase);
            this.gpbTrib2.Controls.Add(this.edtCofinsBase);
            this.gpbTrib2.Controls.Add(this.edtIcmsBase);
            this.gpbTrib2.Controls.Add(this.lblPisBase);
            this.gpbTrib2.Controls.Add(this.lblCofinsValorPed);
            this.gpbTrib2.Controls.Add(this.lblIcmsRetido);
            this.gpbTrib2.Location = new System.Drawing.Point(10, 0);
            this.gpbTrib2.Name = "gpbTrib2";
            this.gpbTrib2.Size = new System.Drawing.Size(423, 141);
            this.gpbTrib2.TabIndex = 10034;
            this.gpbTrib2.TabStop = false;
            // 
            // lblIpiBase
            // 
            this.lblIpiBase.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblIpiBase.Appearance.Options.UseBackColor = true;
            this.lblIpiBase.Location = new System.Drawing.Point(9, 94);
            this.lblIpiBase.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblIpiBase.Name = "lblIpiBase";
            this.lblIpiBase.Size = new System.Drawing.Size(47, 13);
            this.lblIpiBase.TabIndex = 19;
            this.lblIpiBase.Text = "Base IPI :";
            // 
            // lblBaseIcmsSubst
            // 
            this.lblBaseIcmsSubst.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBaseIcmsSubst.Appearance.Options.UseBackColor = true;
            this.lblBaseIcmsSubst.Location = new System.Drawing.Point(213, 120);
            this.lblBaseIcmsSubst.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblBaseIcmsSubst.Name = "lblBaseIcmsSubst";
            this.lblBaseIcmsSubst.Size = new System.Drawing.Size(92, 13);
            this.lblBaseIcmsSubst.TabIndex = 17;
            this.lblBaseIcmsSubst.Text = "Base ICMS Subst. :";
            // 
            // edtPisValorPed
            // 
            this.edtPisValorPed.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPisValorPed.Location = new System.Drawing.Point(311, 40);
            this.edtPisValorPed.Name = "edtPisValorPed";
            this.edtPisValorPed.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtPisValorPed.Properties.Appearance.Options.UseFont = true;
            this.edtPisValorPed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPisValorPed.Properties.DisplayFormat.FormatString = "N02";
            this.edtPisValorPed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisValorPed.Properties.EditFormat.FormatString = "N02";
            this.edtPisValorPed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisValorPed.Properties.Mask.EditMask = "N02";
            this.edtPisValorPed.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPisValorPed.Properties.ReadOnly = true;
            this.edtPisValorPed.Size = new System.Drawing.Size(100, 20);
            this.edtPisValorPed.StyleController = this.styleController;
            this.edtPisValorPed.TabIndex = 5;
            this.edtPisValorPed.TabStop = false;
            // 
            // lblPisValorPed
            // 
            this.lblPisValorPed.Location = new System.Drawing.Point(213, 44);
            this.lblPisValorPed.Name = "lblPisValorPed";
            this.lblPisValorPed.Size = new System.Drawing.Size(50, 13);
            this.lblPisValorPed.TabIndex = 4;
            this.lblPisValorPed.Text = "Valor PIS :";
            // 
            // lblCofinsBase
            // 
            this.lblCofinsBase.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCofinsBase.Appearance.Options.UseBackColor = true;
            this.lblCofinsBase.Location = new System.Drawing.Point(9, 70);
            this.lblCofinsBase.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblCofinsBase.Name = "lblCofinsBase";
            this.lblCofinsBase.Size = new System.Drawing.Size(71, 13);
            this.lblCofinsBase.TabIndex = 9;
            this.lblCofinsBase.Text = "Base COFINS :";
            // 
            // lblIcmsBase
            // 
            this.lblIcmsBase.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblIcmsBase.Appearance.Options.UseBackColor = true;
            this.lblIcmsBase.Location = new System.Drawing.Point(9, 18);
            this.lblIcmsBase.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblIcmsBase.Name = "lblIcmsBase";
            this.lblIcmsBase.Size = new System.Drawing.Size(58, 13);
            this.lblIcmsBase.TabIndex = 3;
            this.lblIcmsBase.Text = "Base ICMS :";
            // 
            // edtBaseIcmsSubst
            // 
            this.edtBaseIcmsSubst.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBaseIcmsSubst.Location = new System.Drawing.Point(311, 116);
            this.edtBaseIcmsSubst.Name = "edtBaseIcmsSubst";
            this.edtBaseIcmsSubst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtBaseIcmsSubst.Properties.DisplayFormat.FormatString = "N02";
            this.edtBaseIcmsSubst.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBaseIcmsSubst.Properties.EditFormat.FormatString = "N02";
            this.edtBaseIcmsSubst.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBaseIcmsSubst.Properties.Mask.EditMask = "N02";
            this.edtBaseIcmsSubst.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtBaseIcmsSubst.Properties.ReadOnly = true;
            this.edtBaseIcmsSubst.Size = new System.Drawing.Size(100, 20);
            this.edtBaseIcmsSubst.StyleController = this.styleController;
            this.edtBaseIcmsSubst.TabIndex = 18;
            this.edtBaseIcmsSubst.TabStop = false;
            // 
            // edtIpiBase
            // 
            this.edtIpiBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIpiBase.Location = new System.Drawing.Point(88, 90);
            this.edtIpiBase.Name = "edtIpiBase";
            this.edtIpiBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtIpiBase.Properties.DisplayFormat.FormatString = "N02";
            this.edtIpiBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIpiBase.Properties.EditFormat.FormatString = "N02";
            this.edtIpiBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIpiBase.Properties.Mask.EditMask = "N02";
            this.edtIpiBase.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtIpiBase.Properties.ReadOnly = true;
            this.edtIpiBase.Size = new System.Drawing.Size(100, 20);
            this.edtIpiBase.StyleController = this.styleController;
            this.edtIpiBase.TabIndex = 14;
            this.edtIpiBase.TabStop = false;
            // 
            // edtCofinsValorPed
            // 
            this.edtCofinsValorPed.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCofinsValorPed.Location = new System.Drawing.Point(311, 66);
            this.edtCofinsValorPed.Name = "edtCofinsValorPed";
            this.edtCofinsValorPed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCofinsValorPed.Properties.DisplayFormat.FormatString = "N02";
            this.edtCofinsValorPed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCofinsValorPed.Properties.EditFormat.FormatString = "N02";
            this.edtCofinsValorPed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCofinsValorPed.Properties.Mask.EditMask = "N02";
            this.edtCofinsValorPed.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtCofinsValorPed.Properties.ReadOnly = true;
            this.edtCofinsValorPed.Size = new System.Drawing.Size(100, 20);
            this.edtCofinsValorPed.StyleController = this.styleController;
            this.edtCofinsValorPed.TabIndex = 12;
            this.edtCofinsValorPed.TabStop = false;
            // 
            // edtIcmsRetido
            // 
            this.edtIcmsRetido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsRetido.Location = new System.Drawing.Point(88, 116);
            this.edtIcmsRetido.Name = "edtIcmsRetido";
            this.edtIcmsRetido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtIcmsRetido.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsRetido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsRetido.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsRetido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsRetido.Properties.Mask.EditMask = "N02";
            this.edtIcmsRetido.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtIcmsRetido.Properties.ReadOnly = true;
            this.edtIcmsRetido.Size = new System.Drawing.Size(100, 20);
            this.edtIcmsRetido.StyleController = this.styleController;
            this.edtIcmsRetido.TabIndex = 2;
            this.edtIcmsRetido.TabStop = false;
            // 
            // lblIcmsValor
            // 
            this.lblIcmsValor.Location = new System.Drawing.Point(213, 18);
            this.lblIcmsValor.Name = "lblIcmsValor";
            this.lblIcmsValor.Size = new System.Drawing.Size(59, 13);
            this.lblIcmsValor.TabIndex = 5;
            this.lblIcmsValor.Text = "Valor ICMS :";
            // 
            // edtIcmsValor
            // 
            this.edtIcmsValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsValor.Location = new System.Drawing.Point(311, 14);
            this.edtIcmsValor.Name = "edtIcmsValor";
            this.edtIcmsValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtIcmsValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsValor.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsValor.Properties.Mask.EditMask = "N02";
            this.edtIcmsValor.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtIcmsValor.Properties.ReadOnly = true;
            this.edtIcmsValor.Size = new System.Drawing.Size(100, 20);
            this.edtIcmsValor.StyleController = this.styleController;
            this.edtIcmsValor.TabIndex = 6;
            this.edtIcmsValor.TabStop = false;
            // 
            // edtPisBase
            // 
            this.edtPisBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPisBase.Location = new System.Drawing.Point(88, 40);
            this.edtPisBase.Name = "edtPisBase";
            this.edtPisBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPisBase.Properties.DisplayFormat.FormatString = "N02";
            this.edtPisBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisBase.Properties.EditFormat.FormatString = "N02";
            this.edtPisBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPisBase.Properties.Mask.EditMask = "N02";
            this.edtPisBase.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPisBase.Properties.ReadOnly = true;
            this.edtPisBase.Size = new System.Drawing.Size(100, 20);
            this.edtPisBase.StyleController = this.styleController;
            this.edtPisBase.TabIndex = 8;
            this.edtPisBase.TabStop = false;
            // 
            // edtCofinsBase
            // 
            this.edtCofinsBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCofinsBase.Location = new System.Drawing.Point(88, 66);
            this.edtCofinsBase.Name = "edtCofinsBase";
            this.edtCofinsBase.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtCofinsBase.Properties.Appearance.Options.UseFont = true;
            this.edtCofinsBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCofinsBase.Properties.DisplayFormat.FormatString = "N02";
            this.edtCofinsBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCofinsBase.Properties.EditFormat.FormatString = "N02";
            this.edtCofinsBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCofinsBase.Properties.Mask.EditMask = "N02";
            this.edtCofinsBase.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtCofinsBase.Properties.ReadOnly = true;
            this.edtCofinsBase.Size = new System.Drawing.Size(100, 20);
            this.edtCofinsBase.StyleController = this.styleController;
            this.edtCofinsBase.TabIndex = 10;
            this.edtCofinsBase.TabStop = false;
            // 
            // edtIcmsBase
            // 
            this.edtIcmsBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIcmsBase.Location = new System.Drawing.Point(88, 14);
            this.edtIcmsBase.Name = "edtIcmsBase";
            this.edtIcmsBase.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtIcmsBase.Properties.Appearance.Options.UseFont = true;
            this.edtIcmsBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtIcmsBase.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsBase.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsBase.Properties.Mask.EditMask = "N02";
            this.edtIcmsBase.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtIcmsBase.Properties.ReadOnly = true;
            this.edtIcmsBase.Size = new System.Drawing.Size(100, 20);
            this.edtIcmsBase.StyleController = this.styleController;
            this.edtIcmsBase.TabIndex = 4;
            this.edtIcmsBase.TabStop = false;
            // 
            // lblPisBase
            // 
            this.lblPisBase.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPisBase.Appearance.Options.UseBackColor = true;
            this.lblPisBase.Location = new System.Drawing.Point(9, 44);
            this.lblPisBase.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblPisBase.Name = "lblPisBase";
            this.lblPisBase.Size = new System.Drawing.Size(49, 13);
            this.lblPisBase.TabIndex = 7;
            this.lblPisBase.Text = "Base PIS :";
            // 
            // lblCofinsValorPed
            // 
            this.lblCofinsValorPed.Location = new System.Drawing.Point(213, 70);
            this.lblCofinsValorPed.Name = "lblCofinsValorPed";
            this.lblCofinsValorPed.Size = new System.Drawing.Size(72, 13);
            this.lblCofinsValorPed.TabIndex = 11;
            this.lblCofinsValorPed.Text = "Valor COFINS :";
            // 
            // lblIcmsRetido
            // 
            this.lblIcmsRetido.Location = new System.Drawing.Point(9, 120);
            this.lblIcmsRetido.Name = "lblIcmsRetido";
            this.lblIcmsRetido.Size = new System.Drawing.Size(66, 13);
            this.lblIcmsRetido.TabIndex = 1;
            this.lblIcmsRetido.Text = "ICMS Retido :";
            // 
            // pnlGeral
            // 
            this.pnlGeral.Controls.Add(this.tbcPedido);
            this.pnlGeral.Controls.Add(this.tbcAuxPedido);
            this.pnlGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGeral.Location = new System.Drawing.Point(0, 28);
            this.pnlGeral.Name = "pnlGeral";
            this.pnlGeral.Size = new System.Drawing.Size(821, 585);
            this.pnlGeral.TabIndex = 0;
            // 
            // btnAtualizarPrecoPedido
            // 
            this.btnAtualizarPrecoPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAtualizarPrecoPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizarPrecoPedido.ImageOptions.Image")));
            this.btnAtualizarPrecoPedido.Location = new System.Drawing.Point(5, 5);
            this.btnAtualizarPrecoPedido.Name = "btnAtualizarPrecoPedido";
            this.btnAtualizarPrecoPedido.Size = new System.Drawing.Size(111, 26);
            this.btnAtualizarPrecoPedido.TabIndex = 3;
            this.btnAtualizarPrecoPedido.Text = "Atualizar Preço";
            this.btnAtualizarPrecoPedido.ToolTip = "Atualiza o preço dos itens do pedido";
            this.btnAtualizarPrecoPedido.Click += new System.EventHandler(this.btnAtualizarPrecoPedido_Click);
            // 
            // btnPedido
            // 
            this.btnPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPedido.Location = new System.Drawing.Point(116, 5);
            this.btnPedido.Name = "btnPedido";
            this.btnPedido.Size = new System.Drawing.Size(79, 26);
            this.btnPedido.TabIndex = 4;
            this.btnPedido.Text = "Pedido";
            this.btnPedido.ToolTip = "Atualiza o preço dos itens do pedido";
            this.btnPedido.Click += new System.EventHandler(this.btnPedido_Click);
            // 
            // btnParcelasVendedores
            // 
            this.btnParcelasVendedores.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnParcelasVendedores.Location = new System.Drawing.Point(195, 5);
            this.btnParcelasVendedores.Name = "btnParcelasVendedores";
            this.btnParcelasVendedores.Size = new System.Drawing.Size(123, 26);
            this.btnParcelasVendedores.TabIndex = 5;
            this.btnParcelasVendedores.Text = "Parcelas / Vendedores";
            this.btnParcelasVendedores.ToolTip = "Atualiza o preço dos itens do pedido";
            this.btnParcelasVendedores.Click += new System.EventHandler(this.btnParcelasVendedores_Click);
            // 
            // btnFaturamento
            // 
            this.btnFaturamento.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFaturamento.Location = new System.Drawing.Point(318, 5);
            this.btnFaturamento.Name = "btnFaturamento";
            this.btnFaturamento.Size = new System.Drawing.Size(85, 26);
            this.btnFaturamento.TabIndex = 6;
            this.btnFaturamento.Text = "Faturamento";
            this.btnFaturamento.ToolTip = "Atualiza o preço dos itens do pedido";
            this.btnFaturamento.Click += new System.EventHandler(this.btnFaturamento_Click);
            // 
            // btnAnalise
            // 
            this.btnAnalise.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAnalise.Location = new System.Drawing.Point(403, 5);
            this.btnAnalise.Name = "btnAnalise";
            this.btnAnalise.Size = new System.Drawing.Size(58, 26);
            this.btnAnalise.TabIndex = 7;
            this.btnAnalise.Text = "Análise";
            this.btnAnalise.ToolTip = "Atualiza o preço dos itens do pedido";
            this.btnAnalise.Click += new System.EventHandler(this.btnAnalise_Click);
            // 
            // btnInformacoesComplementares
            // 
            this.btnInformacoesComplementares.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInformacoesComplementares.Location = new System.Drawing.Point(461, 5);
            this.btnInformacoesComplementares.Name = "btnInformacoesComplementares";
            this.btnInformacoesComplementares.Size = new System.Drawing.Size(115, 26);
            this.btnInformacoesComplementares.TabIndex = 8;
            this.btnInformacoesComplementares.Text = "Informações Comp.";
            this.btnInformacoesComplementares.ToolTip = "Atualiza o preço dos itens do pedido";
            this.btnInformacoesComplementares.Click += new System.EventHandler(this.btnInformacoesComplementares_Click);
            // 
            // btnImpostos
            // 
            this.btnImpostos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnImpostos.Location = new System.Drawing.Point(576, 5);
            this.btnImpostos.Name = "btnImpostos";
            this.btnImpostos.Size = new System.Drawing.Size(62, 26);
            this.btnImpostos.TabIndex = 9;
            this.btnImpostos.Text = "Impostos";
            this.btnImpostos.ToolTip = "Atualiza o preço dos itens do pedido";
            this.btnImpostos.Click += new System.EventHandler(this.btnImpostos_Click);
            // 
            // gcValorVendido
            // 
            this.gcValorVendido.Controls.Add(this.edtValorVendido);
            this.gcValorVendido.Controls.Add(this.edtPorcentagemVend);
            this.gcValorVendido.Controls.Add(this.lblCustoVendido);
            this.gcValorVendido.Controls.Add(this.labelControl4);
            this.gcValorVendido.Controls.Add(this.edtCustoVendido);
        }
    }
}
