using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManOS : FormMan
    {
        private void InitializeComponentPart4()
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

            this.edtObservacao.Dock = DockStyle.Fill;
            this.edtObservacao.Location = new Point(3, 17);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacao.Properties.MaxLength = 2000;
            this.edtObservacao.Size = new Size(739, 40);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 0;
            this.edtObservacao.Enter += new EventHandler(this.edtObservacao_Enter);


            this.pgcModeloLayout.BackgroundImageLayout = ImageLayout.None;
            this.pgcModeloLayout.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pgcModeloLayout.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pgcModeloLayout.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.pgcModeloLayout.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.pgcModeloLayout.Location = new Point(1, 56);
            this.pgcModeloLayout.Name = "pgcModeloLayout";
            this.pgcModeloLayout.SelectedTabPage = this.tabEquipamento;
            this.pgcModeloLayout.Size = new Size(764, 91);
            this.pgcModeloLayout.TabIndex = 16;
            this.pgcModeloLayout.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVeiculo,
            this.tabEquipamento,
            this.tabVeiculosPlacas,
            this.tabEquipamentoBalanca});

            this.tabEquipamento.Controls.Add(this.gpbEquipamento);
            this.tabEquipamento.Name = "tabEquipamento";
            this.tabEquipamento.Size = new Size(663, 85);
            this.tabEquipamento.Text = "Equipamento";

            this.gpbEquipamento.Controls.Add(this.chkGarantia);
            this.gpbEquipamento.Controls.Add(this.edtEquipNrPatrimonio);
            this.gpbEquipamento.Controls.Add(this.lblEquipNrPatrimonio);
            this.gpbEquipamento.Controls.Add(this.edtEquipModelo);
            this.gpbEquipamento.Controls.Add(this.edtEquipMarca);
            this.gpbEquipamento.Controls.Add(this.lblEquipModelo);
            this.gpbEquipamento.Controls.Add(this.lblEquipMarca);
            this.gpbEquipamento.Controls.Add(this.edtEquipDescricao);
            this.gpbEquipamento.Controls.Add(this.lkpEquipSerie);
            this.gpbEquipamento.Controls.Add(this.lblEquipSerie);
            this.gpbEquipamento.Location = new Point(3, 0);
            this.gpbEquipamento.Name = "gpbEquipamento";
            this.gpbEquipamento.Size = new Size(758, 70);
            this.gpbEquipamento.TabIndex = 0;
            this.gpbEquipamento.TabStop = false;
            this.gpbEquipamento.Text = "Dados do Equipamento";

            this.chkGarantia.Location = new Point(354, 43);
            this.chkGarantia.Name = "chkGarantia";
            this.chkGarantia.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkGarantia.Properties.Appearance.Options.UseBackColor = true;
            this.chkGarantia.Properties.Caption = "Garantia";
            this.chkGarantia.Size = new Size(62, 19);
            this.chkGarantia.StyleController = this.styleController;
            this.chkGarantia.TabIndex = 10;

            this.edtEquipNrPatrimonio.Location = new Point(516, 42);
            this.edtEquipNrPatrimonio.Name = "edtEquipNrPatrimonio";
            this.edtEquipNrPatrimonio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEquipNrPatrimonio.Properties.Appearance.Options.UseBackColor = true;
            this.edtEquipNrPatrimonio.Properties.MaxLength = 20;
            this.edtEquipNrPatrimonio.Properties.ReadOnly = true;
            this.edtEquipNrPatrimonio.Size = new Size(220, 20);
            this.edtEquipNrPatrimonio.StyleController = this.styleController;

            this.edtEquipNrPatrimonio.TabIndex = 17;
            this.edtEquipNrPatrimonio.TabStop = false;

            this.lblEquipNrPatrimonio.Location = new Point(435, 46);
            this.lblEquipNrPatrimonio.Name = "lblEquipNrPatrimonio";
            this.lblEquipNrPatrimonio.Size = new Size(77, 13);
            this.lblEquipNrPatrimonio.TabIndex = 16;
            this.lblEquipNrPatrimonio.Text = "Nro Patrimônio :";

            this.edtEquipModelo.Location = new Point(51, 42);
            this.edtEquipModelo.Name = "edtEquipModelo";
            this.edtEquipModelo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEquipModelo.Properties.Appearance.Options.UseBackColor = true;
            this.edtEquipModelo.Properties.ReadOnly = true;
            this.edtEquipModelo.Size = new Size(298, 20);
            this.edtEquipModelo.StyleController = this.styleController;
            this.edtEquipModelo.TabIndex = 15;
            this.edtEquipModelo.TabStop = false;

            this.edtEquipMarca.Location = new Point(516, 16);
            this.edtEquipMarca.Name = "edtEquipMarca";
            this.edtEquipMarca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEquipMarca.Properties.Appearance.Options.UseBackColor = true;
            this.edtEquipMarca.Properties.ReadOnly = true;
            this.edtEquipMarca.Size = new Size(220, 20);
            this.edtEquipMarca.StyleController = this.styleController;
            this.edtEquipMarca.TabIndex = 13;
            this.edtEquipMarca.TabStop = false;



            this.lblEquipModelo.Location = new Point(7, 46);
            this.lblEquipModelo.Name = "lblEquipModelo";
            this.lblEquipModelo.Size = new Size(44, 13);
            this.lblEquipModelo.TabIndex = 14;
            this.lblEquipModelo.Text = "Modelo : ";

            this.lblEquipMarca.Location = new Point(435, 20);
            this.lblEquipMarca.Name = "lblEquipMarca";
            this.lblEquipMarca.Size = new Size(36, 13);
            this.lblEquipMarca.TabIndex = 12;
            this.lblEquipMarca.Text = "Marca :";

            this.edtEquipDescricao.Location = new Point(175, 16);
            this.edtEquipDescricao.Name = "edtEquipDescricao";
            this.edtEquipDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEquipDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.edtEquipDescricao.Properties.ReadOnly = true;
            this.edtEquipDescricao.Size = new Size(254, 20);
            this.edtEquipDescricao.StyleController = this.styleController;
            this.edtEquipDescricao.TabIndex = 11;
            this.edtEquipDescricao.TabStop = false;

            this.lkpEquipSerie.Location = new Point(51, 16);
            this.lkpEquipSerie.Name = "lkpEquipSerie";
            this.lkpEquipSerie.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpEquipSerie.Properties.Appearance.Options.UseBackColor = true;
            this.lkpEquipSerie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpEquipSerie.Properties.CharacterCasing = CharacterCasing.Upper;
            this.lkpEquipSerie.Properties.MaxLength = 8;
            this.lkpEquipSerie.Size = new Size(121, 20);
            this.lkpEquipSerie.StyleController = this.styleController;
            this.lkpEquipSerie.TabIndex = 9;
            this.lkpEquipSerie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEquipSerie_ButtonClick);
            this.lkpEquipSerie.Validated += new EventHandler(this.lkpEquipSerie_Validated);

            this.lblEquipSerie.Location = new Point(7, 20);
            this.lblEquipSerie.Name = "lblEquipSerie";
            this.lblEquipSerie.Size = new Size(31, 13);
            this.lblEquipSerie.TabIndex = 10;
            this.lblEquipSerie.Text = "Série :";

            this.tabVeiculo.AlwaysScrollActiveControlIntoView = false;
            this.tabVeiculo.Controls.Add(this.gbbVeiculo);
            this.tabVeiculo.Name = "tabVeiculo";
            this.tabVeiculo.Size = new Size(663, 85);
            this.tabVeiculo.Text = "Dados do Veículo";

            this.gbbVeiculo.BackgroundImageLayout = ImageLayout.None;
            this.gbbVeiculo.Controls.Add(this.edtVeicNumeroFrota);
            this.gbbVeiculo.Controls.Add(this.labelControl3);
            this.gbbVeiculo.Controls.Add(this.edtVeicMarca);
            this.gbbVeiculo.Controls.Add(this.lblMarca);
            this.gbbVeiculo.Controls.Add(this.edtMotorista);
            this.gbbVeiculo.Controls.Add(this.lkpComponente);
            this.gbbVeiculo.Controls.Add(this.lblComponente);
            this.gbbVeiculo.Controls.Add(this.lblMotorista);
            this.gbbVeiculo.Controls.Add(this.edtHodometro);
            this.gbbVeiculo.Controls.Add(this.lblHodometro);
            this.gbbVeiculo.Controls.Add(this.edtVeicAno);
            this.gbbVeiculo.Controls.Add(this.lblAno);
            this.gbbVeiculo.Controls.Add(this.edtVeicDescricao);
            this.gbbVeiculo.Controls.Add(this.lkpVeicPlaca);
            this.gbbVeiculo.Controls.Add(this.lblPlaca);

            this.gbbVeiculo.Location = new Point(3, 0);
            this.gbbVeiculo.Name = "gbbVeiculo";
            this.gbbVeiculo.Size = new Size(750, 70);
            this.gbbVeiculo.TabIndex = 9;
            this.gbbVeiculo.TabStop = false;
            this.gbbVeiculo.Text = "Dados do Veículo";

            this.edtVeicNumeroFrota.EditValue = "";
            this.edtVeicNumeroFrota.Location = new Point(639, 16);
            this.edtVeicNumeroFrota.Name = "edtVeicNumeroFrota";
            this.edtVeicNumeroFrota.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVeicNumeroFrota.Properties.Appearance.Options.UseBackColor = true;
            this.edtVeicNumeroFrota.Properties.MaxLength = 15;
            this.edtVeicNumeroFrota.Size = new Size(100, 20);
            this.edtVeicNumeroFrota.StyleController = this.styleController;
            this.edtVeicNumeroFrota.TabIndex = 3;

            this.labelControl3.Location = new Point(600, 19);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(33, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Frota :";

            this.edtVeicMarca.Location = new Point(377, 16);
            this.edtVeicMarca.Name = "edtVeicMarca";
            this.edtVeicMarca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVeicMarca.Properties.Appearance.Options.UseBackColor = true;
            this.edtVeicMarca.Properties.ReadOnly = true;
            this.edtVeicMarca.Size = new Size(133, 20);
            this.edtVeicMarca.StyleController = this.styleController;
            this.edtVeicMarca.TabIndex = 4;
            this.edtVeicMarca.TabStop = false;

            this.lblMarca.Location = new Point(335, 19);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new Size(36, 13);
            this.lblMarca.TabIndex = 3;
            this.lblMarca.Text = "Marca :";

            this.edtMotorista.CausesValidation = false;
            this.edtMotorista.Location = new Point(214, 42);
            this.edtMotorista.Name = "edtMotorista";
            this.edtMotorista.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtMotorista.Properties.Appearance.Options.UseBackColor = true;
            this.edtMotorista.Properties.MaxLength = 60;
            this.edtMotorista.Size = new Size(214, 20);
            this.edtMotorista.StyleController = this.styleController;
            this.edtMotorista.TabIndex = 7;

            this.lkpComponente.Location = new Point(511, 42);
            this.lkpComponente.Name = "lkpComponente";
            this.lkpComponente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpComponente.Properties.Appearance.Options.UseBackColor = true;
            this.lkpComponente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpComponente.Size = new Size(228, 20);
            this.lkpComponente.StyleController = this.styleController;
            this.lkpComponente.TabIndex = 9;
            this.lkpComponente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpComponente_ButtonClick);
            this.lkpComponente.Validated += new EventHandler(this.lkpComponente_Validated);

            this.lblComponente.Location = new Point(436, 46);
            this.lblComponente.Name = "lblComponente";
            this.lblComponente.Size = new Size(69, 13);
            this.lblComponente.TabIndex = 8;
            this.lblComponente.Text = "Equipamento :";

            this.lblMotorista.Location = new Point(156, 46);
            this.lblMotorista.Name = "lblMotorista";
            this.lblMotorista.Size = new Size(52, 13);
            this.lblMotorista.TabIndex = 6;
            this.lblMotorista.Text = "Motorista :";

            this.edtHodometro.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});

            this.edtHodometro.Location = new Point(73, 42);
            this.edtHodometro.Name = "edtHodometro";
            this.edtHodometro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtHodometro.Properties.Appearance.Options.UseBackColor = true;
            this.edtHodometro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtHodometro.Properties.DisplayFormat.FormatString = "N00";
            this.edtHodometro.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtHodometro.Properties.EditFormat.FormatString = "N00";
            this.edtHodometro.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtHodometro.Properties.IsFloatValue = false;
            this.edtHodometro.Properties.Mask.EditMask = "N00";
            this.edtHodometro.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.edtHodometro.Size = new Size(73, 20);
            this.edtHodometro.StyleController = this.styleController;
            this.edtHodometro.TabIndex = 5;

            this.lblHodometro.Location = new Point(7, 46);
            this.lblHodometro.Name = "lblHodometro";
            this.lblHodometro.Size = new Size(63, 13);
            this.lblHodometro.TabIndex = 4;
            this.lblHodometro.Text = "Hodômetro : ";

            this.edtVeicAno.EditValue = "0";
            this.edtVeicAno.Location = new Point(553, 16);
            this.edtVeicAno.Name = "edtVeicAno";
            this.edtVeicAno.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVeicAno.Properties.Appearance.Options.UseBackColor = true;
            this.edtVeicAno.Properties.ReadOnly = true;
            this.edtVeicAno.Size = new Size(38, 20);
            this.edtVeicAno.StyleController = this.styleController;
            this.edtVeicAno.TabIndex = 6;
            this.edtVeicAno.TabStop = false;

            this.lblAno.Location = new Point(520, 20);
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new Size(29, 13);
            this.lblAno.TabIndex = 5;
            this.lblAno.Text = "Ano : ";

            this.edtVeicDescricao.Location = new Point(148, 16);
            this.edtVeicDescricao.Name = "edtVeicDescricao";
            this.edtVeicDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVeicDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.edtVeicDescricao.Properties.ReadOnly = true;
            this.edtVeicDescricao.Size = new Size(182, 20);
            this.edtVeicDescricao.StyleController = this.styleController;
            this.edtVeicDescricao.TabIndex = 2;
            this.edtVeicDescricao.TabStop = false;

            this.lkpVeicPlaca.EditValue = "";
            this.lkpVeicPlaca.Location = new Point(51, 16);
            this.lkpVeicPlaca.Name = "lkpVeicPlaca";
            this.lkpVeicPlaca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpVeicPlaca.Properties.Appearance.Options.UseBackColor = true;
            this.lkpVeicPlaca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpVeicPlaca.Properties.CharacterCasing = CharacterCasing.Upper;
            this.lkpVeicPlaca.Properties.MaxLength = 8;
            this.lkpVeicPlaca.Size = new Size(95, 20);
            this.lkpVeicPlaca.StyleController = this.styleController;
            this.lkpVeicPlaca.TabIndex = 1;
            this.lkpVeicPlaca.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVeicPlaca_ButtonClick);
            this.lkpVeicPlaca.Validated += new EventHandler(this.lkpVeicPlaca_Validated);

            this.lblPlaca.Location = new Point(7, 20);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new Size(32, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "Placa :";

            this.tabVeiculosPlacas.Controls.Add(this.grpVeiculo3Placas);
            this.tabVeiculosPlacas.Name = "tabVeiculosPlacas";
            this.tabVeiculosPlacas.Size = new Size(663, 85);
            this.tabVeiculosPlacas.Text = "Veículos / Placas";


            this.grpVeiculo3Placas.Controls.Add(this.edtVeiculoOutrosDados);
            this.grpVeiculo3Placas.Controls.Add(this.lblVeiculoOutrosDados);
            this.grpVeiculo3Placas.Controls.Add(this.lblVeiculoPlaca2);
            this.grpVeiculo3Placas.Controls.Add(this.edtVeiculoPlaca2);
            this.grpVeiculo3Placas.Controls.Add(this.lblVeiculoChassi2);
            this.grpVeiculo3Placas.Controls.Add(this.edtVeiculoChassi2);
            this.grpVeiculo3Placas.Controls.Add(this.lblVeiculoPlaca3);
            this.grpVeiculo3Placas.Controls.Add(this.lblVeiculoChassi3);
            this.grpVeiculo3Placas.Controls.Add(this.edtVeiculoPlaca3);
            this.grpVeiculo3Placas.Controls.Add(this.edtVeiculoChassi3);
            this.grpVeiculo3Placas.Controls.Add(this.edtVeiculoChassi1);
            this.grpVeiculo3Placas.Controls.Add(this.lblVeiculoChassi1);
            this.grpVeiculo3Placas.Controls.Add(this.edtVeiculoPlaca1);
            this.grpVeiculo3Placas.Controls.Add(this.lblVeiculoPlaca1);
            this.grpVeiculo3Placas.Location = new Point(3, 0);
            this.grpVeiculo3Placas.Name = "grpVeiculo3Placas";
            this.grpVeiculo3Placas.Size = new Size(750, 70);
            this.grpVeiculo3Placas.TabIndex = 20;
            this.grpVeiculo3Placas.TabStop = false;
            this.grpVeiculo3Placas.Text = "Dados Veículos";

            this.edtVeiculoOutrosDados.Location = new Point(427, 42);
            this.edtVeiculoOutrosDados.Name = "edtVeiculoOutrosDados";
            this.edtVeiculoOutrosDados.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVeiculoOutrosDados.Properties.Appearance.Options.UseBackColor = true;
            this.edtVeiculoOutrosDados.Properties.MaxLength = 50;
            this.edtVeiculoOutrosDados.Size = new Size(314, 20);
            this.edtVeiculoOutrosDados.StyleController = this.styleController;
            this.edtVeiculoOutrosDados.TabIndex = 15;

            this.lblVeiculoOutrosDados.Location = new Point(380, 45);
            this.lblVeiculoOutrosDados.Name = "lblVeiculoOutrosDados";
            this.lblVeiculoOutrosDados.Size = new Size(37, 13);
            this.lblVeiculoOutrosDados.TabIndex = 13;
            this.lblVeiculoOutrosDados.Text = "Dados :";

            this.lblVeiculoPlaca2.Location = new Point(380, 20);
            this.lblVeiculoPlaca2.Name = "lblVeiculoPlaca2";
            this.lblVeiculoPlaca2.Size = new Size(41, 13);
            this.lblVeiculoPlaca2.TabIndex = 5;
            this.lblVeiculoPlaca2.Text = "Placa 2 :";

            this.edtVeiculoPlaca2.Location = new Point(427, 16);
            this.edtVeiculoPlaca2.Name = "edtVeiculoPlaca2";
            this.edtVeiculoPlaca2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVeiculoPlaca2.Properties.Appearance.Options.UseBackColor = true;
            this.edtVeiculoPlaca2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtVeiculoPlaca2.Properties.MaxLength = 8;
            this.edtVeiculoPlaca2.Size = new Size(74, 20);
            this.edtVeiculoPlaca2.StyleController = this.styleController;
            this.edtVeiculoPlaca2.TabIndex = 6;

            this.lblVeiculoChassi2.Location = new Point(512, 20);
            this.lblVeiculoChassi2.Name = "lblVeiculoChassi2";
            this.lblVeiculoChassi2.Size = new Size(47, 13);
            this.lblVeiculoChassi2.TabIndex = 7;
            this.lblVeiculoChassi2.Text = "Chassi 2 :";

            this.edtVeiculoChassi2.Location = new Point(565, 16);
            this.edtVeiculoChassi2.Name = "edtVeiculoChassi2";
            this.edtVeiculoChassi2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVeiculoChassi2.Properties.Appearance.Options.UseBackColor = true;
            this.edtVeiculoChassi2.Properties.MaxLength = 30;
            this.edtVeiculoChassi2.Size = new Size(176, 20);
            this.edtVeiculoChassi2.StyleController = this.styleController;
            this.edtVeiculoChassi2.TabIndex = 8;

            this.lblVeiculoPlaca3.Location = new Point(7, 46);
            this.lblVeiculoPlaca3.Name = "lblVeiculoPlaca3";
            this.lblVeiculoPlaca3.Size = new Size(41, 13);
            this.lblVeiculoPlaca3.TabIndex = 9;
            this.lblVeiculoPlaca3.Text = "Placa 3 :";

            this.lblVeiculoChassi3.Location = new Point(136, 46);
            this.lblVeiculoChassi3.Name = "lblVeiculoChassi3";
            this.lblVeiculoChassi3.Size = new Size(47, 13);
            this.lblVeiculoChassi3.TabIndex = 11;
            this.lblVeiculoChassi3.Text = "Chassi 3 :";

            this.edtVeiculoPlaca3.Location = new Point(51, 42);
            this.edtVeiculoPlaca3.Name = "edtVeiculoPlaca3";
            this.edtVeiculoPlaca3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVeiculoPlaca3.Properties.Appearance.Options.UseBackColor = true;
            this.edtVeiculoPlaca3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtVeiculoPlaca3.Properties.MaxLength = 8;
            this.edtVeiculoPlaca3.Size = new Size(74, 20);
            this.edtVeiculoPlaca3.StyleController = this.styleController;
            this.edtVeiculoPlaca3.TabIndex = 10;

            this.edtVeiculoChassi3.Location = new Point(187, 42);
            this.edtVeiculoChassi3.Name = "edtVeiculoChassi3";
            this.edtVeiculoChassi3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVeiculoChassi3.Properties.Appearance.Options.UseBackColor = true;
            this.edtVeiculoChassi3.Properties.MaxLength = 30;
            this.edtVeiculoChassi3.Size = new Size(176, 20);
            this.edtVeiculoChassi3.StyleController = this.styleController;
            this.edtVeiculoChassi3.TabIndex = 12;

            this.edtVeiculoChassi1.Location = new Point(187, 16);
            this.edtVeiculoChassi1.Name = "edtVeiculoChassi1";
            this.edtVeiculoChassi1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVeiculoChassi1.Properties.Appearance.Options.UseBackColor = true;
            this.edtVeiculoChassi1.Properties.MaxLength = 30;
            this.edtVeiculoChassi1.Size = new Size(176, 20);
            this.edtVeiculoChassi1.StyleController = this.styleController;
            this.edtVeiculoChassi1.TabIndex = 3;

            this.lblVeiculoChassi1.Location = new Point(136, 20);
            this.lblVeiculoChassi1.Name = "lblVeiculoChassi1";
            this.lblVeiculoChassi1.Size = new Size(47, 13);
            this.lblVeiculoChassi1.TabIndex = 2;
            this.lblVeiculoChassi1.Text = "Chassi 1 :";

            this.edtVeiculoPlaca1.Location = new Point(51, 16);
            this.edtVeiculoPlaca1.Name = "edtVeiculoPlaca1";
            this.edtVeiculoPlaca1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVeiculoPlaca1.Properties.Appearance.Options.UseBackColor = true;
            this.edtVeiculoPlaca1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtVeiculoPlaca1.Properties.MaxLength = 8;
            this.edtVeiculoPlaca1.Size = new Size(74, 20);
            this.edtVeiculoPlaca1.StyleController = this.styleController;
            this.edtVeiculoPlaca1.TabIndex = 1;

            this.lblVeiculoPlaca1.Location = new Point(7, 20);
            this.lblVeiculoPlaca1.Name = "lblVeiculoPlaca1";
            this.lblVeiculoPlaca1.Size = new Size(41, 13);
            this.lblVeiculoPlaca1.TabIndex = 0;
            this.lblVeiculoPlaca1.Text = "Placa 1 :";

            this.tabEquipamentoBalanca.Controls.Add(this.edtPortariaEquipamentoBalanca);
            this.tabEquipamentoBalanca.Controls.Add(this.lblPortariaEquipamentoBalanca);
            this.tabEquipamentoBalanca.Controls.Add(this.edtNumeroIpemEquipamentoBalanca);
            this.tabEquipamentoBalanca.Controls.Add(this.labelControl5);
            this.tabEquipamentoBalanca.Controls.Add(this.edtEquipamentoSelo);
            this.tabEquipamentoBalanca.Controls.Add(this.lblSeloEquipamentoBalanca);
            this.tabEquipamentoBalanca.Controls.Add(this.edtEquipamentoSeloAnterior);
            this.tabEquipamentoBalanca.Controls.Add(this.labelControl4);
            this.tabEquipamentoBalanca.Controls.Add(this.edtEquipamentoLacre);
            this.tabEquipamentoBalanca.Controls.Add(this.lblEquipamentoLacre);
            this.tabEquipamentoBalanca.Controls.Add(this.edtEquipamentoLacreAnterior);
            this.tabEquipamentoBalanca.Controls.Add(this.lblLacreAtualEquipamento);
            this.tabEquipamentoBalanca.Controls.Add(this.lblMarcaEquipamentoBalanca);
            this.tabEquipamentoBalanca.Controls.Add(this.edtMarcaEquipamentoBalanca);
            this.tabEquipamentoBalanca.Controls.Add(this.edtDescricaoEquipamentoBalanca);
            this.tabEquipamentoBalanca.Controls.Add(this.lkpEquipamentoBalanca);
            this.tabEquipamentoBalanca.Controls.Add(this.labelControl2);
            this.tabEquipamentoBalanca.Name = "tabEquipamentoBalanca";
            this.tabEquipamentoBalanca.Size = new Size(663, 85);
            this.tabEquipamentoBalanca.Text = "Equipamento";

            this.edtPortariaEquipamentoBalanca.Location = new Point(537, 59);
            this.edtPortariaEquipamentoBalanca.Name = "edtPortariaEquipamentoBalanca";
            this.edtPortariaEquipamentoBalanca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPortariaEquipamentoBalanca.Properties.Appearance.Options.UseBackColor = true;
            this.edtPortariaEquipamentoBalanca.Properties.MaxLength = 60;
            this.edtPortariaEquipamentoBalanca.Properties.ReadOnly = true;
            this.edtPortariaEquipamentoBalanca.Size = new Size(140, 20);
            this.edtPortariaEquipamentoBalanca.StyleController = this.styleController;
            this.edtPortariaEquipamentoBalanca.TabIndex = 16;

            this.lblPortariaEquipamentoBalanca.Location = new Point(491, 62);
            this.lblPortariaEquipamentoBalanca.Name = "lblPortariaEquipamentoBalanca";
            this.lblPortariaEquipamentoBalanca.Size = new Size(45, 13);
            this.lblPortariaEquipamentoBalanca.TabIndex = 15;
            this.lblPortariaEquipamentoBalanca.Text = "Portaria :";

            this.edtNumeroIpemEquipamentoBalanca.Location = new Point(537, 33);
            this.edtNumeroIpemEquipamentoBalanca.Name = "edtNumeroIpemEquipamentoBalanca";
            this.edtNumeroIpemEquipamentoBalanca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtNumeroIpemEquipamentoBalanca.Properties.Appearance.Options.UseBackColor = true;
            this.edtNumeroIpemEquipamentoBalanca.Properties.MaxLength = 60;
            this.edtNumeroIpemEquipamentoBalanca.Properties.ReadOnly = true;
            this.edtNumeroIpemEquipamentoBalanca.Size = new Size(140, 20);
            this.edtNumeroIpemEquipamentoBalanca.StyleController = this.styleController;
            this.edtNumeroIpemEquipamentoBalanca.TabIndex = 14;

            this.labelControl5.Location = new Point(480, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(58, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Num IPEM : ";

            this.edtEquipamentoSelo.Location = new Point(334, 59);
            this.edtEquipamentoSelo.Name = "edtEquipamentoSelo";
            this.edtEquipamentoSelo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEquipamentoSelo.Properties.Appearance.Options.UseBackColor = true;
            this.edtEquipamentoSelo.Properties.MaxLength = 60;
            this.edtEquipamentoSelo.Size = new Size(140, 20);
            this.edtEquipamentoSelo.StyleController = this.styleController;
            this.edtEquipamentoSelo.TabIndex = 12;

            this.lblSeloEquipamentoBalanca.Location = new Point(270, 62);
            this.lblSeloEquipamentoBalanca.Name = "lblSeloEquipamentoBalanca";
            this.lblSeloEquipamentoBalanca.Size = new Size(58, 13);
            this.lblSeloEquipamentoBalanca.TabIndex = 11;
            this.lblSeloEquipamentoBalanca.Text = "Novo Selo : ";

            this.edtEquipamentoSeloAnterior.Location = new Point(334, 33);
            this.edtEquipamentoSeloAnterior.Name = "edtEquipamentoSeloAnterior";
            this.edtEquipamentoSeloAnterior.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEquipamentoSeloAnterior.Properties.Appearance.Options.UseBackColor = true;
            this.edtEquipamentoSeloAnterior.Properties.MaxLength = 60;
            this.edtEquipamentoSeloAnterior.Size = new Size(140, 20);
            this.edtEquipamentoSeloAnterior.StyleController = this.styleController;
            this.edtEquipamentoSeloAnterior.TabIndex = 10;

            this.labelControl4.Location = new Point(298, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(30, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Selo : ";

            this.edtEquipamentoLacre.Location = new Point(84, 59);
            this.edtEquipamentoLacre.Name = "edtEquipamentoLacre";
            this.edtEquipamentoLacre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEquipamentoLacre.Properties.Appearance.Options.UseBackColor = true;
            this.edtEquipamentoLacre.Properties.MaxLength = 60;
            this.edtEquipamentoLacre.Size = new Size(140, 20);
            this.edtEquipamentoLacre.StyleController = this.styleController;
            this.edtEquipamentoLacre.TabIndex = 8;

            this.lblEquipamentoLacre.Location = new Point(15, 62);
            this.lblEquipamentoLacre.Name = "lblEquipamentoLacre";
            this.lblEquipamentoLacre.Size = new Size(64, 13);
            this.lblEquipamentoLacre.TabIndex = 7;
            this.lblEquipamentoLacre.Text = "Novo Lacre : ";

            this.edtEquipamentoLacreAnterior.Location = new Point(85, 33);
            this.edtEquipamentoLacreAnterior.Name = "edtEquipamentoLacreAnterior";
            this.edtEquipamentoLacreAnterior.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEquipamentoLacreAnterior.Properties.Appearance.Options.UseBackColor = true;
            this.edtEquipamentoLacreAnterior.Properties.MaxLength = 60;
            this.edtEquipamentoLacreAnterior.Size = new Size(140, 20);
            this.edtEquipamentoLacreAnterior.StyleController = this.styleController;
            this.edtEquipamentoLacreAnterior.TabIndex = 6;

            this.lblLacreAtualEquipamento.Location = new Point(38, 36);
            this.lblLacreAtualEquipamento.Name = "lblLacreAtualEquipamento";
            this.lblLacreAtualEquipamento.Size = new Size(36, 13);
            this.lblLacreAtualEquipamento.TabIndex = 5;
            this.lblLacreAtualEquipamento.Text = "Lacre : ";

            this.lblMarcaEquipamentoBalanca.Location = new Point(497, 10);
            this.lblMarcaEquipamentoBalanca.Name = "lblMarcaEquipamentoBalanca";
            this.lblMarcaEquipamentoBalanca.Size = new Size(39, 13);
            this.lblMarcaEquipamentoBalanca.TabIndex = 3;
            this.lblMarcaEquipamentoBalanca.Text = "Marca : ";

            this.edtMarcaEquipamentoBalanca.Location = new Point(537, 7);
            this.edtMarcaEquipamentoBalanca.Name = "edtMarcaEquipamentoBalanca";
            this.edtMarcaEquipamentoBalanca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtMarcaEquipamentoBalanca.Properties.Appearance.Options.UseBackColor = true;
            this.edtMarcaEquipamentoBalanca.Properties.MaxLength = 60;
            this.edtMarcaEquipamentoBalanca.Properties.ReadOnly = true;
            this.edtMarcaEquipamentoBalanca.Size = new Size(207, 20);
            this.edtMarcaEquipamentoBalanca.StyleController = this.styleController;
            this.edtMarcaEquipamentoBalanca.TabIndex = 4;

            this.edtDescricaoEquipamentoBalanca.Location = new Point(231, 7);
            this.edtDescricaoEquipamentoBalanca.Name = "edtDescricaoEquipamentoBalanca";
            this.edtDescricaoEquipamentoBalanca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescricaoEquipamentoBalanca.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescricaoEquipamentoBalanca.Properties.MaxLength = 60;
            this.edtDescricaoEquipamentoBalanca.Properties.ReadOnly = true;
            this.edtDescricaoEquipamentoBalanca.Size = new Size(243, 20);
            this.edtDescricaoEquipamentoBalanca.StyleController = this.styleController;
            this.edtDescricaoEquipamentoBalanca.TabIndex = 2;

            this.lkpEquipamentoBalanca.Location = new Point(85, 7);
            this.lkpEquipamentoBalanca.Name = "lkpEquipamentoBalanca";
            this.lkpEquipamentoBalanca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpEquipamentoBalanca.Properties.Appearance.Options.UseBackColor = true;
            this.lkpEquipamentoBalanca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpEquipamentoBalanca.Properties.CharacterCasing = CharacterCasing.Upper;
            this.lkpEquipamentoBalanca.Properties.MaxLength = 8;
            this.lkpEquipamentoBalanca.Size = new Size(140, 20);
            this.lkpEquipamentoBalanca.StyleController = this.styleController;
            this.lkpEquipamentoBalanca.TabIndex = 1;
            this.lkpEquipamentoBalanca.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEquipamentoBalanca_ButtonClick);
            this.lkpEquipamentoBalanca.Validated += new EventHandler(this.lkpEquipamentoBalanca_Validated);

            this.labelControl2.Location = new Point(8, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(69, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Equipamento :";


            this.gpbAgruparFinanceiro.Controls.Add(this.chkAgrupar);
            this.gpbAgruparFinanceiro.Location = new Point(586, 153);
            this.gpbAgruparFinanceiro.Name = "gpbAgruparFinanceiro";
            this.gpbAgruparFinanceiro.Size = new Size(112, 46);
            this.gpbAgruparFinanceiro.TabIndex = 19;
            this.gpbAgruparFinanceiro.TabStop = false;
            this.gpbAgruparFinanceiro.Text = "Agrupar Financeiro";

            this.chkAgrupar.Location = new Point(10, 20);
            this.chkAgrupar.Name = "chkAgrupar";
            this.chkAgrupar.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
