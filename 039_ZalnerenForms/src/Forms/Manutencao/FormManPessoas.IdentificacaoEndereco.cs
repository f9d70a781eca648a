/*
 * Sets up part of the person form: lookups, identification fields, person-type checkboxes, and the
 * address tab's address and contact grids with their buttons and event handlers.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Windows.Forms;

using Zalneren.Util;

using NHibernate;
using NHibernate.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Component;
using Zalneren.Integracao.Foods.Solucoes;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoas : FormMan
    {
        /// <summary>
        /// Every control it configures must already exist before this runs, since it only sets
        /// their properties and attaches handlers.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPessoas));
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
            this.lkpCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCategoria.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome")});
            this.lkpCategoria.Properties.DisplayMember = "Descricao";
            this.lkpCategoria.Properties.NullText = "";
            this.lkpCategoria.Properties.ShowHeader = false;
            this.lkpCategoria.Properties.ValueMember = "Handle";
            this.lkpCategoria.Size = new System.Drawing.Size(128, 20);
            this.lkpCategoria.StyleController = this.styleController;
            this.lkpCategoria.TabIndex = 23;
            this.lkpCategoria.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCategoria_ButtonClick);
            this.lkpCategoria.Validated += new System.EventHandler(this.lkpCategoria_Validated);
            // 
            // lblCategoria
            // 
            this.lblCategoria.Location = new System.Drawing.Point(175, 94);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(54, 13);
            this.lblCategoria.TabIndex = 22;
            this.lblCategoria.Text = "Categoria :";
            // 
            // lkpLinhaVenda
            // 
            this.lkpLinhaVenda.Location = new System.Drawing.Point(431, 164);
            this.lkpLinhaVenda.Name = "lkpLinhaVenda";
            this.lkpLinhaVenda.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLinhaVenda.Properties.Appearance.Options.UseBackColor = true;
            this.lkpLinhaVenda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpLinhaVenda.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpLinhaVenda.Properties.DisplayMember = "Descricao";
            this.lkpLinhaVenda.Properties.NullText = "";
            this.lkpLinhaVenda.Properties.ShowHeader = false;
            this.lkpLinhaVenda.Properties.ValueMember = "Handle";
            this.lkpLinhaVenda.Size = new System.Drawing.Size(169, 20);
            this.lkpLinhaVenda.StyleController = this.styleController;
            this.lkpLinhaVenda.TabIndex = 39;
            this.lkpLinhaVenda.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLinhaVenda_ButtonClick);
            this.lkpLinhaVenda.Validated += new System.EventHandler(this.lkpLinhaVenda_Validated);
            // 
            // lblLindVenda
            // 
            this.lblLindVenda.Location = new System.Drawing.Point(367, 168);
            this.lblLindVenda.Name = "lblLindVenda";
            this.lblLindVenda.Size = new System.Drawing.Size(62, 13);
            this.lblLindVenda.TabIndex = 38;
            this.lblLindVenda.Text = "Linha Venda:";
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(367, 94);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(38, 13);
            this.lblEmail.TabIndex = 24;
            this.lblEmail.Text = "E-mail : ";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(21, 94);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 20;
            this.lblFilial.Text = "Filial :";
            // 
            // edtEmail
            // 
            this.edtEmail.Location = new System.Drawing.Point(431, 90);
            this.edtEmail.Name = "edtEmail";
            this.edtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.edtEmail.Properties.MaxLength = 180;
            this.edtEmail.Size = new System.Drawing.Size(322, 20);
            this.edtEmail.StyleController = this.styleController;
            this.edtEmail.TabIndex = 25;
            this.edtEmail.Tag = ".";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(77, 90);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpFilial.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome")});
            this.lkpFilial.Properties.DisplayMember = "Descricao";
            this.lkpFilial.Properties.NullText = "";
            this.lkpFilial.Properties.ShowHeader = false;
            this.lkpFilial.Properties.ValueMember = "Handle";
            this.lkpFilial.Size = new System.Drawing.Size(88, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 21;
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // lblDataNascimento
            // 
            this.lblDataNascimento.Location = new System.Drawing.Point(579, 69);
            this.lblDataNascimento.Name = "lblDataNascimento";
            this.lblDataNascimento.Size = new System.Drawing.Size(77, 13);
            this.lblDataNascimento.TabIndex = 18;
            this.lblDataNascimento.Text = "Dt. Nascimento:";
            this.lblDataNascimento.Visible = false;
            // 
            // edtDataNascimento
            // 
            this.edtDataNascimento.CausesValidation = false;
            this.edtDataNascimento.EditValue = null;
            this.edtDataNascimento.Location = new System.Drawing.Point(660, 65);
            this.edtDataNascimento.Name = "edtDataNascimento";
            this.edtDataNascimento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataNascimento.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataNascimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataNascimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataNascimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataNascimento.Size = new System.Drawing.Size(93, 20);
            this.edtDataNascimento.StyleController = this.styleController;
            this.edtDataNascimento.TabIndex = 19;
            this.edtDataNascimento.Visible = false;
            this.edtDataNascimento.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataNascimento_ParseEditValue);
            // 
            // cbbEstadoCivil
            // 
            this.cbbEstadoCivil.Location = new System.Drawing.Point(431, 65);
            this.cbbEstadoCivil.Name = "cbbEstadoCivil";
            this.cbbEstadoCivil.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbEstadoCivil.Properties.Appearance.Options.UseBackColor = true;
            this.cbbEstadoCivil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbEstadoCivil.Properties.Items.AddRange(new object[] {
            "Outros",
            "Viúvo",
            "Casado",
            "Solteiro"});
            this.cbbEstadoCivil.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbEstadoCivil.Size = new System.Drawing.Size(142, 20);
            this.cbbEstadoCivil.StyleController = this.styleController;
            this.cbbEstadoCivil.TabIndex = 17;
            this.cbbEstadoCivil.Visible = false;
            // 
            // lblEstadoCivil
            // 
            this.lblEstadoCivil.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEstadoCivil.Location = new System.Drawing.Point(367, 69);
            this.lblEstadoCivil.Name = "lblEstadoCivil";
            this.lblEstadoCivil.Size = new System.Drawing.Size(60, 13);
            this.lblEstadoCivil.TabIndex = 16;
            this.lblEstadoCivil.Text = "Estado Civil: ";
            this.lblEstadoCivil.Visible = false;
            // 
            // edtIERg
            // 
            this.edtIERg.Location = new System.Drawing.Point(233, 65);
            this.edtIERg.Name = "edtIERg";
            this.edtIERg.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIERg.Properties.Appearance.Options.UseBackColor = true;
            this.edtIERg.Properties.MaxLength = 20;
            this.edtIERg.Size = new System.Drawing.Size(128, 20);
            this.edtIERg.StyleController = this.styleController;
            this.edtIERg.TabIndex = 14;
            // 
            // lblIeRg
            // 
            this.lblIeRg.Location = new System.Drawing.Point(211, 69);
            this.lblIeRg.Name = "lblIeRg";
            this.lblIeRg.Size = new System.Drawing.Size(18, 13);
            this.lblIeRg.TabIndex = 15;
            this.lblIeRg.Text = "RG:";
            // 
            // edtCnpjCpf
            // 
            this.edtCnpjCpf.Location = new System.Drawing.Point(77, 65);
            this.edtCnpjCpf.Name = "edtCnpjCpf";
            this.edtCnpjCpf.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCnpjCpf.Properties.Appearance.Options.UseBackColor = true;
            this.edtCnpjCpf.Properties.MaxLength = 18;
            this.edtCnpjCpf.Size = new System.Drawing.Size(108, 20);
            this.edtCnpjCpf.StyleController = this.styleController;
            this.edtCnpjCpf.TabIndex = 12;
            this.edtCnpjCpf.Leave += new System.EventHandler(this.edtCnpjCpf_Leave);
            // 
            // lblCnpjCpf
            // 
            this.lblCnpjCpf.Location = new System.Drawing.Point(21, 69);
            this.lblCnpjCpf.Name = "lblCnpjCpf";
            this.lblCnpjCpf.Size = new System.Drawing.Size(26, 13);
            this.lblCnpjCpf.TabIndex = 11;
            this.lblCnpjCpf.Text = "CPF :";
            // 
            // edtApelido
            // 
            this.edtApelido.Location = new System.Drawing.Point(431, 40);
            this.edtApelido.Name = "edtApelido";
            this.edtApelido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtApelido.Properties.Appearance.Options.UseBackColor = true;
            this.edtApelido.Properties.MaxLength = 60;
            this.edtApelido.Size = new System.Drawing.Size(142, 20);
            this.edtApelido.StyleController = this.styleController;
            this.edtApelido.TabIndex = 8;
            this.edtApelido.Visible = false;
            // 
            // lblFantasia
            // 
            this.lblFantasia.Location = new System.Drawing.Point(367, 44);
            this.lblFantasia.Name = "lblFantasia";
            this.lblFantasia.Size = new System.Drawing.Size(48, 13);
            this.lblFantasia.TabIndex = 6;
            this.lblFantasia.Text = "Fantasia :";
            this.lblFantasia.Visible = false;
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(77, 40);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtNome.Properties.Appearance.Options.UseBackColor = true;
            this.edtNome.Properties.MaxLength = 60;
            this.edtNome.Size = new System.Drawing.Size(284, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 5;
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(21, 44);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(34, 13);
            this.lblNome.TabIndex = 4;
            this.lblNome.Text = "Nome :";
            // 
            // pnlDefPessoas
            // 
            this.pnlDefPessoas.Controls.Add(this.chkMotorista);
            this.pnlDefPessoas.Controls.Add(this.chkFuncionario);
            this.pnlDefPessoas.Controls.Add(this.chkCliente);
            this.pnlDefPessoas.Controls.Add(this.chkFornecedor);
            this.pnlDefPessoas.Controls.Add(this.chkMecanico);
            this.pnlDefPessoas.Location = new System.Drawing.Point(367, 6);
            this.pnlDefPessoas.Name = "pnlDefPessoas";
            this.pnlDefPessoas.Size = new System.Drawing.Size(386, 27);
            this.pnlDefPessoas.TabIndex = 3;
            // 
            // chkMotorista
            // 
            this.chkMotorista.Location = new System.Drawing.Point(308, 5);
            this.chkMotorista.Name = "chkMotorista";
            this.chkMotorista.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkMotorista.Properties.Appearance.Options.UseBackColor = true;
            this.chkMotorista.Properties.Caption = "Motorista";
            this.chkMotorista.Size = new System.Drawing.Size(72, 20);
            this.chkMotorista.StyleController = this.styleController;
            this.chkMotorista.TabIndex = 4;
            // 
            // chkFuncionario
            // 
            this.chkFuncionario.Location = new System.Drawing.Point(224, 5);
            this.chkFuncionario.Name = "chkFuncionario";
            this.chkFuncionario.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkFuncionario.Properties.Appearance.Options.UseBackColor = true;
            this.chkFuncionario.Properties.Caption = "Funcionário";
            this.chkFuncionario.Size = new System.Drawing.Size(77, 20);
            this.chkFuncionario.StyleController = this.styleController;
            this.chkFuncionario.TabIndex = 3;
            // 
            // chkCliente
            // 
            this.chkCliente.Location = new System.Drawing.Point(90, 5);
            this.chkCliente.Name = "chkCliente";
            this.chkCliente.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkCliente.Properties.Appearance.Options.UseBackColor = true;
            this.chkCliente.Properties.Caption = "Cliente";
            this.chkCliente.Size = new System.Drawing.Size(56, 20);
            this.chkCliente.StyleController = this.styleController;
            this.chkCliente.TabIndex = 1;
            // 
            // chkFornecedor
            // 
            this.chkFornecedor.Location = new System.Drawing.Point(7, 5);
            this.chkFornecedor.Name = "chkFornecedor";
            this.chkFornecedor.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkFornecedor.Properties.Appearance.Options.UseBackColor = true;
            this.chkFornecedor.Properties.Caption = "Fornecedor";
            this.chkFornecedor.Size = new System.Drawing.Size(77, 20);
            this.chkFornecedor.StyleController = this.styleController;
            this.chkFornecedor.TabIndex = 0;
            this.chkFornecedor.CheckStateChanged += new System.EventHandler(this.chkFornecedor_CheckStateChanged);
            // 
            // chkMecanico
            // 
            this.chkMecanico.Location = new System.Drawing.Point(152, 5);
            this.chkMecanico.Name = "chkMecanico";
            this.chkMecanico.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkMecanico.Properties.Appearance.Options.UseBackColor = true;
            this.chkMecanico.Properties.Caption = "Mecânico";
            this.chkMecanico.Size = new System.Drawing.Size(66, 20);
            this.chkMecanico.StyleController = this.styleController;
            this.chkMecanico.TabIndex = 2;
            // 
            // rdgTipo
            // 
            this.rdgTipo.Location = new System.Drawing.Point(171, 11);
            this.rdgTipo.Name = "rdgTipo";
            this.rdgTipo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdgTipo.Properties.Appearance.Options.UseBackColor = true;
            this.rdgTipo.Properties.Columns = 2;
            this.rdgTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Física"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("J", "Jurídica")});
            this.rdgTipo.Size = new System.Drawing.Size(190, 23);
            this.rdgTipo.StyleController = this.styleController;
            this.rdgTipo.TabIndex = 2;
            this.rdgTipo.SelectedIndexChanged += new System.EventHandler(this.rdgTipo_SelectedIndexChanged);
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(21, 18);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código :";
            // 
            // lblApelido
            // 
            this.lblApelido.Location = new System.Drawing.Point(367, 44);
            this.lblApelido.Name = "lblApelido";
            this.lblApelido.Size = new System.Drawing.Size(42, 13);
            this.lblApelido.TabIndex = 10;
            this.lblApelido.Text = "Apelido :";
            this.lblApelido.Visible = false;
            // 
            // lblAtividade
            // 
            this.lblAtividade.Location = new System.Drawing.Point(367, 192);
            this.lblAtividade.Name = "lblAtividade";
            this.lblAtividade.Size = new System.Drawing.Size(52, 13);
            this.lblAtividade.TabIndex = 43;
            this.lblAtividade.Text = "Atividade :";
            // 
            // lkpRamoAtividade
            // 
            this.lkpRamoAtividade.Location = new System.Drawing.Point(431, 188);
            this.lkpRamoAtividade.Name = "lkpRamoAtividade";
            this.lkpRamoAtividade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpRamoAtividade.Properties.Appearance.Options.UseBackColor = true;
            this.lkpRamoAtividade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpRamoAtividade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpRamoAtividade.Properties.DisplayMember = "Descricao";
            this.lkpRamoAtividade.Properties.NullText = "";
            this.lkpRamoAtividade.Properties.ShowHeader = false;
            this.lkpRamoAtividade.Properties.ValueMember = "Handle";
            this.lkpRamoAtividade.Size = new System.Drawing.Size(169, 20);
            this.lkpRamoAtividade.StyleController = this.styleController;
            this.lkpRamoAtividade.TabIndex = 44;
            this.lkpRamoAtividade.ToolTipTitle = "Ramo de Atividade";
            this.lkpRamoAtividade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpRamoAtividade_ButtonClick);
            this.lkpRamoAtividade.Validated += new System.EventHandler(this.lkpRamoAtividade_Validated);
            // 
            // tabEndereco
            // 
            this.tabEndereco.Controls.Add(this.splitterControl2);
            this.tabEndereco.Controls.Add(this.gpbEnderecos);
            this.tabEndereco.Controls.Add(this.pnlContFone);
            this.tabEndereco.Name = "tabEndereco";
            this.tabEndereco.Size = new System.Drawing.Size(782, 470);
            this.tabEndereco.Text = "Endereço";
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl2.Location = new System.Drawing.Point(0, 288);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(782, 10);
            this.splitterControl2.TabIndex = 11;
            this.splitterControl2.TabStop = false;
            // 
            // gpbEnderecos
            // 
            this.gpbEnderecos.Controls.Add(this.gridControlEnderecos);
            this.gpbEnderecos.Controls.Add(this.pnlBotoesEnd);
            this.gpbEnderecos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbEnderecos.Location = new System.Drawing.Point(0, 0);
            this.gpbEnderecos.Name = "gpbEnderecos";
            this.gpbEnderecos.Size = new System.Drawing.Size(782, 298);
            this.gpbEnderecos.TabIndex = 9;
            this.gpbEnderecos.Text = "Endereços";
            // 
            // gridControlEnderecos
            // 
            this.gridControlEnderecos.DataSource = this.bsEnderecos;
            this.gridControlEnderecos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlEnderecos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlEnderecos.Location = new System.Drawing.Point(2, 23);
            this.gridControlEnderecos.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlEnderecos.MainView = this.gridViewEnderecos;
            this.gridControlEnderecos.Name = "gridControlEnderecos";
            this.gridControlEnderecos.Size = new System.Drawing.Size(778, 233);
            this.gridControlEnderecos.TabIndex = 2;
            this.gridControlEnderecos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEnderecos});
            this.bsEnderecos.PositionChanged += new System.EventHandler(this.bsEnderecos_PositionChanged);
            // 
            // gridViewEnderecos
            // 
            this.gridViewEnderecos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewEnderecos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewEnderecos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewEnderecos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewEnderecos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewEnderecos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewEnderecos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewEnderecos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumnCep,
            this.gridColumnSiglaLogradouro,
            this.gridColumnEndereco,
            this.gridColumnComplemento,
            this.gridColumnNumero,
            this.gridColumnBairro,
            this.gridColumnCidHandleNome,
            this.gridColumnUfSigla,
            this.gridColumnHandle,
            this.gridColumnDescricao});
            this.gridViewEnderecos.GridControl = this.gridControlEnderecos;
            this.gridViewEnderecos.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewEnderecos.Name = "gridViewEnderecos";
            this.gridViewEnderecos.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewEnderecos.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewEnderecos.OptionsBehavior.Editable = false;
            this.gridViewEnderecos.OptionsPrint.ExpandAllDetails = true;
            this.gridViewEnderecos.OptionsView.ColumnAutoWidth = false;
            this.gridViewEnderecos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewEnderecos.OptionsView.ShowGroupedColumns = true;
            this.gridViewEnderecos.OptionsView.ShowGroupPanel = false;
            this.gridViewEnderecos.DoubleClick += new System.EventHandler(this.gridViewEnderecos_DoubleClick);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Cobrança";
            this.gridColumn6.FieldName = "Cobranca";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 58;
            // 
            // gridColumnCep
            // 
            this.gridColumnCep.Caption = "CEP";
            this.gridColumnCep.FieldName = "Cep";
            this.gridColumnCep.Name = "gridColumnCep";
            this.gridColumnCep.Visible = true;
            this.gridColumnCep.VisibleIndex = 1;
            this.gridColumnCep.Width = 66;
            // 
            // gridColumnSiglaLogradouro
            // 
            this.gridColumnSiglaLogradouro.Caption = "Sigla";
            this.gridColumnSiglaLogradouro.FieldName = "SigHandle.Sigla";
            this.gridColumnSiglaLogradouro.Name = "gridColumnSiglaLogradouro";
            this.gridColumnSiglaLogradouro.Visible = true;
            this.gridColumnSiglaLogradouro.VisibleIndex = 2;
            this.gridColumnSiglaLogradouro.Width = 36;
            // 
            // gridColumnEndereco
            // 
            this.gridColumnEndereco.Caption = "Endereço";
            this.gridColumnEndereco.FieldName = "Endereco";
            this.gridColumnEndereco.Name = "gridColumnEndereco";
            this.gridColumnEndereco.Visible = true;
            this.gridColumnEndereco.VisibleIndex = 3;
            this.gridColumnEndereco.Width = 175;
            // 
            // gridColumnComplemento
            // 
            this.gridColumnComplemento.Caption = "Complemento";
            this.gridColumnComplemento.FieldName = "Complemento";
            this.gridColumnComplemento.Name = "gridColumnComplemento";
            this.gridColumnComplemento.Visible = true;
            this.gridColumnComplemento.VisibleIndex = 4;
            this.gridColumnComplemento.Width = 100;
            // 
            // gridColumnNumero
            // 
            this.gridColumnNumero.Caption = "Número";
            this.gridColumnNumero.FieldName = "Numero";
            this.gridColumnNumero.Name = "gridColumnNumero";
            this.gridColumnNumero.Visible = true;
            this.gridColumnNumero.VisibleIndex = 5;
            this.gridColumnNumero.Width = 50;
            // 
            // gridColumnBairro
            // 
            this.gridColumnBairro.Caption = "Bairro";
            this.gridColumnBairro.FieldName = "Bairro";
            this.gridColumnBairro.Name = "gridColumnBairro";
            this.gridColumnBairro.Visible = true;
            this.gridColumnBairro.VisibleIndex = 6;
            // 
            // gridColumnCidHandleNome
            // 
            this.gridColumnCidHandleNome.Caption = "Cidade";
            this.gridColumnCidHandleNome.FieldName = "CidHandle.Nome";
            this.gridColumnCidHandleNome.Name = "gridColumnCidHandleNome";
            this.gridColumnCidHandleNome.Visible = true;
            this.gridColumnCidHandleNome.VisibleIndex = 7;
            this.gridColumnCidHandleNome.Width = 84;
            // 
            // gridColumnUfSigla
            // 
            this.gridColumnUfSigla.Caption = "UF";
            this.gridColumnUfSigla.FieldName = "CidHandle.UfHandle.Sigla";
            this.gridColumnUfSigla.Name = "gridColumnUfSigla";
            this.gridColumnUfSigla.Visible = true;
            this.gridColumnUfSigla.VisibleIndex = 9;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 8;
            this.gridColumnHandle.Width = 65;
            // 
            // gridColumnDescricao
            // 
            this.gridColumnDescricao.Caption = "Descricao";
            this.gridColumnDescricao.FieldName = "Descricao";
            this.gridColumnDescricao.Name = "gridColumnDescricao";
            this.gridColumnDescricao.Visible = true;
            this.gridColumnDescricao.VisibleIndex = 10;
            // 
            // pnlBotoesEnd
            // 
            this.pnlBotoesEnd.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlBotoesEnd.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlBotoesEnd.Appearance.Options.UseBackColor = true;
            this.pnlBotoesEnd.Appearance.Options.UseForeColor = true;
            this.pnlBotoesEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBotoesEnd.Controls.Add(this.btnExcluirEndereco);
            this.pnlBotoesEnd.Controls.Add(this.btnAlterarEndereco);
            this.pnlBotoesEnd.Controls.Add(this.btnIncluirEndereco);
            this.pnlBotoesEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoesEnd.Location = new System.Drawing.Point(2, 256);
            this.pnlBotoesEnd.Margin = new System.Windows.Forms.Padding(5);
            this.pnlBotoesEnd.Name = "pnlBotoesEnd";
            this.pnlBotoesEnd.Padding = new System.Windows.Forms.Padding(5);
            this.pnlBotoesEnd.Size = new System.Drawing.Size(778, 40);
            this.pnlBotoesEnd.TabIndex = 5;
            // 
            // btnExcluirEndereco
            // 
            this.btnExcluirEndereco.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirEndereco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirEndereco.ImageOptions.Image")));
            this.btnExcluirEndereco.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirEndereco.Name = "btnExcluirEndereco";
            this.btnExcluirEndereco.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirEndereco.TabIndex = 2;
            this.btnExcluirEndereco.Tag = "-1";
            this.btnExcluirEndereco.Text = "&Excluir";
            this.btnExcluirEndereco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirEndereco.Click += new System.EventHandler(this.btnExcluirEndereco_Click);
            // 
            // btnAlterarEndereco
            // 
            this.btnAlterarEndereco.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarEndereco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarEndereco.ImageOptions.Image")));
            this.btnAlterarEndereco.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarEndereco.Name = "btnAlterarEndereco";
            this.btnAlterarEndereco.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarEndereco.TabIndex = 1;
            this.btnAlterarEndereco.Tag = "-1";
            this.btnAlterarEndereco.Text = "&Alterar";
            this.btnAlterarEndereco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarEndereco.Click += new System.EventHandler(this.btnAlterarEndereco_Click);
            // 
            // btnIncluirEndereco
            // 
            this.btnIncluirEndereco.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirEndereco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirEndereco.ImageOptions.Image")));
            this.btnIncluirEndereco.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirEndereco.Name = "btnIncluirEndereco";
            this.btnIncluirEndereco.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirEndereco.TabIndex = 0;
            this.btnIncluirEndereco.Tag = "-1";
            this.btnIncluirEndereco.Text = "&Incluir";
            this.btnIncluirEndereco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirEndereco.Click += new System.EventHandler(this.btnIncluirEndereco_Click);
            // 
            // pnlContFone
            // 
            this.pnlContFone.Controls.Add(this.gpbContatos);
            this.pnlContFone.Controls.Add(this.splitterControl1);
            this.pnlContFone.Controls.Add(this.gpbTelefones);
            this.pnlContFone.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContFone.Location = new System.Drawing.Point(0, 298);
            this.pnlContFone.Name = "pnlContFone";
            this.pnlContFone.Size = new System.Drawing.Size(782, 172);
            this.pnlContFone.TabIndex = 10;
            // 
            // gpbContatos
            // 
            this.gpbContatos.Controls.Add(this.gridControlContatos);
            this.gpbContatos.Controls.Add(this.panelControl6);
            this.gpbContatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbContatos.Location = new System.Drawing.Point(383, 2);
            this.gpbContatos.Name = "gpbContatos";
            this.gpbContatos.Size = new System.Drawing.Size(397, 168);
            this.gpbContatos.TabIndex = 10;
            this.gpbContatos.Text = "Contatos";
            // 
            // gridControlContatos
            // 
            this.gridControlContatos.DataSource = this.bsContatos;
            this.gridControlContatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlContatos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlContatos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlContatos.Location = new System.Drawing.Point(2, 23);
            this.gridControlContatos.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlContatos.MainView = this.gridViewContatos;
            this.gridControlContatos.Name = "gridControlContatos";
            this.gridControlContatos.Size = new System.Drawing.Size(393, 103);
            this.gridControlContatos.TabIndex = 4;
            this.gridControlContatos.UseEmbeddedNavigator = true;
            this.gridControlContatos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContatos});
            // 
            // gridViewContatos
            // 
            this.gridViewContatos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewContatos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewContatos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewContatos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewContatos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewContatos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewContatos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewContatos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumnContHandle});
            this.gridViewContatos.GridControl = this.gridControlContatos;
            this.gridViewContatos.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewContatos.Name = "gridViewContatos";
            this.gridViewContatos.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewContatos.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewContatos.OptionsBehavior.Editable = false;
            this.gridViewContatos.OptionsPrint.ExpandAllDetails = true;
            this.gridViewContatos.OptionsView.ColumnAutoWidth = false;
            this.gridViewContatos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewContatos.OptionsView.ShowGroupedColumns = true;
            this.gridViewContatos.OptionsView.ShowGroupPanel = false;
            this.gridViewContatos.DoubleClick += new System.EventHandler(this.gridViewContatos_DoubleClick);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Contato";
            this.gridColumn14.FieldName = "Contato";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 185;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Observação";
            this.gridColumn15.FieldName = "Obs";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 234;
            // 
            // gridColumnContHandle
            // 
            this.gridColumnContHandle.Caption = "gridColumnContHandle";
            this.gridColumnContHandle.FieldName = "Handle";
            this.gridColumnContHandle.Name = "gridColumnContHandle";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.Options.UseForeColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.btnExcluirContato);
            this.panelControl6.Controls.Add(this.btnAlterarContato);
            this.panelControl6.Controls.Add(this.btnIncluirContato);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new System.Drawing.Point(2, 126);
            this.panelControl6.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl6.Size = new System.Drawing.Size(393, 40);
            this.panelControl6.TabIndex = 7;
            // 
            // btnExcluirContato
            // 
            this.btnExcluirContato.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirContato.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirContato.ImageOptions.Image")));
            this.btnExcluirContato.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirContato.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirContato.Name = "btnExcluirContato";
            this.btnExcluirContato.Size = new System.Drawing.Size(80, 30);
            this.btnExcluirContato.TabIndex = 2;
            this.btnExcluirContato.Tag = "-1";
            this.btnExcluirContato.Text = "Excluir";
            this.btnExcluirContato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirContato.Click += new System.EventHandler(this.btnExcluirContato_Click);
            // 
            // btnAlterarContato
            // 
            this.btnAlterarContato.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarContato.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarContato.ImageOptions.Image")));
            this.btnAlterarContato.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarContato.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarContato.Name = "btnAlterarContato";
            this.btnAlterarContato.Size = new System.Drawing.Size(80, 30);
            this.btnAlterarContato.TabIndex = 1;
            this.btnAlterarContato.Tag = "-1";
            this.btnAlterarContato.Text = "Alterar";
            this.btnAlterarContato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarContato.Click += new System.EventHandler(this.btnAlterarContato_Click);
            // 
            // btnIncluirContato
            // 
            this.btnIncluirContato.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirContato.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirContato.ImageOptions.Image")));
            this.btnIncluirContato.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirContato.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirContato.Name = "btnIncluirContato";
            this.btnIncluirContato.Size = new System.Drawing.Size(80, 30);
            this.btnIncluirContato.TabIndex = 0;
            this.btnIncluirContato.Tag = "-1";
            this.btnIncluirContato.Text = "Incluir";
        }
    }
}
