#region Using Directives

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFiliais : FormMan
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtPedidoMinimo.Size = new System.Drawing.Size(148, 20);
            this.edtPedidoMinimo.StyleController = this.styleController;
            this.edtPedidoMinimo.TabIndex = 19;
            // 
            // lkpPathArquivoLogotipo
            // 
            this.lkpPathArquivoLogotipo.Location = new System.Drawing.Point(136, 199);
            this.lkpPathArquivoLogotipo.Name = "lkpPathArquivoLogotipo";
            this.lkpPathArquivoLogotipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lkpPathArquivoLogotipo.Properties.MaxLength = 150;
            this.lkpPathArquivoLogotipo.Size = new System.Drawing.Size(395, 20);
            this.lkpPathArquivoLogotipo.StyleController = this.styleController;
            this.lkpPathArquivoLogotipo.TabIndex = 17;
            this.lkpPathArquivoLogotipo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDanfePathArquivoLogotipo_ButtonClick);
            // 
            // lblLogo
            // 
            this.lblLogo.Location = new System.Drawing.Point(99, 202);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size(30, 13);
            this.lblLogo.TabIndex = 16;
            this.lblLogo.Text = "Logo :";
            // 
            // lblTexto02
            // 
            this.lblTexto02.Location = new System.Drawing.Point(79, 165);
            this.lblTexto02.Name = "lblTexto02";
            this.lblTexto02.Size = new System.Drawing.Size(50, 13);
            this.lblTexto02.TabIndex = 14;
            this.lblTexto02.Text = "Texto 02 :";
            // 
            // lblTitulo02
            // 
            this.lblTitulo02.Location = new System.Drawing.Point(81, 140);
            this.lblTitulo02.Name = "lblTitulo02";
            this.lblTitulo02.Size = new System.Drawing.Size(48, 13);
            this.lblTitulo02.TabIndex = 12;
            this.lblTitulo02.Text = "Titulo 02 :";
            // 
            // edtTitulo02
            // 
            this.edtTitulo02.Location = new System.Drawing.Point(136, 137);
            this.edtTitulo02.Name = "edtTitulo02";
            this.edtTitulo02.Properties.MaxLength = 31;
            this.edtTitulo02.Size = new System.Drawing.Size(395, 20);
            this.edtTitulo02.StyleController = this.styleController;
            this.edtTitulo02.TabIndex = 13;
            // 
            // lblTexto01
            // 
            this.lblTexto01.Location = new System.Drawing.Point(79, 103);
            this.lblTexto01.Name = "lblTexto01";
            this.lblTexto01.Size = new System.Drawing.Size(50, 13);
            this.lblTexto01.TabIndex = 10;
            this.lblTexto01.Text = "Texto 01 :";
            // 
            // lblTitulo01
            // 
            this.lblTitulo01.Location = new System.Drawing.Point(81, 62);
            this.lblTitulo01.Name = "lblTitulo01";
            this.lblTitulo01.Size = new System.Drawing.Size(48, 13);
            this.lblTitulo01.TabIndex = 8;
            this.lblTitulo01.Text = "Titulo 01 :";
            // 
            // edtTitulo01
            // 
            this.edtTitulo01.Location = new System.Drawing.Point(136, 59);
            this.edtTitulo01.Name = "edtTitulo01";
            this.edtTitulo01.Properties.MaxLength = 31;
            this.edtTitulo01.Size = new System.Drawing.Size(395, 20);
            this.edtTitulo01.StyleController = this.styleController;
            this.edtTitulo01.TabIndex = 9;
            // 
            // lblCorTitulo
            // 
            this.lblCorTitulo.Location = new System.Drawing.Point(379, 36);
            this.lblCorTitulo.Name = "lblCorTitulo";
            this.lblCorTitulo.Size = new System.Drawing.Size(68, 13);
            this.lblCorTitulo.TabIndex = 6;
            this.lblCorTitulo.Text = "Cor do Titulo :";
            // 
            // lblCorFonte
            // 
            this.lblCorFonte.Location = new System.Drawing.Point(214, 36);
            this.lblCorFonte.Name = "lblCorFonte";
            this.lblCorFonte.Size = new System.Drawing.Size(70, 13);
            this.lblCorFonte.TabIndex = 4;
            this.lblCorFonte.Text = "Cor da Fonte :";
            // 
            // lblCorFundo
            // 
            this.lblCorFundo.Location = new System.Drawing.Point(57, 35);
            this.lblCorFundo.Name = "lblCorFundo";
            this.lblCorFundo.Size = new System.Drawing.Size(72, 13);
            this.lblCorFundo.TabIndex = 2;
            this.lblCorFundo.Text = "Cor de Fundo :";
            // 
            // lblNomeSite
            // 
            this.lblNomeSite.Location = new System.Drawing.Point(74, 8);
            this.lblNomeSite.Name = "lblNomeSite";
            this.lblNomeSite.Size = new System.Drawing.Size(55, 13);
            this.lblNomeSite.TabIndex = 0;
            this.lblNomeSite.Text = "Nome Site :";
            // 
            // edtNomeSite
            // 
            this.edtNomeSite.Location = new System.Drawing.Point(136, 5);
            this.edtNomeSite.Name = "edtNomeSite";
            this.edtNomeSite.Properties.MaxLength = 20;
            this.edtNomeSite.Size = new System.Drawing.Size(395, 20);
            this.edtNomeSite.StyleController = this.styleController;
            this.edtNomeSite.TabIndex = 1;
            this.edtNomeSite.Leave += new System.EventHandler(this.edtNomeSite_Leave);
            // 
            // tabCardapioDigital
            // 
            this.tabCardapioDigital.Controls.Add(this.lkpTabela);
            this.tabCardapioDigital.Controls.Add(this.edtTabelaDesc);
            this.tabCardapioDigital.Controls.Add(this.labelControl12);
            this.tabCardapioDigital.Controls.Add(this.lblPreco);
            this.tabCardapioDigital.Controls.Add(this.cbbPreco);
            this.tabCardapioDigital.Controls.Add(this.edtTexto02Cardapio);
            this.tabCardapioDigital.Controls.Add(this.edtTexto01Cardapio);
            this.tabCardapioDigital.Controls.Add(this.lblTexto02Cardapio);
            this.tabCardapioDigital.Controls.Add(this.lblTitulo02Cardapio);
            this.tabCardapioDigital.Controls.Add(this.edtTitulo02Cardapio);
            this.tabCardapioDigital.Controls.Add(this.lblTexto01Cardapio);
            this.tabCardapioDigital.Controls.Add(this.lblTitulo01Cardapio);
            this.tabCardapioDigital.Controls.Add(this.edtTitulo01Cardapio);
            this.tabCardapioDigital.Name = "tabCardapioDigital";
            this.tabCardapioDigital.Size = new System.Drawing.Size(551, 568);
            this.tabCardapioDigital.Text = "Cardapio Digital";
            // 
            // lkpTabela
            // 
            this.lkpTabela.Location = new System.Drawing.Point(124, 172);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTabela.Size = new System.Drawing.Size(119, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 50;
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTabela_ButtonClick);
            this.lkpTabela.Leave += new System.EventHandler(this.lkpTabela_Leave);
            // 
            // Desc Tabela
            // 
            this.edtTabelaDesc.Location = new System.Drawing.Point(124, 198);
            this.edtTabelaDesc.Name = "edtTabelaDesc";
            this.edtTabelaDesc.Properties.ReadOnly = true;
            this.edtTabelaDesc.Size = new System.Drawing.Size(395, 20);
            this.edtTabelaDesc.StyleController = this.styleController;
            this.edtTabelaDesc.TabIndex = 49;
            this.edtTabelaDesc.TabStop = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(79, 175);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(39, 13);
            this.labelControl12.TabIndex = 47;
            this.labelControl12.Text = "Tabela :";
            // 
            // lblPreco
            // 
            this.lblPreco.Location = new System.Drawing.Point(413, 175);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(34, 13);
            this.lblPreco.TabIndex = 45;
            this.lblPreco.Text = "Preço :";
            // 
            // cbbPreco
            // 
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Location = new System.Drawing.Point(455, 171);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbPreco.Properties.Appearance.Options.UseBackColor = true;
            this.cbbPreco.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(64, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 46;
            // 
            // edtTexto02Cardapio
            // 
            this.edtTexto02Cardapio.EditValue = "";
            this.edtTexto02Cardapio.Location = new System.Drawing.Point(124, 120);
            this.edtTexto02Cardapio.Name = "edtTexto02Cardapio";
            this.edtTexto02Cardapio.Properties.MaxLength = 80;
            this.edtTexto02Cardapio.Size = new System.Drawing.Size(395, 46);
            this.edtTexto02Cardapio.StyleController = this.styleController;
            this.edtTexto02Cardapio.TabIndex = 23;
            // 
            // edtTexto01Cardapio
            // 
            this.edtTexto01Cardapio.EditValue = "";
            this.edtTexto01Cardapio.Location = new System.Drawing.Point(124, 42);
            this.edtTexto01Cardapio.Name = "edtTexto01Cardapio";
            this.edtTexto01Cardapio.Properties.MaxLength = 80;
            this.edtTexto01Cardapio.Size = new System.Drawing.Size(395, 46);
            this.edtTexto01Cardapio.StyleController = this.styleController;
            this.edtTexto01Cardapio.TabIndex = 19;
            // 
            // lblTexto02Cardapio
            // 
            this.lblTexto02Cardapio.Location = new System.Drawing.Point(9, 137);
            this.lblTexto02Cardapio.Name = "lblTexto02Cardapio";
            this.lblTexto02Cardapio.Size = new System.Drawing.Size(108, 13);
            this.lblTexto02Cardapio.TabIndex = 22;
            this.lblTexto02Cardapio.Text = "Texto 02 do Cardápio:";
            // 
            // lblTitulo02Cardapio
            // 
            this.lblTitulo02Cardapio.Location = new System.Drawing.Point(11, 97);
            this.lblTitulo02Cardapio.Name = "lblTitulo02Cardapio";
            this.lblTitulo02Cardapio.Size = new System.Drawing.Size(106, 13);
            this.lblTitulo02Cardapio.TabIndex = 20;
            this.lblTitulo02Cardapio.Text = "Titulo 02 do Cardápio:";
            // 
            // edtTitulo02Cardapio
            // 
            this.edtTitulo02Cardapio.Location = new System.Drawing.Point(124, 94);
            this.edtTitulo02Cardapio.Name = "edtTitulo02Cardapio";
            this.edtTitulo02Cardapio.Properties.MaxLength = 31;
            this.edtTitulo02Cardapio.Size = new System.Drawing.Size(395, 20);
            this.edtTitulo02Cardapio.StyleController = this.styleController;
            this.edtTitulo02Cardapio.TabIndex = 21;
            // 
            // lblTexto01Cardapio
            // 
            this.lblTexto01Cardapio.Location = new System.Drawing.Point(9, 60);
            this.lblTexto01Cardapio.Name = "lblTexto01Cardapio";
            this.lblTexto01Cardapio.Size = new System.Drawing.Size(108, 13);
            this.lblTexto01Cardapio.TabIndex = 18;
            this.lblTexto01Cardapio.Text = "Texto 01 do Cardápio:";
            // 
            // lblTitulo01Cardapio
            // 
            this.lblTitulo01Cardapio.Location = new System.Drawing.Point(11, 19);
            this.lblTitulo01Cardapio.Name = "lblTitulo01Cardapio";
            this.lblTitulo01Cardapio.Size = new System.Drawing.Size(106, 13);
            this.lblTitulo01Cardapio.TabIndex = 16;
            this.lblTitulo01Cardapio.Text = "Titulo 01 do Cardápio:";
            // 
            // edtTitulo01Cardapio
            // 
            this.edtTitulo01Cardapio.Location = new System.Drawing.Point(124, 16);
            this.edtTitulo01Cardapio.Name = "edtTitulo01Cardapio";
            this.edtTitulo01Cardapio.Properties.MaxLength = 31;
            this.edtTitulo01Cardapio.Size = new System.Drawing.Size(395, 20);
            this.edtTitulo01Cardapio.StyleController = this.styleController;
            this.edtTitulo01Cardapio.TabIndex = 17;
            // 
            // Sow.Zalneren
            // 
            this.tabSowZalneren.Controls.Add(this.grpDuplicarPedido);
            this.tabSowZalneren.Controls.Add(this.grpEstMovimentacao);
            this.tabSowZalneren.Controls.Add(this.gcParametroTeltevoVenda);
            this.tabSowZalneren.Controls.Add(this.grpEmailRemetente);
            this.tabSowZalneren.Name = "tabSowZalneren";
            this.tabSowZalneren.Size = new System.Drawing.Size(551, 568);
            this.tabSowZalneren.Text = "Sow.Zalneren";
            // 
            // Duplicar pedido
            // 
            grpDuplicarPedido.Controls.Add(rgDuplicarPedido);
            grpDuplicarPedido.Location = new System.Drawing.Point(0, 436);
            grpDuplicarPedido.Name = "grpDuplicarPedido";
            grpDuplicarPedido.Size = new System.Drawing.Size(552, 50);
            grpDuplicarPedido.TabIndex = 72;
            grpDuplicarPedido.Text = "Duplicar pedido";
            // 
            // rgDuplicarPedido
            // 
            rgDuplicarPedido.Location = new System.Drawing.Point(5, 25);
            rgDuplicarPedido.Name = "rgDuplicarPedido";
            rgDuplicarPedido.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("DuplicarIntegral", "Duplicar Integral"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("DuplicarAtualizarPreço", "Duplicar e Atualizar Preços"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NãoDuplicar", "Não Duplicar")});
            rgDuplicarPedido.Size = new System.Drawing.Size(462, 23);
            rgDuplicarPedido.StyleController = this.styleController;
            rgDuplicarPedido.TabIndex = 0;
            rgDuplicarPedido.ToolTip = "Duplicar na íntegra: copia o pedido sem alterações.\r\nDuplicar e atualizar preços: copia o pedido, recalcula preços e remove acréscimos/descontos.\r\nNão duplicar: impede a duplicação de pedidos.\r\n";
            // 
            // grpEstMovimentacao
            // 
            this.grpEstMovimentacao.Controls.Add(this.rdgEstMovimentacao);
            this.grpEstMovimentacao.Location = new System.Drawing.Point(0, 386);
            this.grpEstMovimentacao.Name = "grpEstMovimentacao";
            this.grpEstMovimentacao.Size = new System.Drawing.Size(552, 50);
            this.grpEstMovimentacao.TabIndex = 71;
            this.grpEstMovimentacao.Text = "Estoque";
            // 
            // rdgEstMovimentacao
            // 
            this.rdgEstMovimentacao.Location = new System.Drawing.Point(5, 25);
            this.rdgEstMovimentacao.Name = "rdgEstMovimentacao";
            this.rdgEstMovimentacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Permitir "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("B", "Bloquear"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Avisar")});
            this.rdgEstMovimentacao.Size = new System.Drawing.Size(462, 23);
            this.rdgEstMovimentacao.StyleController = this.styleController;
            this.rdgEstMovimentacao.TabIndex = 0;
            // 
            // Parâmetros TeltevoVendas
            // 
            this.gcParametroTeltevoVenda.Controls.Add(this.edtQuantidadeAparelhosLiberados);
            this.gcParametroTeltevoVenda.Controls.Add(this.lblQtdAparelhosLiberadosTeltevoVenda);
            this.gcParametroTeltevoVenda.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcParametroTeltevoVenda.Location = new System.Drawing.Point(0, 329);
            this.gcParametroTeltevoVenda.Name = "gcParametroTeltevoVenda";
            this.gcParametroTeltevoVenda.Size = new System.Drawing.Size(551, 57);
            this.gcParametroTeltevoVenda.TabIndex = 70;
            this.gcParametroTeltevoVenda.Text = "Parâmetros TeltevoVendas";
            // 
            // edtQuantidadeAparelhosLiberados
            // 
            this.edtQuantidadeAparelhosLiberados.Location = new System.Drawing.Point(242, 26);
            this.edtQuantidadeAparelhosLiberados.Name = "edtQuantidadeAparelhosLiberados";
            this.edtQuantidadeAparelhosLiberados.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadeAparelhosLiberados.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadeAparelhosLiberados.Properties.MaxLength = 3;
            this.edtQuantidadeAparelhosLiberados.Properties.NullText = "0";
            this.edtQuantidadeAparelhosLiberados.Properties.NullValuePrompt = "0";
            this.edtQuantidadeAparelhosLiberados.Properties.ReadOnly = true;
            this.edtQuantidadeAparelhosLiberados.Size = new System.Drawing.Size(39, 20);
            this.edtQuantidadeAparelhosLiberados.TabIndex = 59;
            // 
            // lblQtdAparelhosLiberadosTeltevoVenda
            // 
            this.lblQtdAparelhosLiberadosTeltevoVenda.Location = new System.Drawing.Point(13, 29);
            this.lblQtdAparelhosLiberadosTeltevoVenda.Name = "lblQtdAparelhosLiberadosTeltevoVenda";
            this.lblQtdAparelhosLiberadosTeltevoVenda.Size = new System.Drawing.Size(223, 13);
            this.lblQtdAparelhosLiberadosTeltevoVenda.TabIndex = 60;
            this.lblQtdAparelhosLiberadosTeltevoVenda.Text = "Quantidade Aparelhos Liberados TeltevoVendas :";
            // 
            // E-Mail Remetente
            // 
            this.grpEmailRemetente.Controls.Add(this.ckdPermiteDescontoSowZalneren);
            this.grpEmailRemetente.Controls.Add(this.txtDiasPrevisaoEntrega);
            this.grpEmailRemetente.Controls.Add(this.lblDiasPrevisoEntrega);
            this.grpEmailRemetente.Controls.Add(this.ckdQuantidadeInteira);
            this.grpEmailRemetente.Controls.Add(this.ckdPermiteDigitacaoPreco);
            this.grpEmailRemetente.Controls.Add(this.lblLayoutTelaItensSowZalneren);
            this.grpEmailRemetente.Controls.Add(this.cbbLayoutTelaItensSowZalneren);
            this.grpEmailRemetente.Controls.Add(panel1);
            this.grpEmailRemetente.Controls.Add(this.edtRelatorio);
            this.grpEmailRemetente.Controls.Add(this.labelControl5);
            this.grpEmailRemetente.Controls.Add(this.edtEmailMensagem);
            this.grpEmailRemetente.Controls.Add(this.lblEmailEnderecoCopia);
            this.grpEmailRemetente.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpEmailRemetente.Location = new System.Drawing.Point(0, 0);
            this.grpEmailRemetente.Name = "grpEmailRemetente";
            this.grpEmailRemetente.Size = new System.Drawing.Size(551, 329);
            this.grpEmailRemetente.TabIndex = 69;
            this.grpEmailRemetente.Text = "Configurações";
            // 
            // Permite Desconto SowZalneren
            // 
            this.ckdPermiteDescontoSowZalneren.Location = new System.Drawing.Point(296, 297);
            this.ckdPermiteDescontoSowZalneren.Name = "ckdPermiteDescontoSowZalneren";
            this.ckdPermiteDescontoSowZalneren.Properties.Caption = "Permite Desconto SowZalneren";
            this.ckdPermiteDescontoSowZalneren.Size = new System.Drawing.Size(171, 20);
            this.ckdPermiteDescontoSowZalneren.StyleController = this.styleController;
            this.ckdPermiteDescontoSowZalneren.TabIndex = 59;
            // 
            // txtDiasPrevisaoEntrega
            // 
            this.txtDiasPrevisaoEntrega.Location = new System.Drawing.Point(428, 271);
            this.txtDiasPrevisaoEntrega.Name = "txtDiasPrevisaoEntrega";
            this.txtDiasPrevisaoEntrega.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiasPrevisaoEntrega.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiasPrevisaoEntrega.Properties.MaxLength = 3;
            this.txtDiasPrevisaoEntrega.Properties.NullText = "0";
            this.txtDiasPrevisaoEntrega.Properties.NullValuePrompt = "0";
            this.txtDiasPrevisaoEntrega.Size = new System.Drawing.Size(39, 20);
            this.txtDiasPrevisaoEntrega.TabIndex = 57;
            // 
            // lblDiasPrevisoEntrega
            // 
            this.lblDiasPrevisoEntrega.Location = new System.Drawing.Point(309, 274);
            this.lblDiasPrevisoEntrega.Name = "lblDiasPrevisoEntrega";
            this.lblDiasPrevisoEntrega.Size = new System.Drawing.Size(112, 13);
            this.lblDiasPrevisoEntrega.TabIndex = 58;
            this.lblDiasPrevisoEntrega.Text = "Dias Previsão Entrega :";
            // 
            // Quantidade Inteira
            // 
            this.ckdQuantidadeInteira.Location = new System.Drawing.Point(166, 297);
            this.ckdQuantidadeInteira.Name = "ckdQuantidadeInteira";
            this.ckdQuantidadeInteira.Properties.Caption = "Quantidade inteira";
            this.ckdQuantidadeInteira.Size = new System.Drawing.Size(112, 20);
            this.ckdQuantidadeInteira.StyleController = this.styleController;
            this.ckdQuantidadeInteira.TabIndex = 56;
            // 
            // ckdPermiteDigitacaoPreco
            // 
            this.ckdPermiteDigitacaoPreco.Location = new System.Drawing.Point(12, 297);
            this.ckdPermiteDigitacaoPreco.Name = "ckdPermiteDigitacaoPreco";
            this.ckdPermiteDigitacaoPreco.Properties.Caption = "Permite Digitação Preço";
            this.ckdPermiteDigitacaoPreco.Size = new System.Drawing.Size(139, 20);
            this.ckdPermiteDigitacaoPreco.StyleController = this.styleController;
            this.ckdPermiteDigitacaoPreco.TabIndex = 55;
            // 
            // lblLayoutTelaItensSowZalneren
            // 
            this.lblLayoutTelaItensSowZalneren.Location = new System.Drawing.Point(12, 274);
            this.lblLayoutTelaItensSowZalneren.Name = "lblLayoutTelaItensSowZalneren";
            this.lblLayoutTelaItensSowZalneren.Size = new System.Drawing.Size(104, 13);
            this.lblLayoutTelaItensSowZalneren.TabIndex = 47;
            this.lblLayoutTelaItensSowZalneren.Text = "Layout tela de Itens :";
            this.lblLayoutTelaItensSowZalneren.Click += new System.EventHandler(this.lblLayoutTelaItensSowZalneren_Click);
            // 
            // cbbLayoutTelaItensSowZalneren
            // 
            this.cbbLayoutTelaItensSowZalneren.EditValue = "";
            this.cbbLayoutTelaItensSowZalneren.Location = new System.Drawing.Point(122, 271);
            this.cbbLayoutTelaItensSowZalneren.Name = "cbbLayoutTelaItensSowZalneren";
            this.cbbLayoutTelaItensSowZalneren.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbLayoutTelaItensSowZalneren.Properties.Appearance.Options.UseBackColor = true;
            this.cbbLayoutTelaItensSowZalneren.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbLayoutTelaItensSowZalneren.Properties.ImmediatePopup = true;
            this.cbbLayoutTelaItensSowZalneren.Properties.Items.AddRange(new object[] {
            "Somente Itens",
            "Itens e Grupos",
            "Itens e Grupos Filtro"});
            this.cbbLayoutTelaItensSowZalneren.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbLayoutTelaItensSowZalneren.Size = new System.Drawing.Size(124, 20);
            this.cbbLayoutTelaItensSowZalneren.StyleController = this.styleController;
            this.cbbLayoutTelaItensSowZalneren.TabIndex = 48;
            this.cbbLayoutTelaItensSowZalneren.SelectedIndexChanged += new System.EventHandler(this.cbbLayoutTelaItensSowZalneren_SelectedIndexChanged);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Silver;
            panel1.Controls.Add(this.labelControl14);
            panel1.Controls.Add(this.labelControl13);
            panel1.Controls.Add(this.labelControl11);
            panel1.Controls.Add(this.labelControl10);
            panel1.Controls.Add(this.labelControl9);
            panel1.Controls.Add(this.labelControl8);
            panel1.Controls.Add(this.labelControl7);
            panel1.Controls.Add(this.labelControl6);
            panel1.Location = new System.Drawing.Point(11, 185);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(529, 80);
            panel1.TabIndex = 22;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(267, 60);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(120, 13);
            this.labelControl14.TabIndex = 76;
            this.labelControl14.Text = "*nome_filial = Nome Filial";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(267, 41);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(167, 13);
            this.labelControl13.TabIndex = 75;
            this.labelControl13.Text = "*razao_filial = Razão Social da filial";
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(267, 22);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(182, 13);
            this.labelControl11.TabIndex = 74;
            this.labelControl11.Text = "*cpf_cnpj_cliente = CPF/CNPJ Cliente";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(267, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(235, 13);
            this.labelControl10.TabIndex = 73;
            this.labelControl10.Text = "*nome_fantasia_cliente = Nome Fantásia Cliente";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(7, 60);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(161, 13);
            this.labelControl9.TabIndex = 72;
            this.labelControl9.Text = "*nome_cliente = Nome do Cliente";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(6, 41);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(154, 13);
            this.labelControl8.TabIndex = 71;
            this.labelControl8.Text = "*total_pedido = Total do Pedido";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(6, 22);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(156, 13);
            this.labelControl7.TabIndex = 70;
            this.labelControl7.Text = "*data_pedido = Data do Pedido ";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(7, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(171, 13);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "*num_pedido = Número do Pedido  ";
            // 
            // edtRelatorio
            // 
            this.edtRelatorio.Location = new System.Drawing.Point(11, 43);
            this.edtRelatorio.Name = "edtRelatorio";
            this.edtRelatorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edtRelatorio.Properties.MaxLength = 150;
            this.edtRelatorio.Size = new System.Drawing.Size(529, 20);
            this.edtRelatorio.StyleController = this.styleController;
            this.edtRelatorio.TabIndex = 21;
            this.edtRelatorio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtRelatorio_ButtonClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 26);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 13);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Text = "Relátorio:";
            // 
            // edtEmailMensagem
            // 
            this.edtEmailMensagem.Location = new System.Drawing.Point(11, 88);
            this.edtEmailMensagem.Name = "edtEmailMensagem";
            this.edtEmailMensagem.Size = new System.Drawing.Size(529, 83);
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
            // tabPagtoOnLinePedidoWhatsApp
            // 
            this.tabPagtoOnLinePedidoWhatsApp.Controls.Add(this.lblChaveSecreta);
            this.tabPagtoOnLinePedidoWhatsApp.Controls.Add(this.edtChaveSecreta);
            this.tabPagtoOnLinePedidoWhatsApp.Controls.Add(this.lblChavePublica);
            this.tabPagtoOnLinePedidoWhatsApp.Controls.Add(this.edtChavePublica);
            this.tabPagtoOnLinePedidoWhatsApp.Controls.Add(this.cbbGatewayPagamento);
            this.tabPagtoOnLinePedidoWhatsApp.Controls.Add(this.lblGatewayPagamento);
            this.tabPagtoOnLinePedidoWhatsApp.Name = "tabPagtoOnLinePedidoWhatsApp";
            this.tabPagtoOnLinePedidoWhatsApp.PageVisible = false;
            this.tabPagtoOnLinePedidoWhatsApp.Size = new System.Drawing.Size(551, 568);
            this.tabPagtoOnLinePedidoWhatsApp.Text = "Pagto OnLine Whatsapp";
            // 
            // lblChaveSecreta
            // 
            this.lblChaveSecreta.Location = new System.Drawing.Point(53, 60);
            this.lblChaveSecreta.Name = "lblChaveSecreta";
            this.lblChaveSecreta.Size = new System.Drawing.Size(78, 13);
            this.lblChaveSecreta.TabIndex = 32;
            this.lblChaveSecreta.Text = "Chave Secreta :";

            // 
            // edtChaveSecreta
            // 
            this.edtChaveSecreta.Location = new System.Drawing.Point(137, 57);
            this.edtChaveSecreta.Name = "edtChaveSecreta";
            this.edtChaveSecreta.Properties.MaxLength = 31;
            this.edtChaveSecreta.Properties.PasswordChar = '*';
            this.edtChaveSecreta.Size = new System.Drawing.Size(395, 20);
            this.edtChaveSecreta.StyleController = this.styleController;
            this.edtChaveSecreta.TabIndex = 33;

            // 
            // lblChavePublica
            // 
            this.lblChavePublica.Location = new System.Drawing.Point(57, 34);
            this.lblChavePublica.Name = "lblChavePublica";
            this.lblChavePublica.Size = new System.Drawing.Size(74, 13);
            this.lblChavePublica.TabIndex = 30;
            this.lblChavePublica.Text = "Chave Publica :";
            // 
            // edtChavePublica
            // 
            this.edtChavePublica.Location = new System.Drawing.Point(137, 31);
            this.edtChavePublica.Name = "edtChavePublica";
            this.edtChavePublica.Properties.MaxLength = 31;
            this.edtChavePublica.Size = new System.Drawing.Size(395, 20);
            this.edtChavePublica.StyleController = this.styleController;
            this.edtChavePublica.TabIndex = 31;
            // 
            // cbbGatewayPagamento
            // 
            this.cbbGatewayPagamento.Location = new System.Drawing.Point(137, 5);
            this.cbbGatewayPagamento.Name = "cbbGatewayPagamento";
            this.cbbGatewayPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGatewayPagamento.Properties.Items.AddRange(new object[] {
            "nenhum",
            "pagarme"});
            this.cbbGatewayPagamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbGatewayPagamento.Size = new System.Drawing.Size(147, 20);
            this.cbbGatewayPagamento.StyleController = this.styleController;
            this.cbbGatewayPagamento.TabIndex = 29;
            // 
            // lblGatewayPagamento
            // 
            this.lblGatewayPagamento.Location = new System.Drawing.Point(24, 8);
            this.lblGatewayPagamento.Name = "lblGatewayPagamento";
            this.lblGatewayPagamento.Size = new System.Drawing.Size(107, 13);
            this.lblGatewayPagamento.TabIndex = 28;
            this.lblGatewayPagamento.Text = "Gateway Pagamento :";
            // 
            // App Foods Tab
            // 
            this.tabAppFoods.Controls.Add(this.btnAtualizarQrCode);
            this.tabAppFoods.Controls.Add(this.edtPorta);
            this.tabAppFoods.Controls.Add(this.lblAppFoods);
            this.tabAppFoods.Controls.Add(this.linkAppFoods);
            this.tabAppFoods.Controls.Add(this.edtIP);
            this.tabAppFoods.Controls.Add(this.lblIpconfig);
            this.tabAppFoods.Controls.Add(this.btnAtualizarService);
            this.tabAppFoods.Controls.Add(this.btnDowloadQrApp);
            this.tabAppFoods.Controls.Add(this.pictureBox1);
            this.tabAppFoods.Controls.Add(this.btnAtualizarWebConfig);
            this.tabAppFoods.Controls.Add(this.btnServiceApi);
            this.tabAppFoods.Controls.Add(this.lblServiceApi);
            this.tabAppFoods.Controls.Add(this.btnWebConfig);
            this.tabAppFoods.Controls.Add(this.lblWebConfig);
            this.tabAppFoods.Name = "tabAppFoods";
            this.tabAppFoods.Size = new System.Drawing.Size(551, 568);
            this.tabAppFoods.Text = "App Foods";

            // 
            // Botão atualizar Qr Code
            // 
            this.btnAtualizarQrCode.Location = new System.Drawing.Point(392, 73);
            this.btnAtualizarQrCode.Name = "btnAtualizarQrCode";
            this.btnAtualizarQrCode.Size = new System.Drawing.Size(150, 20);
            this.btnAtualizarQrCode.TabIndex = 59;
            this.btnAtualizarQrCode.Text = "Atualizar Qr Code";
            this.btnAtualizarQrCode.Click += new System.EventHandler(this.btnAtualizarQrCode_Click);

            // 
            // edtPorta
            // 
            this.edtPorta.EditValue = "80";
            this.edtPorta.Location = new System.Drawing.Point(205, 73);
            this.edtPorta.Name = "edtPorta";
            this.edtPorta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPorta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPorta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtPorta.Properties.MaxLength = 5;
            this.edtPorta.Properties.NullText = "0";
            this.edtPorta.Properties.NullValuePrompt = "0";
            this.edtPorta.Size = new System.Drawing.Size(39, 20);
            this.edtPorta.TabIndex = 58;
            // 
            // Label AppFoods
            // 
            this.lblAppFoods.AutoSize = true;
            this.lblAppFoods.Location = new System.Drawing.Point(80, 102);
            this.lblAppFoods.Name = "lblAppFoods";
            this.lblAppFoods.Size = new System.Drawing.Size(59, 13);
            this.lblAppFoods.TabIndex = 49;
            this.lblAppFoods.Text = "AppFoods:";
            // 
            // linkAppFoods
            // 
            this.linkAppFoods.Location = new System.Drawing.Point(145, 102);
            this.linkAppFoods.Name = "linkAppFoods";
            this.linkAppFoods.Size = new System.Drawing.Size(69, 13);
            this.linkAppFoods.TabIndex = 48;
            this.linkAppFoods.Text = "link App Foods";
            this.linkAppFoods.Click += new System.EventHandler(this.linkAppFoods_Click);
            // 
            // edtIP
            // 
            this.edtIP.EditValue = "";
            this.edtIP.Location = new System.Drawing.Point(78, 73);
            this.edtIP.Name = "edtIP";
            this.edtIP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIP.Properties.Appearance.Options.UseBackColor = true;
            this.edtIP.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.edtIP.Properties.ImmediatePopup = true;
            this.edtIP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.edtIP.Size = new System.Drawing.Size(121, 20);
            this.edtIP.StyleController = this.styleController;
            this.edtIP.TabIndex = 47;
            // 
            // lblIpconfig
            // 
            this.lblIpconfig.Location = new System.Drawing.Point(54, 76);
            this.lblIpconfig.Name = "lblIpconfig";
            this.lblIpconfig.Size = new System.Drawing.Size(14, 13);
            this.lblIpconfig.TabIndex = 30;
            this.lblIpconfig.Text = "IP:";
            // 
            // btnAtualizarService
            // 
            this.btnAtualizarService.Location = new System.Drawing.Point(467, 47);
            this.btnAtualizarService.Name = "btnAtualizarService";
            this.btnAtualizarService.Size = new System.Drawing.Size(75, 20);
            this.btnAtualizarService.TabIndex = 29;
            this.btnAtualizarService.Text = "Atualizar";
            this.btnAtualizarService.Click += new System.EventHandler(this.btnAtualizarService_Click);
            // 
            // btnDowloadQrApp
            // 
            this.btnDowloadQrApp.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnDowloadQrApp.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDowloadQrApp.Appearance.Options.UseBackColor = true;
            this.btnDowloadQrApp.Appearance.Options.UseFont = true;
            this.btnDowloadQrApp.ImageOptions.Image = Zalneren.Forms.Properties.Resources.Download;
            this.btnDowloadQrApp.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btnDowloadQrApp.Location = new System.Drawing.Point(187, 497);
            this.btnDowloadQrApp.Name = "btnDowloadQrApp";
            this.btnDowloadQrApp.Size = new System.Drawing.Size(182, 46);
            this.btnDowloadQrApp.TabIndex = 28;
            this.btnDowloadQrApp.Text = "Dowload ";
            this.btnDowloadQrApp.Click += new System.EventHandler(this.btnDowloadQrApp_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(78, 127);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(389, 363);
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // btnAtualizarWebConfig
            // 
            this.btnAtualizarWebConfig.Location = new System.Drawing.Point(467, 21);
            this.btnAtualizarWebConfig.Name = "btnAtualizarWebConfig";
            this.btnAtualizarWebConfig.Size = new System.Drawing.Size(75, 20);
            this.btnAtualizarWebConfig.TabIndex = 26;
            this.btnAtualizarWebConfig.Text = "Atualizar";
            this.btnAtualizarWebConfig.Click += new System.EventHandler(this.btnAtualizarWebConfig_Click);
            // 
            // btnServiceApi
            // 
            this.btnServiceApi.Location = new System.Drawing.Point(78, 47);
            this.btnServiceApi.Name = "btnServiceApi";
            this.btnServiceApi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnServiceApi.Properties.MaxLength = 150;
            this.btnServiceApi.Size = new System.Drawing.Size(389, 20);
            this.btnServiceApi.StyleController = this.styleController;
            this.btnServiceApi.TabIndex = 25;
            this.btnServiceApi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnServiceApi_ButtonClick);
            // 
            // lblServiceApi
            // 
            this.lblServiceApi.Location = new System.Drawing.Point(11, 50);
            this.lblServiceApi.Name = "lblServiceApi";
            this.lblServiceApi.Size = new System.Drawing.Size(57, 13);
            this.lblServiceApi.TabIndex = 24;
            this.lblServiceApi.Text = "Service Api:";
            // 
            // btnWebConfig
            // 
            this.btnWebConfig.Location = new System.Drawing.Point(78, 21);
            this.btnWebConfig.Name = "btnWebConfig";
            this.btnWebConfig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnWebConfig.Properties.MaxLength = 150;
            this.btnWebConfig.Size = new System.Drawing.Size(389, 20);
            this.btnWebConfig.StyleController = this.styleController;
            this.btnWebConfig.TabIndex = 23;
            this.btnWebConfig.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnWebConfig_ButtonClick);
            // 
            // lblWebConfig
            // 
            this.lblWebConfig.Location = new System.Drawing.Point(8, 24);
            this.lblWebConfig.Name = "lblWebConfig";
            this.lblWebConfig.Size = new System.Drawing.Size(60, 13);
            this.lblWebConfig.TabIndex = 22;
            this.lblWebConfig.Text = "Web Config:";
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(553, 657);
            this.Controls.Add(this.tabSigFiliais);
        }
        #endregion
    }
}
