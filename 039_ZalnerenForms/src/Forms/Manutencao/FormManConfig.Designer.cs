using Zalneren.Util;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Forms.Properties;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using Zalneren.Componentes;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfig
    {
        private void InitializeComponentPart3()
        {
            #region label
            lblCodigoAtual.Name = "lblCodigoAtual";
            lblCodigoAtual.Size = new Size(71, 13);
            lblCodigoAtual.TabIndex = 6;
            lblCodigoAtual.Text = "Código Atual : ";
            #endregion label
            #region grpTipoPessoa
            grpTipoPessoa.Controls.Add(rdgTipo);
            grpTipoPessoa.Location = new Point(175, 25);
            grpTipoPessoa.Name = "grpTipoPessoa";
            grpTipoPessoa.Size = new Size(220, 58);
            grpTipoPessoa.TabIndex = 5;
            grpTipoPessoa.Text = "Tipo da Pessoa";
            #endregion grpTipoPessoa
            #region rdgTipo
            rdgTipo.Location = new Point(5, 25);
            rdgTipo.Name = "rdgTipo";
            rdgTipo.Properties.Appearance.BackColor = Color.White;
            rdgTipo.Properties.Appearance.Options.UseBackColor = true;
            rdgTipo.Properties.Columns = 2;
            rdgTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Física"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("J", "Jurídica")});
            rdgTipo.Size = new Size(205, 26);
            rdgTipo.StyleController = styleController;
            rdgTipo.TabIndex = 3;
            #endregion rdgTipo
            #region chkPesCadastroSimples
            chkPesCadastroSimples.Location = new Point(5, 125);
            chkPesCadastroSimples.Name = "chkPesCadastroSimples";
            chkPesCadastroSimples.Properties.Caption = "Cadastro Simples";
            chkPesCadastroSimples.Size = new Size(111, 20);
            chkPesCadastroSimples.StyleController = styleController;
            chkPesCadastroSimples.TabIndex = 4;
            #endregion chkPesCadastroSimples
            #region chkPesComFilial
            chkPesComFilial.Location = new Point(5, 100);
            chkPesComFilial.Name = "chkPesComFilial";
            chkPesComFilial.Properties.Caption = "Com Filial";
            chkPesComFilial.Size = new Size(75, 20);
            chkPesComFilial.StyleController = styleController;
            chkPesComFilial.TabIndex = 3;
            #endregion chkPesComFilial
            #region chkPesComDigito
            chkPesComDigito.Location = new Point(5, 75);
            chkPesComDigito.Name = "chkPesComDigito";
            chkPesComDigito.Properties.Caption = "Com Digito";
            chkPesComDigito.Size = new Size(111, 20);
            chkPesComDigito.StyleController = styleController;
            chkPesComDigito.TabIndex = 2;
            #endregion chkPesComDigito
            #region chkPesCodAutomatico
            chkPesCodAutomatico.Location = new Point(5, 50);
            chkPesCodAutomatico.Name = "chkPesCodAutomatico";
            chkPesCodAutomatico.Properties.Caption = "Código Automático";
            chkPesCodAutomatico.Size = new Size(111, 20);
            chkPesCodAutomatico.StyleController = styleController;
            chkPesCodAutomatico.TabIndex = 1;
            #endregion chkPesCodAutomatico
            #region chkPesAtivo
            chkPesAtivo.Location = new Point(5, 25);
            chkPesAtivo.Name = "chkPesAtivo";
            chkPesAtivo.Properties.Caption = "Ativo";
            chkPesAtivo.Size = new Size(56, 20);
            chkPesAtivo.StyleController = styleController;
            chkPesAtivo.TabIndex = 0;
            #endregion chkPesAtivo
            #region edtEmpresa
            edtEmpresa.Location = new Point(87, 37);
            edtEmpresa.Name = "edtEmpresa";
            edtEmpresa.Properties.MaxLength = 40;
            edtEmpresa.Size = new Size(396, 20);
            edtEmpresa.StyleController = styleController;
            edtEmpresa.TabIndex = 4;
            #endregion edtEmpresa
            #region lblEmpresa
            lblEmpresa.Location = new Point(6, 40);
            lblEmpresa.Name = "lblEmpresa";
            lblEmpresa.Size = new Size(48, 13);
            lblEmpresa.TabIndex = 3;
            lblEmpresa.Text = "Empresa :";
            #endregion lblEmpresa
            #region chkHabilitarDadosFiliais
            chkHabilitarDadosFiliais.Location = new Point(490, 11);
            chkHabilitarDadosFiliais.Name = "chkHabilitarDadosFiliais";
            chkHabilitarDadosFiliais.Properties.Caption = "Habilitar dados das Filiais por Usuário ";
            chkHabilitarDadosFiliais.Size = new Size(208, 20);
            chkHabilitarDadosFiliais.StyleController = styleController;
            chkHabilitarDadosFiliais.TabIndex = 2;
            #endregion chkHabilitarDadosFiliais
            #region lkpFilial
            lkpFilial.Location = new Point(87, 11);
            lkpFilial.Name = "lkpFilial";
            lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpFilial.Size = new Size(396, 20);
            lkpFilial.StyleController = styleController;
            lkpFilial.TabIndex = 1;
            lkpFilial.ButtonClick += lkpFilial_ButtonClick;
            lkpFilial.Validated += lkpFilial_Validated;
            #endregion lkpFilial
            #region lblFilial
            lblFilial.Location = new Point(6, 14);
            lblFilial.Name = "lblFilial";
            lblFilial.Size = new Size(27, 13);
            lblFilial.TabIndex = 0;
            lblFilial.Text = "Filial :";
            #endregion lblFilial
            #region tabFaturamento
            tabFaturamento.Controls.Add(grpPreco);
            tabFaturamento.Name = "tabFaturamento";
            tabFaturamento.Size = new Size(782, 470);
            tabFaturamento.Text = "Faturamento";
            #endregion tabFaturamento
            #region grpPreco

            grpPreco.Controls.Add(btnReiniciarNumeroPedido);
            grpPreco.Controls.Add(cboTipoSubstTrib);
            grpPreco.Controls.Add(lblTipoSubstTrib);
            grpPreco.Controls.Add(grpTipoMov);
            grpPreco.Controls.Add(grpMensagemFaturamento);
            grpPreco.Controls.Add(grpOrdemAutomatica);
            grpPreco.Controls.Add(grpDesconto);
            grpPreco.Controls.Add(grpQtdeIniItens);
            grpPreco.Controls.Add(grpTransporte);
            grpPreco.Controls.Add(grpAlteraMaiorPreco);
            grpPreco.Controls.Add(grpAlteraMenorPreco);
            grpPreco.Controls.Add(lblTabela);
            grpPreco.Controls.Add(lkpTabela);
            grpPreco.Controls.Add(rdgFatPreco);
            grpPreco.Location = new Point(5, 3);
            grpPreco.Name = "grpPreco";
            grpPreco.Size = new Size(770, 446);
            grpPreco.TabIndex = 0;
            grpPreco.Text = "Preço";
            #endregion grpPreco

            #region btnReiniciarNumeroPedido

            btnReiniciarNumeroPedido.ImageOptions.Image = Properties.Resources.food_edit;
            btnReiniciarNumeroPedido.Location = new Point(388, 343);
            btnReiniciarNumeroPedido.Margin = new Padding(0);
            btnReiniciarNumeroPedido.Name = "btnReiniciarNumeroPedido";
            btnReiniciarNumeroPedido.Size = new Size(152, 28);
            btnReiniciarNumeroPedido.TabIndex = 16;
            btnReiniciarNumeroPedido.Tag = "-1";
            btnReiniciarNumeroPedido.Text = "&Reiniciar Número Pedido";
            btnReiniciarNumeroPedido.ToolTip = "Para reiniciar a numeração dos pedidos";
            btnReiniciarNumeroPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnReiniciarNumeroPedido.Click += btnReiniciarNumeroPedido_Click;
            #endregion btnReiniciarNumeroPedido

            #region cboTipoSubstTrib

            cboTipoSubstTrib.EditValue = "Substituido";
            cboTipoSubstTrib.Location = new Point(126, 351);
            cboTipoSubstTrib.Name = "cboTipoSubstTrib";
            cboTipoSubstTrib.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            cboTipoSubstTrib.Properties.Items.AddRange(new object[] {
            "Substituto",
            "Substituido"});
            cboTipoSubstTrib.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboTipoSubstTrib.Size = new Size(218, 20);
            cboTipoSubstTrib.StyleController = styleController;
            cboTipoSubstTrib.TabIndex = 10;
            #endregion cboTipoSubstTrib

            #region lblTipoSubstTrib

            lblTipoSubstTrib.Location = new Point(7, 354);
            lblTipoSubstTrib.Name = "lblTipoSubstTrib";
            lblTipoSubstTrib.Size = new Size(113, 13);
            lblTipoSubstTrib.TabIndex = 9;
            lblTipoSubstTrib.Text = "Tipo Subst. Tributária : ";
            #endregion lblTipoSubstTrib

            #region grpTipoMov

            grpTipoMov.Controls.Add(lkpTipoNotaSaida);
            grpTipoMov.Controls.Add(labelControl14);
            grpTipoMov.Controls.Add(lkpTipoNotaEntrada);
            grpTipoMov.Controls.Add(labelControl13);
            grpTipoMov.Location = new Point(388, 260);
            grpTipoMov.Name = "grpTipoMov";
            grpTipoMov.Size = new Size(377, 55);
            grpTipoMov.TabIndex = 15;
            grpTipoMov.Text = "Tipo Movimento - Acerto Estoque";
            #endregion grpTipoMov

            #region lkpTipoNotaSaida

            lkpTipoNotaSaida.Location = new Point(264, 26);
            lkpTipoNotaSaida.Name = "lkpTipoNotaSaida";
            lkpTipoNotaSaida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpTipoNotaSaida.Size = new Size(100, 20);
            lkpTipoNotaSaida.StyleController = styleController;
            lkpTipoNotaSaida.TabIndex = 3;
            lkpTipoNotaSaida.ButtonClick += lkpTipoNotaSaida_ButtonClick;
            lkpTipoNotaSaida.Validated += lkpTipoNotaSaida_Validated;
            #endregion lkpTipoNotaSaida

            #region labelControl14

            labelControl14.Location = new Point(221, 30);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(33, 13);
            labelControl14.TabIndex = 2;
            labelControl14.Text = "Saída :";
            #endregion labelControl14

            #region lkpTipoNotaEntrada
            lkpTipoNotaEntrada.Location = new Point(58, 26);
            lkpTipoNotaEntrada.Name = "lkpTipoNotaEntrada";
            lkpTipoNotaEntrada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpTipoNotaEntrada.Size = new Size(100, 20);
            lkpTipoNotaEntrada.StyleController = styleController;
            lkpTipoNotaEntrada.TabIndex = 1;
            lkpTipoNotaEntrada.ButtonClick += lkpTipoNotaEntrada_ButtonClick;
            lkpTipoNotaEntrada.Validated += lkpTipoNotaEntrada_Validated;
            #endregion lkpTipoNotaEntrada

            #region labelControl13

            labelControl13.Location = new Point(7, 30);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(45, 13);
            labelControl13.TabIndex = 0;
            labelControl13.Text = "Entrada :";
            #endregion labelControl13

            #region grpMensagemFaturamento

            grpMensagemFaturamento.Controls.Add(lblFatMsg3);
            grpMensagemFaturamento.Controls.Add(lblFatMsg2);
            grpMensagemFaturamento.Controls.Add(edtFatMsg3);
            grpMensagemFaturamento.Controls.Add(edtFatMsg2);
            grpMensagemFaturamento.Controls.Add(edtFatMsg1);
            grpMensagemFaturamento.Controls.Add(lblFatMsg1);
            grpMensagemFaturamento.Location = new Point(388, 150);
            grpMensagemFaturamento.Name = "grpMensagemFaturamento";
            grpMensagemFaturamento.Size = new Size(377, 103);
            grpMensagemFaturamento.TabIndex = 14;
            grpMensagemFaturamento.Text = "Mensagem Faturamento";
            #endregion grpMensagemFaturamento

            #region lblFatMsg3

            lblFatMsg3.Location = new Point(7, 80);
            lblFatMsg3.Name = "lblFatMsg3";
            lblFatMsg3.Size = new Size(72, 13);
            lblFatMsg3.TabIndex = 4;
            lblFatMsg3.Text = "3ª Mensagem :";
            #endregion lblFatMsg3

            #region lblFatMsg2
            lblFatMsg2.Location = new Point(7, 54);
            lblFatMsg2.Name = "lblFatMsg2";
            lblFatMsg2.Size = new Size(72, 13);
            lblFatMsg2.TabIndex = 2;
            lblFatMsg2.Text = "2ª Mensagem :";
            #endregion lblFatMsg2

            #region edtFatMsg3

            edtFatMsg3.Location = new Point(85, 77);
            edtFatMsg3.Name = "edtFatMsg3";
            edtFatMsg3.Properties.MaxLength = 60;
            edtFatMsg3.Size = new Size(279, 20);
            edtFatMsg3.StyleController = styleController;
            edtFatMsg3.TabIndex = 5;
            #endregion edtFatMsg3

            #region edtFatMsg2

            edtFatMsg2.Location = new Point(85, 51);
            edtFatMsg2.Name = "edtFatMsg2";
            edtFatMsg2.Properties.MaxLength = 60;
            edtFatMsg2.Size = new Size(279, 20);
            edtFatMsg2.StyleController = styleController;
            edtFatMsg2.TabIndex = 3;
            #endregion edtFatMsg2

            #region edtFatMsg1

            edtFatMsg1.Location = new Point(85, 25);
            edtFatMsg1.Name = "edtFatMsg1";
            edtFatMsg1.Properties.MaxLength = 60;
            edtFatMsg1.Size = new Size(279, 20);
            edtFatMsg1.StyleController = styleController;
            edtFatMsg1.TabIndex = 1;
            #endregion edtFatMsg1

            #region lblFatMsg1

            lblFatMsg1.Location = new Point(7, 28);
            lblFatMsg1.Name = "lblFatMsg1";
            lblFatMsg1.Size = new Size(72, 13);
            lblFatMsg1.TabIndex = 0;
            lblFatMsg1.Text = "1ª Mensagem :";
            #endregion lblFatMsg1

            #region grpOrdemAutomatica

            grpOrdemAutomatica.Controls.Add(chkAutomatizarOrdem);
            grpOrdemAutomatica.Location = new Point(388, 94);
            grpOrdemAutomatica.Name = "grpOrdemAutomatica";
            grpOrdemAutomatica.Size = new Size(377, 48);
            grpOrdemAutomatica.TabIndex = 13;
            grpOrdemAutomatica.Text = "Ordem Automática";
            #endregion grpOrdemAutomatica

            #region chkAutomatizarOrdem

            chkAutomatizarOrdem.Location = new Point(5, 25);
            chkAutomatizarOrdem.Name = "chkAutomatizarOrdem";
            chkAutomatizarOrdem.Properties.Caption = "Automatizar Ordem para Tipo Nota, Pedido e Compra";
            chkAutomatizarOrdem.Size = new Size(282, 20);
            chkAutomatizarOrdem.StyleController = styleController;
            chkAutomatizarOrdem.TabIndex = 0;
            #endregion chkAutomatizarOrdem

            #region grpDesconto

            grpDesconto.Controls.Add(labelControl1);
            grpDesconto.Controls.Add(rdgDescPermissao);
            grpDesconto.Controls.Add(edtDescFinal);
            grpDesconto.Controls.Add(labelControl7);
            grpDesconto.Controls.Add(edtDescInicial);
            grpDesconto.Controls.Add(lblDescPedVenda);
            grpDesconto.Location = new Point(388, 25);
            grpDesconto.Name = "grpDesconto";
            grpDesconto.ShowCaption = false;
            grpDesconto.Size = new Size(377, 63);
            grpDesconto.TabIndex = 11;
            grpDesconto.Text = "groupControl8";
            #endregion grpDesconto

            #region labelControl1

            labelControl1.Location = new Point(348, 8);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(11, 13);
            labelControl1.TabIndex = 13;
            labelControl1.Text = "%";
            #endregion labelControl1

            #region rdgDescPermissao

            rdgDescPermissao.Location = new Point(5, 31);
            rdgDescPermissao.Name = "rdgDescPermissao";
            rdgDescPermissao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "1. Permitir"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "2. Só Gerente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "3. Não Permitir")});
            rdgDescPermissao.Size = new Size(337, 29);
            rdgDescPermissao.StyleController = styleController;
            rdgDescPermissao.TabIndex = 4;
            #endregion rdgDescPermissao

            #region edtDescFinal

            edtDescFinal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            edtDescFinal.Location = new Point(262, 5);
            edtDescFinal.Name = "edtDescFinal";
            edtDescFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtDescFinal.Properties.DisplayFormat.FormatString = "N04";
            edtDescFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtDescFinal.Properties.EditFormat.FormatString = "N04";
            edtDescFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtDescFinal.Properties.Mask.EditMask = "N04";
            edtDescFinal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            edtDescFinal.Size = new Size(80, 20);
            edtDescFinal.StyleController = styleController;
            edtDescFinal.TabIndex = 3;
            #endregion edtDescFinal

            #region labelControl7
            labelControl7.Location = new Point(250, 8);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(6, 13);
            labelControl7.TabIndex = 11;
            labelControl7.Text = "à";
            #endregion labelControl7

            #region edtDescInicial


            edtDescInicial.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            edtDescInicial.Location = new Point(164, 5);
            edtDescInicial.Name = "edtDescInicial";
            edtDescInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtDescInicial.Properties.DisplayFormat.FormatString = "N04";
            edtDescInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtDescInicial.Properties.EditFormat.FormatString = "N04";
            edtDescInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtDescInicial.Properties.Mask.EditMask = "N04";
            edtDescInicial.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            edtDescInicial.Size = new Size(80, 20);
            edtDescInicial.StyleController = styleController;
            edtDescInicial.TabIndex = 2;
            #endregion edtDescInicial

            #region lblDescPedVenda

            lblDescPedVenda.Location = new Point(5, 7);
            lblDescPedVenda.Name = "lblDescPedVenda";
            lblDescPedVenda.Size = new Size(153, 13);
            lblDescPedVenda.TabIndex = 1;
            lblDescPedVenda.Text = "Desconto no Pedido de Venda  :";
            #endregion lblDescPedVenda

            #region grpQtdeIniItens

            grpQtdeIniItens.Controls.Add(edtQtdIniItensNota);
            grpQtdeIniItens.Controls.Add(lblQtdeIteNota);
            grpQtdeIniItens.Controls.Add(edtQtdIniItensPedido);
            grpQtdeIniItens.Controls.Add(lblQtdItePed);
            grpQtdeIniItens.Location = new Point(5, 285);
            grpQtdeIniItens.Name = "grpQtdeIniItens";
            grpQtdeIniItens.Size = new Size(339, 57);
            grpQtdeIniItens.TabIndex = 6;
            grpQtdeIniItens.Text = "Quantidade Inicial de Itens";
            #endregion grpQtdeIniItens

            #region edtQtdIniItensNota

            edtQtdIniItensNota.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            edtQtdIniItensNota.Location = new Point(194, 31);
            edtQtdIniItensNota.Name = "edtQtdIniItensNota";
            edtQtdIniItensNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtQtdIniItensNota.Properties.DisplayFormat.FormatString = "N04";
            edtQtdIniItensNota.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtQtdIniItensNota.Properties.EditFormat.FormatString = "N04";
            edtQtdIniItensNota.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtQtdIniItensNota.Properties.Mask.EditMask = "N04";
            edtQtdIniItensNota.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            edtQtdIniItensNota.Size = new Size(80, 20);
            edtQtdIniItensNota.StyleController = styleController;
            edtQtdIniItensNota.TabIndex = 3;
            #endregion edtQtdIniItensNota

            #region lblQtdeIteNota

            lblQtdeIteNota.Location = new Point(155, 34);
            lblQtdeIteNota.Name = "lblQtdeIteNota";
            lblQtdeIteNota.Size = new Size(33, 13);
            lblQtdeIteNota.TabIndex = 2;
            lblQtdeIteNota.Text = "Nota : ";
            #endregion lblQtdeIteNota

            #region edtQtdIniItensPedido

            edtQtdIniItensPedido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            edtQtdIniItensPedido.Location = new Point(53, 31);
            edtQtdIniItensPedido.Name = "edtQtdIniItensPedido";
            edtQtdIniItensPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtQtdIniItensPedido.Properties.DisplayFormat.FormatString = "N04";
            edtQtdIniItensPedido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtQtdIniItensPedido.Properties.EditFormat.FormatString = "N04";
            edtQtdIniItensPedido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtQtdIniItensPedido.Properties.Mask.EditMask = "N04";
            edtQtdIniItensPedido.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            edtQtdIniItensPedido.Size = new Size(80, 20);
            edtQtdIniItensPedido.StyleController = styleController;
            edtQtdIniItensPedido.TabIndex = 1;
            #endregion edtQtdIniItensPedido

            #region lblQtdItePed

            lblQtdItePed.Location = new Point(5, 34);
            lblQtdItePed.Name = "lblQtdItePed";
            lblQtdItePed.Size = new Size(42, 13);
            lblQtdItePed.TabIndex = 0;
            lblQtdItePed.Text = "Pedido : ";
            #endregion lblQtdItePed

            #region grpTransporte

            grpTransporte.Controls.Add(edtTransMarca);
            grpTransporte.Controls.Add(lblMarca);
            grpTransporte.Controls.Add(edtTransEspecie);
            grpTransporte.Controls.Add(lblEspecie);
            grpTransporte.Location = new Point(5, 193);
            grpTransporte.Name = "grpTransporte";
            grpTransporte.Size = new Size(339, 84);
            grpTransporte.TabIndex = 5;
            grpTransporte.Text = "Transporte";
            #endregion grpTransporte

            #region edtTransMarca

            edtTransMarca.Location = new Point(57, 57);
            edtTransMarca.Name = "edtTransMarca";
            edtTransMarca.Properties.MaxLength = 20;
            edtTransMarca.Size = new Size(277, 20);
            edtTransMarca.StyleController = styleController;
            edtTransMarca.TabIndex = 3;
            #endregion edtTransMarca

            #region lblMarca
            lblMarca.Location = new Point(5, 60);
            lblMarca.Name = "lblMarca";
            lblMarca.Size = new Size(39, 13);
            lblMarca.TabIndex = 2;
            lblMarca.Text = "Marca : ";
            #endregion lblMarca

            #region edtTransEspecie

            edtTransEspecie.Location = new Point(57, 31);
            edtTransEspecie.Name = "edtTransEspecie";
            edtTransEspecie.Properties.MaxLength = 20;
            edtTransEspecie.Size = new Size(277, 20);
            edtTransEspecie.StyleController = styleController;
            edtTransEspecie.TabIndex = 1;
            #endregion edtTransEspecie

            #region lblEspecie

            lblEspecie.Location = new Point(5, 34);
            lblEspecie.Name = "lblEspecie";
            lblEspecie.Size = new Size(46, 13);
            lblEspecie.TabIndex = 0;
            lblEspecie.Text = "Espécie : ";
            #endregion lblEspecie

            #region grpAlteraMaiorPreco

            grpAlteraMaiorPreco.Controls.Add(rdgFatAlteraMaiorPreco);
            grpAlteraMaiorPreco.Location = new Point(5, 131);
            grpAlteraMaiorPreco.Name = "grpAlteraMaiorPreco";
            grpAlteraMaiorPreco.Size = new Size(339, 55);
            grpAlteraMaiorPreco.TabIndex = 4;
            grpAlteraMaiorPreco.Text = "Altera Preço Maior";
            #endregion grpAlteraMaiorPreco

            #region rdgFatAlteraMaiorPreco

            rdgFatAlteraMaiorPreco.Location = new Point(5, 23);
            rdgFatAlteraMaiorPreco.Name = "rdgFatAlteraMaiorPreco";
            rdgFatAlteraMaiorPreco.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "1.Permitir"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "2.Só Gerente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "3. Não Permitir")});
            rdgFatAlteraMaiorPreco.Size = new Size(329, 29);
            rdgFatAlteraMaiorPreco.StyleController = styleController;
            rdgFatAlteraMaiorPreco.TabIndex = 0;
            #endregion rdgFatAlteraMaiorPreco

            #region grpAlteraMenorPreco

            grpAlteraMenorPreco.Controls.Add(rdgFatAlteraMenorPreco);
            grpAlteraMenorPreco.Location = new Point(5, 68);
            grpAlteraMenorPreco.Name = "grpAlteraMenorPreco";
            grpAlteraMenorPreco.Size = new Size(339, 55);
            grpAlteraMenorPreco.TabIndex = 3;
            grpAlteraMenorPreco.Text = "Altera Preço Menor";
            #endregion grpAlteraMenorPreco

            #region rdgFatAlteraMenorPreco

            rdgFatAlteraMenorPreco.Location = new Point(5, 23);
            rdgFatAlteraMenorPreco.Name = "rdgFatAlteraMenorPreco";
            rdgFatAlteraMenorPreco.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "1.Permitir"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "2.Só Gerente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "3. Não Permitir")});
            rdgFatAlteraMenorPreco.Size = new Size(329, 29);
            rdgFatAlteraMenorPreco.StyleController = styleController;
            rdgFatAlteraMenorPreco.TabIndex = 0;
            #endregion rdgFatAlteraMenorPreco

            #region lblTabela

            lblTabela.Location = new Point(115, 36);
            lblTabela.Name = "lblTabela";
            lblTabela.Size = new Size(39, 13);
            lblTabela.TabIndex = 1;
            lblTabela.Text = "Tabela :";
            #endregion lblTabela

            #region lkpTabela

            lkpTabela.Location = new Point(160, 33);
            lkpTabela.Name = "lkpTabela";
            lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpTabela.Size = new Size(179, 20);
            lkpTabela.StyleController = styleController;
            lkpTabela.TabIndex = 2;
            lkpTabela.ButtonClick += lkpTabela_ButtonClick;
            lkpTabela.Validated += lkpTabela_Validated;
            #endregion lkpTabela

            #region rdgFatPreco

            rdgFatPreco.Location = new Point(5, 29);
            rdgFatPreco.Name = "rdgFatPreco";
            rdgFatPreco.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "3")});
            rdgFatPreco.Size = new Size(104, 27);
            rdgFatPreco.StyleController = styleController;
            rdgFatPreco.TabIndex = 0;
            #endregion rdgFatPreco

            #region tabEstoque
            tabEstoque.Controls.Add(grpTamanhoCodGrupo);
            tabEstoque.Controls.Add(grpEstoqueNegativo);
            tabEstoque.Controls.Add(grpEst);
            tabEstoque.Controls.Add(grpGrupos);
            tabEstoque.Controls.Add(grpItens);
            tabEstoque.Name = "tabEstoque";
            tabEstoque.Size = new Size(782, 470);
            tabEstoque.Text = "Estoque";
            #endregion tabEstoque

            #region grpTamanhoCodGrupo

            grpTamanhoCodGrupo.Controls.Add(chkAutoGrupo6);
            grpTamanhoCodGrupo.Controls.Add(edtTGrupo6);
            grpTamanhoCodGrupo.Controls.Add(lblTGrupo6);
            grpTamanhoCodGrupo.Controls.Add(chkAutoTamanho);
            grpTamanhoCodGrupo.Controls.Add(edtCodGrupoTamanho);
            grpTamanhoCodGrupo.Controls.Add(lblCodGrupoTamanho);
            grpTamanhoCodGrupo.Controls.Add(chkAutoCor);
            grpTamanhoCodGrupo.Controls.Add(edtCor);
            grpTamanhoCodGrupo.Controls.Add(lblCor);
            grpTamanhoCodGrupo.Controls.Add(chkAutoModelo);
            grpTamanhoCodGrupo.Controls.Add(edtModelo);
            grpTamanhoCodGrupo.Controls.Add(lblModelo);
            grpTamanhoCodGrupo.Controls.Add(chkAutoGrupo2);
            grpTamanhoCodGrupo.Controls.Add(edtTGrupo2);
            grpTamanhoCodGrupo.Controls.Add(lblTGrupo2);
            grpTamanhoCodGrupo.Controls.Add(chkAutoGrupo1);
            grpTamanhoCodGrupo.Controls.Add(edtTGrupo1);
            grpTamanhoCodGrupo.Controls.Add(lblTGrupo1);
            grpTamanhoCodGrupo.Location = new Point(322, 210);
            grpTamanhoCodGrupo.Name = "grpTamanhoCodGrupo";
            grpTamanhoCodGrupo.Size = new Size(215, 185);
            grpTamanhoCodGrupo.TabIndex = 5;
            grpTamanhoCodGrupo.Text = "Tamanho do Código do Grupo";

            #endregion grpTamanhoCodGrupo

            #region chkAutoGrupo6
            chkAutoGrupo6.Location = new Point(115, 155);
            chkAutoGrupo6.Name = "chkAutoGrupo6";
            chkAutoGrupo6.Properties.Caption = "Automático";
            chkAutoGrupo6.Size = new Size(75, 20);
            chkAutoGrupo6.StyleController = styleController;
            chkAutoGrupo6.TabIndex = 28;
            #endregion chkAutoGrupo6

            #region edtTGrupo6
            edtTGrupo6.Location = new Point(59, 155);
            edtTGrupo6.Name = "edtTGrupo6";
            edtTGrupo6.Size = new Size(50, 20);
            edtTGrupo6.StyleController = styleController;
            edtTGrupo6.TabIndex = 27;
            #endregion edtTGrupo6

            #region lblTGrupo6
            lblTGrupo6.Location = new Point(5, 158);
            lblTGrupo6.Name = "lblTGrupo6";
            lblTGrupo6.Size = new Size(45, 13);
            lblTGrupo6.TabIndex = 26;
            lblTGrupo6.Text = "Grupo 6 :";
            #endregion lblTGrupo6

            #region chkAutoTamanho
            chkAutoTamanho.Location = new Point(115, 130);
            chkAutoTamanho.Name = "chkAutoTamanho";
            chkAutoTamanho.Properties.Caption = "Automático";
            chkAutoTamanho.Size = new Size(75, 20);
            chkAutoTamanho.StyleController = styleController;
            chkAutoTamanho.TabIndex = 25;
            #endregion chkAutoTamanho

            #region edtCodGrupoTamanho
            edtCodGrupoTamanho.Location = new Point(59, 129);
            edtCodGrupoTamanho.Name = "edtCodGrupoTamanho";
            edtCodGrupoTamanho.Size = new Size(50, 20);
            edtCodGrupoTamanho.StyleController = styleController;
            edtCodGrupoTamanho.TabIndex = 24;
            #endregion edtCodGrupoTamanho

            #region lblCodGrupoTamanho
            lblCodGrupoTamanho.Location = new Point(5, 132);
            lblCodGrupoTamanho.Name = "lblCodGrupoTamanho";
            #endregion lblCodGrupoTamanho
        }
    }
}
