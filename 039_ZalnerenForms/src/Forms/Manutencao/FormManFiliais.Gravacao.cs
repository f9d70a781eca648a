/*
 * Persists the branch record and its SPED fiscal record, then optionally pushes a snapshot of the
 * branch's settings to the online ordering service, alongside the editor event handlers that feed
 * those records. Save writes the SigFiliais entity held by bsSigFiliais first, because the
 * SpedSigFiliais entity in bsSped is then pointed at it through FilHandle before being written
 * itself. After both writes, the global configuration is reloaded and, only when the license flag
 * and the integracao field allow it, the branch data is sent through PedidoWhatsAppManager, with
 * the outcome recorded in deuCertoSyncFilial. ValidateBeforeSave, lookup handlers and certificate
 * list loaders prepare and check the editor values that Save later reads from the two binding
 * sources.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util.Api.PedidosWhatsApp;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
	public partial class FormManFiliais : FormMan
	{
		/// <summary>
		/// Persistence failures surface as exceptions rethrown to the caller, while a failed
		/// service sync is only reported by message and flag, so once the database writes succeed
		/// this method returns true.
		/// </summary>
		protected override bool Save()
		{
			new EntityManagerBLL().Clear();

			// The password is hashed only when the field has text, so leaving it empty keeps the
			// stored hash. Each MD5 byte is written as two lowercase hex digits, giving 32
			// characters; a byte of 10 becomes "0a".
			if (!string.IsNullOrEmpty(edtSenhaMySuite.Text))
			{
				var encodedBytes = System.Text.Encoding.ASCII.GetBytes(edtSenhaMySuite.Text);
				var hash = MD5.Create().ComputeHash(encodedBytes);
				var sb = new System.Text.StringBuilder();
				foreach (var t in hash)
					sb.Append(t.ToString("x2"));

				(bsSigFiliais.DataSource as SigFiliais).SenhaMySuite = sb.ToString();
			}

			// Estado is derived from the city's state code and becomes empty when either the city
			// or its state is missing; the same city object is reused later for the Cidade value
			// sent to the service.
			var cidades = (bsSigFiliais.DataSource as SigFiliais).CidHandle;
			(bsSigFiliais.DataSource as SigFiliais).Estado = cidades != null && cidades.UfHandle != null ? cidades.UfHandle.Sigla : "";

			// A Handle of 0 marks a branch that has never been saved, so it takes the insert path
			// with a freshly generated handle.
			if ((bsSigFiliais.DataSource as SigFiliais).Handle == 0)
			{
				// If generating the handle or inserting fails, Handle is reset to 0 so the next
				// Save attempt inserts again instead of updating a row that was never written.
				try
				{
					(bsSigFiliais.DataSource as SigFiliais).Handle = new HandleBLL().GeraHandle("SIG_FILIAIS", 1);

					// The price table lookup counts as empty when its value is null, "0" or an
					// empty string, and the entity's table reference is then cleared.
					if (lkpTabela.EditValue != null && lkpTabela.EditValue.ToString() != "0" && lkpTabela.EditValue.ToString() != "")
						(bsSigFiliais.DataSource as SigFiliais).TabelaCardapio = new TabelasBLL().GetTabelaPorHandle(Convert.ToInt32(lkpTabela.EditValue));
					else
						(bsSigFiliais.DataSource as SigFiliais).TabelaCardapio = null;

					new EntityManagerBLL().InsertAutoTransaction(bsSigFiliais.DataSource as SigFiliais);
				}
				catch (Exception)
				{
					(bsSigFiliais.DataSource as SigFiliais).Handle = 0;
					throw;
				}
			}
			else
			{
				// Same price table resolution as the insert path, repeated because an existing
				// branch can have its table changed or removed.
				if (lkpTabela.EditValue != null && lkpTabela.EditValue.ToString() != "0" && lkpTabela.EditValue.ToString() != "")
					(bsSigFiliais.DataSource as SigFiliais).TabelaCardapio = new TabelasBLL().GetTabelaPorHandle(Convert.ToInt32(lkpTabela.EditValue));
				else
					(bsSigFiliais.DataSource as SigFiliais).TabelaCardapio = null;

				// The update is keyed by the handle already stored on the entity.
				new EntityManagerBLL().UpdateAutoTransaction(bsSigFiliais.DataSource as SigFiliais, (bsSigFiliais.DataSource as SigFiliais).Handle);
			}

			new EntityManagerBLL().Clear();

			(bsSped.DataSource as SpedSigFiliais).FilHandle = bsSigFiliais.DataSource as SigFiliais;

			// The SPED record follows the same insert-or-update rule; FilHandle is assigned
			// beforehand so a new branch's generated handle is already on the referenced entity.
			if ((bsSped.DataSource as SpedSigFiliais).Handle == 0)
			{
				// On failure the SPED handle is reset to 0 for the same reason as the branch
				// handle, leaving the branch row already written.
				try
				{
					(bsSped.DataSource as SpedSigFiliais).Handle = new HandleBLL().GeraHandle("SPED_SIG_FILIAIS", 1);
					new EntityManagerBLL().InsertAutoTransaction(bsSped.DataSource as SpedSigFiliais);
				}
				catch (Exception)
				{
					(bsSped.DataSource as SpedSigFiliais).Handle = 0;
					throw;
				}
			}
			else
				new EntityManagerBLL().UpdateAutoTransaction(bsSped.DataSource as SpedSigFiliais, (bsSped.DataSource as SpedSigFiliais).Handle);

			// Form settings and the global configuration are refreshed before the license flag
			// below is read.
			FormSaveConfig();

			GlobalConfig.setAtualizarGlobalConfig(new ConfigBLL().getConfig());

			#region Executa api pedidos

			// Without the ordering-service license, saving ends here with the database already
			// updated.
			if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
				return true;

			byte[] imagem = null;
			// A missing logo file only shows an informational message; the sync continues with a
			// null Logo.
			if (File.Exists((bsSigFiliais.DataSource as SigFiliais).Logo))
				imagem = File.ReadAllBytes((bsSigFiliais.DataSource as SigFiliais).Logo);
			else
				ControlMessage.ShowMessageInformation("Arquivo da logo da empresa para o site de pedidos não foi localizado ou está corrompido.");

			byte[] cardapioPdf = null;
			// A missing menu PDF is silently sent as null.
			if (File.Exists((bsSigFiliais.DataSource as SigFiliais).PathRelatorio))
				cardapioPdf = File.ReadAllBytes((bsSigFiliais.DataSource as SigFiliais).PathRelatorio);

			// With no integration configured, no sync happens and deuCertoSyncFilial keeps its
			// previous value.
			if (integracao == null)
				return true;

			var tipoFrete = "";
			// Freight type codes map to the service's names: 1 gives "bairro", 2 gives "km", and 0
			// or any other value gives an empty string.
			switch ((bsSigFiliais.DataSource as SigFiliais).TipoFrete)
			{
				case 0:
					tipoFrete = "";
					break;
				case 1:
					tipoFrete = "bairro";
					break;
				case 2:
					tipoFrete = "km";
					break;
			}

			var gatewayPagamento = "";
			// The gateway code is a string; "1" maps to "pagarme" and every other value, including
			// null, maps to an empty string.
			switch ((bsSigFiliais.DataSource as SigFiliais).GatewayPagamento)
			{
				case "0":
					gatewayPagamento = "";
					break;
				case "1":
					gatewayPagamento = "pagarme";
					break;
			}

			// Colors are sent as uppercase #RRGGBB; R 255, G 128, B 0 gives "#FF8000".
			// PossuiIntegracaoManager is true whenever integracao.TipoPedido is non-null,
			// TabelaPreco carries only the table's Handle or null, and MostrarExcecao is true when
			// the PEDIDO parameter reads "SIM" in any letter case.
			var dataJson = new
			{
				Handle = (bsSigFiliais.DataSource as SigFiliais).Handle,
				SiteName = (bsSigFiliais.DataSource as SigFiliais).SiteName,
				CorFundo = string.Format("#{0:X2}{1:X2}{2:X2}", edtCorFundo.Color.R, edtCorFundo.Color.G, edtCorFundo.Color.B),
				CorFonte = string.Format("#{0:X2}{1:X2}{2:X2}", edtCorFonte.Color.R, edtCorFonte.Color.G, edtCorFonte.Color.B),
				CorTitulo = string.Format("#{0:X2}{1:X2}{2:X2}", edtCorTitulo.Color.R, edtCorTitulo.Color.G, edtCorTitulo.Color.B),
				Titulo01 = (bsSigFiliais.DataSource as SigFiliais).Titulo01,
				Texto01 = (bsSigFiliais.DataSource as SigFiliais).Texto01,
				Titulo02 = (bsSigFiliais.DataSource as SigFiliais).Titulo02,
				Texto02 = (bsSigFiliais.DataSource as SigFiliais).Texto02,
				ValorPedidoMinimo = (bsSigFiliais.DataSource as SigFiliais).ValorPedidoMinimo,
				Endereco = (bsSigFiliais.DataSource as SigFiliais).Endereco,
				Numero = (bsSigFiliais.DataSource as SigFiliais).Numero,
				Complemento = (bsSigFiliais.DataSource as SigFiliais).Complemento,
				Bairro = (bsSigFiliais.DataSource as SigFiliais).Bairro,
				Cep = (bsSigFiliais.DataSource as SigFiliais).Cep,
				Cidade = cidades != null ? cidades.Nome : "",
				Estado = (bsSigFiliais.DataSource as SigFiliais).Estado,
				Nome = (bsSigFiliais.DataSource as SigFiliais).Nome,
				Razao = (bsSigFiliais.DataSource as SigFiliais).Razao,
				Fone = (bsSigFiliais.DataSource as SigFiliais).Fone,
				CgcCpf = (bsSigFiliais.DataSource as SigFiliais).CgcCpf,
				NumeroWhatsAppPedido = (bsSigFiliais.DataSource as SigFiliais).NumeroWhatsAppPedido,
				Logo = imagem,
				PrevisaoEntregaMin = (bsSigFiliais.DataSource as SigFiliais).PrevisaoEntregaMin,
				TaxaEntrega = (bsSigFiliais.DataSource as SigFiliais).TaxaEntrega,
				MensagemTaxaEntrega = (bsSigFiliais.DataSource as SigFiliais).MensagemTaxaEntrega,
				PrevisaoRetiraMin = (bsSigFiliais.DataSource as SigFiliais).PrevisaoRetiraMin,
				TipoFrete = tipoFrete,
				Titulo01Cardapio = (bsSigFiliais.DataSource as SigFiliais).Titulo01Cardapio,
				Texto01Cardapio = (bsSigFiliais.DataSource as SigFiliais).Texto01Cardapio,
				Titulo02Cardapio = (bsSigFiliais.DataSource as SigFiliais).Titulo02Cardapio,
				Texto02Cardapio = (bsSigFiliais.DataSource as SigFiliais).Texto02Cardapio,
				ApiKeyHere = !string.IsNullOrEmpty((bsSigFiliais.DataSource as SigFiliais).ApiKeyHere) ? (bsSigFiliais.DataSource as SigFiliais).ApiKeyHere : "",
				ConfigPrecoPizza = (bsSigFiliais.DataSource as SigFiliais).ConfigPrecoPizza,
				PossuiIntegracaoManager = integracao.TipoPedido != null ? true : false,
				TipoAtendimento = (bsSigFiliais.DataSource as SigFiliais).TipoAtendimento,
				PrecoCardapio = (bsSigFiliais.DataSource as SigFiliais).PrecoCardapio,
				TabelaPreco = (bsSigFiliais.DataSource as SigFiliais).TabelaCardapio != null ? new { Handle = (bsSigFiliais.DataSource as SigFiliais).TabelaCardapio.Handle } : null,
				PossuiValidacaoEndereco = (bsSigFiliais.DataSource as SigFiliais).PossuiValidacaoEndereco,
				ObrigatorioEnviarPedidoPeloWhatsApp = (bsSigFiliais.DataSource as SigFiliais).ObrigatorioEnviarPedidoPeloWhatsApp,
				ConfigEmailHost = (bsSigFiliais.DataSource as SigFiliais).ConfigEmailHost,
				ConfigEmailUsuario = (bsSigFiliais.DataSource as SigFiliais).ConfigEmailUsuario,
				ConfigEmailSenha = (bsSigFiliais.DataSource as SigFiliais).ConfigEmailSenha,
				ConfigEmailPorta = (bsSigFiliais.DataSource as SigFiliais).ConfigEmailPorta,
				ConfigEmailTimeout = (bsSigFiliais.DataSource as SigFiliais).ConfigEmailTimeout,
				ConfigEmailAtivarSsl = (bsSigFiliais.DataSource as SigFiliais).ConfigEmailAtivarSsl,
				CardapioPDF = cardapioPdf,
				MensagemPedidoEmail = (bsSigFiliais.DataSource as SigFiliais).MensagemPedidoEmail,
				LimiteRetirada = (bsSigFiliais.DataSource as SigFiliais).LimiteRetirada,
				IntervaloAgendamento = (bsSigFiliais.DataSource as SigFiliais).IntervaloAgendamento,
				UtilizaHorarioAgendamento = (bsSigFiliais.DataSource as SigFiliais).UtilizaHorarioAgendamento,
				GatewayPagamento = gatewayPagamento,
				ChavePublica = (bsSigFiliais.DataSource as SigFiliais).ChavePublica,
				ChaveSecreta = (bsSigFiliais.DataSource as SigFiliais).ChaveSecreta,
				MostrarExcecao = new ParametrosBLL().getValorParametro("PEDIDO", "MOSTRAR_EXCECAO_PEDIDO_VENDA").ToUpper() == "SIM" ? true : false,
				LayoutTelaItensSowZalneren = (bsSigFiliais.DataSource as SigFiliais).LayoutTelaItensSowZalneren
				, PermiteDigitacaoPreco = (bsSigFiliais.DataSource as SigFiliais).PermiteDigitacaoPreco
				, QuantidadeInteira = (bsSigFiliais.DataSource as SigFiliais).QuantidadeInteira
				, DiasPrevisaoEntrega = (bsSigFiliais.DataSource as SigFiliais).DiasPrevisaoEntrega
				, QtdAparelhosLiberadosTeltevoVendas = (bsSigFiliais.DataSource as SigFiliais).QtdAparelhosLiberadosTeltevoVendas
				, EstoqueNegativoSowZalneren = (bsSigFiliais.DataSource as SigFiliais).EstoqueNegativoSowZalneren
				, PermiteDescontoSowZalneren = (bsSigFiliais.DataSource as SigFiliais).PermiteDescontoSowZalneren
				, ConsideraFretePedidoMinimo = (bsSigFiliais.DataSource as SigFiliais).ConsideraFretePedidoMinimo
				, DuplicarPedidoSowZalneren = (bsSigFiliais.DataSource as SigFiliais).DuplicarPedidoSowZalneren
			};

			// The client is built from the branch's site name plus the integration's URL, company
			// and key, and the payload is synced under the "filial" name.
			var api = new PedidoWhatsAppManager((bsSigFiliais.DataSource as SigFiliais).SiteName, integracao.Url, integracao.Empresa, integracao.Chave);
			var retorno = api.Sync("filial", dataJson);

			// A rejected sync sets deuCertoSyncFilial to false and shows the service's message,
			// but does not undo the database writes.
			if (!retorno.IsValid)
			{
				deuCertoSyncFilial = false;
				ControlMessage.ShowMessage(retorno.Message);
			}
			else
			{

				deuCertoSyncFilial = true;
			}
				#endregion

				return true;
		}

		/// <summary>
		/// Only digits and backspace (character code 8) reach the number editor; every other key is
		/// swallowed.
		/// </summary>
		private void edtNumero_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
				e.Handled = true;
		}

		/// <summary>
		/// The search dialog's "handle" column is written into the editor text only when the user
		/// picked a row; Delete clears the city value.
		/// </summary>
		private void lkpCidade_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				using (var form = new FormPesCidades())
				{
					form.ShowDialog();
					var selectedValue = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
					if (selectedValue != null)
						lkpCidade.Text = selectedValue.ToString();
				}

				lkpCidade.Focus();
			}

			if (e.Button.Kind == ButtonPredefines.Delete)
				lkpCidade.EditValue = null;
		}

		/// <summary>
		/// Non-blank input is stripped of its mask and checked as a CNPJ only; invalid values show
		/// a message and keep focus, valid ones are rewritten in masked form.
		/// </summary>
		private void edtCgcCpf_Leave(object sender, EventArgs e)
		{
			if (edtCgcCpf.Text.Trim() != "")
			{

				var doc = Validacao.RemoverMascara(edtCgcCpf.Text);
				if (!Validacao.ValidaCNPJ(doc))
				{
					ControlMessage.ShowMessage("CNPJ inválido.");
					edtCgcCpf.Focus();
				}
				else
					edtCgcCpf.Text = Validacao.FormatarCNPJ(doc);
			}

		}

		/// <summary>
		/// After an insert this returns the handle generated during Save, since the entity kept it.
		/// </summary>
		protected override object AfterPersist()
		{
			return (bsSigFiliais.DataSource as SigFiliais).Handle;
		}

		/// <summary>
		/// Moves the caret to the end of the note text without selecting anything.
		/// </summary>
		private void edtObservacao_Enter(object sender, EventArgs e)
		{
			edtObservacao.Select(edtObservacao.Text.Length, 0);
		}

		/// <summary>
		/// The typed text is resolved to a person by code or name, and the result replaces both the
		/// entity's PesHandle and the editor text; no match leaves both empty. Disabled or
		/// read-only editors are left untouched.
		/// </summary>
		private void lkpPessoa_Leave(object sender, EventArgs e)
		{
			if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
			{
				var pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome");
				(bsSigFiliais.DataSource as SigFiliais).PesHandle = pessoa;
				lkpPessoa.Text = pessoa != null ? pessoa.Codigo_Nome : "";
			}
		}

		/// <summary>
		/// The search dialog yields the person's "codigo", which the Leave handler later resolves;
		/// Delete clears both the editor and the entity's PesHandle directly.
		/// </summary>
		private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				using (var form = new FormPesPessoas())
				{
					form.ShowDialog();
					var selectedValue = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;
					if (selectedValue != null)
						lkpPessoa.Text = selectedValue != null ? selectedValue.ToString() : "";
				}

				lkpPessoa.Focus();
			}

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				lkpPessoa.EditValue = null;
				(bsSigFiliais.DataSource as SigFiliais).PesHandle = null;
			}
		}

		/// <summary>
		/// Picks an accountant by handle through the search dialog; unlike the other lookups it has
		/// no Delete branch.
		/// </summary>
		private void lkpContHandle_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				using (var form = new FormPesSPED_Contabilista())
				{
					form.ShowDialog();
					var selectedValue = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
					if (selectedValue != null)
						lkpContHandle.Text = selectedValue.ToString();
				}

				lkpContHandle.Focus();
			}
		}

		/// <summary>
		/// The dialog starts with the current text as the selection, and the editor text is then
		/// replaced with whatever selection the dialog holds after closing.
		/// </summary>
		private void edtFiltroBloco_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			using (var frmPesquisaSelecao = new FormUtilCheckSelecao { _lista = new EntityManagerBLL().List<SpedBlocos>(), _display = "Bloco_Descricao", _value = "Bloco", Tipo = typeof(SpedBlocos), _value_Selecionados = edtFiltroBloco.Text })
			{
				frmPesquisaSelecao.ShowDialog();

				edtFiltroBloco.Text = frmPesquisaSelecao._value_Selecionados;
			}
		}

		/// <summary>
		/// Offers only the note types returned by the BLL filter, with the current text preselected
		/// and the dialog's selection written back.
		/// </summary>
		private void edtFiltroTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			using (var frmPesquisaSelecao = new FormUtilCheckSelecao()
			{
				_lista = new TipoNotaBLL().ListTipoNotaPorMostraModeloDoctoMaiorQueZero(),
				_display = "Handle_Descricao",
				_value = "Handle",
				Tipo = typeof(Tiponota),
				_value_Selecionados = edtFiltroTipoNota.Text
			})
			{
				frmPesquisaSelecao.ShowDialog();

				edtFiltroTipoNota.Text = frmPesquisaSelecao._value_Selecionados;
			}
		}

		/// <summary>
		/// The account search is scoped to the plan in the global configuration and returns the
		/// reduced account number; Delete also clears the starting account on the SPED entity.
		/// </summary>
		private void lkpCtaContabilIni_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				using (var form = new FormPesLgPlanoContas() { handlePlano = GlobalConfig.Config.PlnHandle })
				{
					form.ShowDialog();
					var selectedValue = !form.donotlookup ? form.GetValueSelectedByFieldName("nreduzido") : null;
					if (selectedValue != null)
						lkpCtaCtbIni.Text = selectedValue.ToString();
				}

				lkpCtaCtbIni.Focus();
			}

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				lkpCtaCtbIni.EditValue = null;
				(bsSped.DataSource as SpedSigFiliais).LgPctaHandleIni = null;
			}
		}

		/// <summary>
		/// Mirrors the starting-account handler for the ending account field and LgPctaHandleFim.
		/// </summary>
		private void lkpCtaContabilFim_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				using (var form = new FormPesLgPlanoContas() { handlePlano = GlobalConfig.Config.PlnHandle })
				{
					form.ShowDialog();
					var selectedValue = !form.donotlookup ? form.GetValueSelectedByFieldName("nreduzido") : null;
					if (selectedValue != null)
						lkpCtaCtbFim.Text = selectedValue.ToString();
				}

				lkpCtaCtbFim.Focus();
			}

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				lkpCtaCtbFim.EditValue = null;
				(bsSped.DataSource as SpedSigFiliais).LgPctaHandleFim = null;
			}
		}

		/// <summary>
		/// Resolves the typed accountant into the SPED entity's ContHandle and normalizes the text,
		/// or clears both when nothing matches.
		/// </summary>
		private void lkpContHandle_Leave(object sender, EventArgs e)
		{
			if (lkpContHandle.Enabled && !lkpContHandle.Properties.ReadOnly)
			{
				var contabilista = new LookupContabilista().LookupHandleNome<SpedContabilista>(lkpContHandle, "HandleNome");
				(bsSped.DataSource as SpedSigFiliais).ContHandle = contabilista;
				lkpContHandle.Text = contabilista != null ? contabilista.HandleNome : "";
			}
		}

		/// <summary>
		/// Checks run in order and stop at the first failure, which switches to the tab holding the
		/// offending field and focuses it when possible.
		/// </summary>
		protected override bool ValidateBeforeSave()
		{
			if (edtInscRg.EditValue != null)
			{
				// A state inscription can only be checked against a state, so a city with a state
				// is required first.
				if ((bsSigFiliais.DataSource as SigFiliais).CidHandle == null || (bsSigFiliais.DataSource as SigFiliais).CidHandle.UfHandle == null)
				{
					ControlMessage.ShowMessage("Informe a Cidade da Filial para validar a Inscrição Estadual");
					if (tabSigFiliais.SelectedTabPage != tabFilial)
						tabSigFiliais.SelectedTabPage = tabFilial;
					if (lkpCidade.CanFocus)
						lkpCidade.Focus();
					return false;
				}

				// Foreign ("EX") branches and inscriptions reading "ISENTO" in any case skip the
				// check; a result of 1 from the consistency routine is treated as invalid.
				if (((bsSigFiliais.DataSource as SigFiliais).CidHandle.UfHandle.Sigla != "EX") && (edtInscRg.EditValue.ToString().ToUpper() != "ISENTO"))
				{
					if (Validacao.CallConsisteInscricaoEstadual(Validacao.RemoverMascara((bsSigFiliais.Current as SigFiliais).InscRg), (bsSigFiliais.Current as SigFiliais).CidHandle.UfHandle.Sigla) == 1)
					{
						ControlMessage.ShowMessage("A Inscrição Estadual está inválida para o Estado da Filial");
						if (tabSigFiliais.SelectedTabPage != tabFilial)
							tabSigFiliais.SelectedTabPage = tabFilial;
						if (edtInscRg.CanFocus)
							edtInscRg.Focus();
						return false;
					}
				}
			}

			// Tax incidence codes "0" and "2" require a credit appropriation indicator to be
			// chosen.
			if (((lkpCodIncTrib.EditValue != null && lkpCodIncTrib.EditValue.ToString() == "0") || (lkpCodIncTrib.EditValue != null && lkpCodIncTrib.EditValue.ToString() == "2")) && (lkpIndAproCred.EditValue == null || lkpIndAproCred.EditValue.ToString() == ""))
			{
				ControlMessage.ShowMessage(ResourceMessage.ApropriacaoCredito);
				if (tabSigFiliais.SelectedTabPage != tabSPED)
					tabSigFiliais.SelectedTabPage = tabSPED;
				if (lkpIndAproCred.CanFocus)
					lkpIndAproCred.Focus();
				return false;
			}

			// An expired certificate date only blocks saving when the user declines the
			// confirmation, whose default answer is No.
			if (!string.IsNullOrEmpty(edtCertificadoDataVencimento.Text) && edtCertificadoDataVencimento.DateTime < DateTime.Now)
			{
				if (!ControlMessage.ShowMessageConfirmationDefaultNo(ResourceMessage.CertificadoEstaVencido))
				{
					if (tabSigFiliais.SelectedTabPage != tabDoctosEletronicos)
						tabSigFiliais.SelectedTabPage = tabDoctosEletronicos;
					if (cbbCertificadoNome.CanFocus)
						cbbCertificadoNome.Focus();
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Same digit-and-backspace filter as the number field, for the mail port.
		/// </summary>
		private void edtConfigMailPorta_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
				e.Handled = true;
		}

		/// <summary>
		/// Plus opens a JPEG, bitmap or PNG picker and keeps the old path on Cancel; Delete clears
		/// it. Every button press copies the editor text into the entity's PathLogo.
		/// </summary>
		private void edtPathLogo_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				using (var ofd = new OpenFileDialog())
				{
					ofd.Filter = "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png";
					var result = ofd.ShowDialog();

					if (result != DialogResult.Cancel)
					{
						edtPathLogo.Text = ofd.FileName;
					}
				}
			}

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				edtPathLogo.Text = string.Empty;
			}

			(bsSigFiliais.DataSource as SigFiliais).PathLogo = edtPathLogo.Text;
		}

		#region ZalnerenVendasZalneren

		/// <summary>
		/// The list starts with a blank entry so no certificate can be chosen; the controller's
		/// pipe-separated names are added after it, and an empty reply leaves only the blank.
		/// </summary>
		private void CarregarListaCertificadosNFe()
		{
			cbbCertificadoNome.Properties.Items.Clear();
			cbbCertificadoNome.Properties.Items.Add("");

			using (var nfe = new NFeController())
			{
				var listaCertificados = nfe.GetListarCertificados();

				if (!string.IsNullOrEmpty(listaCertificados))
				{
					var certificados = listaCertificados.Split('|');


					foreach (var certificado in certificados)
						cbbCertificadoNome.Properties.Items.Add(certificado);
				}
			}

		}

		/// <summary>
		/// Fills the same combo as the NFe loader from the NFCe controller, so whichever loader
		/// runs last determines the offered certificates.
		/// </summary>
		private void CarregarListaCertificadosNFCe()
		{
			cbbCertificadoNome.Properties.Items.Clear();
			cbbCertificadoNome.Properties.Items.Add("");

			using (var nfc = new NFCeController())
			{
				var listaCertificados = nfc.GetListarCertificados();

				if (!string.IsNullOrEmpty(listaCertificados))
				{
					var certificados = listaCertificados.Split('|');


					foreach (var certificado in certificados)
						cbbCertificadoNome.Properties.Items.Add(certificado);
				}
			}

		}
		#endregion

	}
}
