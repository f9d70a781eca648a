#region Directives
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System;
using System.Collections.Generic;
using System.Timers;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Util;
using System.Drawing;
using QRCoder;
using System.Net.Http;
using Newtonsoft.Json;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManHorarioFuncionamento : FormMan
    {
        /// <summary>
        /// Every control field is dereferenced here, so the controls must already be created. The
        /// two Top-docked group boxes stack in reverse Add order, putting grpEmailRemetente above
        /// gcParametroTeltevoVenda.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.edtMensagemTaxaEntrega.Size = new System.Drawing.Size( 395, 20 );
            this.edtMensagemTaxaEntrega.StyleController = this.styleController;
            this.edtMensagemTaxaEntrega.TabIndex = 23;
            //
            // edtPrevisaoEntregaMin
            //
            this.edtPrevisaoEntregaMin.Location = new System.Drawing.Point( 156, 296 );
            this.edtPrevisaoEntregaMin.Name = "edtPrevisaoEntregaMin";
            this.edtPrevisaoEntregaMin.Properties.DisplayFormat.FormatString = "## min";
            this.edtPrevisaoEntregaMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrevisaoEntregaMin.Properties.Mask.EditMask = "### min";
            this.edtPrevisaoEntregaMin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtPrevisaoEntregaMin.Properties.MaxLength = 5;
            this.edtPrevisaoEntregaMin.Size = new System.Drawing.Size( 147, 20 );
            this.edtPrevisaoEntregaMin.StyleController = this.styleController;
            this.edtPrevisaoEntregaMin.TabIndex = 29;
            //
            // labelControl11
            //
            this.labelControl11.Location = new System.Drawing.Point( 70, 299 );
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size( 80, 13 );
            this.labelControl11.TabIndex = 28;
            this.labelControl11.Text = "Tempo Entrega :";
            //
            // edtNumeroWhats
            //
            this.edtNumeroWhats.Location = new System.Drawing.Point( 419, 218 );
            this.edtNumeroWhats.Name = "edtNumeroWhats";
            this.edtNumeroWhats.Properties.MaxLength = 20;
            this.edtNumeroWhats.Size = new System.Drawing.Size( 132, 20 );
            this.edtNumeroWhats.StyleController = this.styleController;
            this.edtNumeroWhats.TabIndex = 21;
            //
            // lblNumeroWhats
            //
            this.lblNumeroWhats.Location = new System.Drawing.Point( 313, 221 );
            this.lblNumeroWhats.Name = "lblNumeroWhats";
            this.lblNumeroWhats.Size = new System.Drawing.Size( 97, 13 );
            this.lblNumeroWhats.TabIndex = 20;
            this.lblNumeroWhats.Text = "Número WhatsApp :";
            //
            // edtCorTitulo
            //
            this.edtCorTitulo.EditValue = System.Drawing.Color.Empty;
            this.edtCorTitulo.Location = new System.Drawing.Point( 488, 3 );
            this.edtCorTitulo.Name = "edtCorTitulo";
            this.edtCorTitulo.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.edtCorTitulo.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ),
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new SerializableAppearanceObject(), new SerializableAppearanceObject(), new SerializableAppearanceObject(), new SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)} );
            this.edtCorTitulo.Size = new System.Drawing.Size( 63, 20 );
            this.edtCorTitulo.StyleController = this.styleController;
            this.edtCorTitulo.TabIndex = 5;
            this.edtCorTitulo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.edtCorTitulo_ButtonClick );
            //
            // edtCorFonte
            //
            this.edtCorFonte.EditValue = System.Drawing.Color.Empty;
            this.edtCorFonte.Location = new System.Drawing.Point( 313, 4 );
            this.edtCorFonte.Name = "edtCorFonte";
            this.edtCorFonte.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.edtCorFonte.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false,  new EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new SerializableAppearanceObject(), new SerializableAppearanceObject(), new SerializableAppearanceObject(), new SerializableAppearanceObject(),"", null, null, DevExpress.Utils.ToolTipAnchor.Default)} );
            this.edtCorFonte.Size = new System.Drawing.Size( 61, 20 );
            this.edtCorFonte.StyleController = this.styleController;
            this.edtCorFonte.TabIndex = 3;
            this.edtCorFonte.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.edtCorFonte_ButtonClick );
            //
            // edtCorFundo
            //
            this.edtCorFundo.EditValue = System.Drawing.Color.Empty;
            this.edtCorFundo.Location = new System.Drawing.Point( 156, 3 );
            this.edtCorFundo.Name = "edtCorFundo";
            this.edtCorFundo.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.edtCorFundo.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false,  new EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new SerializableAppearanceObject(), new SerializableAppearanceObject(), new SerializableAppearanceObject(), new SerializableAppearanceObject(),"", null, null, DevExpress.Utils.ToolTipAnchor.Default)} );
            this.edtCorFundo.Size = new System.Drawing.Size( 63, 20 );
            this.edtCorFundo.StyleController = this.styleController;
            this.edtCorFundo.TabIndex = 1;
            this.edtCorFundo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.edtCorFundo_ButtonClick );
            //
            // edtTexto02
            //
            this.edtTexto02.EditValue = "";
            this.edtTexto02.Location = new System.Drawing.Point( 156, 130 );
            this.edtTexto02.Name = "edtTexto02";
            this.edtTexto02.Properties.MaxLength = 80;
            this.edtTexto02.Size = new System.Drawing.Size( 395, 30 );
            this.edtTexto02.StyleController = this.styleController;
            this.edtTexto02.TabIndex = 13;
            //
            // edtTexto01
            //
            this.edtTexto01.EditValue = "";
            this.edtTexto01.Location = new System.Drawing.Point( 156, 52 );
            this.edtTexto01.Name = "edtTexto01";
            this.edtTexto01.Properties.MaxLength = 80;
            this.edtTexto01.Size = new System.Drawing.Size( 395, 46 );
            this.edtTexto01.StyleController = this.styleController;
            this.edtTexto01.TabIndex = 9;
            //
            // lblPedidoMinimo
            //
            this.lblPedidoMinimo.Location = new System.Drawing.Point( 76, 221 );
            this.lblPedidoMinimo.Name = "lblPedidoMinimo";
            this.lblPedidoMinimo.Size = new System.Drawing.Size( 74, 13 );
            this.lblPedidoMinimo.TabIndex = 18;
            this.lblPedidoMinimo.Text = "Pedido Minimo :";
            //
            // edtPedidoMinimo
            //
            this.edtPedidoMinimo.Location = new System.Drawing.Point( 156, 218 );
            this.edtPedidoMinimo.Name = "edtPedidoMinimo";
            this.edtPedidoMinimo.Properties.MaxLength = 60;
            this.edtPedidoMinimo.Size = new System.Drawing.Size( 148, 20 );
            this.edtPedidoMinimo.StyleController = this.styleController;
            this.edtPedidoMinimo.TabIndex = 19;
            //
            // lkpPathArquivoLogotipo
            //
            this.lkpPathArquivoLogotipo.Location = new System.Drawing.Point( 156, 166 );
            this.lkpPathArquivoLogotipo.Name = "lkpPathArquivoLogotipo";
            this.lkpPathArquivoLogotipo.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)} );
            this.lkpPathArquivoLogotipo.Properties.MaxLength = 150;
            this.lkpPathArquivoLogotipo.Size = new System.Drawing.Size( 395, 20 );
            this.lkpPathArquivoLogotipo.StyleController = this.styleController;
            this.lkpPathArquivoLogotipo.TabIndex = 15;
            this.lkpPathArquivoLogotipo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.lkpPathArquivoLogotipo_ButtonClick );
            //
            // lblLogo
            //
            this.lblLogo.Location = new System.Drawing.Point( 120, 169 );
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size( 30, 13 );
            this.lblLogo.TabIndex = 14;
            this.lblLogo.Text = "Logo :";
            //
            // lblTexto02
            //
            this.lblTexto02.Location = new System.Drawing.Point( 100, 140 );
            this.lblTexto02.Name = "lblTexto02";
            this.lblTexto02.Size = new System.Drawing.Size( 50, 13 );
            this.lblTexto02.TabIndex = 12;
            this.lblTexto02.Text = "Texto 02 :";
            //
            // lblTitulo02
            //
            this.lblTitulo02.Location = new System.Drawing.Point( 102, 107 );
            this.lblTitulo02.Name = "lblTitulo02";
            this.lblTitulo02.Size = new System.Drawing.Size( 48, 13 );
            this.lblTitulo02.TabIndex = 10;
            this.lblTitulo02.Text = "Titulo 02 :";
            //
            // edtTitulo02
            //
            this.edtTitulo02.Location = new System.Drawing.Point( 156, 104 );
            this.edtTitulo02.Name = "edtTitulo02";
            this.edtTitulo02.Properties.MaxLength = 31;
            this.edtTitulo02.Size = new System.Drawing.Size( 395, 20 );
            this.edtTitulo02.StyleController = this.styleController;
            this.edtTitulo02.TabIndex = 11;
            //
            // lblTexto01
            //
            this.lblTexto01.Location = new System.Drawing.Point( 102, 71 );
            this.lblTexto01.Name = "lblTexto01";
            this.lblTexto01.Size = new System.Drawing.Size( 50, 13 );
            this.lblTexto01.TabIndex = 8;
            this.lblTexto01.Text = "Texto 01 :";
            //
            // lblTitulo01
            //
            this.lblTitulo01.Location = new System.Drawing.Point( 102, 32 );
            this.lblTitulo01.Name = "lblTitulo01";
            this.lblTitulo01.Size = new System.Drawing.Size( 48, 13 );
            this.lblTitulo01.TabIndex = 6;
            this.lblTitulo01.Text = "Titulo 01 :";
            //
            // edtTitulo01
            //
            this.edtTitulo01.Location = new System.Drawing.Point( 156, 29 );
            this.edtTitulo01.Name = "edtTitulo01";
            this.edtTitulo01.Properties.MaxLength = 31;
            this.edtTitulo01.Size = new System.Drawing.Size( 395, 20 );
            this.edtTitulo01.StyleController = this.styleController;
            this.edtTitulo01.TabIndex = 7;
            //
            // lblCorTitulo
            //
            this.lblCorTitulo.Location = new System.Drawing.Point( 413, 7 );
            this.lblCorTitulo.Name = "lblCorTitulo";
            this.lblCorTitulo.Size = new System.Drawing.Size( 68, 13 );
            this.lblCorTitulo.TabIndex = 4;
            this.lblCorTitulo.Text = "Cor do Titulo :";
            //
            // lblCorFonte
            //
            this.lblCorFonte.Location = new System.Drawing.Point( 234, 7 );
            this.lblCorFonte.Name = "lblCorFonte";
            this.lblCorFonte.Size = new System.Drawing.Size( 70, 13 );
            this.lblCorFonte.TabIndex = 2;
            this.lblCorFonte.Text = "Cor da Fonte :";
            //
            // lblCorFundo
            //
            this.lblCorFundo.Location = new System.Drawing.Point( 78, 10 );
            this.lblCorFundo.Name = "lblCorFundo";
            this.lblCorFundo.Size = new System.Drawing.Size( 72, 13 );
            this.lblCorFundo.TabIndex = 0;
            this.lblCorFundo.Text = "Cor de Fundo :";
            //
            // tabCardapio
            //
            this.tabCardapio.Controls.Add( this.edtTabelaDesc );
            this.tabCardapio.Controls.Add( this.labelControl12 );
            this.tabCardapio.Controls.Add( this.lkpTabela );
            this.tabCardapio.Controls.Add( this.lblPreco );
            this.tabCardapio.Controls.Add( this.cbbPreco );
            this.tabCardapio.Controls.Add( this.edtTexto02Cardapio );
            this.tabCardapio.Controls.Add( this.edtTexto01Cardapio );
            this.tabCardapio.Controls.Add( this.lblTexto02Cardapio );
            this.tabCardapio.Controls.Add( this.lblTitulo02Cardapio );
            this.tabCardapio.Controls.Add( this.edtTitulo02Cardapio );
            this.tabCardapio.Controls.Add( this.lblTexto01Cardapio );
            this.tabCardapio.Controls.Add( this.lblTitulo01Cardapio );
            this.tabCardapio.Controls.Add( this.edtTitulo01Cardapio );
            this.tabCardapio.Name = "tabCardapio";
            this.tabCardapio.Size = new System.Drawing.Size( 582, 549 );
            this.tabCardapio.Text = "Cardapio Digital";
            //
            // edtTabelaDesc
            //
            this.edtTabelaDesc.Location = new System.Drawing.Point( 128, 197 );
            this.edtTabelaDesc.Name = "edtTabelaDesc";
            this.edtTabelaDesc.Properties.ReadOnly = true;
            this.edtTabelaDesc.Size = new System.Drawing.Size( 395, 20 );
            this.edtTabelaDesc.StyleController = this.styleController;
            this.edtTabelaDesc.TabIndex = 45;
            this.edtTabelaDesc.TabStop = false;
            //
            // labelControl12
            //
            this.labelControl12.Location = new System.Drawing.Point( 83, 174 );
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size( 39, 13 );
            this.labelControl12.TabIndex = 43;
            this.labelControl12.Text = "Tabela :";
            //
            // lkpTabela
            //
            this.lkpTabela.Location = new System.Drawing.Point( 128, 171 );
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false,  new EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new SerializableAppearanceObject(), new SerializableAppearanceObject(), new SerializableAppearanceObject(), new SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)} );
            this.lkpTabela.Size = new System.Drawing.Size( 136, 20 );
            this.lkpTabela.TabIndex = 44;
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.lkpTabela_ButtonClick );
            this.lkpTabela.Leave += new System.EventHandler( this.lkpTabela_Leave );
            //
            // lblPreco
            //
            this.lblPreco.Location = new System.Drawing.Point( 417, 174 );
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size( 34, 13 );
            this.lblPreco.TabIndex = 41;
            this.lblPreco.Text = "Preço :";
            //
            // cbbPreco
            //
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Location = new System.Drawing.Point( 459, 170 );
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbPreco.Properties.Appearance.Options.UseBackColor = true;
            this.cbbPreco.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange( new object[] {
            "1",
            "2",
            "3"} );
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size( 64, 20 );
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 42;
            //
            // edtTexto02Cardapio
            //
            this.edtTexto02Cardapio.EditValue = "";
            this.edtTexto02Cardapio.Location = new System.Drawing.Point( 128, 118 );
            this.edtTexto02Cardapio.Name = "edtTexto02Cardapio";
            this.edtTexto02Cardapio.Properties.MaxLength = 80;
            this.edtTexto02Cardapio.Size = new System.Drawing.Size( 395, 46 );
            this.edtTexto02Cardapio.StyleController = this.styleController;
            this.edtTexto02Cardapio.TabIndex = 31;
            //
            // edtTexto01Cardapio
            //
            this.edtTexto01Cardapio.EditValue = "";
            this.edtTexto01Cardapio.Location = new System.Drawing.Point( 128, 40 );
            this.edtTexto01Cardapio.Name = "edtTexto01Cardapio";
            this.edtTexto01Cardapio.Properties.MaxLength = 80;
            this.edtTexto01Cardapio.Size = new System.Drawing.Size( 395, 46 );
            this.edtTexto01Cardapio.StyleController = this.styleController;
            this.edtTexto01Cardapio.TabIndex = 27;
            //
            // lblTexto02Cardapio
            //
            this.lblTexto02Cardapio.Location = new System.Drawing.Point( 13, 135 );
            this.lblTexto02Cardapio.Name = "lblTexto02Cardapio";
            this.lblTexto02Cardapio.Size = new System.Drawing.Size( 108, 13 );
            this.lblTexto02Cardapio.TabIndex = 30;
            this.lblTexto02Cardapio.Text = "Texto 02 do Cardápio:";
            //
            // lblTitulo02Cardapio
            //
            this.lblTitulo02Cardapio.Location = new System.Drawing.Point( 15, 95 );
            this.lblTitulo02Cardapio.Name = "lblTitulo02Cardapio";
            this.lblTitulo02Cardapio.Size = new System.Drawing.Size( 106, 13 );
            this.lblTitulo02Cardapio.TabIndex = 28;
            this.lblTitulo02Cardapio.Text = "Titulo 02 do Cardápio:";
            //
            // edtTitulo02Cardapio
            //
            this.edtTitulo02Cardapio.Location = new System.Drawing.Point( 128, 92 );
            this.edtTitulo02Cardapio.Name = "edtTitulo02Cardapio";
            this.edtTitulo02Cardapio.Properties.MaxLength = 31;
            this.edtTitulo02Cardapio.Size = new System.Drawing.Size( 395, 20 );
            this.edtTitulo02Cardapio.StyleController = this.styleController;
            this.edtTitulo02Cardapio.TabIndex = 29;
            //
            // lblTexto01Cardapio
            //
            this.lblTexto01Cardapio.Location = new System.Drawing.Point( 13, 58 );
            this.lblTexto01Cardapio.Name = "lblTexto01Cardapio";
            this.lblTexto01Cardapio.Size = new System.Drawing.Size( 108, 13 );
            this.lblTexto01Cardapio.TabIndex = 26;
            this.lblTexto01Cardapio.Text = "Texto 01 do Cardápio:";
            //
            // lblTitulo01Cardapio
            //
            this.lblTitulo01Cardapio.Location = new System.Drawing.Point( 15, 17 );
            this.lblTitulo01Cardapio.Name = "lblTitulo01Cardapio";
            this.lblTitulo01Cardapio.Size = new System.Drawing.Size( 106, 13 );
            this.lblTitulo01Cardapio.TabIndex = 24;
            this.lblTitulo01Cardapio.Text = "Titulo 01 do Cardápio:";
            //
            // edtTitulo01Cardapio
            //
            this.edtTitulo01Cardapio.Location = new System.Drawing.Point( 128, 14 );
            this.edtTitulo01Cardapio.Name = "edtTitulo01Cardapio";
            this.edtTitulo01Cardapio.Properties.MaxLength = 31;
            this.edtTitulo01Cardapio.Size = new System.Drawing.Size( 395, 20 );
            this.edtTitulo01Cardapio.StyleController = this.styleController;
            this.edtTitulo01Cardapio.TabIndex = 25;
            //
            // tabGerarQrCode
            //
            this.tabGerarQrCode.Controls.Add( this.lbl2 );
            this.tabGerarQrCode.Controls.Add( this.lbl1 );
            this.tabGerarQrCode.Controls.Add( this.lblWhats );
            this.tabGerarQrCode.Controls.Add( this.linkWhats );
            this.tabGerarQrCode.Controls.Add( this.labelCardapio );
            this.tabGerarQrCode.Controls.Add( this.linkCardapio );
            this.tabGerarQrCode.Controls.Add( this.btnGerarQrCodeCardapio );
            this.tabGerarQrCode.Controls.Add( this.btnDowloadQrWhats );
            this.tabGerarQrCode.Controls.Add( this.pictureBox2 );
            this.tabGerarQrCode.Controls.Add( this.pictureBox1 );
            this.tabGerarQrCode.Name = "tabGerarQrCode";
            this.tabGerarQrCode.Size = new System.Drawing.Size( 582, 549 );
            this.tabGerarQrCode.Text = "Gerar QrCode";
            //
            // lbl2
            //
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font( "Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.lbl2.Location = new System.Drawing.Point( 423, 129 );
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size( 22, 23 );
            this.lbl2.TabIndex = 11;
            this.lbl2.Text = "2";
            //
            // lbl1
            //
            this.lbl1.AutoSize = true;
            this.lbl1.Font = new System.Drawing.Font( "Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.lbl1.Location = new System.Drawing.Point( 130, 129 );
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size( 22, 23 );
            this.lbl1.TabIndex = 10;
            this.lbl1.Text = "1";
            //
            // lblWhats
            //
            this.lblWhats.AutoSize = true;
            this.lblWhats.Location = new System.Drawing.Point( 19, 33 );
            this.lblWhats.Name = "lblWhats";
            this.lblWhats.Size = new System.Drawing.Size( 111, 13 );
            this.lblWhats.TabIndex = 9;
            this.lblWhats.Text = "1 - Pedido Whatsapp:";
            //
            // linkWhats
            //
            this.linkWhats.Location = new System.Drawing.Point( 22, 49 );
            this.linkWhats.Name = "linkWhats";
            this.linkWhats.Size = new System.Drawing.Size( 67, 13 );
            this.linkWhats.TabIndex = 8;
            this.linkWhats.Text = "link Whatsapp";
            this.linkWhats.Click += new System.EventHandler( this.linkWhats_Click );
            //
            // labelCardapio
            //
            this.labelCardapio.AutoSize = true;
            this.labelCardapio.Location = new System.Drawing.Point( 19, 76 );
            this.labelCardapio.Name = "labelCardapio";
            this.labelCardapio.Size = new System.Drawing.Size( 70, 13 );
            this.labelCardapio.TabIndex = 7;
            this.labelCardapio.Text = "2 - Cardápio:";
            //
            // linkCardapio
            //
            this.linkCardapio.Location = new System.Drawing.Point( 22, 92 );
            this.linkCardapio.Name = "linkCardapio";
            this.linkCardapio.Size = new System.Drawing.Size( 61, 13 );
            this.linkCardapio.TabIndex = 6;
            this.linkCardapio.Text = "link Cardápio";
            this.linkCardapio.Click += new System.EventHandler( this.linkCardapio_Click );
            //
            // btnGerarQrCodeCardapio
            //
            this.btnGerarQrCodeCardapio.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnGerarQrCodeCardapio.Appearance.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.btnGerarQrCodeCardapio.Appearance.Options.UseBackColor = true;
            this.btnGerarQrCodeCardapio.Appearance.Options.UseFont = true;
            this.btnGerarQrCodeCardapio.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Download;
            this.btnGerarQrCodeCardapio.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnGerarQrCodeCardapio.Location = new System.Drawing.Point( 299, 435 );
            this.btnGerarQrCodeCardapio.Name = "btnGerarQrCodeCardapio";
            this.btnGerarQrCodeCardapio.Size = new System.Drawing.Size( 261, 45 );
            this.btnGerarQrCodeCardapio.TabIndex = 5;
            this.btnGerarQrCodeCardapio.Text = "Dowload ";
            this.btnGerarQrCodeCardapio.Click += new System.EventHandler( this.btnGerarQrCodeCardapio_Click );
            //
            // btnDowloadQrWhats
            //
            this.btnDowloadQrWhats.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnDowloadQrWhats.Appearance.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.btnDowloadQrWhats.Appearance.Options.UseBackColor = true;
            this.btnDowloadQrWhats.Appearance.Options.UseFont = true;
            this.btnDowloadQrWhats.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Download;
            this.btnDowloadQrWhats.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDowloadQrWhats.Location = new System.Drawing.Point( 22, 434 );
            this.btnDowloadQrWhats.Name = "btnDowloadQrWhats";
            this.btnDowloadQrWhats.Size = new System.Drawing.Size( 261, 46 );
            this.btnDowloadQrWhats.TabIndex = 3;
            this.btnDowloadQrWhats.Text = "Dowload ";
            this.btnDowloadQrWhats.Click += new System.EventHandler( this.btnDowloadQrWhats_Click );
            //
            // pictureBox2
            //
            this.pictureBox2.Location = new System.Drawing.Point( 288, 155 );
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size( 287, 273 );
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            //
            // pictureBox1
            //
            this.pictureBox1.Location = new System.Drawing.Point( 11, 155 );
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size( 281, 273 );
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            //
            // tabPagtoOnLinePedidoWhatsApp
            //
            this.tabPagtoOnLinePedidoWhatsApp.Controls.Add( this.lblChaveSecreta );
            this.tabPagtoOnLinePedidoWhatsApp.Controls.Add( this.edtChaveSecreta );
            this.tabPagtoOnLinePedidoWhatsApp.Controls.Add( this.lblChavePublica );
            this.tabPagtoOnLinePedidoWhatsApp.Controls.Add( this.edtChavePublica );
            this.tabPagtoOnLinePedidoWhatsApp.Controls.Add( this.cbbGatewayPagamento );
            this.tabPagtoOnLinePedidoWhatsApp.Controls.Add( this.lblGatewayPagamento );
            this.tabPagtoOnLinePedidoWhatsApp.Name = "tabPagtoOnLinePedidoWhatsApp";
            this.tabPagtoOnLinePedidoWhatsApp.Size = new System.Drawing.Size( 582, 549 );
            this.tabPagtoOnLinePedidoWhatsApp.Text = "Pagto OnLine Whatsapp";
            //
            // lblChaveSecreta
            //
            this.lblChaveSecreta.Location = new System.Drawing.Point( 40, 66 );
            this.lblChaveSecreta.Name = "lblChaveSecreta";
            this.lblChaveSecreta.Size = new System.Drawing.Size( 78, 13 );
            this.lblChaveSecreta.TabIndex = 38;
            this.lblChaveSecreta.Text = "Chave Secreta :";
            //
            // edtChaveSecreta
            //
            this.edtChaveSecreta.Location = new System.Drawing.Point( 124, 63 );
            this.edtChaveSecreta.Name = "edtChaveSecreta";
            this.edtChaveSecreta.Properties.MaxLength = 31;
            this.edtChaveSecreta.Properties.PasswordChar = '*';
            this.edtChaveSecreta.Size = new System.Drawing.Size( 435, 20 );
            this.edtChaveSecreta.StyleController = this.styleController;
            this.edtChaveSecreta.TabIndex = 39;
            //
            // lblChavePublica
            //
            this.lblChavePublica.Location = new System.Drawing.Point( 44, 40 );
            this.lblChavePublica.Name = "lblChavePublica";
            this.lblChavePublica.Size = new System.Drawing.Size( 74, 13 );
            this.lblChavePublica.TabIndex = 36;
            this.lblChavePublica.Text = "Chave Publica :";
            //
            // edtChavePublica
            //
            this.edtChavePublica.Location = new System.Drawing.Point( 124, 37 );
            this.edtChavePublica.Name = "edtChavePublica";
            this.edtChavePublica.Properties.MaxLength = 31;
            this.edtChavePublica.Size = new System.Drawing.Size( 435, 20 );
            this.edtChavePublica.StyleController = this.styleController;
            this.edtChavePublica.TabIndex = 37;
            //
            // cbbGatewayPagamento
            //
            this.cbbGatewayPagamento.Location = new System.Drawing.Point( 124, 11 );
            this.cbbGatewayPagamento.Name = "cbbGatewayPagamento";
            this.cbbGatewayPagamento.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.cbbGatewayPagamento.Properties.Items.AddRange( new object[] {
            "nenhum",
            "pagarme"} );
            this.cbbGatewayPagamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbGatewayPagamento.Size = new System.Drawing.Size( 147, 20 );
            this.cbbGatewayPagamento.StyleController = this.styleController;
            this.cbbGatewayPagamento.TabIndex = 35;
            //
            // lblGatewayPagamento
            //
            this.lblGatewayPagamento.Location = new System.Drawing.Point( 11, 14 );
            this.lblGatewayPagamento.Name = "lblGatewayPagamento";
            this.lblGatewayPagamento.Size = new System.Drawing.Size( 107, 13 );
            this.lblGatewayPagamento.TabIndex = 34;
            this.lblGatewayPagamento.Text = "Gateway Pagamento :";
            //
            // tabSowZalneren
            //
            this.tabSowZalneren.Controls.Add( this.grpDuplicarPedido );
            this.tabSowZalneren.Controls.Add( this.grpEstMovimentacao );
            this.tabSowZalneren.Controls.Add( this.gcParametroTeltevoVenda );
            this.tabSowZalneren.Controls.Add( this.grpEmailRemetente );
            this.tabSowZalneren.Name = "tabSowZalneren";
            this.tabSowZalneren.Size = new System.Drawing.Size( 582, 549 );
            this.tabSowZalneren.Text = "Sow.Zalneren";
            //
            // grpDuplicarPedido
            //
            this.grpDuplicarPedido.Controls.Add( this.rgDuplicarPedido );
            this.grpDuplicarPedido.Location = new System.Drawing.Point( 0, 436 );
            this.grpDuplicarPedido.Name = "grpDuplicarPedido";
            this.grpDuplicarPedido.Size = new System.Drawing.Size( 582, 50 );
            this.grpDuplicarPedido.TabIndex = 73;
            this.grpDuplicarPedido.Text = "Duplicar pedido";
            //
            // rgDuplicarPedido
            //
            this.rgDuplicarPedido.Location = new System.Drawing.Point( 4, 25 );
            this.rgDuplicarPedido.Name = "rgDuplicarPedido";
            this.rgDuplicarPedido.Properties.Items.AddRange( new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("DuplicarIntegral", "Duplicar Integral"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("DuplicarAtualizarPreço", "Duplicar e Atualizar Preços"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NãoDuplicar", "Não Duplicar")} );
            this.rgDuplicarPedido.Size = new System.Drawing.Size( 462, 23 );
            this.rgDuplicarPedido.StyleController = this.styleController;
            this.rgDuplicarPedido.TabIndex = 1;
            this.rgDuplicarPedido.ToolTip = "Duplicar na íntegra: copia o pedido sem alterações.\r\nDuplicar e atualizar preç" +
    "os: copia o pedido, recalcula preços e remove acréscimos/descontos.\r\nNão duplica" +
    "r: impede a duplicação de pedidos.";
            //
            // grpEstMovimentacao
            //
            this.grpEstMovimentacao.Controls.Add( this.rdgEstMovimentacao );
            this.grpEstMovimentacao.Location = new System.Drawing.Point( 0, 386 );
            this.grpEstMovimentacao.Name = "grpEstMovimentacao";
            this.grpEstMovimentacao.Size = new System.Drawing.Size( 582, 50 );
            this.grpEstMovimentacao.TabIndex = 72;
            this.grpEstMovimentacao.Text = "Estoque";
            //
            // rdgEstMovimentacao
            //
            this.rdgEstMovimentacao.Location = new System.Drawing.Point( 5, 25 );
            this.rdgEstMovimentacao.Name = "rdgEstMovimentacao";
            this.rdgEstMovimentacao.Properties.Items.AddRange( new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Permitir "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("B", "Bloquear"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Avisar")} );
            this.rdgEstMovimentacao.Size = new System.Drawing.Size( 462, 23 );
            this.rdgEstMovimentacao.StyleController = this.styleController;
            this.rdgEstMovimentacao.TabIndex = 0;
            //
            // gcParametroTeltevoVenda
            //
            this.gcParametroTeltevoVenda.Controls.Add( this.edtQuantidadeAparelhosLiberados );
            this.gcParametroTeltevoVenda.Controls.Add( this.lblQtdAparelhosLiberadosTeltevoVenda );
            this.gcParametroTeltevoVenda.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcParametroTeltevoVenda.Location = new System.Drawing.Point( 0, 329 );
            this.gcParametroTeltevoVenda.Name = "gcParametroTeltevoVenda";
            this.gcParametroTeltevoVenda.Size = new System.Drawing.Size( 582, 57 );
            this.gcParametroTeltevoVenda.TabIndex = 71;
            this.gcParametroTeltevoVenda.Text = "Parâmetros TeltevoVendas";
            //
            // edtQuantidadeAparelhosLiberados
            //
            this.edtQuantidadeAparelhosLiberados.Location = new System.Drawing.Point( 242, 26 );
            this.edtQuantidadeAparelhosLiberados.Name = "edtQuantidadeAparelhosLiberados";
            this.edtQuantidadeAparelhosLiberados.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadeAparelhosLiberados.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadeAparelhosLiberados.Properties.MaxLength = 3;
            this.edtQuantidadeAparelhosLiberados.Properties.NullText = "0";
            this.edtQuantidadeAparelhosLiberados.Properties.NullValuePrompt = "0";
            this.edtQuantidadeAparelhosLiberados.Properties.ReadOnly = true;
            this.edtQuantidadeAparelhosLiberados.Size = new System.Drawing.Size( 39, 20 );
            this.edtQuantidadeAparelhosLiberados.TabIndex = 59;
            //
            // lblQtdAparelhosLiberadosTeltevoVenda
            //
            this.lblQtdAparelhosLiberadosTeltevoVenda.Location = new System.Drawing.Point( 13, 29 );
            this.lblQtdAparelhosLiberadosTeltevoVenda.Name = "lblQtdAparelhosLiberadosTeltevoVenda";
            this.lblQtdAparelhosLiberadosTeltevoVenda.Size = new System.Drawing.Size( 223, 13 );
            this.lblQtdAparelhosLiberadosTeltevoVenda.TabIndex = 60;
            this.lblQtdAparelhosLiberadosTeltevoVenda.Text = "Quantidade Aparelhos Liberados TeltevoVendas :";
            //
            // grpEmailRemetente
            //
            this.grpEmailRemetente.Controls.Add( this.ckdPermiteDescontoSowZalneren );
            this.grpEmailRemetente.Controls.Add( this.txtDiasPrevisaoEntrega );
            this.grpEmailRemetente.Controls.Add( this.lblDiasPrevisoEntrega );
            this.grpEmailRemetente.Controls.Add( this.ckdQuantidadeInteira );
            this.grpEmailRemetente.Controls.Add( this.ckdPermiteDigitacaoPreco );
            this.grpEmailRemetente.Controls.Add( this.lblLayoutTelaItensSowZalneren );
            this.grpEmailRemetente.Controls.Add( this.cbbLayoutTelaItensSowZalneren );
            this.grpEmailRemetente.Controls.Add( this.panel2 );
            this.grpEmailRemetente.Controls.Add( this.edtRelatorio );
            this.grpEmailRemetente.Controls.Add( this.labelControl25 );
            this.grpEmailRemetente.Controls.Add( this.edtEmailMensagem );
            this.grpEmailRemetente.Controls.Add( this.lblEmailEnderecoCopia );
            this.grpEmailRemetente.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpEmailRemetente.Location = new System.Drawing.Point( 0, 0 );
            this.grpEmailRemetente.Name = "grpEmailRemetente";
            this.grpEmailRemetente.Size = new System.Drawing.Size( 582, 329 );
            this.grpEmailRemetente.TabIndex = 69;
            this.grpEmailRemetente.Text = "Configurações";
            //
            // ckdPermiteDescontoSowZalneren
            //
            this.ckdPermiteDescontoSowZalneren.Location = new System.Drawing.Point( 312, 300 );
            this.ckdPermiteDescontoSowZalneren.Name = "ckdPermiteDescontoSowZalneren";
            this.ckdPermiteDescontoSowZalneren.Properties.Caption = "Permite Desconto SowZalneren";
            this.ckdPermiteDescontoSowZalneren.Size = new System.Drawing.Size( 171, 20 );
            this.ckdPermiteDescontoSowZalneren.StyleController = this.styleController;
            this.ckdPermiteDescontoSowZalneren.TabIndex = 61;
            //
            // txtDiasPrevisaoEntrega
            //
            this.txtDiasPrevisaoEntrega.Location = new System.Drawing.Point( 406, 274 );
            this.txtDiasPrevisaoEntrega.Name = "txtDiasPrevisaoEntrega";
            this.txtDiasPrevisaoEntrega.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiasPrevisaoEntrega.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiasPrevisaoEntrega.Properties.MaxLength = 3;
            this.txtDiasPrevisaoEntrega.Properties.NullText = "0";
            this.txtDiasPrevisaoEntrega.Properties.NullValuePrompt = "0";
            this.txtDiasPrevisaoEntrega.Size = new System.Drawing.Size( 39, 20 );
            this.txtDiasPrevisaoEntrega.TabIndex = 59;
            //
            // lblDiasPrevisoEntrega
            //
            this.lblDiasPrevisoEntrega.Location = new System.Drawing.Point( 287, 277 );
            this.lblDiasPrevisoEntrega.Name = "lblDiasPrevisoEntrega";
            this.lblDiasPrevisoEntrega.Size = new System.Drawing.Size( 112, 13 );
            this.lblDiasPrevisoEntrega.TabIndex = 60;
            this.lblDiasPrevisoEntrega.Text = "Dias Previsão Entrega :";
            //
            // ckdQuantidadeInteira
            //
            this.ckdQuantidadeInteira.Location = new System.Drawing.Point( 180, 300 );
            this.ckdQuantidadeInteira.Name = "ckdQuantidadeInteira";
            this.ckdQuantidadeInteira.Properties.Caption = "Quantidade inteira";
            this.ckdQuantidadeInteira.Size = new System.Drawing.Size( 112, 20 );
            this.ckdQuantidadeInteira.StyleController = this.styleController;
            this.ckdQuantidadeInteira.TabIndex = 57;
            //
            // ckdPermiteDigitacaoPreco
            //
            this.ckdPermiteDigitacaoPreco.Location = new System.Drawing.Point( 11, 300 );
            this.ckdPermiteDigitacaoPreco.Name = "ckdPermiteDigitacaoPreco";
            this.ckdPermiteDigitacaoPreco.Properties.Caption = "Permite Digitação Preço";
            this.ckdPermiteDigitacaoPreco.Size = new System.Drawing.Size( 139, 20 );
            this.ckdPermiteDigitacaoPreco.StyleController = this.styleController;
            this.ckdPermiteDigitacaoPreco.TabIndex = 54;
            //
            // lblLayoutTelaItensSowZalneren
            //
            this.lblLayoutTelaItensSowZalneren.Location = new System.Drawing.Point( 11, 277 );
            this.lblLayoutTelaItensSowZalneren.Name = "lblLayoutTelaItensSowZalneren";
            this.lblLayoutTelaItensSowZalneren.Size = new System.Drawing.Size( 104, 13 );
            this.lblLayoutTelaItensSowZalneren.TabIndex = 47;
            this.lblLayoutTelaItensSowZalneren.Text = "Layout tela de Itens :";
            //
            // cbbLayoutTelaItensSowZalneren
            //
            this.cbbLayoutTelaItensSowZalneren.EditValue = "";
            this.cbbLayoutTelaItensSowZalneren.Location = new System.Drawing.Point( 121, 274 );
            this.cbbLayoutTelaItensSowZalneren.Name = "cbbLayoutTelaItensSowZalneren";
            this.cbbLayoutTelaItensSowZalneren.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbLayoutTelaItensSowZalneren.Properties.Appearance.Options.UseBackColor = true;
            this.cbbLayoutTelaItensSowZalneren.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.cbbLayoutTelaItensSowZalneren.Properties.ImmediatePopup = true;
            this.cbbLayoutTelaItensSowZalneren.Properties.Items.AddRange( new object[] {
            "Somente Itens",
            "Itens e Grupos",
            "Itens e Grupos Filtro"} );
            this.cbbLayoutTelaItensSowZalneren.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbLayoutTelaItensSowZalneren.Size = new System.Drawing.Size( 124, 20 );
            this.cbbLayoutTelaItensSowZalneren.StyleController = this.styleController;
            this.cbbLayoutTelaItensSowZalneren.TabIndex = 48;
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Controls.Add( this.labelControl17 );
            this.panel2.Controls.Add( this.labelControl18 );
            this.panel2.Controls.Add( this.labelControl19 );
            this.panel2.Controls.Add( this.labelControl20 );
            this.panel2.Controls.Add( this.labelControl21 );
            this.panel2.Controls.Add( this.labelControl22 );
            this.panel2.Controls.Add( this.labelControl23 );
            this.panel2.Controls.Add( this.labelControl24 );
            this.panel2.Location = new System.Drawing.Point( 11, 185 );
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size( 563, 80 );
            this.panel2.TabIndex = 22;
            //
            // labelControl17
            //
            this.labelControl17.Location = new System.Drawing.Point( 267, 60 );
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size( 120, 13 );
            this.labelControl17.TabIndex = 76;
            this.labelControl17.Text = "*nome_filial = Nome Filial";
            //
            // labelControl18
            //
            this.labelControl18.Location = new System.Drawing.Point( 267, 41 );
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size( 167, 13 );
            this.labelControl18.TabIndex = 75;
            this.labelControl18.Text = "*razao_filial = Razão Social da filial";
            //
            // labelControl19
            //
            this.labelControl19.Location = new System.Drawing.Point( 267, 22 );
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size( 182, 13 );
            this.labelControl19.TabIndex = 74;
            this.labelControl19.Text = "*cpf_cnpj_cliente = CPF/CNPJ Cliente";
            //
            // labelControl20
            //
            this.labelControl20.Location = new System.Drawing.Point( 267, 4 );
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size( 235, 13 );
            this.labelControl20.TabIndex = 73;
            this.labelControl20.Text = "*nome_fantasia_cliente = Nome Fantásia Cliente";
            //
            // labelControl21
            //
            this.labelControl21.Location = new System.Drawing.Point( 7, 60 );
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size( 161, 13 );
            this.labelControl21.TabIndex = 72;
            this.labelControl21.Text = "*nome_cliente = Nome do Cliente";
            //
            // labelControl22
            //
            this.labelControl22.Location = new System.Drawing.Point( 6, 41 );
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size( 154, 13 );
            this.labelControl22.TabIndex = 71;
            this.labelControl22.Text = "*total_pedido = Total do Pedido";
            //
            // labelControl23
            //
            this.labelControl23.Location = new System.Drawing.Point( 6, 22 );
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size( 156, 13 );
            this.labelControl23.TabIndex = 70;
            this.labelControl23.Text = "*data_pedido = Data do Pedido ";
            //
            // labelControl24
            //
            this.labelControl24.Location = new System.Drawing.Point( 7, 4 );
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size( 171, 13 );
            this.labelControl24.TabIndex = 7;
            this.labelControl24.Text = "*num_pedido = Número do Pedido  ";
            //
            // edtRelatorio
            //
            this.edtRelatorio.Location = new System.Drawing.Point( 11, 43 );
        }
    }
}
