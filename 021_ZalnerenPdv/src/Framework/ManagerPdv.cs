/*
 * Holds the state of one point-of-sale transaction in a single PdvDto and turns each screen event
 * into a Retorno result that tells the caller whether the input was accepted. The constructor
 * loads the sale configuration and the default consumer from the database. When the scale
 * parameter is on, it also prepares a serial scale that a one-second timer polls. Products enter
 * through LeaveProduto and are cancelled through CancelamentoItem, and payments are staged by
 * LeaveFormaPagto or LeaveCondicoes and recorded by ConfirmarPagamento; each of these recomputes
 * ValorTroco as TotalPago minus TotalVenda. GerarMovimentacaoNota writes temporary note, item and
 * installment rows and runs a stored query that returns the note handle. GerarDocumentoEletronico
 * loads that note through named views, sends it as an electronic document, stores the response,
 * and can print or export it.
 */
using Zalneren.BLL;
using Zalneren.Component.Balancas;
using Zalneren.Component.Infra.Util;
using static Zalneren.Componentes.eDoc.Infra.StringExtension;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Procedures;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.CaixasTerminal;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Pdv.Dto;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Pdv.Framework
{
	public class ManagerPdv
	{
		/// <summary>
		/// Shared persistence entry point: every query, the two transactions in
		/// GerarMovimentacaoNota and the saves in GerarDocumentoEletronico go through this one
		/// instance.
		/// </summary>
		private readonly EntityManagerBLL managerBll;
		private readonly PdvConfig pdvConfig;
		private readonly PdvConfigFilial pdvConfigFilial;
		private readonly HandleBLL handleBLL;
		private readonly TerminalBll terminalBll;

		/// <summary>
		/// Read once in the constructor; when true, ValidacaoCaixaTerminal skips the open-till
		/// check for note types whose RpGera is not 1.
		/// </summary>
		private bool _paramDesconsiderarNotaSemFinanceiroCaixa = false;

		/// <summary>
		/// The only sale state; every public method reads or mutates it, and callers read it back
		/// through the PdvDto property.
		/// </summary>
		private PdvDto _pdvDto;

		private readonly ManagerPdvProduto managerPdvProduto;
		private readonly ManagerPdvFormaPagto managerPdvFormaPagto;
		private readonly ManagerPdvCondicoes managerPdvCondicoes;
		private readonly ManagerPdvPessoa managerPdvPessoa;

		/// <summary>
		/// Set once from the parameter table; the scale factory, equipment and timer are created
		/// only when this is true.
		/// </summary>
		private bool _paramUtilizaLeituraPesoBalanca = false;
		/// <summary>
		/// Weight parsed from the last successful scale read, reset to 0 at the start of each
		/// monitoring cycle.
		/// </summary>
		private decimal quantidadePesoBalanca;
		private IBalanca _balanca;
		private BalancaFactory _balancaFactory;
		private System.Timers.Timer _timerBalanca;
		/// <summary>
		/// Number of the next read attempt in the current cycle, starting at 1; OnTimedEvent stops
		/// the cycle once it passes 3.
		/// </summary>
		private int _contatorTentativaPesoBalanca;
		private BalancaEquipamento _balancaEquipamento;
		/// <summary>
		/// Shared between the timer thread, which sets the outcome, and LeaveProduto, which sleeps
		/// until it leaves AguardarLeitura.
		/// </summary>
		private esperarLeituraBalancaEnum esperarLeituraBalanca = esperarLeituraBalancaEnum.LeituraEfetuada;

		/// <summary>
		/// Replaced by the AcaoSalvar value from the scale XML file when that value is not empty.
		/// </summary>
		private string _acaoSalvar = "manual";

		/// <summary>
		/// XML file under the user's configuration folder that stores the scale equipment handle
		/// and the save action.
		/// </summary>
		private string pathConfigForm;

		/// <summary>
		/// Both configuration lookups must succeed or the constructor throws, so a ManagerPdv never
		/// exists without a branch configuration. The dependent managers are built only after
		/// pdvConfigFilial is known, because ManagerPdvProduto needs its branch, note type and
		/// price table.
		/// </summary>
		public ManagerPdv()
		{
			managerBll = new EntityManagerBLL("PDV", true);
			handleBLL = new HandleBLL();
			terminalBll = new TerminalBll();

			pathConfigForm = $"{GlobalUsuario.PathConfig}{"FormConfigBalancaTerminal"}.xml";

			// Read before anything else, because the scale setup at the end of the constructor
			// depends on it.
			_paramUtilizaLeituraPesoBalanca = ParametrosBLL.getUtilizaLeituraPesoBalanca();
			_paramDesconsiderarNotaSemFinanceiroCaixa = managerBll.GetValorParametro("CAIXA_TERMINAL", "CAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO") == "SIM";
			_pdvDto = new PdvDto();

			// Takes the first configuration row with a positive handle; its HandleConsumidor is
			// the default buyer.
			pdvConfig = managerBll.Consultar<PdvConfig>(c => c.Handle > 0).FirstOrDefault();
			if (pdvConfig == null) throw new Exception("Não foi encontrado configuração. - PDV");

			// The branch configuration is chosen by the logged-in user's default branch.
			pdvConfigFilial = managerBll.Consultar<PdvConfigFilial>(c => c.HandleFiliais.Handle == GlobalUsuario.FilialPadraoUsuario.Handle).FirstOrDefault();
			if (pdvConfigFilial == null) throw new Exception("Não foi encontrado configuração para a filial do usuário. - PDV");

			_pdvDto.CpfCnpj = pdvConfig.HandleConsumidor.CgcCpf;
			_pdvDto.Nome = pdvConfig.HandleConsumidor.Nome;
			_pdvDto.PessoaConsumidor = pdvConfig.HandleConsumidor;
			// Keeps only the consumer's complement row with Cobranca equal to 1; if none exists,
			// the complement stays null.
			_pdvDto.PessoaComplementoConsumidor = managerBll.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == pdvConfig.HandleConsumidor.Handle).ToList().Where(w => w.Cobranca == 1).FirstOrDefault();
			// A sale starts with the default consumer as buyer, so it can be closed without a
			// CPF/CNPJ being entered.
			_pdvDto.Pessoa = _pdvDto.PessoaConsumidor;
			_pdvDto.PessoaComplemento = _pdvDto.PessoaComplementoConsumidor;
			managerPdvProduto = new ManagerPdvProduto(managerBll, pdvConfigFilial.HandleFiliais, pdvConfigFilial.HandleTipoNotaConsumidor, pdvConfigFilial.HandleTabela);
			managerPdvFormaPagto = new ManagerPdvFormaPagto(managerBll);
			managerPdvCondicoes = new ManagerPdvCondicoes(managerBll);
			managerPdvPessoa = new ManagerPdvPessoa(managerBll);

			// The three note types are kept apart so that GerarMovimentacaoNota can pick one by
			// TipoMovimentacaoEnum; the payment condition defaults to the one on the consumer note
			// type.
			_pdvDto.TipoNota = pdvConfigFilial.HandleTipoNotaConsumidor;
			_pdvDto.TipoNotaNFCe = pdvConfigFilial.HandleTipoNotaCupom;
			_pdvDto.TipoNotaNFe = pdvConfigFilial.HandleTipoNotaRefCupom;
			_pdvDto.Condicao = pdvConfigFilial.HandleTipoNotaConsumidor.CndHandle;
			_pdvDto.Filial = pdvConfigFilial.HandleFiliais;
			_pdvDto.TabelaPreco = pdvConfigFilial.HandleTabela;

			if (_paramUtilizaLeituraPesoBalanca)
			{
				// The parameter's value also names the device: "FAKE", in any letter case, selects
				// the fake scale, and any other value selects the other factory kind.
				string balanca = new ParametrosBLL().getValorParametro("GERAL", "UTILIZA_LEITURA_PESO_BALANCA");
				if (balanca.ToUpper() == "FAKE")
					_balancaFactory = new BalancaFactory(BalancaEnum.Fake);
				else
					_balancaFactory = new BalancaFactory(BalancaEnum.Sejatron);

				// Must run after _balancaFactory is assigned, because getConfiguracaoBalanca calls
				// Criar on it.
				getConfiguracaoBalanca();
			}
		}

		public PdvDto PdvDto { get => _pdvDto; }

		/// <summary>
		/// Looks the product up and, unless only a price is being queried, appends it to the sale.
		/// For a weighed item it blocks until the timer thread delivers a weight or gives up.
		/// </summary>
		public Retorno LeaveProduto(string produto)
		{
			Retorno retorno = new Retorno(true);
			Retorno retornoMetdoPdv = managerPdvProduto.Get(produto);
			if (!retornoMetdoPdv.IsValid)
				return retornoMetdoPdv;

			// In price-query mode the product is only shown; the list, TotalVenda and ValorTroco
			// are left untouched.
			if (PdvDto.OperacaoCaixa == OperacaoCaixaEnum.ConsultaPreco)
			{
				_pdvDto.ProdutoDto = (ProdutoDto)retornoMetdoPdv.Data;
			}
			else
			{
				// Must be assigned before monitoring starts: OnTimedEvent writes Quantidade and
				// Total into _pdvDto.ProdutoDto, and this is the same object that is added to the
				// list below.
				_pdvDto.ProdutoDto = (ProdutoDto)retornoMetdoPdv.Data;
				// Weighing happens only when ComposicaoBarra is "balança" in any case, equipment
				// was loaded from the XML file, and the lookup's Property converts to false.
				if ((_pdvDto.ProdutoDto.ComposicaoBarra ?? string.Empty).ToLower() == "balança"
					&& _balancaEquipamento != null
					&& !Convert.ToBoolean(retornoMetdoPdv.Property))
				{
					iniciarMonitoramentoBalanca();

					// Sleeps the calling thread in one-second steps; the loop ends only when
					// OnTimedEvent sets LeituraEfetuada or ErroLeitura.
					do
					{
						Thread.Sleep(1000);
					} while (esperarLeituraBalanca == esperarLeituraBalancaEnum.AguardarLeitura);

					// On ErroLeitura the product is not added and totals stay as they were, though
					// ProdutoDto still points to it.
					if (esperarLeituraBalanca == esperarLeituraBalancaEnum.ErroLeitura)
					{
						retorno.Message = "Não foi possível fazer a leitura da balança.";
						retorno.IsValid = false;
						return retorno;
					}

					((ProdutoDto)retornoMetdoPdv.Data).Sequencia = _pdvDto.Produtos.Count() + 1;
					// Sequencia was set to the count of all items plus one, including cancelled
					// ones, so numbers never repeat. For example, after items 1 to 3 with 2
					// cancelled, the next is 4. With TotalVenda 10.00, an item Total of 2.50 and
					// TotalPago 20.00, TotalVenda becomes 12.50 and ValorTroco becomes 7.50.
					_pdvDto.TotalVenda += ((ProdutoDto)retornoMetdoPdv.Data).Total;
					_pdvDto.ValorTroco = _pdvDto.TotalPago - _pdvDto.TotalVenda;
					_pdvDto.Produtos.Add((ProdutoDto)retornoMetdoPdv.Data);
					_pdvDto.ProdutoDto = (ProdutoDto)retornoMetdoPdv.Data;
				}
				else
				{
					((ProdutoDto)retornoMetdoPdv.Data).Sequencia = _pdvDto.Produtos.Count() + 1;
					_pdvDto.TotalVenda += ((ProdutoDto)retornoMetdoPdv.Data).Total;
					_pdvDto.ValorTroco = _pdvDto.TotalPago - _pdvDto.TotalVenda;
					_pdvDto.Produtos.Add((ProdutoDto)retornoMetdoPdv.Data);
					_pdvDto.ProdutoDto = (ProdutoDto)retornoMetdoPdv.Data;
				}
			}

			return retorno;
		}

		/// <summary>
		/// A zero sequence only selects the last item for display and cancels nothing. Any other
		/// value cancels the item with that Sequencia, provided it exists and is not already
		/// cancelled.
		/// </summary>
		public Retorno CancelamentoItem(int sequenciaProduto)
		{
			Retorno retorno = new Retorno(true);

			if (sequenciaProduto == 0)
			{
				_pdvDto.ProdutoDto = _pdvDto.Produtos.LastOrDefault();
				return retorno;
			}

			// This query is lazy and is re-evaluated by Any, by ToList and by the loop below; the
			// checks look at the first match only.
			var wproduto = _pdvDto.Produtos.Where(w => w.Sequencia == sequenciaProduto);
			if (!wproduto.Any())
			{
				retorno.IsValid = false;
				retorno.Message = "Item não foi localizado na lista de produtos lançados.";
				return retorno;
			}
			if (wproduto.ToList()[0].ProdutoEstaCancelado)
			{
				retorno.IsValid = false;
				retorno.Message = "Item já se encontra cancelado.";
				return retorno;
			}

			// The item stays in Produtos, flagged, so later sequences are not reused and
			// GerarMovimentacaoNota can skip it. With TotalVenda 12.50 and a cancelled Total of
			// 2.50, TotalVenda returns to 10.00 and ValorTroco is recomputed.
			foreach (ProdutoDto pDto in _pdvDto.Produtos.Where(w => w.Sequencia == sequenciaProduto))
			{
				pDto.ProdutoEstaCancelado = true;
				_pdvDto.TotalVenda -= pDto.Total;
				_pdvDto.ValorTroco = _pdvDto.TotalPago - _pdvDto.TotalVenda;
				_pdvDto.ProdutoDto = pDto;
			}

			return retorno;
		}

		/// <summary>
		/// Resolves the buyer from a typed CPF/CNPJ or code. Every exception inside, including
		/// validation failures, is turned into an invalid Retorno with the exception message and
		/// null Data.
		/// </summary>
		public Retorno LeaveCpfCnpj(string cpfCnpj)
		{
			Retorno retorno = new Retorno(true);

			try
			{
				string ww = cpfCnpj.RemoverMascara();
				// Check digits are validated only when this setting returns true; otherwise any
				// 11- or 14-digit value is accepted.
				bool emitirNotaFiscal = new PessoasBLL().getValidarCnpjCpf();
				if (ww != "")
				{
					// Only 11 digits are treated as a CPF and 14 as a CNPJ; other lengths go to
					// the lookup unformatted.
					if (ww.Length == 11)
					{
						if (emitirNotaFiscal && !ww.ValidaCPF())
							throw new Exception("CPF inválido.");

						ww = ww.FormatarCPF();
					}
					else if (ww.Length == 14)
					{
						if (emitirNotaFiscal && !ww.ValidaCNPJ())
							throw new Exception("CNPJ inválido.");

						ww = ww.FormatarCNPJ();
					}
				}

				Retorno retornoMetodoPdv = managerPdvPessoa.Get(ww);
				if (!retornoMetodoPdv.IsValid)
					return retornoMetodoPdv;

				List<v_Pessoas> pessoas = (List<v_Pessoas>)retornoMetodoPdv.Data;
				// An exact match replaces the buyer with a new Pessoas and PessoasComplemento
				// built from the view row's handles.
				if (pessoas.Count() == 1)
				{
					_pdvDto.Pessoa = new Pessoas { Handle = pessoas[0].Handle, Codigo = pessoas[0].Codigo, CgcCpf = pessoas[0].CgcCpf };
					_pdvDto.PessoaComplemento = new PessoasComplemento { Handle = pessoas[0].PecHandle };
					_pdvDto.Nome = pessoas[0].Nome;
					_pdvDto.Endereco = pessoas[0].LogradouroEnderecoNumero;
					_pdvDto.CpfCnpj = pessoas[0].CgcCpf;
				}
				else if (pessoas.Count() > 1)
				{
					// Several matches leave IsValid true and return the list in Data, so the
					// caller can let the operator choose one; the buyer is not changed.
					retorno.Message = "Mais de uma pessoa encontrada.";
					retorno.Data = pessoas;
				}
				else
				{
					// When nothing is found and the value is 14 or 18 characters long, the sale
					// keeps the default consumer but carries the typed document. Any other length,
					// including empty input, raises "Pessoa não foi localizada.".
					if (ww.Length == 14 || ww.Length == 18)
					{
						_pdvDto.Pessoa = _pdvDto.PessoaConsumidor;
						_pdvDto.PessoaComplemento = _pdvDto.PessoaComplementoConsumidor;
						_pdvDto.CpfCnpj = ww;
					}
					else
						throw new Exception("Pessoa não foi localizada.");
				}
			}
			catch (Exception ex)
			{
				retorno.IsValid = false;
				retorno.Message = ex.Message;
				retorno.Data = null;
			}

			return retorno;
		}

		/// <summary>
		/// Accepts either a bare handle or "handle|text"; only the part before the first '|' is
		/// parsed. For example, "12|Venda" gives 12. Non-numeric input leaves the handle at 0,
		/// which is then looked up.
		/// </summary>
		public Retorno LeaveTipoNota(string handle)
		{
			Retorno retorno = new Retorno(true);

			int _handle = 0;
			string[] campos = handle.Split('|');
			Int32.TryParse(campos[0], out _handle);

			Tiponota _tipoNota = managerBll.Consultar<Tiponota>(c => c.Handle == _handle).FirstOrDefault();

			if (_tipoNota == null)
			{
				retorno.IsValid = false;
				retorno.Message = "Tipo de movimentação não foi encontrado.";
				return retorno;
			}

			_pdvDto.TipoNota = _tipoNota;
			// Data carries Handle_Descricao so the caller can show the chosen type's text.
			retorno.Data = _tipoNota.Handle_Descricao;
			return retorno;
		}

		/// <summary>
		/// Same parsing rule as LeaveTipoNota: text after the first '|' is ignored, and a failed
		/// parse queries handle 0.
		/// </summary>
		public Retorno LeaveCondicao(string handle)
		{
			Retorno retorno = new Retorno(true);

			int _handle = 0;
			string[] campos = handle.Split('|');
			Int32.TryParse(campos[0], out _handle);
			Condicoes cnd = managerBll.Consultar<Condicoes>(c => c.Handle == _handle).FirstOrDefault();

			if (cnd == null)
			{
				retorno.IsValid = false;
				retorno.Message = "Condição de pagamento não foi encontrada.";
				return retorno;
			}

			_pdvDto.Condicao = cnd;
			retorno.Data = cnd.Handle_Descricao;
			return retorno;
		}

		/// <summary>
		/// Stages, but does not record, a payment with the chosen method and proposes the remaining
		/// balance. For example, with TotalVenda 50.00 and TotalPago 20.00, the proposal is 30.00.
		/// ConfirmarPagamento adds it to Pagamentos.
		/// </summary>
		public Retorno LeaveFormaPagto(string codigo)
		{
			Retorno retorno = new Retorno(true);
			Retorno retornoMetdoPdv = managerPdvFormaPagto.Get(codigo);

			if (!retornoMetdoPdv.IsValid)
				return retornoMetdoPdv;

			_pdvDto.PagamentoDto.HandleFormaPagto = ((FormaPagto)retornoMetdoPdv.Data).Handle;
			_pdvDto.PagamentoDto.FormaPagamento = ((FormaPagto)retornoMetdoPdv.Data).Descricao;
			_pdvDto.PagamentoDto.Valor = _pdvDto.TotalVenda - _pdvDto.TotalPago;

			return retorno;
		}

		/// <summary>
		/// An empty or blank code is accepted as a no-op, leaving the staged payment untouched.
		/// </summary>
		public Retorno LeaveCondicoes(string codigo)
		{
			Retorno retorno = new Retorno(true);
			codigo = codigo.Trim();

			if (String.IsNullOrEmpty(codigo))
				return retorno;

			Retorno retornoMetdoPdv = managerPdvCondicoes.Get(codigo);

			if (!retornoMetdoPdv.IsValid)
				return retornoMetdoPdv;

			// The condition's handle is stored in the same HandleFormaPagto field used for payment
			// methods; GerarMovimentacaoNota writes that field to each installment's CndHandle.
			_pdvDto.PagamentoDto.HandleFormaPagto = ((Condicoes)retornoMetdoPdv.Data).Handle;
			_pdvDto.PagamentoDto.FormaPagamento = ((Condicoes)retornoMetdoPdv.Data).Descricao;
			_pdvDto.PagamentoDto.Valor = _pdvDto.TotalVenda - _pdvDto.TotalPago;

			return retorno;
		}

		/// <summary>
		/// The caller's values override whatever LeaveFormaPagto staged. TotalPago is recomputed
		/// from all payments, not incremented. For example, 30.00 and 25.00 against a 50.00 sale
		/// give TotalPago 55.00 and ValorTroco 5.00.
		/// </summary>
		public Retorno ConfirmarPagamento(int handleFormaPagamento, string formaPagamento, decimal valor)
		{
			Retorno retorno = new Retorno(true);

			_pdvDto.PagamentoDto.HandleFormaPagto = handleFormaPagamento;
			_pdvDto.PagamentoDto.FormaPagamento = formaPagamento;
			_pdvDto.PagamentoDto.Valor = valor;
			_pdvDto.Pagamentos.Add(_pdvDto.PagamentoDto);

			_pdvDto.TotalPago = _pdvDto.Pagamentos.Sum(s => s.Valor);
			_pdvDto.ValorTroco = _pdvDto.TotalPago - _pdvDto.TotalVenda;

			// A fresh staging object is needed because the previous instance now lives in
			// Pagamentos, and editing it would alter a recorded payment.
			_pdvDto.PagamentoDto = new PagamentoDto();

			return retorno;
		}

		/// <summary>
		/// Removes only the first entry that Equals the argument. Totals are recomputed even when
		/// nothing matched, so the call also resyncs TotalPago and ValorTroco.
		/// </summary>
		public Retorno RemoverPagamento(PagamentoDto pagamento)
		{
			Retorno retorno = new Retorno(true);

			foreach (PagamentoDto p in _pdvDto.Pagamentos)
			{
				if (p.Equals(pagamento))
				{
					_pdvDto.Pagamentos.Remove(p);
					// Leaving the loop right after Remove keeps the enumerator from advancing over
					// the changed collection.
					break;
				}
			}
			_pdvDto.TotalPago = _pdvDto.Pagamentos.Sum(s => s.Valor);
			_pdvDto.ValorTroco = _pdvDto.TotalPago - _pdvDto.TotalVenda;
			_pdvDto.PagamentoDto = new PagamentoDto();
			return retorno;
		}

		/// <summary>
		/// Opens the item grid modally and returns the chosen Codigo as a string; if the dialog was
		/// dismissed with donotlookup set, Data stays unset.
		/// </summary>
		public Retorno ListaProduto()
		{
			Retorno retorno = new Retorno(true);

			using (FormGridPdvItens frm = new FormGridPdvItens())
			{
				frm.ShowDialog();

				object result = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("Codigo");

				if (result != null)
					retorno.Data = result != null ? result.ToString() : String.Empty;
			}
			return retorno;
		}

		/// <summary>
		/// Returns the selected condition's Handle, which the caller can pass to LeaveCondicoes.
		/// </summary>
		public Retorno ListaFormaPagamento()
		{
			Retorno retorno = new Retorno(true);

			using (FormGridPdvCondicoes frm = new FormGridPdvCondicoes())
			{
				frm.ShowDialog();

				object result = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("Handle");

				if (result != null)
					retorno.Data = result != null ? result.ToString() : String.Empty;
			}
			return retorno;
		}

		public Retorno ListaTipoNota()
		{
			Retorno retorno = new Retorno(true);

			// The note-type search is narrowed to the sale's branch and to the reference-note
			// models listed for "S".
			using (FormPesTipoNota frm = new FormPesTipoNota())
			{
				frm.filtrarMostra = true;
				frm.filtrarBalcao = true;
				frm.filHandle = PdvDto.Filial.Handle;
				frm.modelo = new ModelosBLL().getListaStringModelosRefNotas("S");
				frm.ShowDialog();

				object result = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");

				if (result != null)
					retorno.Data = result.ToString();
			}
			return retorno;
		}

		public Retorno ListaCondicao()
		{
			Retorno retorno = new Retorno(true);

			using (FormPesCondicoes frm = new FormPesCondicoes())
			{
				frm.ShowDialog();

				object result = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");

				if (result != null)
					retorno.Data = result.ToString();
			}
			return retorno;
		}

		/// <summary>
		/// Prefers the selected Codigo and falls back to CgcCpf when the code is empty; either
		/// value suits LeaveCpfCnpj.
		/// </summary>
		public Retorno ListaPessoas()
		{
			Retorno retorno = new Retorno(true);

			using (FormGridPdvPessoas frm = new FormGridPdvPessoas())
			{
				frm.ShowDialog();

				object result = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("Codigo");
				if (result != null && !String.IsNullOrEmpty(result.ToString()))
					retorno.Data = result.ToString();
				else
				{
					result = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("CgcCpf");
					if (result != null && !String.IsNullOrEmpty(result.ToString()))
						retorno.Data = result.ToString();
				}
			}

			return retorno;
		}

		/// <summary>
		/// Turns the in-memory sale into a stored note. It first commits temporary rows, then runs
		/// p_Gerar_Nota_PDV in a second transaction, and returns the new note handle in Data.
		/// </summary>
		public Retorno GerarMovimentacaoNota(TipoMovimentacaoEnum tipoDocumentoEletronico)
		{
			Retorno retorno = new Retorno(true);

			Tiponota tipoNotaEdoc = new Tiponota { };
			// An unknown enum value falls back to the consumer note type, the same as Nota.
			switch (tipoDocumentoEletronico)
			{
				case TipoMovimentacaoEnum.NFe:
					tipoNotaEdoc = _pdvDto.TipoNotaNFe;
					break;

				case TipoMovimentacaoEnum.NFCe:
					tipoNotaEdoc = _pdvDto.TipoNotaNFCe;
					break;

				case TipoMovimentacaoEnum.Nota:
					tipoNotaEdoc = _pdvDto.TipoNota;
					break;

				default:
					tipoNotaEdoc = _pdvDto.TipoNota;
					break;
			}

			// The first transaction holds the header, item and installment rows; it is committed
			// before the stored query runs, because that query reads them through handleTempNota.
			managerBll.BeginTransaction();

			try
			{
				int handleTempNota = handleBLL.GeraHandle("TempNOTAS", 1);
				// Totals and change come straight from the sale, while discount, surcharge, other
				// and freight values are always zero. The cost-centre handle is used only when the
				// note type has UtilizaCc equal to 1 and a cost centre set, otherwise 0.
				Tempnotas tempnotas = new Tempnotas
				{
					Handle = handleTempNota,
					FilHandle = _pdvDto.Filial.Handle,
					CndHandle = _pdvDto.Condicao.Handle,
					PesHandle = _pdvDto.Pessoa.Handle,
					PecHandle = _pdvDto.PessoaComplemento.Handle,
					SnfHandle = tipoNotaEdoc.SnfHandle.Handle,
					TabHandle = _pdvDto.TabelaPreco.Handle,
					TnoHandle = tipoNotaEdoc.Handle,
					Serie = tipoNotaEdoc.SnfHandle.Codigo,
					EntSai = "S",
					Data = DateTimeUtil.GetDataAtual(),
					DataEmissao = DateTimeUtil.GetDataAtual(),
					DataEntrada = DateTimeUtil.GetDataAtual(),
					DataSaida = DateTimeUtil.GetDataAtual(),
					HoraEmissao = DateTimeUtil.RemoveData(BLL.FuncoesBLL.getDataHoraAtualBanco()),
					CodFiscal = "",
					Total = _pdvDto.TotalVenda,
					DescontoValor = 0,
					AcrescimoValor = 0,
					ValorOutros = 0,
					FreteValor = 0,
					ValorTroco = _pdvDto.ValorTroco,
					Observacao = String.Empty,
					NfOrigem = tipoNotaEdoc.NfOrigem,
					LgCcHandle = (tipoNotaEdoc.UtilizaCc == 1 && tipoNotaEdoc.LgCcHandle != null) ? tipoNotaEdoc.LgCcHandle.Handle : 0,
					VenHandle = GlobalUsuario.Usuario.VenHandle.Handle,
					TransfFrete = tipoNotaEdoc.TransfFrete,
					IndicadorPresenca = tipoNotaEdoc.IndicadorPresenca,
				};

				managerBll.InsertAutoTransaction(tempnotas);

				// Cancelled items are skipped and the numbering is consecutive, so Seq can differ
				// from ProdutoDto.Sequencia. For example, items 1, 2 and 3 with 2 cancelled are
				// written as Seq 1 and 2.
				int sequenciaItem = 0;
				foreach (ProdutoDto pDto in _pdvDto.Produtos.Where(w => w.ProdutoEstaCancelado == false))
				{
					int handleTempNotaItem = handleBLL.GeraHandle("TempNOTAS_ITEM", 1);

					sequenciaItem++;
					TempnotasItem tempnotasItem = new TempnotasItem
					{
						Handle = handleTempNotaItem,
						NtaHandle = tempnotas,
						Seq = sequenciaItem,
						IteHandle = pDto.Handle,
						Quantidade = pDto.Quantidade,
						Valor = pDto.Valor,
						ValorAcrescimo = 0,
						ValorDesconto = 0,
						Total = pDto.Total,
						Abatimento = 0,
						DescLonga1 = string.Empty,
						DescLonga2 = string.Empty,
						DescLonga3 = string.Empty,
						DescLonga4 = string.Empty,
						DescLonga5 = string.Empty,
						DescLonga6 = string.Empty,
						ItemPreco = tipoNotaEdoc.Preco,
						LgCcHandle = (tipoNotaEdoc.UtilizaCc == 1 && tipoNotaEdoc.LgCcHandle != null) ? tipoNotaEdoc.LgCcHandle.Handle : 0,
						IteDescricao = pDto.Descricao
					};

					managerBll.InsertAutoTransaction(tempnotasItem);
				}

				// One receivable installment is written per recorded payment, numbered from 1.
				// Docparc is the zero-padded number, for example "001". The whole change is put on
				// installment 1 only, so it is counted once.
				int sequenciaParcela = 0;
				foreach (PagamentoDto pDto in _pdvDto.Pagamentos)
				{
					int handleTempNotaParc = handleBLL.GeraHandle("TempNOTAS_PARC", 1);

					sequenciaParcela++;
					// Looks up the sale condition's installment row, not the payment's; when
					// GerarParcelaBaixada is set, every installment is written with Entrada 1.
					CondicoesParc condicoesParc = managerBll.Consultar<CondicoesParc>(c => c.CndHandle.Handle == _pdvDto.Condicao.Handle).FirstOrDefault();

					TempnotasParc tempnotasParc = new TempnotasParc
					{
						Handle = handleTempNotaParc,
						NtaHandle = tempnotas,
						Conta = "Receber",
						Doctipo = tipoNotaEdoc.TpdocHandle.Handle,
						Docparc = $"{sequenciaParcela:000}",
						Entrada = (condicoesParc != null && condicoesParc.GerarParcelaBaixada) ? Convert.ToInt16(1) : Convert.ToInt16(0),
						Parcela = Convert.ToInt16(sequenciaParcela),
						Vencimento = DateTimeUtil.GetDataAtual(),
						Valor = pDto.Valor,
						Comissao = 0,
						Banco = tipoNotaEdoc.Banco.Handle,
						Portador = tipoNotaEdoc.PorHandle.Handle,
						CndHandle = pDto.HandleFormaPagto,
						Observacao = string.Empty,
						ValorTroco = sequenciaParcela == 1 ? _pdvDto.ValorTroco : 0
					};

					managerBll.InsertAutoTransaction(tempnotasParc);
				}

				managerBll.CommitTransaction();

				// The stored query gets the temporary note, the user's login, the till handle from
				// ValidacaoCaixaTerminal and the document in CpfCnpj; rows are mapped through the
				// first constructor of p_Gerar_Nota_PDV.
				managerBll.BeginTransaction();
				NHibernate.IQuery query = managerBll.GetSession().GetNamedQuery("p_Gerar_Nota_PDV");
				query.SetInt32("p_HandleTempNotas", handleTempNota);
				query.SetString("p_Usuario", GlobalUsuario.Usuario.Login);
				query.SetInt32("p_HandleCaixaTerminal", _pdvDto.HandleCaixaTerminal);
				query.SetString("p_PessoaCgcCpf", _pdvDto.CpfCnpj);
				query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Gerar_Nota_PDV).GetConstructors()[0]));
				List<p_Gerar_Nota_PDV> listaP_Gerar_Nota_PDV = query.List<p_Gerar_Nota_PDV>() as List<p_Gerar_Nota_PDV>;
				managerBll.CommitTransaction();
				// Data is the HANDLE_NOTA of the first returned row, or 0 when the result is not a
				// List of p_Gerar_Nota_PDV.
				retorno.Data = listaP_Gerar_Nota_PDV != null ? listaP_Gerar_Nota_PDV.FirstOrDefault().HANDLE_NOTA : 0;
			}
			catch (Exception ex)
			{
				// Rolls back whichever transaction is open. The message prefers the inner
				// exception, since persistence errors usually wrap the database cause.
				managerBll.RollBackTransaction();
				retorno.IsValid = false;
				retorno.Message = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
			}

			return retorno;
		}

		/// <summary>
		/// Sets the till handle that GerarMovimentacaoNota passes on. When the parameter is on and
		/// the note type's RpGera is not 1, the check is skipped and the handle is 0.
		/// </summary>
		public Retorno ValidacaoCaixaTerminal()
		{
			Retorno retorno = new Retorno(true);

			if (_paramDesconsiderarNotaSemFinanceiroCaixa && _pdvDto.TipoNota.RpGera != 1)
			{
				_pdvDto.HandleCaixaTerminal = 0;
			}
			else
			{
				// A failed check returns an empty message.
				if (!ValidarCaixaTerminal.Executar())
				{
					retorno.IsValid = false;
					retorno.Message = String.Empty;
					return retorno;
				}

				// Uses the open till found for the logged-in user's login.
				_pdvDto.HandleCaixaTerminal = terminalBll.BuscarCaixaAberto(GlobalUsuario.Usuario.Login).Handle;
			}
			return retorno;
		}

		/// <summary>
		/// Authorises cancellation without performing it. An empty item list is refused; otherwise
		/// validity is the manager-login result, and the caller then calls the overload that takes
		/// a sequence.
		/// </summary>
		public Retorno CancelamentoItem()
		{
			Retorno retorno = new Retorno(true);

			if (!_pdvDto.Produtos.Any())
			{
				retorno.IsValid = false;
				retorno.Message = "Não possui itens para cancelamento.";
				return retorno;
			}

			bool liberarCancelamento = SolicitarLoginGerente();

			retorno.IsValid = liberarCancelamento;
			return retorno;
		}

		/// <summary>
		/// Builds the electronic-document DTO for a stored note from the named views, sends it with
		/// up to two attempts, and saves the response on the NotaNfe row and the note. It then
		/// prints or exports according to the model's configuration.
		/// </summary>
		public Retorno GerarDocumentoEletronico(int handleNota)
		{
			Retorno retorno = new Retorno(true);

			try
			{
				Componentes.eDoc.Dto.Nota nota = new Componentes.eDoc.Dto.Nota();
				// Only the first header row is used; an empty result throws here and is reported
				// by the catch at the end.
				nota = (Componentes.eDoc.Dto.Nota)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(getDadosNFe(handleNota)[0], nota);

				if (nota.NfeModelo != 65 && nota.NfeModelo != 55)
					return retorno; //  Gerar somente documentos eletrônicos NFC-e(65 e NF-e(55)

				var listaItem = getDadosNFeItemNota(handleNota);
				foreach (v_NFe_ItemNota t in listaItem)
				{
					Componentes.eDoc.Dto.NotaItem nota_item = new Componentes.eDoc.Dto.NotaItem();
					nota_item = (Componentes.eDoc.Dto.NotaItem)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(t, nota_item);
					nota.Itens.Add(nota_item);
				}

				var listaParcela = getDadosNFeParcela(handleNota);
				foreach (v_NFe_Parcela t in listaParcela)
				{
					Componentes.eDoc.Dto.NotaParcela nota_parcela = new Componentes.eDoc.Dto.NotaParcela();
					nota_parcela = (Componentes.eDoc.Dto.NotaParcela)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(t, nota_parcela);
					nota.Parcelas.Add(nota_parcela);
				}

				var listaTransporte = getDadosNFeTransporte(handleNota);
				foreach (v_NFe_Transporte t in listaTransporte)
				{
					Componentes.eDoc.Dto.NotaTransporte nota_transporte = new Componentes.eDoc.Dto.NotaTransporte();
					nota_transporte = (Componentes.eDoc.Dto.NotaTransporte)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(t, nota_transporte);
					nota.Transportes.Add(nota_transporte);
				}
				var listaInfAdicionais = getDadosNFeInfAdicionais(handleNota);
				foreach (v_NFe_InfAdicionais t in listaInfAdicionais)
				{
					Componentes.eDoc.Dto.NotaInfAdicional nota_infAdic = new Componentes.eDoc.Dto.NotaInfAdicional();
					nota_infAdic = (Componentes.eDoc.Dto.NotaInfAdicional)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(t, nota_infAdic);
					nota.Informacoes.Add(nota_infAdic);
				}
				var listaInfComplementares = getDadosNFeInfComplementares(handleNota);
				foreach (v_NFe_InfComplementares t in listaInfComplementares)
				{
					Componentes.eDoc.Dto.NotaInfComplementar nota_Info = new Componentes.eDoc.Dto.NotaInfComplementar();
					nota_Info = (Componentes.eDoc.Dto.NotaInfComplementar)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(t, nota_Info);
					nota.InformacoesComplementares.Add(nota_Info);
				}

				var listaNotaReferenciada = getDadosNFeNotaReferenciada(handleNota);
				foreach (v_NFe_NotaReferenciada t in listaNotaReferenciada)
				{
					Componentes.eDoc.Dto.NotaReferenciada nota_ref = new Componentes.eDoc.Dto.NotaReferenciada();
					nota_ref = (Componentes.eDoc.Dto.NotaReferenciada)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(t, nota_ref);
					nota.NotasReferenciadas.Add(nota_ref);
				}
				var listaNotaEndereco = getDadosNFeNotaEndereco(handleNota);
				foreach (v_NFe_NotaEndereco t in listaNotaEndereco)
				{
					Componentes.eDoc.Dto.NotaEndereco nota_endereco = new Componentes.eDoc.Dto.NotaEndereco();
					nota_endereco = (Componentes.eDoc.Dto.NotaEndereco)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(t, nota_endereco);
					nota.Enderecos.Add(nota_endereco);
				}

				// Reuses the note's existing NotaNfe row if there is one, so a resend updates it
				// instead of creating another.
				NotaNfe notaNfe = new NotaNfe();
				IQueryable<NotaNfe> listaNotanfe = managerBll.Consultar<NotaNfe>(x => x.NtaHandle.Handle == nota.Handle);
				if (listaNotanfe.Any())
					notaNfe = listaNotanfe.First();

				Componentes.eDoc.Dto.Config config = new Componentes.eDoc.Dto.Config();
				Componentes.eDoc.IConfigDir configDir = null;

				// Configuration is copied from the branch's settings for the model, and each flag
				// is true only when its parameter reads "SIM" in any case. configDir holds the
				// local paths used to find the saved XML files.
				if (nota.NfeModelo == 55)
				{
					ConfigNfe configNFe = managerBll.Consultar<ConfigNfe>(x => x.FilHandle.Handle == nota.FilHandle).FirstOrDefault();
					config = (Componentes.eDoc.Dto.Config)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(configNFe, config);
					config.Filial = new Componentes.eDoc.Dto.Filial
					{
						Cidade = configNFe.FilHandle.CidHandle.Nome,
						CnpjCpf = configNFe.FilHandle.CgcCpf,
						Estado = configNFe.FilHandle.CidHandle.UfHandle.Sigla,
						Handle = configNFe.FilHandle.Handle
					};
					config._EnviarPartilhaICMS = managerBll.GetValorParametro("NFE", "ENVIAR_PARTILHA_ICMS").ToUpper() == "SIM";
					config._EnviarTextoIBPT = managerBll.GetValorParametro("NFE", "ENVIAR_TEXTO_IBPT").ToUpper() == "SIM";
					config._ItemEnviarB2B = managerBll.GetValorParametro("NFE", "ENVIAR_B2B").ToUpper() == "SIM";
					config._ItemEnviarCodigoANP = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_ANP").ToUpper() == "SIM";
					config._ItemEnviarCodigoGTIN = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_GTIN").ToUpper() == "SIM";
					config._ItemEnviarCodigoCest = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_CEST").ToUpper() == "SIM";
					config._ItemUtilizarDescricaoLonga = managerBll.GetValorParametro("ITEM", "DESCRICAO_LONGA").ToUpper() == "SIM";
					configDir = new Componentes.eDoc.ConfigDir("\\Plugins\\NFe\\", "nfe");
				}
				else if (nota.NfeModelo == 65)
				{
					ConfigNfce configNFCe = managerBll.Consultar<ConfigNfce>(x => x.FilHandle.Handle == nota.FilHandle).FirstOrDefault();
					config = (Componentes.eDoc.Dto.Config)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(configNFCe, config);
					config.Filial = new Componentes.eDoc.Dto.Filial
					{
						Cidade = configNFCe.FilHandle.CidHandle.Nome,
						CnpjCpf = configNFCe.FilHandle.CgcCpf,
						Estado = configNFCe.FilHandle.CidHandle.UfHandle.Sigla,
						Handle = configNFCe.FilHandle.Handle
					};
					config._EnviarPartilhaICMS = managerBll.GetValorParametro("NFE", "ENVIAR_PARTILHA_ICMS").ToUpper() == "SIM";
					config._EnviarSenhaBalcaoObservacoes = managerBll.GetValorParametro("NFE", "ENVIAR_SENHA_BALCAO_OBSERVACOES").ToUpper() == "SIM";
					config._EnviarInfoPessoaObservacoes = managerBll.GetValorParametro("NFE", "ENVIAR_INFO_PESSOA_OBSERVACOES").ToUpper() == "SIM";
					config._EnviarTextoIBPT = managerBll.GetValorParametro("NFE", "ENVIAR_TEXTO_IBPT").ToUpper() == "SIM";
					config._ItemEnviarCodigoANP = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_ANP").ToUpper() == "SIM";
					config._ItemEnviarCodigoGTIN = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_GTIN").ToUpper() == "SIM";
					config._ItemEnviarCodigoCest = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_CEST").ToUpper() == "SIM";
					config._ItemUtilizarDescricaoLonga = managerBll.GetValorParametro("ITEM", "DESCRICAO_LONGA").ToUpper() == "SIM";
					configDir = new Componentes.eDoc.ConfigDirNFCe("\\Plugins\\NFCe\\", "nfce");
				}

				// Sending is refused when no "infRespTec" entries exist.
				List<TradeListas> listaTradeListas = managerBll.Consultar<TradeListas>(c => c.Tipo.Equals("infRespTec")).ToList();
				if (!listaTradeListas.Any()) throw new Exception("Informações sobre o responsável técnico não foram encontradas.");
				ResponsavelTecnico bReponsavelTecnico = new ResponsavelTecnico(listaTradeListas);
				Componentes.eDoc.Dto.ResponsavelTecnico wreponsavelTecnico = new Componentes.eDoc.Dto.ResponsavelTecnico();
				wreponsavelTecnico = (Componentes.eDoc.Dto.ResponsavelTecnico)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(bReponsavelTecnico, wreponsavelTecnico);

				using (Componentes.eDoc.GerenciadorDocumentoEletronico gerenciador = new Componentes.eDoc.GerenciadorDocumentoEletronico(Componentes.eDoc.Enum.TypeIntegracaoEnum.TradeWin, config, wreponsavelTecnico))
				{
					Notas testeNota = managerBll.Consultar<Notas>(c => c.Handle == nota.Handle).FirstOrDefault();

					// The row is saved before sending with its flags defaulted to "NÃO", so a send
					// that fails still leaves a NotaNfe row linked to the note.
					notaNfe.NtaHandle = testeNota;
					notaNfe.Ambiente = config.ReceitaAmbiente;
					notaNfe.VersaoManual = config.ReceitaVersaoManual;
					if (string.IsNullOrEmpty(notaNfe.DanfeImpressa))
						notaNfe.DanfeImpressa = "NÃO";
					if (string.IsNullOrEmpty(notaNfe.EmailEnviado))
						notaNfe.EmailEnviado = "NÃO";

					managerBll.SaveAutoTransaction(notaNfe);

					bool EnviouNota = false;
					int cntTentativaEnvio = 0;
					// A failed call from the manager ends the loop at once. A response with a
					// failure message, or with cStat 703 or 704, leaves EnviouNota false, so the
					// body runs a second and final time. Every other response is recorded and ends
					// the loop.
					do
					{
						cntTentativaEnvio += 1;

						Componentes.eDoc.Dto.Retorno retornoGerenciador = gerenciador.Enviar(nota);
						Componentes.eDoc.Dto.RetornoReceita retornoReceita = (Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data;

						if (!retornoGerenciador.IsValid)
						{
							retorno.IsValid = false;
							retorno.Message = retornoGerenciador.Message;
							if (!String.IsNullOrEmpty(retornoReceita.MensagemFalha))
								retorno.Message += "\r\n" + retornoReceita.MensagemFalha;

							EnviouNota = true;
						}
						else
						{
							bool anomaliaAutomatica = true;

							if (!String.IsNullOrEmpty(retornoReceita.MensagemFalha))
							{
								anomaliaAutomatica = false;
								retorno.IsValid = false;
								retorno.Message = $"A nota {nota.Handle} possui a seguinte anomalia. ({retornoGerenciador.Message})";
							}

							// AtualizarFusoHorario is tried first, and if it returns true only a
							// message is set. Otherwise, for cStat 704, the emission date and time
							// are updated in the database and copied into nota, so the retry sends
							// the new value; for cStat 703, xMotivo is returned.
							if (retornoReceita.cStat == 704 || retornoReceita.cStat == 703)
							{
								anomaliaAutomatica = false;
								retorno.IsValid = false;

								if (new FaturamentoUtil().AtualizarFusoHorario())
								{
									retorno.Message = $"Fuso Horário atualizado com sucesso, tente enviar sua nota novamente.";
								}
								else if (retornoReceita.cStat == 704)
								{
									retorno.Message = $"A Data/Hora de Emissão da nota {nota.Handle} foi atualizada para {DateTimeUtil.RemoveHoras(nota.NfeDataEmissao).ToString("dd/MM/yyyy")} {DateTimeUtil.RemoveData(nota.NfeHoraEmissao).ToString("HH:mm:ss")}.";
									new NotasBLL().setAtualizarDataHoraEmissao(testeNota, GlobalUsuario.Usuario.Login);
									nota.NfeHoraEmissao = testeNota.HoraEmissao.Value;
								}
								else if (retornoReceita.cStat == 703)
								{
									retorno.Message = retornoReceita.xMotivo;
								}
							}

							// Reached only when the response had no failure message and neither
							// special cStat. The key, status, reason and receipt are stored on
							// NotaNfe.
							if (anomaliaAutomatica)
							{
								retorno.IsValid = true;
								notaNfe.Erro = ((Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data).xMotivo;
								notaNfe.Cstat = ((Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data).cStat;
								notaNfe.Chave = ((Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data).chave;
								notaNfe.NrRecibo = ((Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data).nRec;

								// With a key, the sent XML is stored as UTF-8 bytes. The path
								// comes from configDir unless the response names its own file, and
								// nothing is stored if the file is missing.
								if (!string.IsNullOrEmpty(notaNfe.Chave))
								{
									string pathXmlSalvoEnvio = configDir.getPathArquivoXmlEnvio(notaNfe.Chave, notaNfe.NtaHandle.FilHandle.CgcCpf);
									if (!string.IsNullOrEmpty(((Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data).PathArquivoXml))
										pathXmlSalvoEnvio = ((Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data).PathArquivoXml;

									if (File.Exists(pathXmlSalvoEnvio))
									{
										XmlDocument doc = new XmlDocument();
										doc.Load(pathXmlSalvoEnvio);
										notaNfe.ArquivoEnvio = System.Text.Encoding.UTF8.GetBytes(doc.InnerXml);
									}
								}

								// For cStat values in the authorised list, the date and protocol
								// are recorded and the destination XML replaces the sent XML,
								// which is cleared.
								if (Constantes._cStatNFeAutorizada.Contains(((Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data).cStat))
								{
									notaNfe.DtAutorizacao = ((Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data).dhRecbto;
									notaNfe.NrProtEnvio = ((Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data).nProt;

									string pathXmlSalvo = configDir.getPathArquivoXmlDestinatario(notaNfe.Chave, notaNfe.NtaHandle.FilHandle.CgcCpf);
									if (!string.IsNullOrEmpty(((Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data).PathArquivoXml))
										pathXmlSalvo = ((Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data).PathArquivoXml;

									if (File.Exists(pathXmlSalvo))
									{
										XmlDocument doc = new XmlDocument();
										doc.Load(pathXmlSalvo);
										notaNfe.Arquivo = System.Text.Encoding.UTF8.GetBytes(doc.InnerXml);
										notaNfe.ArquivoEnvio = null;
									}
								}
								else if (nota.NfeModo != "OFFLINE" || String.IsNullOrEmpty(notaNfe.Chave))
								{
									retorno.IsValid = false;
									retorno.Message = ((Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data).xMotivo;
								}
								managerBll.SaveAutoTransaction(notaNfe);

								// The note's status is derived from the new cStat, the error text,
								// the event and its previous status.
								testeNota.NfeStatus = gerenciador.DefineStatus(notaNfe.Cstat,
															notaNfe.Erro,
															((Componentes.eDoc.Dto.RetornoReceita)retornoGerenciador.Data).xEvento,
															nota.NfeStatus);

								testeNota.NfeModo = config.ReceitaModo.ToUpper();
								managerBll.SaveAutoTransaction(testeNota);

								EnviouNota = true;

								// Printing and export happen only when the result is still valid,
								// automatic printing is on and the DANFE is not yet marked
								// printed. Each step reloads the note header and attaches the
								// stored XML, and "Ambos" does both. For NF-e a failed print is
								// left unrecorded; for NFC-e it makes the result invalid with the
								// printer's message.
								if (nota.NfeModelo == 55 && retorno.IsValid)
								{
									if (config.DanfeImprimirAutomatico == 1 && notaNfe.DanfeImpressa != "SIM")
									{
										if (config.DanfeModoImpressao == "Impressora" ||
											config.DanfeModoImpressao == "Ambos")
										{
											nota = new Componentes.eDoc.Dto.Nota();
											nota = (Componentes.eDoc.Dto.Nota)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(getDadosNFe(handleNota)[0], nota);
											nota.FilialCnpjCpf = testeNota.FilHandle.CgcCpf;
											nota.Arquivo = notaNfe.Arquivo;
											Componentes.eDoc.Dto.Retorno retornoImpressao = gerenciador.Imprimir(nota);
											if (retornoImpressao.IsValid)
											{
												testeNota.Impressa = 1;
												managerBll.SaveAutoTransaction(testeNota);
												notaNfe.DanfeImpressa = "SIM";
												managerBll.SaveAutoTransaction(notaNfe);
											}
										}

										if
											(config.DanfeModoImpressao == "PDF" ||
											config.DanfeModoImpressao == "Ambos")
										{
											nota = new Componentes.eDoc.Dto.Nota();
											nota = (Componentes.eDoc.Dto.Nota)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(getDadosNFe(handleNota)[0], nota);
											nota.FilialCnpjCpf = testeNota.FilHandle.CgcCpf;
											nota.Arquivo = notaNfe.Arquivo;
											Componentes.eDoc.Dto.Retorno retornoExportacaoPdf = gerenciador.Exportar(nota);
											if (!retornoExportacaoPdf.IsValid)
											{
												retorno.IsValid = retornoExportacaoPdf.IsValid;
												retorno.Message = retornoExportacaoPdf.Message;
											}
										}
									}
								}
								else if (nota.NfeModelo == 65 && retorno.IsValid)
								{
									if (config.DanfceImprimirAutomatico == 1 && notaNfe.DanfeImpressa != "SIM")
									{
										if (config.DanfceModoImpressao == "Impressora" ||
											config.DanfceModoImpressao == "Ambos")
										{
											nota = new Componentes.eDoc.Dto.Nota();
											nota = (Componentes.eDoc.Dto.Nota)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(getDadosNFe(handleNota)[0], nota);
											nota.FilialCnpjCpf = testeNota.FilHandle.CgcCpf;
											nota.Arquivo = notaNfe.Arquivo;
											Componentes.eDoc.Dto.Retorno retornoImpressao = gerenciador.Imprimir(nota);
											if (retornoImpressao.IsValid)
											{
												testeNota.Impressa = 1;
												managerBll.SaveAutoTransaction(testeNota);
												notaNfe.DanfeImpressa = "SIM";
												managerBll.SaveAutoTransaction(notaNfe);
											}
											else
											{
												retorno.IsValid = retornoImpressao.IsValid;
												retorno.Message = retornoImpressao.Message;
											}
										}

										if (config.DanfceModoImpressao == "PDF" ||
											config.DanfceModoImpressao == "Ambos")
										{
											nota = new Componentes.eDoc.Dto.Nota();
											nota = (Componentes.eDoc.Dto.Nota)Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades(getDadosNFe(handleNota)[0], nota);
											nota.FilialCnpjCpf = testeNota.FilHandle.CgcCpf;
											nota.Arquivo = notaNfe.Arquivo;
											Componentes.eDoc.Dto.Retorno retornoExportacaoPdf = gerenciador.Exportar(nota);
											if (!retornoExportacaoPdf.IsValid)
											{
												retorno.IsValid = retornoExportacaoPdf.IsValid;
												retorno.Message = retornoExportacaoPdf.Message;
											}
										}
									}
								}
							}
						}
					} while (!EnviouNota && cntTentativaEnvio < 2); //Tenta enviar uma vez a mais, caso NÃO tenha enviado.
				}
			}
			catch (Exception ex)
			{
				retorno.IsValid = false;
				retorno.Message = ex.Message;
			}
			return retorno;
		}

		/// <summary>
		/// Each loader runs its named query for one note handle and maps the rows through the first
		/// constructor of the row type. The result is null if NHibernate's list is not a List of
		/// that type.
		/// </summary>
		private List<v_NFe_Nota> getDadosNFe(int handleNota)
		{
			NHibernate.IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_Nota");
			query.SetInt32("pNtaHandle", handleNota);
			query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_Nota).GetConstructors()[0]));
			return query.List<v_NFe_Nota>() as List<v_NFe_Nota>;
		}

		/// <summary>
		/// Same pattern as getDadosNFe, applied to the note's item rows.
		/// </summary>
		private List<v_NFe_ItemNota> getDadosNFeItemNota(int handleNota)
		{
			NHibernate.IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_ItemNota");
			query.SetInt32("pNtaHandle", handleNota);
			query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_ItemNota).GetConstructors()[0]));
			return query.List<v_NFe_ItemNota>() as List<v_NFe_ItemNota>;
		}


		private List<v_NFe_Parcela> getDadosNFeParcela(int handleNota)
		{
			NHibernate.IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_Parcela");
			query.SetInt32("pNtaHandle", handleNota);
			query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_Parcela).GetConstructors()[0]));
			return query.List<v_NFe_Parcela>() as List<v_NFe_Parcela>;
		}

		private List<v_NFe_Transporte> getDadosNFeTransporte(int handleNota)
		{
			NHibernate.IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_Transporte");
			query.SetInt32("pNtaHandle", handleNota);
			query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_Transporte).GetConstructors()[0]));
			return query.List<v_NFe_Transporte>() as List<v_NFe_Transporte>;
		}

		private List<v_NFe_InfAdicionais> getDadosNFeInfAdicionais(int handleNota)
		{
			NHibernate.IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_InfAdicionais");
			query.SetInt32("pNtaHandle", handleNota);
			query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_InfAdicionais).GetConstructors()[0]));
			return query.List<v_NFe_InfAdicionais>() as List<v_NFe_InfAdicionais>;
		}

		private List<v_NFe_InfComplementares> getDadosNFeInfComplementares(int handleNota)
		{
			NHibernate.IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_InfComplementares");
			query.SetInt32("pNtaHandle", handleNota);
			query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_InfComplementares).GetConstructors()[0]));
			return query.List<v_NFe_InfComplementares>() as List<v_NFe_InfComplementares>;
		}

		private List<v_NFe_NotaReferenciada> getDadosNFeNotaReferenciada(int handleNota)
		{
			NHibernate.IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_NotaReferenciada");
			query.SetInt32("pNtaHandle", handleNota);
			query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_NotaReferenciada).GetConstructors()[0]));
			return query.List<v_NFe_NotaReferenciada>() as List<v_NFe_NotaReferenciada>;
		}

		private List<v_NFe_NotaEndereco> getDadosNFeNotaEndereco(int handleNota)
		{
			NHibernate.IQuery query = managerBll.GetSession().GetNamedQuery("v_NFe_NotaEndereco");
			query.SetInt32("pNtaHandle", handleNota);
			query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_NotaEndereco).GetConstructors()[0]));
			return query.List<v_NFe_NotaEndereco>() as List<v_NFe_NotaEndereco>;
		}

		/// <summary>
		/// Returns true without asking when the user does not need manager approval. Otherwise it
		/// shows the admin login once: OK returns true and any other result returns false, so the
		/// while loop never runs a second pass.
		/// </summary>
		private bool SolicitarLoginGerente()
		{
			bool solicitarSenha = false;
			bool exigirLoginGerente = DescontoBLL.SolicitarSenhaLiberacaoDesconto(GlobalUsuario.Usuario.Login);

			if (exigirLoginGerente)
			{
				solicitarSenha = false;
				while (!solicitarSenha)
				{
					using (FormUtilLoginAdmin frm = new FormUtilLoginAdmin())
					{
						if (frm.ShowDialog() == DialogResult.OK)
						{
							solicitarSenha = true;
							return true;
						}
					}
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// The weight is reset and the state set to AguardarLeitura before the timer is enabled, so
		/// the waiting loop in LeaveProduto cannot see a stale outcome. A new timer is created on
		/// every call, ticking every 1000 ms on a thread-pool thread.
		/// </summary>
		private void iniciarMonitoramentoBalanca()
		{
			quantidadePesoBalanca = 0;
			esperarLeituraBalanca = esperarLeituraBalancaEnum.AguardarLeitura;

			_timerBalanca = new System.Timers.Timer();
			_timerBalanca.Interval = 1000;
			_timerBalanca.Elapsed += OnTimedEvent;
			_timerBalanca.AutoReset = true;
			_timerBalanca.Enabled = true;

			// The counter restarts at 1, giving the cycle three read attempts before OnTimedEvent
			// asks whether to continue.
			_contatorTentativaPesoBalanca = 1;

			_balanca.AbrirPorta();
		}

		/// <summary>
		/// Stops polling and closes the port without changing the reading state; the caller sets
		/// LeituraEfetuada or ErroLeitura once the outcome is known, so the waiting loop never sees
		/// an interim value.
		/// </summary>
		private void pararMonitoramentoBalanca()
		{
			_contatorTentativaPesoBalanca = 1;
			_timerBalanca.AutoReset = false;
			_timerBalanca.Enabled = false;
			_balanca.FecharPorta();
		}

		private void OnTimedEvent(Object source, ElapsedEventArgs e)
		{
			// After the third failed read the cycle ends. If the operator chooses to continue,
			// polling restarts and the state stays AguardarLeitura, so LeaveProduto keeps
			// waiting; otherwise the state becomes ErroLeitura.
			if (_contatorTentativaPesoBalanca > 3)
			{
				// Reached on the tick after the third failed read: counter values 1, 2 and 3 each
				// fail and raise it to 4, and the next tick lands here.
				pararMonitoramentoBalanca();
				if (ControlMessage.ShowMessageConfirmation("Fim do processo de monitoramento da balança.\nDeseja continuar a monitorar o peso ?"))
					iniciarMonitoramentoBalanca();
				else
					esperarLeituraBalanca = esperarLeituraBalancaEnum.ErroLeitura;
			}
			else
			{
				// A reading counts only when it has more than four characters; null or shorter
				// text is a failed attempt and only raises the counter.
				string _pesoMedido = _balanca.LerPeso();
				if (_pesoMedido != null && _pesoMedido.Length > 4)
				{
					// Starting from ErroLeitura, the finally block reports an error if stopping or
					// parsing throws. On success it sets the state only after Quantidade and Total
					// are written, so LeaveProduto wakes up to a complete item.
					esperarLeituraBalancaEnum resultadoLeitura = esperarLeituraBalancaEnum.ErroLeitura;
					try
					{
						pararMonitoramentoBalanca();
						quantidadePesoBalanca = Convert.ToDecimal(!String.IsNullOrEmpty(_pesoMedido) ? _pesoMedido : "0");
						_pdvDto.ProdutoDto.Quantidade = quantidadePesoBalanca;
						// Decimal.Round to 2 places uses banker's rounding. For example, Valor
						// 10.00 times 0.3345 gives 3.345, which is stored as 3.34.
						_pdvDto.ProdutoDto.Total = Decimal.Round((_pdvDto.ProdutoDto.Valor * _pdvDto.ProdutoDto.Quantidade), 2);
						resultadoLeitura = esperarLeituraBalancaEnum.LeituraEfetuada;
					}
					finally
					{
						esperarLeituraBalanca = resultadoLeitura;
					}
					return;
				}

				_contatorTentativaPesoBalanca += 1;
			}
		}
		/// <summary>
		/// Reads the scale settings from pathConfigForm, creating the file with defaults when
		/// absent. When an equipment handle is present it loads the equipment and builds _balanca
		/// from its serial-port settings.
		/// </summary>
		private void getConfiguracaoBalanca()
		{
			string localArquivoXml = pathConfigForm;
			XmlDocument doc = new XmlDocument();

			// A new file gets HandleEquipamento "0" and AcaoSalvar "Manual", and the document is
			// then recreated so the load below reads the saved file.
			if (!File.Exists(localArquivoXml))
			{
				XmlUtil.CreateXmlDoc(doc, "Root", localArquivoXml);
				doc.Load(localArquivoXml);

				XmlElement nodeConfig = XmlUtil.GetNodo(doc, null, "Root/Configuracoes");
				XmlElement idEquipamento = XmlUtil.GetNodo(doc, nodeConfig, "Root/Configuracoes/HandleEquipamento");
				XmlElement acaoSalvar = XmlUtil.GetNodo(doc, nodeConfig, "Root/Configuracoes/AcaoSalvar");

				idEquipamento.InnerText = "0";
				acaoSalvar.InnerText = "Manual";

				doc.Save(localArquivoXml);
				doc = new XmlDocument();
			}

			doc.Load(localArquivoXml);

			XmlNodeList listNodeHandleEquipamento = doc.SelectNodes("Root/Configuracoes/HandleEquipamento");

			if (listNodeHandleEquipamento != null && listNodeHandleEquipamento.Count > 0)
			{
				// An empty handle returns here, leaving _balancaEquipamento and _balanca null and
				// _acaoSalvar at its default, so LeaveProduto never starts weighing.
				if (String.IsNullOrEmpty((listNodeHandleEquipamento.Item(0) as XmlElement).InnerText))
					return;

				int _handleEquipamento = Convert.ToInt32((listNodeHandleEquipamento.Item(0) as XmlElement).InnerText);
				new EntityManagerBLL().Clear();
				_balancaEquipamento = new EntityManagerBLL().Load<BalancaEquipamento>(_handleEquipamento);
			}

			XmlNodeList listAcaoSalvar = doc.SelectNodes("Root/Configuracoes/AcaoSalvar");

			if (listAcaoSalvar != null && listAcaoSalvar.Count > 0)
			{
				// An empty AcaoSalvar value keeps the default.
				if (!String.IsNullOrEmpty((listAcaoSalvar.Item(0) as XmlElement).InnerText))
					_acaoSalvar = (listAcaoSalvar.Item(0) as XmlElement).InnerText;
			}

			// An empty Paridade is treated as 0. A missing or non-numeric extra-wait parameter
			// leaves tempoExtraEsperaLerPesoBalanca at 0.
			if (_balancaEquipamento != null)
			{
				int tempoExtraEsperaLerPesoBalanca = 0;
				Int32.TryParse(new ParametrosBLL().getValorParametro("GERAL", "TEMPO_EXTRA_ESPERA_LER_PESO_BALANCA"), out tempoExtraEsperaLerPesoBalanca);
				_balanca = _balancaFactory.Criar(
					porta: _balancaEquipamento.Porta,
					velocidade: _balancaEquipamento.Velocidade,
					dadosPorStop: _balancaEquipamento.Bitsdedados,
					paridade: Convert.ToInt32((String.IsNullOrEmpty(_balancaEquipamento.Paridade) ? "0" : _balancaEquipamento.Paridade)),
					stopsPorPaciote: _balancaEquipamento.Bitsdeparada,
					capacidadeLeitura: _balancaEquipamento.CapacidadeLeitura,
					tempoExtraEsperaLerPeso: tempoExtraEsperaLerPesoBalanca,
					fonteDllBalanca: _balancaEquipamento.NomeDll);
				return;
			}
		}
	}
}
