/*
 * Keeps the touch food-ordering screen's working order in step with the database and turns it into
 * a real order and fiscal note. Adding an item saves the temporary order header first, then the
 * item or combo, then rebinds the grid and recalculates the totals. Finishing a sale saves with
 * validation, checks stock, and runs the order-generation procedure in a transaction, after
 * checking any suspended source orders; it then prints the item tickets. gerarNota takes an order
 * handle, retries note generation on transient SQL errors and, depending on parameters, sends an
 * NFC-e or CF-e. It may switch the NFC-e NORMAL/OFFLINE mode along the way. The methods share form
 * state such as _pedido, _pedidoItem, _cupom, docEletronicoBll and the seqExecucao log counter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Procedures;
using Zalneren.EDoc;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
	public partial class FormFoodsLancamentoTouch : FormBase
	{
		/// <summary>
		/// Sums only items whose _FoodsItemTotal is positive, so zero or negative lines never
		/// count. Example: products 80.00, default discount 10% gives 8.00; with 2.00 surcharge, 0
		/// other and 5.00 freight the order total is 79.00.
		/// </summary>
		private void atualizarTotaisPedido()
		{
			// The counter grows on every logged call in this class, so log lines can be ordered;
			// it is padded to five digits, e.g. 42 becomes "00042 atualizarTotaisPedido".
			seqExecucao++;

			var métodoAtual = MethodBase.GetCurrentMethod();
			var msgLog = string.Format("{0:00000} {1}", seqExecucao, métodoAtual.Name);
			Logger.append(msgLog, Logger.TELAS);

			_totalProdutos = decimal.Zero;
			if (_pedidoItem != null)
				_totalProdutos = _pedidoItem.Where(p => p._FoodsItemTotal > 0).Select(p => p._FoodsItemTotal).Sum();

			// Only a positive default percentage recalculates the discount; otherwise the current
			// _valorDesconto is kept as entered.
			if (_paramPercentualDescontoPadrao > decimal.Zero)
				_valorDesconto = decimal.Round((_paramPercentualDescontoPadrao > decimal.Zero ? _totalProdutos * (_paramPercentualDescontoPadrao / 100) : decimal.Zero), 2);

			_totalPedido = decimal.Round((_totalProdutos + _valorAcrescimo + _valorOutros + _valorFrete) - _valorDesconto, 2);

			// The change value is only shown here, not recalculated.
			edtVlrDesconto.EditValue = _valorDesconto;
			edtVlrAcrescimo.EditValue = _valorAcrescimo;
			edtValorOutros.EditValue = _valorOutros;
			edtTotalProdutos.EditValue = _totalProdutos;

			lblTotalPedido.Text = _totalPedido.ToString("N2");
			edtTotalPedido.EditValue = _totalPedido;
			edtValorTroco.EditValue = _valorTroco;
		}

		/// <summary>
		/// Renumbers the item sequence, rebinds the grid to the in-memory list and, when a handle
		/// above zero is given, focuses that item's row.
		/// </summary>
		private void atualizarGridPedidoItens(int handleItemPosicionar)
		{
			seqExecucao++;

			var métodoAtual = MethodBase.GetCurrentMethod();
			var msgLog = string.Format("{0:00000} {1}", seqExecucao, métodoAtual.Name);
			Logger.append(msgLog, Logger.TELAS);

			//Atualiza a sequencia dos itens que está na grid
			PedidoBLL.atualizarSequenciaTempPedidosItem(_pedidoItem);


			// Nulling the data source first makes the binding source and grid reload even though
			// the same list instance is assigned again.
			bsPedidoItem.DataSource = null;
			bsPedidoItem.DataSource = _pedidoItem;

			grdPedidoItem.DataSource = null;
			grdPedidoItem.DataSource = bsPedidoItem;

			// The row is located after the rebind, so the grid already holds the current list.
			// Handle 0 means no row should be positioned.
			int focusedRowHandle = handleItemPosicionar > 0 ? layoutViewPedidoItem.LocateByValue("Handle", handleItemPosicionar) : -1;

			// A negative handle means the row was not found or none was requested, so the current
			// focus stays.
			if (focusedRowHandle >= 0)
				layoutViewPedidoItem.FocusedRowHandle = focusedRowHandle;
		}

		/// <summary>
		/// Returns false only when validation is requested and fails; database errors propagate to
		/// the caller.
		/// </summary>
		private bool salvarPedido(bool validar, bool validarParcelas)
		{
			seqExecucao++;

			var métodoAtual = MethodBase.GetCurrentMethod();
			var msgLog = string.Format("{0:00000} {1}", seqExecucao, métodoAtual.Name);
			Logger.append(msgLog, Logger.TELAS);

			//Validações do pedido
			if (validar && !validarPedido(validarParcelas))
				return false;

			// Customer and address stay null when there is no person info or the handles are zero,
			// so the order is saved without them.
			Pessoas pessoa = null;
			PessoasComplemento enderecoCompl = null;
			if (_infoPessoa != null)
			{
				if (_infoPessoa.Handle > 0)
					pessoa = new PessoasBLL().getDadosPessoa(_infoPessoa.Handle);

				if (_infoPessoa.HandleEndereco > 0)
					enderecoCompl = new PessoasBLL().getEnderecoPorHandle(_infoPessoa.HandleEndereco);
			}

			// A counter password is generated once and kept on later saves while nonzero; other
			// launch models always store zero.
			if (_modeloLancamento == "Balcão")
			{
				if (_senhaBalcao == 0)
					gerarSenhaBalcao();
			}
			else
				_senhaBalcao = 0;

			//Limpa o cache antes de salvar o pedido.
			new EntityManagerBLL().Clear();

			//Se o pedido está nulo, cria o mesmo.
			if (_pedido == null)
				_pedido = new TempPedidos();

			//Atribui os dados para o objeto
			_pedido.FilHandle = _filial;
			// Every save copies the current form state over the order, so an update replaces all
			// these fields.
			_pedido.TPedHandle = _tipoPedido;
			_pedido.TnoHandle = _tipoNota != null ? _tipoNota.Handle : 0;
			_pedido.Integracao = _integracao;
			_pedido.PesHandle = pessoa;
			_pedido.PecHandle = enderecoCompl;
			_pedido.CndHandle = _condicao;
			_pedido.VenHandle = _vendedor;
			_pedido.Preco = _preco;
			_pedido.Observacao = _observacao;
			// Date and coupon keep their first assigned value, so later saves do not change them.
			_pedido.Data = _pedido.Data != null ? _pedido.Data : DateTimeUtil.GetDataAtual();
			_pedido.Frete = _frete;
			_pedido.TraHandle = _transportadora != null ? _transportadora.Handle : (int?)null;
			_pedido.IndicadorPresenca = _indicadorPresenca;
			_pedido.ValorAcrescimo = _valorAcrescimo;
			_pedido.ValorOutros = _valorOutros;
			_pedido.ValorDesconto = _valorDesconto;
			_pedido.ValorFrete = _valorFrete;
			_pedido.ValorTroco = _valorTroco;
			_pedido.FoodsBalcaoSenha = _senhaBalcao;
			// These food flags are fixed to counter, non-delivery and one person whatever the
			// launch model.
			_pedido.FoodsBalcao = true;
			_pedido.FoodsDelivery = false;
			_pedido.FoodsQtdPessoas = 1;
			_pedido.HandleCupom = _pedido.HandleCupom == null ? _cupom : _pedido.HandleCupom;

			//Se o pedido está em branco
			if (_pedido.Handle == 0)
			{
				// If generating the handle or inserting fails, the handle goes back to zero so the
				// next save inserts again instead of updating a row that was never created.
				try
				{
					//Gera um handle do pedido
					_pedido.Handle = new HandleBLL().GeraHandle("TempPEDIDOS", 1);

					//Insere o pedido no banco de dados.
					new EntityManagerBLL().InsertAutoTransaction(_pedido);
				}
				catch (Exception)
				{
					_pedido.Handle = 0;
					throw;
				}
			}
			else
			{
				//Atualiza o pedido no banco de dados.
				new EntityManagerBLL().UpdateAutoTransaction(_pedido, _pedido.Handle);
			}

			return true;
		}

		/// <summary>
		/// Returns the newly inserted item, or null when the item is null, a validation rejects the
		/// total, or the combo path added the items.
		/// </summary>
		private TempPedidosItem salvarPedidoItem(Itens item, decimal quantidade, decimal valor, decimal total)
		{
			seqExecucao++;

			var métodoAtual = MethodBase.GetCurrentMethod();
			var msgLog = string.Format("{0:00000} {1}", seqExecucao, métodoAtual.Name);
			Logger.append(msgLog, Logger.TELAS);

			TempPedidosItem pedidoItem = null;

			if (item != null)
			{
				//Validações pro item do pedido
				if (item.Gr2Handle.PermiteItemSemValor && total < 0)
				{
					ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior ou igual a zero.");
					return null;
				}
				else if (!item.Gr2Handle.PermiteItemSemValor && total <= 0)
				{
					ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior que zero.");
					return null;
				}

				// Example: quantity 3 at 4.99 gives 14.97; a total of 15.00 is rejected, while
				// 14.00 is accepted with a 0.97 item discount.
				decimal totalCalculado = decimal.Round(quantidade * valor, 2);

				if (total > totalCalculado)
				{
					ControlMessage.ShowMessage("O Total informado não pode ser maior que o Total calculado.\nTotal calculado = " + totalCalculado.ToString("N2"));
					return null;
				}

				// Uses the form's stored unit price and _item rather than the valor and item
				// arguments; a combo total must equal that amount exactly, e.g. 2 × 12.50 = 25.00.
				decimal totalOriginal = decimal.Round(quantidade * this._valorUnitarioItem, 2);

				//Se for item de combo, e tinha alterado o total; não permite salvar...
				if (this._item.Gr1Handle.Tipo == "Combo" && totalOriginal != total)
				{
					ControlMessage.ShowMessage("Não será permitido alterar o total do produto tipo Combo.\nTotal calculado = " + totalOriginal.ToString("N2"));
					return null;
				}

				// Saving the header without validation ensures the order has a handle before items
				// reference it.
				if (salvarPedido(false, false))
				{
					// When this returns true the combo items were added by the business layer and
					// the list is reloaded, so no single item is built and null is returned.
					var custoItem = new PedidoBLL().incluirItensComboTempPedido(_pedido, item, _vendedorItem, quantidade, "", GlobalUsuario.Usuario.Login);

					if (custoItem) _pedidoItem = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
					else
					{
						//Cria um novo item
						pedidoItem = new TempPedidosItem();
						pedidoItem.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
						pedidoItem.GpeHandle = _pedido;
						pedidoItem.IteHandle = item;
						pedidoItem.ItemDescricao = item.Descricao;
						pedidoItem.ItemQuant = quantidade;
						pedidoItem.ItemValor = valor;
						pedidoItem.ItemDesconto = total < totalCalculado ? totalCalculado - total : 0;
						pedidoItem.ValorAcrescimo = 0;
						pedidoItem.ItemTotal = total;
						pedidoItem.ItemPreco = _preco;
						pedidoItem.StatusProducao = (int)item.Gr2Handle.StatusProducao;

						if (_vendedorItem != null)
							pedidoItem.VenHandle = _vendedorItem.Handle;

						pedidoItem.IUsu = GlobalUsuario.Usuario.Login;

						// The database clock, not the local one, supplies the insert date and
						// time, stored as separate date and time parts.
						DateTime dataHoraAtual = FuncoesBLL.getDataHoraAtualBanco();
						pedidoItem.IData = DateTimeUtil.RemoveHoras(dataHoraAtual);
						pedidoItem.IHora = DateTimeUtil.RemoveData(dataHoraAtual);
						new EntityManagerBLL().Clear();
						new EntityManagerBLL().InsertAutoTransaction(pedidoItem);

						/*Salvar a excessão para o item caso for existir*/
						new FoodsBLL().setLancarExcecoesAutomaticasItem(pedidoItem);

						// Appending to the in-memory list lets the grid show the item without
						// reloading from the database.
						_pedidoItem.Add(pedidoItem);
					}
					// Handle zero after the combo path means no row gets focused.
					atualizarGridPedidoItens(pedidoItem != null ? pedidoItem.Handle : 0);
					atualizarTotaisPedido();
				}
			}

			return pedidoItem;
		}

		/// <summary>
		/// Returns the generated order handle, or zero when saving, validation, stock or generation
		/// fails; stock is checked only after a successful save.
		/// </summary>
		private int salvarGerarPedido(bool validarParcelas)
		{
			seqExecucao++;

			var métodoAtual = MethodBase.GetCurrentMethod();
			var msgLog = string.Format("{0:00000} {1}", seqExecucao, métodoAtual.Name);
			Logger.append(msgLog, Logger.TELAS);

			int handlePedido = 0;
			/*Validação de estoque dos itens.*/
			if (salvarPedido(true, validarParcelas) && validarEstoqueItens())
			{
				handlePedido = gerarPedido();
			}
			return handlePedido;
		}

		/// <summary>
		/// Returns the new order handle or zero; every failure path shows a message instead of
		/// throwing.
		/// </summary>
		private int gerarPedido()
		{
			seqExecucao++;
			var métodoAtual = MethodBase.GetCurrentMethod();
			var msgLog = $"{seqExecucao:00000} {métodoAtual.Name}";
			Logger.append(msgLog, Logger.TELAS);

			int ret = 0;
			var gerados = new List<int>();

			EntityManagerNHibernate entityManagerNHibernate = null;

			try
			{
				// Before any transaction, each suspended source order must still be "Pendente" or
				// "***". Items added by another instance with a handle above _bkpUltimoGipHandle
				// are copied to the temp order and the screen refreshed. Either case aborts with
				// zero.
				if (_pedidosSuspensos != null && _pedidosSuspensos.Count > 0)
				{
					foreach (var gpe in _pedidosSuspensos)
					{
						if (gpe == null)
							continue;

						//********************************************
						var gpeFind = new PedidoBLL().LoadPedido(gpe.Handle);

						if (gpeFind != null && gpeFind.FSituacao != "Pendente" && gpeFind.FSituacao != "***")
						{
							ControlMessage.ShowMessage($"Esta operação não será permitida.\r\nPorque o Pedido de Origem ({gpeFind.Handle}) está com status = {gpeFind.FSituacao}.");
							return 0;
						}

						var novosItens = new PedidoBLL().ListItensPedidoGipHandleMaiorQue(gpeFind, _bkpUltimoGipHandle);
						if (novosItens != null && novosItens.Count > 0)
						{
							ControlMessage.ShowMessage("Novos itens foram lançados por outra instância.\nEstes itens serão atualizados na tela.");
							new PedidoBLL().gerarTempPedidoItemDoItemPedido(_pedido, novosItens, false);
							atualizarItensDaTela();
							return 0;
						}
					}
				}

				//********************************************
				entityManagerNHibernate = new EntityManagerNHibernate();

				//Limpa o cache antes de gerar o pedido
				entityManagerNHibernate.Clear();

				try
				{
					//Inicia a transação com o banco de dados.
					entityManagerNHibernate.BeginTransaction();

					//Efetua a geração do pedido
					IList<pPDV_GerarPedidoFrenteLoja> retorno = null;

					// Suspended source orders are deleted after the transaction begins and before
					// the new order is generated.
					if (_pedidosSuspensos != null && _pedidosSuspensos.Count > 0)
					{
						foreach (var gpe in _pedidosSuspensos)
						{
							if (gpe == null)
								continue;

							new PedidoBLL().ExcluirPedido(gpe.Handle, GlobalUsuario.Usuario.Login, false, false, "");
						}
					}

					retorno = new List<pPDV_GerarPedidoFrenteLoja>();
					// _infoPessoa must be non-null here; the phone falls back to the mobile number
					// when it is empty.
					retorno = PdvBLL.GerarPedidoFrenteLoja(_pedido.Handle, GlobalUsuario.Usuario.Login, _infoPessoa.Nome, _infoPessoa.Endereco, _infoPessoa.Bairro, !string.IsNullOrEmpty(_infoPessoa.Telefone) ? _infoPessoa.Telefone : _infoPessoa.Celular, _infoPessoa.Cidade, _infoPessoa.UF, _infoPessoa.CnpjCpf, _infoPessoa.InscRG, _infoPessoa.Numero, _infoPessoa.Complemento, _infoPessoa.Cep, _infoPessoa.Email, PessoasBLL.getEnderecoCompleto(_infoPessoa.SiglaLogradouro, _infoPessoa.Endereco, _infoPessoa.Numero.ToString(), _infoPessoa.Complemento));

					//Efetua o Commit com o banco de dados.
					entityManagerNHibernate.CommitTransaction();

					// Only the first returned row's order handle is used; it is recorded after the
					// commit.
					ret = retorno != null ? retorno[0].HANDLE_PEDIDO : 0;

					gerados.Clear();
					gerados.Add(ret);
				}
				catch (Exception)
				{
					//Desfaz a transação com o banco de dados.
					entityManagerNHibernate.RollBackTransaction();
					// The rethrow reaches the outer catch with an empty gerados, so nothing is
					// reloaded as suspended.
					throw;
				}

				// A failure while printing lands in the outer catch after the commit, where the
				// generated order is reloaded onto the screen as suspended and zero is returned.
				if (ret > 0)
				{
					//Itens
					new FoodsBLL(managerBll).ImprimirPedidoItem(ret, false, false, _modeloLancamento, false, GlobalUsuario.Usuario.Login, false);
					//apenas impressas
					new FoodsBLL(managerBll).ImprimirPedidoItem(ret, true, true, _modeloLancamento, false, GlobalUsuario.Usuario.Login, false);
					//todas as impressoras
					new FoodsBLL(managerBll).ImprimirPedidoItem(ret, false, false, _modeloLancamento, true, GlobalUsuario.Usuario.Login, false);
				}
			}
			catch (Exception e)
			{
				// Example: if generation returned 1500 and printing then threw, order 1500 is
				// loaded back through carregarPedidoSuspenso.
				if (gerados.Any())
				{
					var gpes = new List<GPedidos>();
					foreach (var hdl in gerados)
					{
						var handle = hdl;
						gpes.Add(managerBll.Consultar<GPedidos>(c => c.Handle == handle).FirstOrDefault());
					}

					carregarPedidoSuspenso(gpes);
				}

				ret = 0;
				ControlMessage.ShowMessageError(e.Message);
			}
			return ret;
		}

		/// <summary>
		/// Generates the fiscal note for the order with retries. Depending on the note model and
		/// parameters it sends an NFC-e or a CF-e, then runs the note report.
		/// </summary>
		private void gerarNota(int handlePedido)
		{
			seqExecucao++;

			var métodoAtual = MethodBase.GetCurrentMethod();
			var msgLog = string.Format("{0:00000} {1}", seqExecucao, métodoAtual.Name);
			Logger.append(msgLog, Logger.TELAS);

			List<pPDV_GerarNotaFrenteLoja> _listaHandleNotas = null;

			// The open cash register handle is passed only when cash control applies; otherwise
			// zero.
			var handleCaixa = geraControleDeCaixa() ? new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login).Handle : 0;

			EntityManagerNHibernate entityManagerNHibernate = new EntityManagerNHibernate();

			// Transient SQL errors are retried up to six attempts, 2 seconds apart: failures on
			// attempts 1 to 5 wait about 10 seconds in all, and a sixth failure shows the error.
			// Any non-transient error stops at once.
			for (var count = 1; count <= 6; count++)
			{
				try
				{
					//Inicia a transação com o banco de dados.
					entityManagerNHibernate.BeginTransaction();
					_listaHandleNotas = PdvBLL.GerarNotaFrenteLoja(handlePedido, GlobalUsuario.Usuario.Login, handleCaixa, GlobalConfig.ConfigLicenca.CnpjCpfCliente);
					//Efetua o Commit com o banco de dados.
					entityManagerNHibernate.CommitTransaction();

					// The coupon is cleared only after a successful commit, so a failed generation
					// keeps it.
					_cupom = null;

					break;
				}
				catch (Exception ex)
				{
					var pSqlException = Funcoes.TratarException(ex, 999) as SqlException;
					if (pSqlException != null && IsTransient(pSqlException))
					{
						if (count == 6)
						{
							entityManagerNHibernate.RollBackTransaction();
							ControlMessage.ShowMessageError(Funcoes.TratarException(ex, 999).Message);
							break;
						}
						else
						{
							//Desfaz a transação com o banco de dados.
							entityManagerNHibernate.RollBackTransaction();
							Thread.Sleep(2000);
						}
					}
					else
					{
						//Desfaz a transação com o banco de dados.
						entityManagerNHibernate.RollBackTransaction();
						ControlMessage.ShowMessageError(Funcoes.TratarException(ex, 999).Message);
						break;
					}
				}
			}

			// The list stays null when every attempt failed, and then nothing is sent or printed.
			if (_listaHandleNotas != null)
			{
				msgLog = $"Gerou nota. Controle [{_listaHandleNotas[0].HANDLE_NOTAS}]";
				Logger.append(msgLog, Logger.TELAS);

				/*Enviar NFCe*/
				EntityManagerBLL managerBll = new EntityManagerBLL();
				// This local managerBll hides the form field of the same name for the rest of the
				// block.
				var consultaNota = managerBll.Consultar<Notas>(x => x.Handle == _listaHandleNotas[0].HANDLE_NOTAS);

				if (consultaNota.Any())
				{
					var nota = consultaNota.First();
					docEletronicoBll = new DocEletronicoBll((int)nota.ModeloDocto, _filial.Handle, GlobalUsuario.Usuario.Login);

					string resultNfceLote = "";
					string resultCFeSat = "";

					// _paramEnvioNFCe "1" sends automatically, "2" asks first, anything else
					// skips; it applies only to model 65 notes with origin "P".
					if (_paramUtilizaModuloNFCe)
					{
						resultNfceLote = nota.ModeloDocto == 65 && nota.NfOrigem == "P"
							? _paramEnvioNFCe
							: "0";

						if (resultNfceLote == "1" || (resultNfceLote == "2" && ControlMessage.ShowMessageConfirmation(string.Format("Foi gerada a nota {0}\n\nDeseja gerar e enviar a NFC-e desta nota ?", _listaHandleNotas[0].HANDLE_NOTAS.ToString()))))
						{
							try
							{
								var paramNfce = NFCeBLL.getConfiguracoesPorFilial(_filial);
								var forcarRecriarServico = false;

								// The receipt service status decides which of three mode
								// adjustments below runs; any change sets forcarRecriarServico so
								// the sender is rebuilt with the new configuration.
								ReturnApiDTO retorno = docEletronicoBll.StatusServicoReceita(_listaHandleNotas[0].HANDLE_NOTAS); //Valida o servidor de envio

								// With no warning interval the reset offer is always allowed;
								// otherwise only after the last warning time has passed.
								var bResetarOfflineAutomatico = true; 
								if (paramNfce.IntervaloAvisoOffline > 0)
									bResetarOfflineAutomatico = paramNfce.UltimoAvisoOffline == null || DateTime.Now > paramNfce.UltimoAvisoOffline.Value;

								// Service reachable while configured OFFLINE and the user agrees:
								// return to NORMAL and schedule the next warning.
								if (bResetarOfflineAutomatico && retorno.isValid && paramNfce.ReceitaModo == "OFFLINE" && ControlMessage.ShowMessageConfirmation("O servidor para envio da NFC-e está com status '" + retorno.msg + "'.\nDeseja trocar agora o modo 'OFFLINE' para o modo 'NORMAL' ?"))
								{
									//Retorna o modo da NFCE para o normal para ficar o mais rapido possivel...
									paramNfce.ReceitaModo = "NORMAL";
									paramNfce.ContingenciaDataHora = null;
									paramNfce.ContingenciaJustificativa = "";
									paramNfce.UltimoAvisoOffline = DateTime.Now.AddMinutes(paramNfce.IntervaloAvisoOffline);
									new EntityManagerBLL().Clear();
									new EntityManagerBLL().UpdateAutoTransaction(paramNfce, paramNfce.Handle);
									forcarRecriarServico = true;
								}
								else
								{
									// Warning time passed and the service is reachable or the mode
									// is OFFLINE: only push the next warning forward.
									if (paramNfce.IntervaloAvisoOffline > 0 && paramNfce.UltimoAvisoOffline != null && paramNfce.UltimoAvisoOffline < DateTime.Now && (retorno.isValid || paramNfce.ReceitaModo == "OFFLINE"))
									{
										//Atualiza o tempo de aviso
										paramNfce.UltimoAvisoOffline = DateTime.Now.AddMinutes(paramNfce.IntervaloAvisoOffline);
										new EntityManagerBLL().Clear();
										new EntityManagerBLL().UpdateAutoTransaction(paramNfce, paramNfce.Handle);
										forcarRecriarServico = true;
									}
									else
									{
										// Service unreachable while not OFFLINE: switch to OFFLINE
										// contingency with the default justification.
										if (!retorno.isValid && paramNfce.ReceitaModo != "OFFLINE")
										{
											ControlMessage.ShowMessage("ATENÇÃO!\nNão será possível enviar a NFC-e no modo '" + paramNfce.ReceitaModo + "', devido a algum problema de transmissão.\nNesta situação a NFC-e será enviada no modo 'OFFLINE' e assim que resolvido o problema será feita a regularização no modo 'NORMAL'.");
											paramNfce.ReceitaModo = "OFFLINE";
											paramNfce.ContingenciaDataHora = DateTime.Now;
											paramNfce.ContingenciaJustificativa = new NFCeBLL().getJustificativaPadraoOffline();
											new EntityManagerBLL().Clear();
											new EntityManagerBLL().UpdateAutoTransaction(paramNfce, paramNfce.Handle);
											forcarRecriarServico = true;
										}
									}
								}

								//Envia a nota
								ControlMessage.ShowMessageWait(string.Format("Gerando NFC-e da nota {0}, aguarde...", _listaHandleNotas[0].HANDLE_NOTAS));

								var resetarOfflineAoTerminar = false;
								
								try
								{
									ReturnApiDTO retorno2 = new ReturnApiDTO();

									var errors = 0;
									// At most two sends: a reply mentioning "/NFeAutorizacao4"
									// forces OFFLINE and retries once; any other reply sets errors
									// to 2 and ends the loop. Example: two such replies in a row
									// give errors 1 then 2, and the loop exits.
									do
									{
										try
										{
											if (forcarRecriarServico)
												docEletronicoBll = new DocEletronicoBll((int)nota.ModeloDocto, _filial.Handle, GlobalUsuario.Usuario.Login);

											retorno2 = (ReturnApiDTO)docEletronicoBll.Enviar(_listaHandleNotas[0].HANDLE_NOTAS, GlobalUsuario.Usuario.Login);

											if (retorno2.msg?.Contains("/NFeAutorizacao4") == true)
											{
												errors++; 
                                                paramNfce.ReceitaModo = "OFFLINE";
												paramNfce.ContingenciaDataHora = DateTime.Now;
												paramNfce.ContingenciaJustificativa = new NFCeBLL().getJustificativaPadraoOffline();
												new EntityManagerBLL().Clear();
												new EntityManagerBLL().UpdateAutoTransaction(paramNfce, paramNfce.Handle);
												forcarRecriarServico = true;
												resetarOfflineAoTerminar = true;
											}
											else
												errors = 2; //Cai fora do loop
										}
										catch (Exception ex)
										{
											throw ex;
										}
									}
									while (errors < 2);

									ControlMessage.CloseMessageWait();

									// For authorized statuses, setting 3 opens a dialog where OK
									// prints and Yes previews the DANFCE.
									if (retorno2.isValid && Constantes._cStatNFeAutorizada.Contains(retorno2.cstat))
									{
										if (paramNfce.DanfceImprimirAutomatico == 3)
										{
											FormMessageImprimirVisualizar form2 = new FormMessageImprimirVisualizar();
											form2.edtMensagem.Text = string.Format("Nota {0} -> NFC-e autorizada com sucesso.\n\r\n\rClique no botão com a opção desejada.", _listaHandleNotas[0].HANDLE_NOTAS);
											var result = form2.ShowDialog();
											if (result == DialogResult.OK)
												docEletronicoBll.Imprimir(_listaHandleNotas[0].HANDLE_NOTAS);
											else if (result == DialogResult.Yes)
												docEletronicoBll.Visualizar(_listaHandleNotas[0].HANDLE_NOTAS);
										}
									}
									else if (retorno2.isValid)
									{
										if (paramNfce.ReceitaModo != "OFFLINE")
											ControlMessage.ShowMessage(string.Format("Nota {0} -> NFC-e enviada com sucesso.", _listaHandleNotas[0].HANDLE_NOTAS));
										else
											if (ControlMessage.ShowMessageConfirmationDefaultNo(string.Format("Nota {0} -> NFC-e enviada com sucesso.", _listaHandleNotas[0].HANDLE_NOTAS) + "\n\nDeseja visualizar a DANFCE ?"))
											docEletronicoBll.Visualizar(_listaHandleNotas[0].HANDLE_NOTAS);
									}
									else
									{
										ControlMessage.ShowMessageError(string.Format("Nota {0} -> Ocorreu um erro ao enviar a NFC-e:\n\n{1}", _listaHandleNotas[0].HANDLE_NOTAS, retorno2.msg));
										// For status codes 703 and 704 the time zone setting is
										// updated and the user told when it changed.
										if (retorno2.cstat == 704 || retorno2.cstat == 703)
										{
											if (new FaturamentoUtil().AtualizarFusoHorario())
												ControlMessage.ShowMessageInformation(ResourceMessage.FusoHorarioAtualizado);
										}
									}
								}
								catch (Exception ex)
								{
									ControlMessage.ShowMessageInformation(Funcoes.TratarException(ex, 999).Message);
								}
								finally
								{
									// Closing the wait message again here also covers the
									// exception path.
									ControlMessage.CloseMessageWait();

									// A temporary OFFLINE switch made by the send loop is undone
									// whether or not sending succeeded.
									if (resetarOfflineAoTerminar)
									{
										paramNfce.ReceitaModo = "NORMAL";
										paramNfce.ContingenciaDataHora = null;
										paramNfce.ContingenciaJustificativa = "";
										paramNfce.UltimoAvisoOffline = DateTime.Now.AddMinutes(paramNfce.IntervaloAvisoOffline);
										new EntityManagerBLL().Clear();
										new EntityManagerBLL().UpdateAutoTransaction(paramNfce, paramNfce.Handle);
									}
								}

							}
							catch (Exception ex)
							{
								ControlMessage.ShowMessageInformation(Funcoes.TratarException(ex, 999).Message);
							}
						}

						try
						{
							// CF-e uses the same send parameter but only for model 59 notes with
							// origin "P"; a failed result is shown without throwing.
							resultCFeSat = nota.ModeloDocto == 59 && nota.NfOrigem == "P"
							? _paramEnvioNFCe
							: "0";

							if (resultCFeSat == "1" || (resultCFeSat == "2" && ControlMessage.ShowMessageConfirmation(string.Format("Foi gerada a nota {0}\n\nDeseja enviar o CF-e desta nota ?", _listaHandleNotas[0].HANDLE_NOTAS.ToString()))))
							{
								ControlMessage.ShowMessageWait("Enviando CF-e, aguarde...");
								var sat = new CFeBll();
								var result = sat.GerarVenda(nota);
								ControlMessage.CloseMessageWait();

								if (!result.IsValid)
									ControlMessage.ShowMessage(string.Format("{0}", result.Message));
							}
						}
						catch (Exception ex)
						{
							ControlMessage.ShowMessageInformation(Funcoes.TratarException(ex, 999).Message);
						}
					}

					// The note report runs for any found note, whatever the electronic sending
					// outcome.
					NotasUtil.ExecutarRelatorioNota(_listaHandleNotas[0].HANDLE_NOTAS, false);
				}
			}
		}
	}
}
