using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using Zalneren;
using Zalneren.Util;
using Zalneren.Entity;
using Zalneren.Component;
namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotas
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManNotas));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtCfopSubstDescricao.Properties.MaxLength = 300;
            this.edtCfopSubstDescricao.Size = new System.Drawing.Size(256, 20);
            this.edtCfopSubstDescricao.StyleController = this.styleController;
            this.edtCfopSubstDescricao.TabIndex = 6;
            // 
            // edtCfopIssqn
            // 
            this.edtCfopIssqn.Location = new System.Drawing.Point(80, 67);
            this.edtCfopIssqn.Name = "edtCfopIssqn";
            this.edtCfopIssqn.Properties.MaxLength = 4;
            this.edtCfopIssqn.Size = new System.Drawing.Size(40, 20);
            this.edtCfopIssqn.StyleController = this.styleController;
            this.edtCfopIssqn.TabIndex = 8;
            // 
            // edtCfopDescricao
            // 
            this.edtCfopDescricao.Location = new System.Drawing.Point(122, 19);
            this.edtCfopDescricao.Name = "edtCfopDescricao";
            this.edtCfopDescricao.Properties.MaxLength = 300;
            this.edtCfopDescricao.Size = new System.Drawing.Size(256, 20);
            this.edtCfopDescricao.StyleController = this.styleController;
            this.edtCfopDescricao.TabIndex = 3;
            // 
            // edtCfopSubst
            // 
            this.edtCfopSubst.Location = new System.Drawing.Point(80, 43);
            this.edtCfopSubst.Name = "edtCfopSubst";
            this.edtCfopSubst.Properties.MaxLength = 4;
            this.edtCfopSubst.Size = new System.Drawing.Size(40, 20);
            this.edtCfopSubst.StyleController = this.styleController;
            this.edtCfopSubst.TabIndex = 5;
            // 
            // edtCfop
            // 
            this.edtCfop.Location = new System.Drawing.Point(80, 19);
            this.edtCfop.Name = "edtCfop";
            this.edtCfop.Properties.MaxLength = 4;
            this.edtCfop.Size = new System.Drawing.Size(40, 20);
            this.edtCfop.StyleController = this.styleController;
            this.edtCfop.TabIndex = 2;
            // 
            // lblCfopIssqn
            // 
            this.lblCfopIssqn.Location = new System.Drawing.Point(7, 71);
            this.lblCfopIssqn.Name = "lblCfopIssqn";
            this.lblCfopIssqn.Size = new System.Drawing.Size(68, 13);
            this.lblCfopIssqn.TabIndex = 7;
            this.lblCfopIssqn.Text = "CFOP ISSQN :";
            // 
            // lblCfopSubst
            // 
            this.lblCfopSubst.Location = new System.Drawing.Point(7, 47);
            this.lblCfopSubst.Name = "lblCfopSubst";
            this.lblCfopSubst.Size = new System.Drawing.Size(68, 13);
            this.lblCfopSubst.TabIndex = 4;
            this.lblCfopSubst.Text = "CFOP Subst. :";
            // 
            // lblCfop
            // 
            this.lblCfop.Location = new System.Drawing.Point(7, 23);
            this.lblCfop.Name = "lblCfop";
            this.lblCfop.Size = new System.Drawing.Size(34, 13);
            this.lblCfop.TabIndex = 1;
            this.lblCfop.Text = "CFOP :";
            // 
            // gpbNotaDatas
            // 
            this.gpbNotaDatas.Controls.Add(this.edtDataEmissao);
            this.gpbNotaDatas.Controls.Add(this.edtHrSaida);
            this.gpbNotaDatas.Controls.Add(this.lblHrSaida);
            this.gpbNotaDatas.Controls.Add(this.edtDtSaida);
            this.gpbNotaDatas.Controls.Add(this.lblDtSaida);
            this.gpbNotaDatas.Controls.Add(this.edtHrEmissao);
            this.gpbNotaDatas.Controls.Add(this.lblHrEmissao);
            this.gpbNotaDatas.Controls.Add(this.lblDataEmissao);
            this.gpbNotaDatas.Location = new System.Drawing.Point(146, 1);
            this.gpbNotaDatas.Name = "gpbNotaDatas";
            this.gpbNotaDatas.Size = new System.Drawing.Size(239, 94);
            this.gpbNotaDatas.TabIndex = 1;
            this.gpbNotaDatas.TabStop = false;
            this.gpbNotaDatas.Text = "Datas / Horas";
            // 
            // edtDataEmissao
            // 
            this.edtDataEmissao.CausesValidation = false;
            this.edtDataEmissao.EditValue = null;
            this.edtDataEmissao.Location = new System.Drawing.Point(57, 19);
            this.edtDataEmissao.Name = "edtDataEmissao";
            this.edtDataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataEmissao.Properties.ReadOnly = true;
            this.edtDataEmissao.Size = new System.Drawing.Size(82, 20);
            this.edtDataEmissao.StyleController = this.styleController;
            this.edtDataEmissao.TabIndex = 12;
            this.edtDataEmissao.TabStop = false;
            // 
            // edtHrSaida
            // 
            this.edtHrSaida.CausesValidation = false;
            this.edtHrSaida.EditValue = null;
            this.edtHrSaida.Location = new System.Drawing.Point(179, 43);
            this.edtHrSaida.Name = "edtHrSaida";
            this.edtHrSaida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtHrSaida.Size = new System.Drawing.Size(53, 20);
            this.edtHrSaida.StyleController = this.styleController;
            this.edtHrSaida.TabIndex = 8;
            this.edtHrSaida.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtHrSaida_ParseEditValue);
            // 
            // lblHrSaida
            // 
            this.lblHrSaida.Location = new System.Drawing.Point(145, 47);
            this.lblHrSaida.Name = "lblHrSaida";
            this.lblHrSaida.Size = new System.Drawing.Size(30, 13);
            this.lblHrSaida.TabIndex = 7;
            this.lblHrSaida.Text = "Hora :";
            // 
            // edtDtSaida
            // 
            this.edtDtSaida.CausesValidation = false;
            this.edtDtSaida.EditValue = null;
            this.edtDtSaida.Location = new System.Drawing.Point(57, 43);
            this.edtDtSaida.Name = "edtDtSaida";
            this.edtDtSaida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtSaida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtSaida.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtSaida.Size = new System.Drawing.Size(82, 20);
            this.edtDtSaida.StyleController = this.styleController;
            this.edtDtSaida.TabIndex = 6;
            this.edtDtSaida.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtSaida_ParseEditValue);
            // 
            // lblDtSaida
            // 
            this.lblDtSaida.Location = new System.Drawing.Point(7, 47);
            this.lblDtSaida.Name = "lblDtSaida";
            this.lblDtSaida.Size = new System.Drawing.Size(33, 13);
            this.lblDtSaida.TabIndex = 5;
            this.lblDtSaida.Text = "Saída :";
            // 
            // edtHrEmissao
            // 
            this.edtHrEmissao.CausesValidation = false;
            this.edtHrEmissao.EditValue = null;
            this.edtHrEmissao.Location = new System.Drawing.Point(179, 19);
            this.edtHrEmissao.Name = "edtHrEmissao";
            this.edtHrEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtHrEmissao.Size = new System.Drawing.Size(53, 20);
            this.edtHrEmissao.StyleController = this.styleController;
            this.edtHrEmissao.TabIndex = 4;
            this.edtHrEmissao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtHrEmissao_ParseEditValue);
            // 
            // lblHrEmissao
            // 
            this.lblHrEmissao.Location = new System.Drawing.Point(145, 23);
            this.lblHrEmissao.Name = "lblHrEmissao";
            this.lblHrEmissao.Size = new System.Drawing.Size(30, 13);
            this.lblHrEmissao.TabIndex = 3;
            this.lblHrEmissao.Text = "Hora :";
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.Location = new System.Drawing.Point(7, 23);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Size = new System.Drawing.Size(45, 13);
            this.lblDataEmissao.TabIndex = 1;
            this.lblDataEmissao.Text = "Emissão :";
            // 
            // gpbNotaFiscal
            // 
            this.gpbNotaFiscal.Controls.Add(this.edtNtaSerie);
            this.gpbNotaFiscal.Controls.Add(this.lblNtaNumero);
            this.gpbNotaFiscal.Controls.Add(this.edtNtaNumero);
            this.gpbNotaFiscal.Controls.Add(this.lblNtaSerie);
            this.gpbNotaFiscal.Location = new System.Drawing.Point(7, 1);
            this.gpbNotaFiscal.Name = "gpbNotaFiscal";
            this.gpbNotaFiscal.Size = new System.Drawing.Size(132, 94);
            this.gpbNotaFiscal.TabIndex = 0;
            this.gpbNotaFiscal.TabStop = false;
            this.gpbNotaFiscal.Text = "Nota Fiscal";
            // 
            // edtNtaSerie
            // 
            this.edtNtaSerie.Location = new System.Drawing.Point(54, 29);
            this.edtNtaSerie.Name = "edtNtaSerie";
            this.edtNtaSerie.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtNtaSerie.Properties.Appearance.Options.UseFont = true;
            this.edtNtaSerie.Properties.MaxLength = 3;
            this.edtNtaSerie.Properties.ReadOnly = true;
            this.edtNtaSerie.Size = new System.Drawing.Size(26, 20);
            this.edtNtaSerie.StyleController = this.styleController;
            this.edtNtaSerie.TabIndex = 2;
            this.edtNtaSerie.TabStop = false;
            // 
            // lblNtaNumero
            // 
            this.lblNtaNumero.Location = new System.Drawing.Point(7, 61);
            this.lblNtaNumero.Name = "lblNtaNumero";
            this.lblNtaNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNtaNumero.TabIndex = 3;
            this.lblNtaNumero.Text = "Número :";
            // 
            // edtNtaNumero
            // 
            this.edtNtaNumero.EditValue = "";
            this.edtNtaNumero.Location = new System.Drawing.Point(54, 57);
            this.edtNtaNumero.Name = "edtNtaNumero";
            this.edtNtaNumero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtNtaNumero.Properties.Appearance.Options.UseFont = true;
            this.edtNtaNumero.Properties.MaxLength = 9;
            this.edtNtaNumero.Size = new System.Drawing.Size(72, 20);
            this.edtNtaNumero.StyleController = this.styleController;
            this.edtNtaNumero.TabIndex = 4;
            this.edtNtaNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNtaNumero_KeyPress);
            this.edtNtaNumero.Leave += new System.EventHandler(this.edtNtaNumero_Leave);
            // 
            // lblNtaSerie
            // 
            this.lblNtaSerie.Location = new System.Drawing.Point(7, 33);
            this.lblNtaSerie.Name = "lblNtaSerie";
            this.lblNtaSerie.Size = new System.Drawing.Size(31, 13);
            this.lblNtaSerie.TabIndex = 1;
            this.lblNtaSerie.Text = "Série :";
            // 
            // tabOutros
            // 
            this.tabOutros.Controls.Add(this.edtCupomDesconto);
            this.tabOutros.Controls.Add(this.lblCupom);
            this.tabOutros.Controls.Add(this.lkpMunicipioCredor);
            this.tabOutros.Controls.Add(this.lblMunicipioCredor);
            this.tabOutros.Controls.Add(this.xtraTabControl1);
            this.tabOutros.Controls.Add(this.plnAbatimentoVendedor);
            this.tabOutros.Controls.Add(this.gpbParcelas);
            this.tabOutros.Name = "tabOutros";
            this.tabOutros.Size = new System.Drawing.Size(788, 477);
            this.tabOutros.Text = "Parcelas / Observações / Abatimentos / Vendedores";
            // 
            // edtCupomDesconto
            // 
            this.edtCupomDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCupomDesconto.Location = new System.Drawing.Point(7, 431);
            this.edtCupomDesconto.Name = "edtCupomDesconto";
            this.edtCupomDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtCupomDesconto.Properties.Appearance.Options.UseFont = true;
            this.edtCupomDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCupomDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtCupomDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCupomDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtCupomDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCupomDesconto.Properties.Mask.EditMask = "N02";
            this.edtCupomDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCupomDesconto.Properties.ReadOnly = true;
            this.edtCupomDesconto.Size = new System.Drawing.Size(143, 20);
            this.edtCupomDesconto.StyleController = this.styleController;
            this.edtCupomDesconto.TabIndex = 10043;
            this.edtCupomDesconto.TabStop = false;
            // 
            // lblCupom
            // 
            this.lblCupom.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCupom.Appearance.Options.UseFont = true;
            this.lblCupom.Location = new System.Drawing.Point(10, 410);
            this.lblCupom.Name = "lblCupom";
            this.lblCupom.Size = new System.Drawing.Size(123, 18);
            this.lblCupom.TabIndex = 10042;
            this.lblCupom.Text = "Cupom Desconto";
            // 
            // lkpMunicipioCredor
            // 
            this.lkpMunicipioCredor.Location = new System.Drawing.Point(7, 384);
            this.lkpMunicipioCredor.Name = "lkpMunicipioCredor";
            editorButtonImageOptions16.EnableTransparency = false;
            this.lkpMunicipioCredor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpMunicipioCredor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpMunicipioCredor.Size = new System.Drawing.Size(269, 20);
            this.lkpMunicipioCredor.StyleController = this.styleController;
            this.lkpMunicipioCredor.TabIndex = 10041;
            this.lkpMunicipioCredor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMunicipioCredor_ButtonClick);
            this.lkpMunicipioCredor.Validated += new System.EventHandler(this.lkpMunicipioCredor_Validated);
            // 
            // lblMunicipioCredor
            // 
            this.lblMunicipioCredor.Location = new System.Drawing.Point(7, 365);
            this.lblMunicipioCredor.Name = "lblMunicipioCredor";
            this.lblMunicipioCredor.Size = new System.Drawing.Size(79, 13);
            this.lblMunicipioCredor.TabIndex = 10040;
            this.lblMunicipioCredor.Text = "Município Credor";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(285, 5);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabObs1;
            this.xtraTabControl1.Size = new System.Drawing.Size(492, 160);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabObs1,
            this.tabObs2});
            // 
            // tabObs1
            // 
            this.tabObs1.Controls.Add(this.edtObservacao);
            this.tabObs1.Name = "tabObs1";
            this.tabObs1.Size = new System.Drawing.Size(490, 135);
            this.tabObs1.Text = "Obs 1";
            // 
            // edtObservacao
            // 
            this.edtObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtObservacao.Location = new System.Drawing.Point(0, 0);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 2000;
            this.edtObservacao.Size = new System.Drawing.Size(490, 135);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 5;
            this.edtObservacao.Enter += new System.EventHandler(this.edtObservacao_Enter);
            // 
            // tabObs2
            // 
            this.tabObs2.Controls.Add(this.edtObs4);
            this.tabObs2.Controls.Add(this.edtObs1);
            this.tabObs2.Controls.Add(this.edtObs3);
            this.tabObs2.Controls.Add(this.edtObs2);
            this.tabObs2.Name = "tabObs2";
            this.tabObs2.Size = new System.Drawing.Size(490, 135);
            this.tabObs2.Text = "Obs 2";
            // 
            // edtObs4
            // 
            this.edtObs4.Location = new System.Drawing.Point(6, 88);
            this.edtObs4.Name = "edtObs4";
            this.edtObs4.Properties.MaxLength = 60;
            this.edtObs4.Size = new System.Drawing.Size(463, 20);
            this.edtObs4.StyleController = this.styleController;
            this.edtObs4.TabIndex = 4;
            // 
            // edtObs1
            // 
            this.edtObs1.Location = new System.Drawing.Point(6, 14);
            this.edtObs1.Name = "edtObs1";
            this.edtObs1.Properties.MaxLength = 60;
            this.edtObs1.Size = new System.Drawing.Size(463, 20);
            this.edtObs1.StyleController = this.styleController;
            this.edtObs1.TabIndex = 1;
            // 
            // edtObs3
            // 
            this.edtObs3.Location = new System.Drawing.Point(6, 63);
            this.edtObs3.Name = "edtObs3";
            this.edtObs3.Properties.MaxLength = 60;
            this.edtObs3.Size = new System.Drawing.Size(463, 20);
            this.edtObs3.StyleController = this.styleController;
            this.edtObs3.TabIndex = 3;
            // 
            // edtObs2
            // 
            this.edtObs2.Location = new System.Drawing.Point(6, 39);
            this.edtObs2.Name = "edtObs2";
            this.edtObs2.Properties.MaxLength = 60;
            this.edtObs2.Size = new System.Drawing.Size(463, 20);
            this.edtObs2.StyleController = this.styleController;
            this.edtObs2.TabIndex = 2;
            // 
            // plnAbatimentoVendedor
            // 
            this.plnAbatimentoVendedor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.plnAbatimentoVendedor.Controls.Add(this.gpbVendedores);
            this.plnAbatimentoVendedor.Controls.Add(this.grpAbatimentos);
            this.plnAbatimentoVendedor.Location = new System.Drawing.Point(285, 169);
            this.plnAbatimentoVendedor.Name = "plnAbatimentoVendedor";
            this.plnAbatimentoVendedor.Size = new System.Drawing.Size(492, 301);
            this.plnAbatimentoVendedor.TabIndex = 10039;
            // 
            // gpbVendedores
            // 
            this.gpbVendedores.Controls.Add(this.pnlManutVendedores);
            this.gpbVendedores.Controls.Add(this.grdVendedores);
            this.gpbVendedores.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbVendedores.Location = new System.Drawing.Point(0, 191);
            this.gpbVendedores.Name = "gpbVendedores";
            this.gpbVendedores.Size = new System.Drawing.Size(492, 108);
            this.gpbVendedores.TabIndex = 4;
            this.gpbVendedores.TabStop = false;
            this.gpbVendedores.Text = "Vendedores";
            // 
            // pnlManutVendedores
            // 
            this.pnlManutVendedores.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlManutVendedores.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlManutVendedores.Appearance.Options.UseBackColor = true;
            this.pnlManutVendedores.Appearance.Options.UseForeColor = true;
            this.pnlManutVendedores.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutVendedores.Controls.Add(this.btnExcluirNtaVend);
            this.pnlManutVendedores.Controls.Add(this.btnAlterarNtaVend);
            this.pnlManutVendedores.Controls.Add(this.btnIncluirNtaVend);
            this.pnlManutVendedores.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutVendedores.Location = new System.Drawing.Point(459, 17);
            this.pnlManutVendedores.Margin = new System.Windows.Forms.Padding(5);
            this.pnlManutVendedores.Name = "pnlManutVendedores";
            this.pnlManutVendedores.Padding = new System.Windows.Forms.Padding(5);
            this.pnlManutVendedores.Size = new System.Drawing.Size(30, 88);
            this.pnlManutVendedores.TabIndex = 9;
            // 
            // btnExcluirNtaVend
            // 
            this.btnExcluirNtaVend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirNtaVend.ImageOptions.Image")));
            this.btnExcluirNtaVend.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirNtaVend.Location = new System.Drawing.Point(3, 57);
            this.btnExcluirNtaVend.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirNtaVend.Name = "btnExcluirNtaVend";
            this.btnExcluirNtaVend.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirNtaVend.TabIndex = 2;
            this.btnExcluirNtaVend.Tag = "-1";
            this.btnExcluirNtaVend.ToolTip = "Excluir o vendedor da nota - ALT + E";
            this.btnExcluirNtaVend.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirNtaVend.Click += new System.EventHandler(this.btnExcluirNtaVend_Click);
            // 
            // btnAlterarNtaVend
            // 
            this.btnAlterarNtaVend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarNtaVend.ImageOptions.Image")));
            this.btnAlterarNtaVend.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarNtaVend.Location = new System.Drawing.Point(3, 31);
            this.btnAlterarNtaVend.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarNtaVend.Name = "btnAlterarNtaVend";
            this.btnAlterarNtaVend.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarNtaVend.TabIndex = 1;
            this.btnAlterarNtaVend.Tag = "-1";
            this.btnAlterarNtaVend.ToolTip = "Alterar o vendedor da nota - ALT + A";
            this.btnAlterarNtaVend.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarNtaVend.Click += new System.EventHandler(this.btnAlterarNtaVend_Click);
            // 
            // btnIncluirNtaVend
            // 
            this.btnIncluirNtaVend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirNtaVend.ImageOptions.Image")));
            this.btnIncluirNtaVend.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirNtaVend.Location = new System.Drawing.Point(3, 5);
            this.btnIncluirNtaVend.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirNtaVend.Name = "btnIncluirNtaVend";
            this.btnIncluirNtaVend.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirNtaVend.TabIndex = 0;
            this.btnIncluirNtaVend.Tag = "-1";
            this.btnIncluirNtaVend.ToolTip = "Incluir vendedor na nota - ALT + I";
            this.btnIncluirNtaVend.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirNtaVend.Click += new System.EventHandler(this.btnIncluirNtaVend_Click);
            // 
            // grdVendedores
            // 
            this.grdVendedores.DataSource = this.bsNotaVendedor;
            this.grdVendedores.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdVendedores.EmbeddedNavigator
            // 
            this.grdVendedores.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdVendedores.Location = new System.Drawing.Point(3, 17);
            this.grdVendedores.LookAndFeel.UseWindowsXPTheme = true;
            this.grdVendedores.MainView = this.grdvwVendedores;
            this.grdVendedores.Name = "grdVendedores";
            this.grdVendedores.Size = new System.Drawing.Size(486, 88);
            this.grdVendedores.TabIndex = 5;
            this.grdVendedores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwVendedores,
            this.gridView4});
            // 
            // grdvwVendedores
            // 
            this.grdvwVendedores.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwVendedores.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwVendedores.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwVendedores.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwVendedores.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwVendedores.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwVendedores.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwVendedores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn22});
            this.grdvwVendedores.GridControl = this.grdVendedores;
            this.grdvwVendedores.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwVendedores.Name = "grdvwVendedores";
            this.grdvwVendedores.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwVendedores.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwVendedores.OptionsBehavior.Editable = false;
            this.grdvwVendedores.OptionsMenu.EnableFooterMenu = false;
            this.grdvwVendedores.OptionsPrint.ExpandAllDetails = true;
            this.grdvwVendedores.OptionsView.ColumnAutoWidth = false;
            this.grdvwVendedores.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwVendedores.OptionsView.ShowGroupedColumns = true;
            this.grdvwVendedores.OptionsView.ShowGroupPanel = false;
            this.grdvwVendedores.DoubleClick += new System.EventHandler(this.grdvwVendedores_DoubleClick);
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Vendedor";
            this.gridColumn21.FieldName = "VenHandle.Nome";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            this.gridColumn21.Width = 310;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Participação";
            this.gridColumn22.DisplayFormat.FormatString = "N02";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "Participacao";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdVendedores;
            this.gridView4.Name = "gridView4";
            // 
            // grpAbatimentos
            // 
            this.grpAbatimentos.Controls.Add(this.grdAbatimentos);
            this.grpAbatimentos.Controls.Add(this.pnlManutAbatimentos);
            this.grpAbatimentos.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAbatimentos.Location = new System.Drawing.Point(0, 0);
            this.grpAbatimentos.Name = "grpAbatimentos";
            this.grpAbatimentos.Size = new System.Drawing.Size(492, 191);
            this.grpAbatimentos.TabIndex = 3;
            this.grpAbatimentos.TabStop = false;
            this.grpAbatimentos.Text = "Abatimentos";
            this.grpAbatimentos.Visible = false;
            // 
            // grdAbatimentos
            // 
            this.grdAbatimentos.ContextMenuStrip = this.cmsGridAbat;
            this.grdAbatimentos.DataSource = this.bsNotaAbatimento;
            this.grdAbatimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdAbatimentos.EmbeddedNavigator
            // 
            this.grdAbatimentos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdAbatimentos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdAbatimentos.Location = new System.Drawing.Point(3, 17);
            this.grdAbatimentos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdAbatimentos.MainView = this.grdvwAbatimentos;
            this.grdAbatimentos.Name = "grdAbatimentos";
            this.grdAbatimentos.Size = new System.Drawing.Size(456, 171);
            this.grdAbatimentos.TabIndex = 10;
            this.grdAbatimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwAbatimentos,
            this.gridView2});
            // 
            // cmsGridAbat
            // 
            this.cmsGridAbat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridAbatSalvarLayout,
            this.mniGridAbatRestaurarLayout});
            this.cmsGridAbat.Name = "contextMenuStrip1";
            this.cmsGridAbat.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridAbatSalvarLayout
            // 
            this.mniGridAbatSalvarLayout.Name = "mniGridAbatSalvarLayout";
            this.mniGridAbatSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridAbatSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridAbatSalvarLayout.Click += new System.EventHandler(this.mniGridAbatSalvarLayout_Click);
            // 
            // mniGridAbatRestaurarLayout
            // 
            this.mniGridAbatRestaurarLayout.Name = "mniGridAbatRestaurarLayout";
            this.mniGridAbatRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridAbatRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridAbatRestaurarLayout.Click += new System.EventHandler(this.mniGridAbatRestaurarLayout_Click);
            // 
            // grdvwAbatimentos
            // 
            this.grdvwAbatimentos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwAbatimentos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwAbatimentos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwAbatimentos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwAbatimentos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwAbatimentos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwAbatimentos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwAbatimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn9,
            this.gridColumn10});
            this.grdvwAbatimentos.GridControl = this.grdAbatimentos;
            this.grdvwAbatimentos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwAbatimentos.Name = "grdvwAbatimentos";
            this.grdvwAbatimentos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwAbatimentos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwAbatimentos.OptionsBehavior.Editable = false;
            this.grdvwAbatimentos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwAbatimentos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwAbatimentos.OptionsView.ColumnAutoWidth = false;
            this.grdvwAbatimentos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwAbatimentos.OptionsView.ShowFooter = true;
            this.grdvwAbatimentos.OptionsView.ShowGroupedColumns = true;
            this.grdvwAbatimentos.OptionsView.ShowGroupPanel = false;
            this.grdvwAbatimentos.DoubleClick += new System.EventHandler(this.grdvwAbatimentos_DoubleClick);
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Descrição";
            this.gridColumn18.FieldName = "AbtHandle.Descricao";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            this.gridColumn18.Width = 149;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Base Cálculo";
            this.gridColumn17.DisplayFormat.FormatString = "N02";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "BaseCalculo";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 80;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Alíquota";
            this.gridColumn19.DisplayFormat.FormatString = "N02";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn19.FieldName = "Aliquota";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 2;
            this.gridColumn19.Width = 54;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Valor";
            this.gridColumn20.DisplayFormat.FormatString = "N02";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "Valor";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor", "{0:n}")});
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 3;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Gerar Docto";
            this.gridColumn9.FieldName = "GerarDocto";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Pessoa";
            this.gridColumn10.FieldName = "PesHandle.Nome";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 5;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdAbatimentos;
            this.gridView2.Name = "gridView2";
            // 
            // pnlManutAbatimentos
            // 
            this.pnlManutAbatimentos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlManutAbatimentos.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlManutAbatimentos.Appearance.Options.UseBackColor = true;
            this.pnlManutAbatimentos.Appearance.Options.UseForeColor = true;
            this.pnlManutAbatimentos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutAbatimentos.Controls.Add(this.btnExcluirAbatimento);
            this.pnlManutAbatimentos.Controls.Add(this.btnAlterarAbatimento);
            this.pnlManutAbatimentos.Controls.Add(this.btnIncluirAbatimento);
            this.pnlManutAbatimentos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutAbatimentos.Location = new System.Drawing.Point(459, 17);
            this.pnlManutAbatimentos.Margin = new System.Windows.Forms.Padding(5);
            this.pnlManutAbatimentos.Name = "pnlManutAbatimentos";
            this.pnlManutAbatimentos.Padding = new System.Windows.Forms.Padding(5);
            this.pnlManutAbatimentos.Size = new System.Drawing.Size(30, 171);
            this.pnlManutAbatimentos.TabIndex = 9;
            // 
            // btnExcluirAbatimento
            // 
            this.btnExcluirAbatimento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirAbatimento.ImageOptions.Image")));
            this.btnExcluirAbatimento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirAbatimento.Location = new System.Drawing.Point(3, 57);
            this.btnExcluirAbatimento.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirAbatimento.Name = "btnExcluirAbatimento";
            this.btnExcluirAbatimento.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirAbatimento.TabIndex = 2;
            this.btnExcluirAbatimento.Tag = "-1";
            this.btnExcluirAbatimento.ToolTip = "Excluir o abatimento da nota - ALT + E";
            this.btnExcluirAbatimento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirAbatimento.Click += new System.EventHandler(this.btnExcluirAbatimento_Click);
            // 
            // btnAlterarAbatimento
            // 
            this.btnAlterarAbatimento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarAbatimento.ImageOptions.Image")));
            this.btnAlterarAbatimento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarAbatimento.Location = new System.Drawing.Point(3, 31);
            this.btnAlterarAbatimento.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarAbatimento.Name = "btnAlterarAbatimento";
            this.btnAlterarAbatimento.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarAbatimento.TabIndex = 1;
            this.btnAlterarAbatimento.Tag = "-1";
            this.btnAlterarAbatimento.ToolTip = "Alterar o abatimento da nota - ALT + A";
            this.btnAlterarAbatimento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarAbatimento.Click += new System.EventHandler(this.btnAlterarAbatimento_Click);
            // 
            // btnIncluirAbatimento
            // 
            this.btnIncluirAbatimento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirAbatimento.ImageOptions.Image")));
            this.btnIncluirAbatimento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirAbatimento.Location = new System.Drawing.Point(3, 5);
            this.btnIncluirAbatimento.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirAbatimento.Name = "btnIncluirAbatimento";
            this.btnIncluirAbatimento.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirAbatimento.TabIndex = 0;
            this.btnIncluirAbatimento.Tag = "-1";
            this.btnIncluirAbatimento.ToolTip = "Incluir abatimento na nota - ALT + I";
            this.btnIncluirAbatimento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirAbatimento.Click += new System.EventHandler(this.btnIncluirAbatimento_Click);
            // 
            // gpbParcelas
            // 
            this.gpbParcelas.Controls.Add(this.grdParcelas);
            this.gpbParcelas.Location = new System.Drawing.Point(7, 1);
            this.gpbParcelas.Name = "gpbParcelas";
            this.gpbParcelas.Size = new System.Drawing.Size(272, 358);
            this.gpbParcelas.TabIndex = 1;
            this.gpbParcelas.TabStop = false;
            this.gpbParcelas.Text = "Parcelas";
            // 
            // grdParcelas
            // 
            this.grdParcelas.DataSource = this.bsParcelas;
            this.grdParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdParcelas.EmbeddedNavigator
            // 
            this.grdParcelas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdParcelas.Location = new System.Drawing.Point(3, 17);
            this.grdParcelas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdParcelas.MainView = this.grdvwParcelas;
            this.grdParcelas.Name = "grdParcelas";
            this.grdParcelas.Size = new System.Drawing.Size(266, 338);
            this.grdParcelas.TabIndex = 1;
            this.grdParcelas.TabStop = false;
            this.grdParcelas.UseEmbeddedNavigator = true;
            this.grdParcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwParcelas});
            // 
            // grdvwParcelas
            // 
            this.grdvwParcelas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwParcelas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn12,
            this.gridColumn13});
            this.grdvwParcelas.GridControl = this.grdParcelas;
            this.grdvwParcelas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwParcelas.Name = "grdvwParcelas";
            this.grdvwParcelas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwParcelas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwParcelas.OptionsBehavior.Editable = false;
            this.grdvwParcelas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwParcelas.OptionsView.ColumnAutoWidth = false;
            this.grdvwParcelas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwParcelas.OptionsView.ShowFooter = true;
            this.grdvwParcelas.OptionsView.ShowGroupedColumns = true;
            this.grdvwParcelas.OptionsView.ShowGroupPanel = false;
            this.grdvwParcelas.DoubleClick += new System.EventHandler(this.grdvwParcelas_DoubleClick);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Controle";
        }
    }
}
