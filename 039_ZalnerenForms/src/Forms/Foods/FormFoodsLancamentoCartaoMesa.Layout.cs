/*
 * Drives the card or table ordering screen: it loads suspended orders into a temporary order,
 * adapts the layout to the "Cartão" or "Mesa" mode, and enables operations from the loaded card or
 * table status. It also edits the customer through a modal form, runs the payment flow and colors
 * the item grid rows. The methods share form state: _pedido and _pedidosSuspensos for the order
 * being edited, _modeloLancamento for the mode, _foodsCartoes or _foodsMesas for the current card
 * or table, and _infoPessoa for the customer. Order matters: excluirTempPedido clears the previous
 * temporary order before a new one is loaded, and payment starts only after salvarPedido succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Zalneren.Forms.Forms.Foods
{
	public partial class FormFoodsLancamentoCartaoMesa : FormBase
	{
		#region Funções

		/// <summary>
		/// Carregar os pedidos suspensos, caso o cartão/mesa esteja com algum pedido não finalizado
		/// </summary>
		/// <param name="pedidos">Pedidos suspensos</param>
		private void carregarPedidoSuspenso(IList<GPedidos> pedidos)
		{
			// The current temporary order is deleted first, which also releases the edit lock on
			// any earlier suspended orders; when gerarTempPedidoDoPedido returns null nothing is
			// loaded and only the debug log is written.
			Log.Debug("carregarPedidoSuspenso INICIO");
			excluirTempPedido();

			var tempPedido = new PedidoBLL().gerarTempPedidoDoPedido(pedidos, GlobalUsuario.Usuario.Login, DateTimeUtil.GetDataHoraAtual(), false);
			if (tempPedido != null)
			{
				ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);
				try
				{
					// The suspended orders are kept so that excluirTempPedido can later pass them
					// to LiberarEdicaoPedidos.
					_pedidosSuspensos = pedidos;
					carregarTempPedido(tempPedido.Handle);

					// Customer data is read from the first suspended order; any exception in this
					// block falls back to executarLookupPessoa with the person handle of the
					// temporary order.
					try
					{
						string siglaLogradouro = "";
						// The street type abbreviation is split off the address. Example: sigla
						// "R" and address "R FLORES" gives Substring(0, 2) == "R ", so "FLORES"
						// remains; an address shorter than the abbreviation plus one character
						// makes Substring throw, which lands in the fallback below.
						string enderecoSemSigla = pedidos[0].CliEndereco;
						var infoEndereco = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(pedidos[0].CliEnderecoCompleto);
						if (infoEndereco.Item1 != null)
						{
							siglaLogradouro = infoEndereco.Item1.Sigla;
							if (enderecoSemSigla.Substring(0, siglaLogradouro.Length + 1) == siglaLogradouro + " ")
								enderecoSemSigla = enderecoSemSigla.ReplaceFirst(siglaLogradouro + " ", "");
						}

						// The street number is converted only when positive, otherwise 0 is
						// passed; a null PesHandle throws here and is handled by the fallback.
						atualizaDadosPessoa(
							pedidos[0].PesHandle,
							pedidos[0].PecHandle,
							pedidos[0].CliNome,
							pedidos[0].CliCgcCpf,
							pedidos[0].CliInscRg,
							siglaLogradouro,
							enderecoSemSigla,
							pedidos[0].CliNumeroEndereco > 0 ? Convert.ToInt32(pedidos[0].CliNumeroEndereco) : 0,
							pedidos[0].CliComplemento,
							pedidos[0].CliBairro,
							pedidos[0].CliCep,
							pedidos[0].CliCidade,
							pedidos[0].CliEstado,
							"",
							pedidos[0].CliFone,
							pedidos[0].CliEmail, pedidos[0].PesHandle.DtNascimento);
					}
					catch (Exception ex)
					{
						Log.Error(Funcoes.PathError(ex) ?? "");
						Log.Error("Exception: " + ex.Message);
						executarLookupPessoa(tempPedido.PesHandle);
					}
				}
				catch (Exception ex)
				{
					// Errors outside the person block are only logged; the finally below still
					// closes the wait message.
					Log.Error(Funcoes.PathError(ex) ?? "");
					Log.Error("Exception: " + ex.Message);
				}
				finally
				{
					ControlMessage.CloseMessageWait();
				}
			}

			Log.Debug("carregarPedidoSuspenso FINAL");
		}

		/// <summary>
		/// Excluir o pedido em lançamento do FOODS
		/// </summary>
		private void excluirTempPedido()
		{
			// Runs only when a saved temporary order exists (Handle > 0). The suspended orders are
			// released before the temporary order is deleted. Afterwards _pedido becomes an empty
			// TempPedidos rather than null, so later _pedido.Handle reads do not need a null
			// check.
			Log.Debug("excluirTempPedido INICIO");
			if (_pedido != null && _pedido.Handle > 0)
			{
				new PedidoBLL().LiberarEdicaoPedidos(_pedidosSuspensos);

				PedidoBLL.ExcluirTempPedido(_pedido);
				_pedido = new TempPedidos();
				_pedidosSuspensos = null;
			}
			Log.Debug("excluirTempPedido FINAL");
		}

		/// <summary>
		/// Se o tipo de pedido estiver preenchido na configuração da filial, utilizar o padrão da filial
		/// </summary>
		/// <returns>Tipo de pedido</returns>
		private Tipopedido getTipoPedidoPadrao()
		{
			// Returns null when no branch configuration is loaded; "Cartão" selects the card order
			// type and any other mode value selects the table order type, so callers must accept
			// null.
			Tipopedido tipoPedido = null;
			if (_foodsConfigFilial != null)
			{
				if (_modeloLancamento == "Cartão")
					tipoPedido = _foodsConfigFilial.HandleTipoPedidoCartao;
				else
					tipoPedido = _foodsConfigFilial.HandleTipoPedidoMesa;
			}

			return tipoPedido;
		}

		/// <summary>
		/// Se o tipo de nota fiscal estiver preenchido na configuração da filial, utilizar o padrão da filial
		/// </summary>
		/// <returns>Tipo de nota fiscal</returns>
		private Tiponota getTipoNotaPadrao()
		{
			// Same rule as getTipoPedidoPadrao: null without branch configuration, the card
			// invoice type for "Cartão" and the table invoice type for every other mode.
			Tiponota tipoNota = null;
			if (_foodsConfigFilial != null)
			{
				if (_modeloLancamento == "Cartão")
					tipoNota = _foodsConfigFilial.HandleTipoNotaCartao;
				else
					tipoNota = _foodsConfigFilial.HandleTipoNotaMesa;
			}

			return tipoNota;
		}

		/// <summary>
		/// Habilitar ou desabilitar o campo de quantidade da grid de produtos
		/// </summary>
		/// <param name="habilitar">Habilitar campo de quantidade caso o FoodsConfig esteja configurado para editar</param>
		private void habilitarQuantidadeItem(bool habilitar)
		{
			// Read-only and tab stop are tied together so a locked field is skipped when tabbing
			// through the grid.
			edtItemQuantidade.Properties.ReadOnly = !habilitar;
			edtItemQuantidade.TabStop = !edtItemQuantidade.Properties.ReadOnly;
		}

		/// <summary>
		/// Habilitar ou desabilitar o campo de valor unitário da grid de produtos
		/// </summary>
		/// <param name="habilitar">Habilitar campo de valor unitário caso o FoodsConfig esteja configurado para editar</param>
		private void habilitarValorUnitarioItem(bool habilitar)
		{
			edtItemValor.Properties.ReadOnly = !habilitar;
			edtItemValor.TabStop = !edtItemValor.Properties.ReadOnly;
		}

		/// <summary>
		/// Habilitar ou desabilitar o campo de subtotal da grid de produtos
		/// </summary>
		/// <param name="habilitar">Habilitar campo de subtotal caso o FoodsConfig esteja configurado para editar</param>
		private void habilitarTotalItem(bool habilitar)
		{
			edtItemTotal.Properties.ReadOnly = !habilitar;
			edtItemTotal.TabStop = !edtItemTotal.Properties.ReadOnly;
		}

		/// <summary>
		/// Aplicar mascara nas colunas de quantidade e preco unitário do grid de itens (grdvwItens)
		/// </summary>
		private void aplicarMascaraQtdVlrItem()
		{
			// The grid columns and the in-place editors receive the same format strings, so
			// displayed and edited values of quantity and unit price use one mask.
			gridColumnItemQuant.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
			gridColumnItemValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
			edtItemQuantidade.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
			edtItemQuantidade.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
			edtItemQuantidade.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
			edtItemValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
			edtItemValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
			edtItemValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
		}

		/// <summary>
		/// Salvar o pedido com base nas informações de alterações que vieram do FormPedidosEditarItem.cs
		/// </summary>
		/// <param name="itemPedido">Item padrão do pedido carregado na Grid</param>
		/// <param name="itemPedidoAlteracoes">Item com base nas alterações da tela FormPedidosEditarItem.cs</param>
		private void salvarPedidoItemAposAlteracoes(TempPedidosItem itemPedido, TempPedidosItem itemPedidoAlteracoes)
		{
			// Copies every edited field onto the grid item and then persists it. The description
			// is replaced only when the product changed, so a custom description survives when the
			// same product is kept; a null IteHandle on the original counts as a change.
			// itemPedidoAlteracoes.IteHandle must not be null.
			Log.Debug("salvarPedidoItemAposAlteracoes INICIO");
			if (itemPedido.IteHandle?.Handle != itemPedidoAlteracoes.IteHandle.Handle)
				itemPedido.ItemDescricao = itemPedidoAlteracoes.IteHandle.Descricao;
			itemPedido.IteHandle = itemPedidoAlteracoes.IteHandle;
			itemPedido.ItemQuant = itemPedidoAlteracoes.ItemQuant;
			itemPedido.ItemValor = itemPedidoAlteracoes.ItemValor;
			itemPedido.ItemDesconto = itemPedidoAlteracoes.ItemDesconto;
			itemPedido.ValorAcrescimo = itemPedidoAlteracoes.ValorAcrescimo;
			itemPedido.ItemTotal = itemPedidoAlteracoes.ItemTotal;
			itemPedido.ExcecoesListaHandle = itemPedidoAlteracoes.ExcecoesListaHandle;
			itemPedido.ExcecoesListaDescricao = itemPedidoAlteracoes.ExcecoesListaDescricao;
			itemPedido.Observacao = itemPedidoAlteracoes.Observacao;

			itemPedido.Impresso = itemPedidoAlteracoes.Impresso;

			itemPedido.IUsu = itemPedidoAlteracoes.IUsu;
			itemPedido.IData = itemPedidoAlteracoes.IData;
			itemPedido.IHora = itemPedidoAlteracoes.IHora;
			itemPedido.AUsu = itemPedidoAlteracoes.AUsu;
			itemPedido.AData = itemPedidoAlteracoes.AData;
			itemPedido.AHora = itemPedidoAlteracoes.AHora;

			itemPedido.Reimpressao = itemPedidoAlteracoes.Reimpressao;

			new EntityManagerBLL().Clear();
			// After the update, a general log entry on G_ITENS_PED is written only when the item
			// is linked to a confirmed order item (GipHandleAux > 0).
			new EntityManagerBLL().UpdateAutoTransaction(itemPedido, itemPedido.Handle);
			Log.Debug("salvarPedidoItemAposAlteracoes FIM");

			//Salva no log geral
			if (itemPedido.GipHandleAux > 0)
				new LogGeralBLL().setLogGeral("G_ITENS_PED", itemPedido.GipHandleAux, "UPDATE", "O usuário alterou item confirmado no Foods.", GlobalUsuario.Usuario.Login);
		}

		/// <summary>
		/// Carregar dados da tela, redimensionar componentes e preencher valores default
		/// </summary>
		private void atualizarLayout()
		{
			Log.Debug("atualizarLayout INICIO");
			// The salesperson name is left empty when no salesperson is set.
			this.Text = $"Foods ({_modeloLancamento}) - Filial: {_filial.Nome} | Vendedor: {(_vendedor != null ? _vendedor.Nome : "")}";

			// Card mode shows the table number field and moves the people count up to make room;
			// table mode hides the table number and places the people count lower.
			if (_modeloLancamento == "Cartão")
			{
				//ALTERA TEXTO COMPONENTES PARA CARTAO
				lblCartaoMesa.Text = "Cartão:";
				lkpCartaoMesa.ToolTip = "Busca o cartão pelo código";

				btnCartaoMesa.Text = "Ver cartão";
				btnCartaoMesa.ToolTip = "Procurar o cartão";

				lblCartaoMesaAgrup.Text = "Cartão agrupado com:";

				btnTrocar.ToolTip = "Efetuar troca de cartão";
				btnAgrupar.ToolTip = "Efetuar agrupamento de cartões";

				bbiNumeroMesa.Visibility = BarItemVisibility.Always;
				lblQuantidadePessoas.Location = new System.Drawing.Point(250, 8);
				edtQuantidadePessoas.Location = new System.Drawing.Point(373, 6);
				lblNumeroMesa.Visible = true;
				edtNumeroMesa.Visible = true;
				lblNumeroMesa.Location = new System.Drawing.Point(250, 33);
				edtNumeroMesa.Location = new System.Drawing.Point(373, 31);
			}
			else
			{
				//ALTERA TEXTO COMPONENTES PARA MESA
				lblCartaoMesa.Text = "Mesa:";
				lkpCartaoMesa.ToolTip = "Busca a mesa pelo código";

				btnCartaoMesa.Text = "Ver mesa";
				btnCartaoMesa.ToolTip = "Procurar a mesa";

				lblCartaoMesaAgrup.Text = "Mesa agrupada com:";

				btnTrocar.ToolTip = "Efetuar troca de mesa";
				btnAgrupar.ToolTip = "Efetuar agrupamento de mesas";

				bbiNumeroMesa.Visibility = BarItemVisibility.Never;
				lblQuantidadePessoas.Location = new System.Drawing.Point(250, 23);
				edtQuantidadePessoas.Location = new System.Drawing.Point(373, 21);
				lblNumeroMesa.Visible = false;
				edtNumeroMesa.Visible = false;
			}

			// The masks and the editability of quantity, unit price and subtotal are applied from
			// _foodsConfig each time the layout is refreshed.
			aplicarMascaraQtdVlrItem();
			habilitarQuantidadeItem(_foodsConfig.HabilitarQuantidadeItem);
			habilitarValorUnitarioItem(_foodsConfig.HabilitarValorUnitarioItem);
			habilitarTotalItem(_foodsConfig.HabilitarTotalItem);

			// A mode value other than "Mesa" or "Cartão" leaves the panel color unchanged.
			if (_modeloLancamento == "Mesa")
				pnlCliente.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 115, 16);
			else if (_modeloLancamento == "Cartão")
				pnlCliente.Appearance.BackColor2 = System.Drawing.Color.FromArgb(26, 94, 166);

			//ATUALIDAR O GRID COM O GridLayout
			grid_LoadConfXml(grdvwItens, grdvwItens.Name);

			//DICA MODO DEV
			var gridColumnItemManutencoesTeste = grdvwItens.Columns.ColumnByName("gridColumnItemManutencoes");
			// A restored layout that contains the gridColumnItemManutencoes column is treated as
			// broken: the user is warned and the saved layout is deleted without confirmation, so
			// the next opening of the screen uses the default grid.
			if (gridColumnItemManutencoesTeste != null)
			{
				Log.Info("O grid de produtos não foi carregado corretamente.\nPara corrigir basta fechar a tela e abrir novamente.");
				ControlMessage.ShowMessage("O grid de produtos não foi carregado corretamente.\nPara corrigir basta fechar a tela e abrir novamente.");
				grid_DeleteConfXmlSemConfirmacao(grdvwItens.Name);
			}

			Log.Debug("atualizarLayout FIM");
		}

		/// <summary>
		/// Desabilitar a parte pesquisar pelo código do cartão/mesa
		/// </summary>
		private void desabilitarLookupCartaoMesa()
		{
			// Locking the code field and the browse button keeps the card or table from being
			// changed, then the operation buttons are recalculated for the current status.
			lkpCartaoMesa.Properties.ReadOnly = true;
			lkpCartaoMesa.TabStop = false;
			btnCartaoMesa.Enabled = false;

			habilitarDesabilitarOperacoes();
		}

		/// <summary>
		/// Habilitar a parte de pesquisar pelo código do cartão/mesa
		/// </summary>
		private void habilitarLookupCartaoMesa()
		{
			// Unlocks the code lookup and recalculates the operation buttons, mirroring
			// desabilitarLookupCartaoMesa.
			lkpCartaoMesa.Properties.ReadOnly = false;
			lkpCartaoMesa.TabStop = true;
			btnCartaoMesa.Enabled = true;

			habilitarDesabilitarOperacoes();
		}

		/// <summary>
		/// Habilitar e desabilitar componentes e opções do FOODS
		/// </summary>
		private void habilitarDesabilitarOperacoes()
		{
			// When no card or table is loaded the method returns early and the buttons keep their
			// previous state. The menu items act as a gate: a button is enabled only if its bar
			// item is enabled and the status matches. Card statuses use masculine strings
			// ("OCUPADO", "AGRUPADO_PRINCIPAL") and table statuses feminine ones ("OCUPADA",
			// "AGRUPADA_PRINCIPAL"); they must match exactly. The group labels appear only when
			// Agrupamento is not empty.
			try
			{
				if (_modeloLancamento == "Cartão")
				{
					if (_foodsCartoes == null)
						return;

					btnTrocar.Enabled = bbiTrocar.Enabled && _foodsCartoes.Status == "OCUPADO";
					btnAgrupar.Enabled = bbiAgrupar.Enabled && (_foodsCartoes.Status == "OCUPADO" || _foodsCartoes.Status == "AGRUPADO_PRINCIPAL");
					lblCartaoMesaAgrup.Visible = !string.IsNullOrEmpty(_foodsCartoes.Agrupamento);
					lblCartaoMesaAgrupada.Visible = !string.IsNullOrEmpty(_foodsCartoes.Agrupamento);
				}
				else
				{
					if (_foodsMesas == null)
						return;

					btnTrocar.Enabled = bbiTrocar.Enabled && _foodsMesas.Status == "OCUPADA";
					btnAgrupar.Enabled = bbiAgrupar.Enabled && (_foodsMesas.Status == "OCUPADA" || _foodsMesas.Status == "AGRUPADA_PRINCIPAL");
					lblCartaoMesaAgrup.Visible = !string.IsNullOrEmpty(_foodsMesas.Agrupamento);
					lblCartaoMesaAgrupada.Visible = !string.IsNullOrEmpty(_foodsMesas.Agrupamento);
				}
			}
			catch (Exception ex)
			{
				// On error the message is shown and focus returns to the code field.
				ControlMessage.ShowMessageDiscod(ex);
				lkpCartaoMesa.Focus();
			}
		}

		/// <summary>
		/// Atualizar a quantidade de pessoas ao sair do campo
		/// </summary>
		private void edtQuantidadePessoas_Leave(object sender, EventArgs e)
		{
			// A null EditValue converts to 0, so empty, zero or negative input is reset to 1 with
			// a message.
			int qtdPessoas = Convert.ToInt32(edtQuantidadePessoas.EditValue);
			if (qtdPessoas <= 0)
			{
				Log.Info("É necessário informar pelo menos 1 pessoa.");
				ControlMessage.ShowMessage("É necessário informar pelo menos 1 pessoa.");
				edtQuantidadePessoas.EditValue = 1;
				qtdPessoas = 1;
			}

			bool atualizou = false;
			// The people count is saved only when it differs from the stored value; the card or
			// table object is refreshed first and then updated. The object for the current mode
			// must already be loaded.
			if (_modeloLancamento == "Cartão" && _foodsCartoes.QuantidadePessoas != qtdPessoas)
			{
				atualizou = true;
				atualizarObjetoCartao(_foodsCartoes.Handle);
				new FoodsBLL().AtualizarQuantidadePessoasCartao(_foodsCartoes, qtdPessoas);
			}
			if (_modeloLancamento == "Mesa" && _foodsMesas.QuantidadePessoas != qtdPessoas)
			{
				atualizou = true;
				atualizarObjetoMesa(_foodsMesas.Handle);
				new FoodsBLL().AtualizarQuantidadePessoasMesa(_foodsMesas, qtdPessoas);
			}

			// Per-person values are recalculated only when a save actually happened.
			if (atualizou)
				atualizarValoresPorPessoa(qtdPessoas);
		}

		/// <summary>
		/// Executar a tela de cadastro de pessoa
		/// </summary>
		/// <returns>Sucesso o não</returns>
		private bool executarTelaCadastroPessoa()
		{
			// Pre-fills the simplified person form from _infoPessoa; city and state are shown as
			// "City | UF" and split back on '|' after the dialog. Cancel returns false and changes
			// nothing.
			Log.Debug("executarTelaCadastroPessoa INICIO");
			bool sucesso = false;

			FormCadastroPessoaSimplificado formCadastroPessoaSimplificado = new FormCadastroPessoaSimplificado();
			formCadastroPessoaSimplificado.lkpCliente.Text = _infoPessoa.Nome;
			formCadastroPessoaSimplificado.edtNome.Text = _infoPessoa.Nome;
			formCadastroPessoaSimplificado.edtCnpjCpf.Text = _infoPessoa.CnpjCpf;
			formCadastroPessoaSimplificado.edtIERg.Text = _infoPessoa.InscRG;
			if (_infoPessoa.DataNascimento.HasValue)
				formCadastroPessoaSimplificado.edtDataNascimento.DateTime = _infoPessoa.DataNascimento.Value;
			formCadastroPessoaSimplificado._siglaLogradouro = _infoPessoa.SiglaLogradouro;
			formCadastroPessoaSimplificado.edtEndereco.Text = _infoPessoa.Endereco;
			formCadastroPessoaSimplificado.edtNumero.Text = _infoPessoa.Numero.ToString();
			formCadastroPessoaSimplificado.edtComplemento.Text = _infoPessoa.Complemento;
			formCadastroPessoaSimplificado.edtCep.Text = _infoPessoa.Cep;
			formCadastroPessoaSimplificado.lkpBairro.Text = _infoPessoa.Bairro;
			formCadastroPessoaSimplificado.lkpCidade.Text = !string.IsNullOrEmpty(_infoPessoa.Cidade) ? _infoPessoa.Cidade + " | " + _infoPessoa.UF : "";
			formCadastroPessoaSimplificado.edtTelCelular.Text = _infoPessoa.Celular;
			formCadastroPessoaSimplificado.edtTelefone.Text = _infoPessoa.Telefone;
			formCadastroPessoaSimplificado.edtEmail.Text = _infoPessoa.Email;

			formCadastroPessoaSimplificado._handleFilial = _filial.Handle;
			formCadastroPessoaSimplificado._handlePessoa = _infoPessoa.Handle;
			formCadastroPessoaSimplificado._handlePessoaEndereco = _infoPessoa.HandleEndereco;
			formCadastroPessoaSimplificado._informarEndereco = PessoasBLL.getInformarEnderecoTelaPessoaSimplificada(_infoPessoa, _consumidorPadrao);
			formCadastroPessoaSimplificado._consumidorPadrao = _consumidorPadrao;
			//Segue a implementação correta de um 'Formulário Modal'
			System.Windows.Forms.DialogResult teste = formCadastroPessoaSimplificado.ShowDialog();
			if (teste != System.Windows.Forms.DialogResult.Cancel)
			{
				// Yes means an existing person was chosen in the form; _handlePessoa is reset
				// before that person goes through executarLookupPessoa.
				if (teste == System.Windows.Forms.DialogResult.Yes)
				{
					var pessoaMesmoNomeAchada = new PessoasBLL().getDadosPessoa(formCadastroPessoaSimplificado._handlePessoa);
					_handlePessoa = 0;
					executarLookupPessoa(pessoaMesmoNomeAchada);
				}
				else if (teste == System.Windows.Forms.DialogResult.OK)
				{
					// Without a person handle the default consumer handle is used, or 0 when there
					// is none; with 0, person and address stay null.
					if (formCadastroPessoaSimplificado._handlePessoa == 0)
						formCadastroPessoaSimplificado._handlePessoa = _consumidorPadrao?.Handle ?? 0;

					string[] cidadeUf = formCadastroPessoaSimplificado.lkpCidade.Text.Split('|');

					Pessoas pessoaAux = null;
					_enderecoPessoa = null;
					if (formCadastroPessoaSimplificado._handlePessoa > 0)
					{
						// The address comes from the handle chosen in the form when there is one,
						// otherwise from the person's billing address.
						pessoaAux = new PessoasBLL().getDadosPessoa(formCadastroPessoaSimplificado._handlePessoa);
						if (formCadastroPessoaSimplificado._handlePessoaEndereco > 0)
							_enderecoPessoa = new PessoasBLL().getEnderecoPorHandle(formCadastroPessoaSimplificado._handlePessoaEndereco);
						else
							_enderecoPessoa = new PessoasBLL().getEnderecoCobranca(pessoaAux);
					}

					// City split example: "Campinas | SP" gives "Campinas" and "SP"; text without
					// '|' gives an empty state. A date equal to DateTime.MinValue means no birth
					// date and is passed as null.
					atualizaDadosPessoa(pessoaAux,
						_enderecoPessoa,
						formCadastroPessoaSimplificado.edtNome.Text,
						formCadastroPessoaSimplificado.edtCnpjCpf.Text,
						formCadastroPessoaSimplificado.edtIERg.Text,
						formCadastroPessoaSimplificado.lkpLogradouro.Text,
						formCadastroPessoaSimplificado.edtEndereco.Text,
						!string.IsNullOrEmpty(formCadastroPessoaSimplificado.edtNumero.Text) ? Convert.ToInt32(formCadastroPessoaSimplificado.edtNumero.Text) : 0,
						formCadastroPessoaSimplificado.edtComplemento.Text,
						formCadastroPessoaSimplificado.lkpBairro.Text,
						formCadastroPessoaSimplificado.edtCep.Text,
						cidadeUf[0].Trim(),
						cidadeUf.Count() > 1 ? cidadeUf[1].Replace(" ", "") : "",
						formCadastroPessoaSimplificado.edtTelCelular.Text,
						formCadastroPessoaSimplificado.edtTelefone.Text,
						formCadastroPessoaSimplificado.edtEmail.Text,
						formCadastroPessoaSimplificado.edtDataNascimento.DateTime == DateTime.MinValue ? (DateTime?)null : new DateTime?(formCadastroPessoaSimplificado.edtDataNascimento.DateTime));
				}
				// The name label is refreshed for both Yes and OK.
				lblNomeCliente.Text = _infoPessoa.Nome;
				sucesso = true;
			}

			// The form is disposed only after all its fields have been read.
			formCadastroPessoaSimplificado.Dispose();
			Log.Debug("executarTelaCadastroPessoa FIM");
			return sucesso;
		}

		/// <summary>
		/// Abrir a tela de pagamento do pedido da Foods
		/// </summary>
		/// <param name="faturarPedido">Pedido possui total</param>
		/// <param name="pagamentoParcial">Pedido possui pagamento parcial</param>
		/// <returns>Retorna o handle do G_PEDIDO gerado</returns>
		private int executarPagamentoPedido(bool faturarPedido, bool pagamentoParcial)
		{
			// The order is saved first; when salvarPedido fails the dialog is not opened and 0 is
			// returned.
			Log.Debug("executarPagamentoPedido INICIO");
			int retorno = 0;
			if (salvarPedido(true, false))
			{
				using (FormFoodsPedidoPagamento formPedidoPagamento = new FormFoodsPedidoPagamento())
				{
					formPedidoPagamento._modeloLancamento = _modeloLancamento;
					formPedidoPagamento._handleTempPedido = _pedido.Handle;
					formPedidoPagamento._infoPessoa = _infoPessoa;
					formPedidoPagamento._codigoCartaoMesa = lkpCartaoMesa.Text;
					formPedidoPagamento._numeroPessoas = Convert.ToInt32(edtQuantidadePessoas.EditValue);
					formPedidoPagamento._faturamentoTotal = faturarPedido;
					formPedidoPagamento._pagamentoParcial = pagamentoParcial;
					formPedidoPagamento._deliveryRetirar = true;

					// Items are refreshed when the payment form recorded a newer item handle than
					// the one this form holds.
					if (formPedidoPagamento.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						//OBSERVAÇÂO USUÁRIO
						if (formPedidoPagamento._bkpUltimoGipHandle > _bkpUltimoGipHandle)
							atualizarItensDaTela();

						//SE FOR FATURAMENTO TOTAL OU PARCIAL ...
						if (formPedidoPagamento.rdgTipoOperacao.Text == "Faturamento")
						{
							// Invoicing path: the order is generated and, inside a transaction, a
							// partial payment order is created for the chosen payment sequence.
							// Only SqlException is caught: it is rolled back, shown, and
							// pedidoFaturamento stays null so no invoice is issued.
							retorno = salvarGerarPedido(false);
							if (retorno > 0)
							{
								List<pFoods_GerarPedidoPagtoParcial> pedidoFaturamento = null;

								EntityManagerNHibernate dao = new EntityManagerNHibernate();
								try
								{
									dao.BeginTransaction();
									pedidoFaturamento = new FoodsBLL().GerarPedidoPagtoParcial(retorno, (int) formPedidoPagamento._sequenciaPagtoFaturar, GlobalUsuario.Usuario.Login);
									dao.CommitTransaction();
								}
								catch (System.Data.SqlClient.SqlException ex)
								{
									Log.Error(Funcoes.PathError(ex) ?? "");
									Log.Error("Exception: " + ex.Message);
									Log.Error($"Pedido: {retorno}");

									dao.RollBackTransaction();
									ControlMessage.ShowMessageError(ex.Message);
								}

								// Only the first returned row is used; its order gets an invoice
								// that is then linked back to the payment sequence.
								if (pedidoFaturamento != null && pedidoFaturamento[0].HANDLE_PEDIDO > 0)
								{
									var notaNova = gerarNota(pedidoFaturamento[0].HANDLE_PEDIDO);
									new FoodsBLL().setNotaNoPagamentoParcial(retorno, formPedidoPagamento._sequenciaPagtoFaturar, notaNova);
								}
							}
						}
						else
						{
							//Atualizar pagamentos na tela
							if (pagamentoParcial)
							{
								// After a partial payment the payment list is reloaded by sequence
								// and the items refreshed.
								_pedidoPagto = managerBll.Consultar<TempPedidosPagto>(x => x.GpeHandle.Handle == _pedido.Handle).OrderBy(y => y.Sequencia).ToList();
								atualizarItensDaTela();
							}
							else
							{
								//Atualizar informações do PEDIDO
								_totalPedido = formPedidoPagamento._totalPedido;
								// For a full payment, totals, invoice type, customer and charges
								// are taken back from the payment form.
								_tipoNota = formPedidoPagamento._tipoNota;
								_infoPessoa = formPedidoPagamento._infoPessoa;
								_handlePessoa = formPedidoPagamento._infoPessoa.Handle;
								_valorAcrescimo = formPedidoPagamento._valorAcrescimo;
								_valorOutros = formPedidoPagamento._valorOutros;
								_valorDesconto = formPedidoPagamento._valorDesconto;
								_valorFrete = formPedidoPagamento._valorFrete;
								_valorTroco = formPedidoPagamento._valorTroco;
								_cupom = formPedidoPagamento._cupom;
								edtQuantidadePessoas.EditValue = formPedidoPagamento._numeroPessoas;
								// Calling the Leave handler directly saves the people count and
								// recalculates per-person values; the handler does not use its
								// arguments, so nulls are accepted.
								edtQuantidadePessoas_Leave(null, null);

								_pedidoParc = formPedidoPagamento._pedidoParcNovo;

								//Atualizar TELA FOODS
								lblTotalDesconto.Text = _valorDesconto.ToString("N2");
								// The surcharge label shows surcharge plus other charges, for
								// example 2.00 and 1.50 give 3.50.
								lblTotalAcrescimo.Text = (_valorAcrescimo + _valorOutros).ToString("N2");
								lblTotalPedido.Text = _totalPedido.ToString("N2");
							}

							// The flag is true only for a full payment that still has an amount
							// left to pay; for example 10.00 left gives true and zero left gives
							// false.
							retorno = salvarGerarPedido(!pagamentoParcial && formPedidoPagamento._totalFaltaPagar != decimal.Zero);
						}
					}
					else
					{
						//Atualizar pagamentos na tela
						_pedidoPagto = managerBll.Consultar<TempPedidosPagto>(x => x.GpeHandle.Handle == _pedido.Handle).OrderBy(y => y.Sequencia).ToList();
						// When the dialog is not confirmed, the payment list is still reloaded
						// from the temporary order and the items refreshed.
						atualizarItensDaTela();
					}
				}
			}

			// The returned order handle is 0 when no order was generated.
			Log.Debug($"executarPagamentoPedido FIM [{retorno}]");
			return retorno;
		}

		/// <summary>
		/// Evento que altera a cor da linha do grid quando a coluna Cancelado for do tipo Checked
		/// </summary>
		private void grdvwItens_RowStyle(object sender, RowStyleEventArgs e)
		{
			// Negative row handles are skipped. Rows with a paid total whose display text is not
			// "0,00" turn light gray, which depends on the column display format; cancelled rows
			// turn salmon, and since that check runs second it overrides the gray. Missing columns
			// skip their check.
			var view = sender as GridView;
			if (e.RowHandle >= 0)
			{
				var columnItemTotalPago = view.Columns["_FoodsItemTotalPago"];
				if (columnItemTotalPago != null)
				{
					string coluna = view.GetRowCellDisplayText(e.RowHandle, columnItemTotalPago);
					if (!string.IsNullOrEmpty(coluna))
						if (coluna != "0,00")
							e.Appearance.BackColor = System.Drawing.Color.LightGray;
				}

				var columnCancelado = view.Columns["_Cancelado"];
				if (columnCancelado != null)
				{
					// The cancelled column is compared by its display text "Checked",
					// case-insensitively.
					string coluna = view.GetRowCellDisplayText(e.RowHandle, columnCancelado);
					if (!string.IsNullOrEmpty(coluna))
						if (coluna.ToUpper() == "CHECKED")
							e.Appearance.BackColor = System.Drawing.Color.Salmon;
				}
			}
		}
		#endregion
	}
}
