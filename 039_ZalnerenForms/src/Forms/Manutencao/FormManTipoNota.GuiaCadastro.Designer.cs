#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Zalneren.Component;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTipoNota : FormMan
    {
        #region Metodos

        #region InitializeComponent

        private void InitializeComponentPart2()
        {
            // 
            // chkPedirConfGerarFinan
            // 
            this.chkPedirConfGerarFinan.Properties.ReadOnly = true;
            this.chkPedirConfGerarFinan.Size = new System.Drawing.Size(223, 20);
            this.chkPedirConfGerarFinan.StyleController = this.styleController;
            this.chkPedirConfGerarFinan.TabIndex = 1;
            // 
            // chkGerarDocFinanceiro
            // 
            this.chkGerarDocFinanceiro.Location = new System.Drawing.Point(5, 25);
            this.chkGerarDocFinanceiro.Name = "chkGerarDocFinanceiro";
            this.chkGerarDocFinanceiro.Properties.Caption = "Gerar Documentos Financeiro";
            this.chkGerarDocFinanceiro.Size = new System.Drawing.Size(166, 20);
            this.chkGerarDocFinanceiro.StyleController = this.styleController;
            this.chkGerarDocFinanceiro.TabIndex = 0;
            this.chkGerarDocFinanceiro.ToolTip = "Indica se serão gerados Documentos no Financeiro referente a Nota";
            this.chkGerarDocFinanceiro.ToolTipIconType = ToolTipIconType.Information;
            this.chkGerarDocFinanceiro.CheckedChanged += new System.EventHandler(this.chkGerarDocFinanceiro_CheckedChanged);
            this.chkGerarDocFinanceiro.EditValueChanged += new System.EventHandler(this.chkGerarDocFinanceiro_EditValueChanged);
            // 
            // grpFaturamento
            // 
            this.grpFaturamento.Controls.Add(this.chkHabilitarNotasReferenciadas);
            this.grpFaturamento.Controls.Add(this.chkSubstTribSomarParcela1);
            this.grpFaturamento.Controls.Add(this.chkEstoqueVisualizar);
            this.grpFaturamento.Controls.Add(this.lkpTipoNotaTransf);
            this.grpFaturamento.Controls.Add(this.chkCteCargaPerigosa);
            this.grpFaturamento.Controls.Add(this.chkHabilitarInfImportacao);
            this.grpFaturamento.Controls.Add(this.chkUtilizarPrecoPessoa);
            this.grpFaturamento.Controls.Add(this.lkpAcumuladores);
            this.grpFaturamento.Controls.Add(this.chkAtualizarPedido);
            this.grpFaturamento.Controls.Add(this.chkTransferencia);
            this.grpFaturamento.Controls.Add(this.chkUltimoCusto);
            this.grpFaturamento.Controls.Add(this.chkCustoMedio);
            this.grpFaturamento.Controls.Add(this.lblAcumuladores);
            this.grpFaturamento.Controls.Add(this.chkAtualizarEstoque);
            this.grpFaturamento.Location = new System.Drawing.Point(19, 6);
            this.grpFaturamento.Name = "grpFaturamento";
            this.grpFaturamento.Size = new System.Drawing.Size(330, 189);
            this.grpFaturamento.TabIndex = 0;
            this.grpFaturamento.Text = "Faturamento";
            // 
            // chkHabilitarNotasReferenciadas
            // 
            this.chkHabilitarNotasReferenciadas.Location = new System.Drawing.Point(115, 118);
            this.chkHabilitarNotasReferenciadas.Name = "chkHabilitarNotasReferenciadas";
            this.chkHabilitarNotasReferenciadas.Properties.Caption = "Habilitar Info Notas Referenciadas";
            this.chkHabilitarNotasReferenciadas.Size = new System.Drawing.Size(187, 20);
            this.chkHabilitarNotasReferenciadas.StyleController = this.styleController;
            this.chkHabilitarNotasReferenciadas.TabIndex = 12;
            this.chkHabilitarNotasReferenciadas.ToolTip = "Indica que serão habilitadas informações de notas referenciadas";
            this.chkHabilitarNotasReferenciadas.ToolTipIconType = ToolTipIconType.Information;
            // 
            // chkSubstTribSomarParcela1
            // 
            this.chkSubstTribSomarParcela1.Location = new System.Drawing.Point(115, 166);
            this.chkSubstTribSomarParcela1.Name = "chkSubstTribSomarParcela1";
            this.chkSubstTribSomarParcela1.Properties.Caption = "Somar Substituição Trib. na 1ª Parcela";
            this.chkSubstTribSomarParcela1.Size = new System.Drawing.Size(210, 20);
            this.chkSubstTribSomarParcela1.StyleController = this.styleController;
            this.chkSubstTribSomarParcela1.TabIndex = 17;
            this.chkSubstTribSomarParcela1.ToolTip = "Se é para somar o valor de Substituição Tributária na primeira parcela da nota";
            this.chkSubstTribSomarParcela1.ToolTipIconType = ToolTipIconType.Information;
            // 
            // chkEstoqueVisualizar
            // 
            this.chkEstoqueVisualizar.Location = new System.Drawing.Point(115, 25);
            this.chkEstoqueVisualizar.Name = "chkEstoqueVisualizar";
            this.chkEstoqueVisualizar.Properties.Caption = "Visualizar Movto no Consulta Estoque";
            this.chkEstoqueVisualizar.Size = new System.Drawing.Size(206, 20);
            this.chkEstoqueVisualizar.StyleController = this.styleController;
            this.chkEstoqueVisualizar.TabIndex = 2;
            this.chkEstoqueVisualizar.ToolTip = "Visualizar a nota na tela de Consulta Estoque dos Itens";
            this.chkEstoqueVisualizar.ToolTipIconType = ToolTipIconType.Information;
            // 
            // lkpTipoNotaTransf
            // 
            this.lkpTipoNotaTransf.Location = new System.Drawing.Point(117, 141);
            this.lkpTipoNotaTransf.Name = "lkpTipoNotaTransf";
            this.lkpTipoNotaTransf.Properties.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Plus),
                new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, new EditorButtonImageOptions(),
                    new KeyShortcut(Keys.F5), new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(), new SerializableAppearanceObject(), "", null, null,
                    DevExpress.Utils.ToolTipAnchor.Default),
                new EditorButton(ButtonPredefines.Delete, "", -1, true, true, false, new EditorButtonImageOptions(),
                    new KeyShortcut(Keys.Delete), new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(), new SerializableAppearanceObject(), "", null, null,
                    DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.lkpTipoNotaTransf.Size = new System.Drawing.Size(204, 20);
            this.lkpTipoNotaTransf.StyleController = this.styleController;
            this.lkpTipoNotaTransf.TabIndex = 15;
            this.lkpTipoNotaTransf.ToolTip = "Tipo de Nota que será utilizado para gerar a Nota de Transferência";
            this.lkpTipoNotaTransf.ToolTipIconType = ToolTipIconType.Information;
            this.lkpTipoNotaTransf.ButtonClick +=
                new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaTransf_ButtonClick);
            this.lkpTipoNotaTransf.Validated += new System.EventHandler(this.lkpTipoNotaTransf_Validated);
            // 
            // chkCteCargaPerigosa
            // 
            this.chkCteCargaPerigosa.Location = new System.Drawing.Point(5, 166);
            this.chkCteCargaPerigosa.Name = "chkCteCargaPerigosa";
            this.chkCteCargaPerigosa.Properties.Caption = "Carga Perigosa";
            this.chkCteCargaPerigosa.Size = new System.Drawing.Size(100, 20);
            this.chkCteCargaPerigosa.StyleController = this.styleController;
            this.chkCteCargaPerigosa.TabIndex = 16;
            this.chkCteCargaPerigosa.ToolTip = "Indica que será obrigatório informar Carga Perigosa ao lançar CT-e";
            this.chkCteCargaPerigosa.ToolTipIconType = ToolTipIconType.Information;
            // 
            // chkHabilitarInfImportacao
            // 
            this.chkHabilitarInfImportacao.Location = new System.Drawing.Point(115, 94);
            this.chkHabilitarInfImportacao.Name = "chkHabilitarInfImportacao";
            this.chkHabilitarInfImportacao.Properties.Caption = "Habilitar Info Importação / Exportação";
            this.chkHabilitarInfImportacao.Size = new System.Drawing.Size(207, 20);
            this.chkHabilitarInfImportacao.StyleController = this.styleController;
            this.chkHabilitarInfImportacao.TabIndex = 10;
            this.chkHabilitarInfImportacao.ToolTip =
                "Indica que serão habilitados campos de Importação / Exportação ao lançar Nota/Itens da Nota";
            this.chkHabilitarInfImportacao.ToolTipIconType = ToolTipIconType.Information;
            // 
            // chkUtilizarPrecoPessoa
            // 
            this.chkUtilizarPrecoPessoa.Location = new System.Drawing.Point(115, 69);
            this.chkUtilizarPrecoPessoa.Name = "chkUtilizarPrecoPessoa";
            this.chkUtilizarPrecoPessoa.Properties.Caption = "Utilizar Preço por Pessoa";
            this.chkUtilizarPrecoPessoa.Size = new System.Drawing.Size(143, 20);
            this.chkUtilizarPrecoPessoa.StyleController = this.styleController;
            this.chkUtilizarPrecoPessoa.TabIndex = 8;
            this.chkUtilizarPrecoPessoa.ToolTip =
                "Indica que será utilizado o Preço configurado na Pessoa ao lançar Itens na Nota";
            this.chkUtilizarPrecoPessoa.ToolTipIconType = ToolTipIconType.Information;
            // 
            // lkpAcumuladores
            // 
            this.lkpAcumuladores.Location = new System.Drawing.Point(117, 47);
            this.lkpAcumuladores.Name = "lkpAcumuladores";
            this.lkpAcumuladores.Properties.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Plus),
                new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, new EditorButtonImageOptions(),
                    new KeyShortcut(Keys.F5), new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(), new SerializableAppearanceObject(), "", null, null,
                    DevExpress.Utils.ToolTipAnchor.Default),
                new EditorButton(ButtonPredefines.Delete, "", -1, true, true, false, new EditorButtonImageOptions(),
                    new KeyShortcut(Keys.Delete), new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(), new SerializableAppearanceObject(), "", null, null,
                    DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.lkpAcumuladores.Size = new System.Drawing.Size(204, 20);
            this.lkpAcumuladores.StyleController = this.styleController;
            this.lkpAcumuladores.TabIndex = 6;
            this.lkpAcumuladores.ButtonClick +=
                new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAcumuladores_ButtonClick);
            this.lkpAcumuladores.Validated += new System.EventHandler(this.lkpAcumuladores_Validated);
            // 
            // chkAtualizarPedido
            // 
            this.chkAtualizarPedido.Location = new System.Drawing.Point(5, 118);
            this.chkAtualizarPedido.Name = "chkAtualizarPedido";
            this.chkAtualizarPedido.Properties.Caption = "Atualizar Pedido";
            this.chkAtualizarPedido.Size = new System.Drawing.Size(100, 20);
            this.chkAtualizarPedido.StyleController = this.styleController;
            this.chkAtualizarPedido.TabIndex = 11;
            this.chkAtualizarPedido.ToolTip =
                "Criar vínculo entre item do pedido e item da nota, para baixar pedidos faturados.";
            this.chkAtualizarPedido.ToolTipIconType = ToolTipIconType.Information;
            // 
            // chkTransferencia
            // 
            this.chkTransferencia.Location = new System.Drawing.Point(5, 142);
            this.chkTransferencia.Name = "chkTransferencia";
            this.chkTransferencia.Properties.Caption = "Transferência";
            this.chkTransferencia.Size = new System.Drawing.Size(91, 20);
            this.chkTransferencia.StyleController = this.styleController;
            this.chkTransferencia.TabIndex = 13;
            this.chkTransferencia.ToolTip = "Ao incluir nota será disparado processo para gerar uma Nota de Transferência.";
            this.chkTransferencia.ToolTipIconType = ToolTipIconType.Information;
            this.chkTransferencia.CheckStateChanged += new System.EventHandler(this.chkTransferencia_CheckStateChanged);
            // 
            // chkUltimoCusto
            // 
            this.chkUltimoCusto.Location = new System.Drawing.Point(5, 94);
            this.chkUltimoCusto.Name = "chkUltimoCusto";
            this.chkUltimoCusto.Properties.Caption = "Último Custo ";
            this.chkUltimoCusto.Size = new System.Drawing.Size(84, 20);
            this.chkUltimoCusto.StyleController = this.styleController;
            this.chkUltimoCusto.TabIndex = 9;
            this.chkUltimoCusto.ToolTip = "Atualizar o Último Custo dos itens ao salvar nota de entrada.";
            this.chkUltimoCusto.ToolTipIconType = ToolTipIconType.Information;
            // 
            // chkCustoMedio
            // 
            this.chkCustoMedio.Location = new System.Drawing.Point(5, 69);
            this.chkCustoMedio.Name = "chkCustoMedio";
            this.chkCustoMedio.Properties.Caption = "Custo Médio";
            this.chkCustoMedio.Size = new System.Drawing.Size(83, 20);
            this.chkCustoMedio.StyleController = this.styleController;
            this.chkCustoMedio.TabIndex = 7;
            this.chkCustoMedio.ToolTip = "Atualizar os valores de custo médio dos itens da nota";
            this.chkCustoMedio.ToolTipIconType = ToolTipIconType.Information;
            // 
            // lblAcumuladores
            // 
            this.lblAcumuladores.Location = new System.Drawing.Point(23, 50);
            this.lblAcumuladores.Name = "lblAcumuladores";
            this.lblAcumuladores.Size = new System.Drawing.Size(74, 13);
            this.lblAcumuladores.TabIndex = 5;
            this.lblAcumuladores.Text = "Acumuladores :";
            // 
            // chkAtualizarEstoque
            // 
            this.chkAtualizarEstoque.Location = new System.Drawing.Point(5, 25);
            this.chkAtualizarEstoque.Name = "chkAtualizarEstoque";
            this.chkAtualizarEstoque.Properties.Caption = "Atualizar Estoque";
            this.chkAtualizarEstoque.Size = new System.Drawing.Size(105, 20);
            this.chkAtualizarEstoque.StyleController = this.styleController;
            this.chkAtualizarEstoque.TabIndex = 0;
            this.chkAtualizarEstoque.ToolTip = "Atualizar estoque dos itens ao salvar nota.";
            this.chkAtualizarEstoque.ToolTipIconType = ToolTipIconType.Information;
            // 
            // grpControlesGerais
            // 
            this.grpControlesGerais.Controls.Add(this.lkpComissao);
            this.grpControlesGerais.Controls.Add(this.chkUtilizarComissao);
            this.grpControlesGerais.Controls.Add(this.chkAvisarVencimento);
            this.grpControlesGerais.Controls.Add(this.lkpCondicao);
            this.grpControlesGerais.Controls.Add(this.chkPemitirCondicao);
            this.grpControlesGerais.Controls.Add(this.chkHabilitarTransp);
            this.grpControlesGerais.Controls.Add(this.chkPedirDadosPessoa);
            this.grpControlesGerais.Location = new System.Drawing.Point(19, 200);
            this.grpControlesGerais.Name = "grpControlesGerais";
            this.grpControlesGerais.Size = new System.Drawing.Size(330, 124);
            this.grpControlesGerais.TabIndex = 1;
            this.grpControlesGerais.Text = "Controles Gerais";
            // 
            // lkpComissao
            // 
            this.lkpComissao.Location = new System.Drawing.Point(117, 98);
            this.lkpComissao.Name = "lkpComissao";
            this.lkpComissao.Properties.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Plus)
            });
            this.lkpComissao.Properties.Columns.AddRange(new[]
                {new LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpComissao.Properties.NullText = "";
            this.lkpComissao.Properties.ShowHeader = false;
            this.lkpComissao.Size = new System.Drawing.Size(204, 20);
            this.lkpComissao.StyleController = this.styleController;
            this.lkpComissao.TabIndex = 6;
            this.lkpComissao.Validated += new System.EventHandler(this.lkpComissao_Validated);
            // 
            // chkUtilizarComissao
            // 
            this.chkUtilizarComissao.Location = new System.Drawing.Point(5, 99);
            this.chkUtilizarComissao.Name = "chkUtilizarComissao";
            this.chkUtilizarComissao.Properties.Caption = "Utilizar Comissão";
            this.chkUtilizarComissao.Size = new System.Drawing.Size(106, 20);
            this.chkUtilizarComissao.StyleController = this.styleController;
            this.chkUtilizarComissao.TabIndex = 5;
            this.chkUtilizarComissao.EditValueChanged += new System.EventHandler(this.chkUtilizarComissao_EditValueChanged);
            // 
            // chkAvisarVencimento
            // 
            this.chkAvisarVencimento.Location = new System.Drawing.Point(5, 74);
            this.chkAvisarVencimento.Name = "chkAvisarVencimento";
            this.chkAvisarVencimento.Properties.Caption = "Avisar quando o Vencimento for menor que a Data da Nota";
            this.chkAvisarVencimento.Properties.ReadOnly = true;
            this.chkAvisarVencimento.Size = new System.Drawing.Size(311, 20);
            this.chkAvisarVencimento.StyleController = this.styleController;
            this.chkAvisarVencimento.TabIndex = 4;
            // 
            // lkpCondicao
            // 
            this.lkpCondicao.EditValue = "";
            this.lkpCondicao.Location = new System.Drawing.Point(117, 48);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Plus)
            });
            this.lkpCondicao.Properties.Columns.AddRange(new[]
                {new LookUpColumnInfo("Handle_Descricao", "Handle_Descricao")});
            this.lkpCondicao.Properties.DisplayMember = "Handle_Descricao";
            this.lkpCondicao.Properties.NullText = "";
            this.lkpCondicao.Properties.ReadOnly = true;
            this.lkpCondicao.Properties.ShowHeader = false;
            this.lkpCondicao.Properties.ValueMember = "Handle";
            this.lkpCondicao.Size = new System.Drawing.Size(204, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 3;
            this.lkpCondicao.Validated += new System.EventHandler(this.lkpCondicao_Validated);
            // 
            // chkPemitirCondicao
            // 
            this.chkPemitirCondicao.Location = new System.Drawing.Point(5, 49);
            this.chkPemitirCondicao.Name = "chkPemitirCondicao";
            this.chkPemitirCondicao.Properties.Caption = "Permitir Condição ";
            this.chkPemitirCondicao.Size = new System.Drawing.Size(106, 20);
            this.chkPemitirCondicao.StyleController = this.styleController;
            this.chkPemitirCondicao.TabIndex = 2;
            this.chkPemitirCondicao.ToolTip = "Permitir informar condição de pagamento ao lançar nota";
            this.chkPemitirCondicao.ToolTipIconType = ToolTipIconType.Information;
            this.chkPemitirCondicao.EditValueChanged +=
                new System.EventHandler(this.chkPemitirCondicao_EditValueChanged);
            // 
            // chkHabilitarTransp
            // 
            this.chkHabilitarTransp.Location = new System.Drawing.Point(152, 25);
            this.chkHabilitarTransp.Name = "chkHabilitarTransp";
            this.chkHabilitarTransp.Properties.Caption = "Habilitar Transportadora";
            this.chkHabilitarTransp.Size = new System.Drawing.Size(147, 20);
            this.chkHabilitarTransp.StyleController = this.styleController;
            this.chkHabilitarTransp.TabIndex = 1;
            // 
            // chkPedirDadosPessoa
            // 
            this.chkPedirDadosPessoa.Location = new System.Drawing.Point(5, 25);
            this.chkPedirDadosPessoa.Name = "chkPedirDadosPessoa";
            this.chkPedirDadosPessoa.Properties.Caption = "Pedir Dados da Pessoa";
            this.chkPedirDadosPessoa.Size = new System.Drawing.Size(137, 20);
            this.chkPedirDadosPessoa.StyleController = this.styleController;
            this.chkPedirDadosPessoa.TabIndex = 0;
            // 
            // grpPrincipal
            // 
            this.grpPrincipal.Controls.Add(this.chkExportarTeltevoDash);
            this.grpPrincipal.Controls.Add(this.lblPreco);
            this.grpPrincipal.Controls.Add(this.cbbPreco);
            this.grpPrincipal.Controls.Add(this.lkpTribAplic);
            this.grpPrincipal.Controls.Add(this.lblTribAplic);
            this.grpPrincipal.Controls.Add(this.lkpFilial);
            this.grpPrincipal.Controls.Add(this.lkpModelo);
            this.grpPrincipal.Controls.Add(this.chkBalcao);
            this.grpPrincipal.Controls.Add(this.chkMostraTipoNota);
            this.grpPrincipal.Controls.Add(this.lblFilial);
            this.grpPrincipal.Controls.Add(this.edtMaxItens);
            this.grpPrincipal.Controls.Add(this.lblMaxItens);
            this.grpPrincipal.Controls.Add(this.edtDescricao);
            this.grpPrincipal.Controls.Add(this.lblDescricao);
            this.grpPrincipal.Controls.Add(this.lblModelo);
            this.grpPrincipal.Controls.Add(this.edtNatOp);
            this.grpPrincipal.Controls.Add(this.lblNatOp);
            this.grpPrincipal.Controls.Add(this.edtOrdem);
            this.grpPrincipal.Controls.Add(this.lblOrdem);
            this.grpPrincipal.Controls.Add(this.edtCodigo);
            this.grpPrincipal.Controls.Add(this.lblCodigo);
            this.grpPrincipal.Dock = DockStyle.Top;
            this.grpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.grpPrincipal.Name = "grpPrincipal";
            this.grpPrincipal.Size = new System.Drawing.Size(766, 135);
            this.grpPrincipal.TabIndex = 0;
            // 
            // chkExportarTeltevoDash
            // 
            this.chkExportarTeltevoDash.Location = new System.Drawing.Point(623, 82);
            this.chkExportarTeltevoDash.Name = "chkExportarTeltevoDash";
            this.chkExportarTeltevoDash.Properties.Caption = "Exportar TeltevoDash";
            this.chkExportarTeltevoDash.Size = new System.Drawing.Size(132, 20);
            this.chkExportarTeltevoDash.StyleController = this.styleController;
            this.chkExportarTeltevoDash.TabIndex = 16;
            // 
            // lblPreco
            // 
            this.lblPreco.Location = new System.Drawing.Point(653, 35);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(34, 13);
            this.lblPreco.TabIndex = 8;
            this.lblPreco.Text = "Preço :";
            // 
            // cbbPreco
            // 
            this.cbbPreco.EditValue = "";
            this.cbbPreco.Location = new System.Drawing.Point(693, 31);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            });
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[]
            {
                "1",
                "2",
                "3"
            });
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(36, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 9;
            // 
            // lkpTribAplic
            // 
            this.lkpTribAplic.Location = new System.Drawing.Point(416, 56);
            this.lkpTribAplic.Name = "lkpTribAplic";
            this.lkpTribAplic.Properties.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Plus),
                new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, new EditorButtonImageOptions(),
                    new KeyShortcut(Keys.F5), new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(), new SerializableAppearanceObject(), "", null, null,
                    DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.lkpTribAplic.Size = new System.Drawing.Size(313, 20);
            this.lkpTribAplic.StyleController = this.styleController;
            this.lkpTribAplic.TabIndex = 13;
            this.lkpTribAplic.ButtonClick +=
                new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTribAplic_ButtonClick);
            this.lkpTribAplic.Validated += new System.EventHandler(this.lkpTribAplic_Validated);
            // 
            // lblTribAplic
            // 
            this.lblTribAplic.Location = new System.Drawing.Point(304, 60);
            this.lblTribAplic.Name = "lblTribAplic";
            this.lblTribAplic.Size = new System.Drawing.Size(106, 13);
            this.lblTribAplic.TabIndex = 12;
            this.lblTribAplic.Text = "Tributação Aplicação :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(93, 106);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Plus),
                new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, new EditorButtonImageOptions(),
                    new KeyShortcut(Keys.F5), new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(), new SerializableAppearanceObject(), "", null, null,
                    DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.lkpFilial.Size = new System.Drawing.Size(423, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 18;
            this.lkpFilial.ButtonClick +=
                new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // lkpModelo
            // 
            this.lkpModelo.Location = new System.Drawing.Point(93, 56);
            this.lkpModelo.Name = "lkpModelo";
            this.lkpModelo.Properties.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Plus),
                new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, new EditorButtonImageOptions(),
                    new KeyShortcut(Keys.F5), new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(),
                    new SerializableAppearanceObject(), new SerializableAppearanceObject(), "", null, null,
                    DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.lkpModelo.Size = new System.Drawing.Size(205, 20);
            this.lkpModelo.StyleController = this.styleController;
            this.lkpModelo.TabIndex = 11;
            this.lkpModelo.ButtonClick +=
                new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpModelo_ButtonClick);
            this.lkpModelo.Validated += new System.EventHandler(this.lkpModelo_Validated);
            // 
            // chkBalcao
            // 
            this.chkBalcao.Location = new System.Drawing.Point(665, 107);
            this.chkBalcao.Name = "chkBalcao";
            this.chkBalcao.Properties.Caption = "Balcão";
            this.chkBalcao.Size = new System.Drawing.Size(57, 20);
            this.chkBalcao.StyleController = this.styleController;
            this.chkBalcao.TabIndex = 20;
            // 
            // chkMostraTipoNota
            // 
            this.chkMostraTipoNota.Location = new System.Drawing.Point(522, 107);
            this.chkMostraTipoNota.Name = "chkMostraTipoNota";
            this.chkMostraTipoNota.Properties.Caption = "Mostra o Tipo de Nota";
            this.chkMostraTipoNota.Size = new System.Drawing.Size(132, 20);
            this.chkMostraTipoNota.StyleController = this.styleController;
            this.chkMostraTipoNota.TabIndex = 19;
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(23, 110);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 17;
            this.lblFilial.Text = "Filial :";
            // 
            // edtMaxItens
            // 
            this.edtMaxItens.Location = new System.Drawing.Point(574, 31);
            this.edtMaxItens.Name = "edtMaxItens";
            this.edtMaxItens.Size = new System.Drawing.Size(56, 20);
            this.edtMaxItens.StyleController = this.styleController;
            this.edtMaxItens.TabIndex = 7;
            this.edtMaxItens.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtMaxItens_KeyPress);
            // 
            // lblMaxItens
            // 
            this.lblMaxItens.Location = new System.Drawing.Point(479, 35);
            this.lblMaxItens.Name = "lblMaxItens";
            this.lblMaxItens.Size = new System.Drawing.Size(86, 13);
            this.lblMaxItens.TabIndex = 6;
            this.lblMaxItens.Text = "Máximo de Itens :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(93, 81);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(524, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 15;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(23, 85);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblDescricao.TabIndex = 14;
            this.lblDescricao.Text = "Descrição :";
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(23, 60);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(64, 13);
            this.lblModelo.TabIndex = 10;
            this.lblModelo.Text = "Modelo mov :";
            // 
            // edtNatOp
            // 
            this.edtNatOp.Location = new System.Drawing.Point(416, 31);
            this.edtNatOp.Name = "edtNatOp";
            this.edtNatOp.Size = new System.Drawing.Size(44, 20);
            this.edtNatOp.StyleController = this.styleController;
            this.edtNatOp.TabIndex = 5;
            // 
            // lblNatOp
            // 
            this.lblNatOp.Location = new System.Drawing.Point(329, 35);
            this.lblNatOp.Name = "lblNatOp";
            this.lblNatOp.Size = new System.Drawing.Size(81, 13);
            this.lblNatOp.TabIndex = 4;
            this.lblNatOp.Text = "Nat. Operação  :";
            // 
            // edtOrdem
            // 
            this.edtOrdem.Location = new System.Drawing.Point(218, 31);
            this.edtOrdem.Name = "edtOrdem";
            this.edtOrdem.Properties.MaxLength = 5;
            this.edtOrdem.Size = new System.Drawing.Size(80, 20);
            this.edtOrdem.StyleController = this.styleController;
            this.edtOrdem.TabIndex = 3;
            // 
            // lblOrdem
            // 
            this.lblOrdem.Location = new System.Drawing.Point(171, 35);
            this.lblOrdem.Name = "lblOrdem";
            this.lblOrdem.Size = new System.Drawing.Size(39, 13);
            this.lblOrdem.TabIndex = 2;
            this.lblOrdem.Text = "Ordem :";
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(93, 31);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.ReadOnly = true;
            this.edtCodigo.Size = new System.Drawing.Size(72, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(23, 35);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código :";
            // 
            // tabNotaFiscal
            // 
            this.tabNotaFiscal.Controls.Add(this.gpbItem);
            this.tabNotaFiscal.Controls.Add(this.pnlNotaFiscal);
            this.tabNotaFiscal.Name = "tabNotaFiscal";
            this.tabNotaFiscal.Size = new System.Drawing.Size(766, 470);
            this.tabNotaFiscal.Text = "Configurações";
            // 
            // gpbItem
            // 
            this.gpbItem.Controls.Add(this.grpImportacaoNFe);
            this.gpbItem.Controls.Add(this.grpFretePago);
            this.gpbItem.Controls.Add(this.grpPedido);
            this.gpbItem.Controls.Add(this.grpIndicadorPresenca);
            this.gpbItem.Controls.Add(this.grpItem);
            this.gpbItem.Dock = DockStyle.Bottom;
            this.gpbItem.Location = new System.Drawing.Point(0, 202);
            this.gpbItem.Name = "gpbItem";
            this.gpbItem.ShowCaption = false;
            this.gpbItem.Size = new System.Drawing.Size(766, 268);
            this.gpbItem.TabIndex = 1;
            // 
            // grpImportacaoNFe
            // 
            this.grpImportacaoNFe.Controls.Add(this.rdgImportacaoCampoBuscaItem);
            this.grpImportacaoNFe.Controls.Add(this.lblImportacaoCampoBuscaItem);
            this.grpImportacaoNFe.Controls.Add(this.chkImportacaoSemNfeStatus);
            this.grpImportacaoNFe.Controls.Add(this.chkImportacaoRecalcularImpostos);
            this.grpImportacaoNFe.Controls.Add(this.chkImportacaoRecalcularNumeracao);
            this.grpImportacaoNFe.Location = new System.Drawing.Point(579, 7);
            this.grpImportacaoNFe.Name = "grpImportacaoNFe";
            this.grpImportacaoNFe.Size = new System.Drawing.Size(170, 192);
            this.grpImportacaoNFe.TabIndex = 5;
            this.grpImportacaoNFe.Text = "Importação de NF-e";
            // 
            // rdgImportacaoCampoBuscaItem
            // 
            this.rdgImportacaoCampoBuscaItem.Location = new System.Drawing.Point(11, 107);
            this.rdgImportacaoCampoBuscaItem.Name = "rdgImportacaoCampoBuscaItem";
            this.rdgImportacaoCampoBuscaItem.Properties.Columns = 1;
            this.rdgImportacaoCampoBuscaItem.Properties.Items.AddRange(new[]
            {
                new RadioGroupItem(0, "Código"),
                new RadioGroupItem(1, "Código de Barras"),
                new RadioGroupItem(2, "Código do Fornecedor")
            });
            this.rdgImportacaoCampoBuscaItem.Properties.ReadOnly = true;
            this.rdgImportacaoCampoBuscaItem.Size = new System.Drawing.Size(144, 80);
            this.rdgImportacaoCampoBuscaItem.StyleController = this.styleController;
            this.rdgImportacaoCampoBuscaItem.TabIndex = 6;
            this.rdgImportacaoCampoBuscaItem.ToolTip =
                "Campo do cadastro de itens que será utilizado para buscar o item da NF-e ao importar";
            this.rdgImportacaoCampoBuscaItem.ToolTipIconType = ToolTipIconType.Information;
            // 
            // lblImportacaoCampoBuscaItem
            // 
            this.lblImportacaoCampoBuscaItem.Location = new System.Drawing.Point(11, 91);
            this.lblImportacaoCampoBuscaItem.Name = "lblImportacaoCampoBuscaItem";
            this.lblImportacaoCampoBuscaItem.Size = new System.Drawing.Size(83, 13);
            this.lblImportacaoCampoBuscaItem.TabIndex = 5;
            this.lblImportacaoCampoBuscaItem.Text = "Buscar Item Por :";
            // 
            // chkImportacaoSemNfeStatus
            // 
            this.chkImportacaoSemNfeStatus.Location = new System.Drawing.Point(11, 67);
            this.chkImportacaoSemNfeStatus.Name = "chkImportacaoSemNfeStatus";
            this.chkImportacaoSemNfeStatus.Properties.Caption = "Sem Status da NF-e";
            this.chkImportacaoSemNfeStatus.Size = new System.Drawing.Size(119, 20);
            this.chkImportacaoSemNfeStatus.StyleController = this.styleController;
            this.chkImportacaoSemNfeStatus.TabIndex = 4;
            this.chkImportacaoSemNfeStatus.ToolTip = "Ao importar NF-e o campo Status da NF-e ficará em branco";
            this.chkImportacaoSemNfeStatus.ToolTipIconType = ToolTipIconType.Information;
            // 
            // chkImportacaoRecalcularImpostos
            // 
            this.chkImportacaoRecalcularImpostos.Location = new System.Drawing.Point(11, 45);
            this.chkImportacaoRecalcularImpostos.Name = "chkImportacaoRecalcularImpostos";
            this.chkImportacaoRecalcularImpostos.Properties.Caption = "Recalcular os Impostos";
            this.chkImportacaoRecalcularImpostos.Size = new System.Drawing.Size(131, 20);
            this.chkImportacaoRecalcularImpostos.StyleController = this.styleController;
            this.chkImportacaoRecalcularImpostos.TabIndex = 3;
            this.chkImportacaoRecalcularImpostos.ToolTip = "Ao importar NF-e será recalculado os impostos da nota";
            this.chkImportacaoRecalcularImpostos.ToolTipIconType = ToolTipIconType.Information;
            // 
            // chkImportacaoRecalcularNumeracao
            // 
            this.chkImportacaoRecalcularNumeracao.Location = new System.Drawing.Point(11, 23);
            this.chkImportacaoRecalcularNumeracao.Name = "chkImportacaoRecalcularNumeracao";
            this.chkImportacaoRecalcularNumeracao.Properties.Caption = "Recalcular a Numeração";
            this.chkImportacaoRecalcularNumeracao.Size = new System.Drawing.Size(135, 20);
            this.chkImportacaoRecalcularNumeracao.StyleController = this.styleController;
            this.chkImportacaoRecalcularNumeracao.TabIndex = 2;
            this.chkImportacaoRecalcularNumeracao.ToolTip = "Ao importar NF-e será recalculada a numeração da nota";
            this.chkImportacaoRecalcularNumeracao.ToolTipIconType = ToolTipIconType.Information;
            // 
            // grpFretePago
            // 
            this.grpFretePago.Controls.Add(this.rdgFretePago);
            this.grpFretePago.Location = new System.Drawing.Point(275, 7);
            this.grpFretePago.Name = "grpFretePago";
            this.grpFretePago.Size = new System.Drawing.Size(284, 192);
            this.grpFretePago.TabIndex = 2;
            this.grpFretePago.Text = "Frete Pago";
            // 
            // rdgFretePago
            // 
            this.rdgFretePago.EditValue = 0;
            this.rdgFretePago.Location = new System.Drawing.Point(5, 23);
            this.rdgFretePago.Name = "rdgFretePago";
            this.rdgFretePago.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdgFretePago.Properties.Appearance.Options.UseBackColor = true;
            this.rdgFretePago.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rdgFretePago.Properties.Columns = 1;
            this.rdgFretePago.Properties.Items.AddRange(new[]
            {
                new RadioGroupItem("1", "1.Contratação do Frete por conta do Remetente"),
                new RadioGroupItem("2", "2.Contratação do Frete por conta do Destinatário"),
                new RadioGroupItem("3", "3.Contratação do Frete por conta de Terceiros"),
                new RadioGroupItem("4", "4.Transporte Próprio por conta do Remetente"),
                new RadioGroupItem("5", "5.Transporte Próprio por conta do Destinatário"),
                new RadioGroupItem("9", "9.Sem Ocorrência de Transporte")
            });
            this.rdgFretePago.Size = new System.Drawing.Size(272, 163);
            this.rdgFretePago.StyleController = this.styleController;
            this.rdgFretePago.TabIndex = 10082;
            // 
            // grpPedido
            // 
            this.grpPedido.Controls.Add(this.chkTrocaMercadoria);
            this.grpPedido.Controls.Add(this.chkConsiderarCustoLote);
            this.grpPedido.Controls.Add(this.chkFaturarPedidoMarcado);
            this.grpPedido.Controls.Add(this.chkMarcarPedVendaFut);
            this.grpPedido.Location = new System.Drawing.Point(7, 7);
            this.grpPedido.Name = "grpPedido";
            this.grpPedido.Size = new System.Drawing.Size(249, 101);
            this.grpPedido.TabIndex = 0;
            this.grpPedido.Text = "Pedido";
            // 
            // chkTrocaMercadoria
            // 
            this.chkTrocaMercadoria.Location = new System.Drawing.Point(9, 78);
            this.chkTrocaMercadoria.Name = "chkTrocaMercadoria";
        }

        #endregion

        #endregion
    }
}
