/*
 * Drives the item maintenance form. Loading and showing the form may prefill a new item's code,
 * apply layout rules from parameters, global config and the user's access, and decide whether an
 * initial stock date can be entered. Stock buttons open FormManEstoque dialogs and reload the
 * stock grid through ItensBLL. Account and service lookups open search forms and write the chosen
 * code back, or clear the editor and the matching EnquadramentoItens field. Scale handlers compute
 * values as ton price minus freight. setValoresPadroes reads ITENS parameters into the _param
 * fields that AtualizarLayout uses and writes defaults into the records bound to bsItens and
 * bsEnquadramentoItens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util.Api.RalriDex;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManItens : FormMan
	{
		/// <summary>
		/// Passes codTam straight to ItensBLL and returns its string, which the Load handler puts
		/// into edtCodigo for a new item.
		/// </summary>
		private string GetUltimoCodItem(short codTam)
		{
			return new ItensBLL().GetUltimoCodItem(codTam);
		}


		private void FormManItens_Load(object sender, EventArgs e)
		{
			if (Operation == OperationForm.Insert)
			{
				// The code is prefilled only when ItemCodnum is 1; with any other value edtCodigo
				// keeps what it already holds.
				if (GlobalConfig.Config.ItemCodnum == 1)
					edtCodigo.EditValue = GetUltimoCodItem(GlobalConfig.Config.ItemCodtam);

				// On insert all three stock buttons start disabled, so stock can't be edited from
				// this form for a record that is still new.
				btnIncluirItemEstoque.Enabled = false;
				btnAlterarItemEstoque.Enabled = false;
				btnExcluirItemExcluir.Enabled = false;
			}
		}

		private void FormManItens_FormClosed(object sender, FormClosedEventArgs e)
		{
			// On close of a saved item (Handle > 0) whose current Itetabfor row is missing or
			// unsaved (Handle 0), the item is linked to the tables returned by listTabelas.
			if (bsItens.DataSource != null && (bsItens.DataSource as Itens).Handle > 0)
			{
				if ((bsItetabfor.Current == null) || (bsItetabfor.Current != null && (bsItetabfor.Current as Itetabfor).Handle == 0))
				{
					// A null or empty list skips SaveIteTabFor, so nothing is written.
					IList<Tabelas> listaTabelas = new ItensBLL().listTabelas();
					if (listaTabelas != null && listaTabelas.Count > 0)
						new ItensBLL().SaveIteTabFor(listaTabelas, bsItens.DataSource as Itens);
				}
			}
		}

		private void FormManItens_Shown(object sender, EventArgs e)
		{
			ralriDexManager = new RalriDexManager("", "http://localhost:57427/", "<api-user>", "<api-password>");
			// Layout is applied before focus moves to the code field and before
			// _permitirEstoqueInicial is decided.
			AtualizarLayout();
			edtCodigo.Focus();

			// Both new and duplicated items may get initial stock; the start date defaults to now,
			// passed through DateTimeUtil.RemoveHoras.
			if (Operation == OperationForm.Insert || Operation == OperationForm.Duplicated)
			{
				_permitirEstoqueInicial = true;
				edtEstoqueDtInicial.DateTime = DateTimeUtil.RemoveHoras(DateTime.Now);
			}
			else
				_permitirEstoqueInicial = false;

			// NCM details are loaded only when the fiscal classification lookup already shows
			// text.
			if (!string.IsNullOrEmpty(lkpClasFiscal.Text))
				atualizarInformacaoNCM(new ClassFiscalBLL().getNcmPorClassificacaoFiscal(lkpClasFiscal.Text));

			// The initial stock group is visible only for Insert or Duplicated, following the flag
			// set above.
			grpEstoqueSaldoInicial.Visible = _permitirEstoqueInicial;
		}

		private void AtualizarLayout()
		{
			// The parameter is uppercased in setValoresPadroes, so "sim" also counts; any other
			// value, including empty, locks both the code and the barcode.
			if (_paramPermitirAlterarCodido != "SIM")
			{
				edtCodigo.Properties.ReadOnly = true;
				edtBarra.Properties.ReadOnly = true;
			}

			edtMargem.Visible = _paramHabilitarMargemAtualizarFator == "SIM";
			// Only "Serviço" items can edit the service list lookup; Buttons[1] expects the editor
			// to have at least two buttons.
			lkpItemListaServico.Properties.ReadOnly = _tipoItem != "Serviço";
			lkpItemListaServico.Properties.Buttons[1].Enabled = _tipoItem == "Serviço";

			// The scale and PDV tabs appear only for "Produto" items and only when their module is
			// enabled.
			TabBalanca.PageVisible = ParametrosBLL.getUtilizaModuloBalanca() && _tipoItem == "Produto";
			tabPdvProduto.PageVisible = ParametrosBLL.getUtilizaModuloPDV() && _tipoItem == "Produto";

			// The export checkbox is editable when any of the PDV, Mobile or Foods modules is on;
			// TabStop is switched with it so keyboard navigation skips it while it is read-only.
			if (ParametrosBLL.getUtilizaModuloPDV() || ParametrosBLL.getUtilizaModuloMobile() || ParametrosBLL.getUtilizaModuloFoods())
			{
				chkPdvExportar.Properties.ReadOnly = false;
				chkPdvExportar.TabStop = true;
			}
			else
			{
				chkPdvExportar.Properties.ReadOnly = true;
				chkPdvExportar.TabStop = false;
			}

			// Each label uses its configured group name plus " :", so a name "Linha" gives "Linha
			// :"; a null or empty name falls back to the numbered default.
			lblGrupo1.Text = !string.IsNullOrEmpty(GlobalConfig.Config.ItemGrupo1) ? GlobalConfig.Config.ItemGrupo1 + " :" : "Grupo 1 :";
			lblGrupo2.Text = !string.IsNullOrEmpty(GlobalConfig.Config.ItemGrupo2) ? GlobalConfig.Config.ItemGrupo2 + " :" : "Grupo 2 :";
			lblGrupo3.Text = !string.IsNullOrEmpty(GlobalConfig.Config.ItemGrupo3) ? GlobalConfig.Config.ItemGrupo3 + " :" : "Grupo 3 :";
			lblGrupo4.Text = !string.IsNullOrEmpty(GlobalConfig.Config.ItemGrupo4) ? GlobalConfig.Config.ItemGrupo4 + " :" : "Grupo 4 :";
			lblGrupo5.Text = !string.IsNullOrEmpty(GlobalConfig.Config.ItemGrupo5) ? GlobalConfig.Config.ItemGrupo5 + " :" : "Grupo 5 :";
			lblGrupo6.Text = !string.IsNullOrEmpty(GlobalConfig.Config.ItemGrupo6) ? GlobalConfig.Config.ItemGrupo6 + " :" : "Grupo 6 :";

			HabilitarDesabilitarValores();

			// With "Ocultar" access the five value editors show '*' for each character; the bound
			// values are still there.
			if (GlobalUsuario.Usuario.AcessoCamposCustos == "Ocultar")
			{
				edtPrecoValor.Properties.PasswordChar = '*';
				edtCustoValor.Properties.PasswordChar = '*';
				edtVendaValor.Properties.PasswordChar = '*';
				edtMargem.Properties.PasswordChar = '*';
				edtValorWhatsApp.Properties.PasswordChar = '*';
			}

			// The value mask is applied last, after the password characters are set.
			setAplicarMascaraVlrItem();
		}

		private void btnIncluirItemEstoque_Click(object sender, EventArgs e)
		{
			// Stock entries need a persisted item, so an unsaved item with Handle 0 is saved
			// first, once.
			if ((bsItens.DataSource as Itens).Handle > 0 || Save())
			{
				// The dialog gets the same Itens instance bound to bsItens, and the stock list is
				// reloaded only when it returns OK.
				FormManEstoque itensEstoque = new FormManEstoque();
				itensEstoque.itens = (Itens)bsItens.DataSource;
				itensEstoque.Operation = OperationForm.Insert;
				itensEstoque.ShowDialog();

				if (itensEstoque.DialogResult == DialogResult.OK)
					bsEstoque.DataSource = new ItensBLL().ListEstoqueItem(bsItens.Current as Itens);
				// Forms shown with ShowDialog are not disposed on close, so it is disposed here.
				itensEstoque.Dispose();
			}
		}

		/// <summary>
		/// Opens the stock row under the binding cursor in mode op (None by default) and reloads
		/// the list whatever the dialog returns; with no current row nothing happens.
		/// </summary>
		private void AlterarIteEstoque(OperationForm op = OperationForm.None)
		{
			if (bsEstoque.Current != null)
			{
				FormManEstoque itensEstoque = new FormManEstoque();
				itensEstoque.itens = (Itens)bsItens.DataSource;
				itensEstoque.KeyValue = (bsEstoque.Current as Estoque).Handle;
				itensEstoque.Operation = op;
				itensEstoque.ShowDialog();
				bsEstoque.DataSource = new ItensBLL().ListEstoqueItem(bsItens.Current as Itens);
				itensEstoque.Dispose();
			}
		}

		private void btnAlterarItemEstoque_Click(object sender, EventArgs e)
		{
			AlterarIteEstoque(OperationForm.Update);
		}

		private void btnExcluirItemExcluir_Click(object sender, EventArgs e)
		{
			// Deletion needs a current binding row, a focused grid row and the user's
			// confirmation.
			if (bsEstoque.Current != null)
			{
				if (gridViewItemEstoque.GetFocusedRow() != null)
				{
					if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
					{
						// The database delete runs before the row leaves the binding source, so if
						// it throws, the grid keeps the row.
						new EntityManagerBLL().DeleteAutoTransaction(bsEstoque.Current);
						bsEstoque.RemoveCurrent();
					}
				}
			}
		}

		/// <summary>
		/// Ellipsis picks an image file and Delete clears it; Foto stores the file path, not the
		/// image bytes.
		/// </summary>
		private void edtCaminhoImagem_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png";

				DialogResult opResult = openFileDialog.ShowDialog();
				// Any result other than Cancel is taken as a choice.
				if (opResult != DialogResult.Cancel)
				{
					pcbImagem.ImageLocation = openFileDialog.FileName;
					edtCaminhoImagem.Text = openFileDialog.FileName;
					(bsItens.DataSource as Itens).Foto = openFileDialog.FileName;
				}
			}

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				edtCaminhoImagem.Text = String.Empty;

				// The clear path checks for a null record before writing Foto.
				Itens item = bsItens.DataSource as Itens;
				if (item != null) item.Foto = null;

				pcbImagem.Image = null;
			}
		}

		private byte[] ReadFile(string sPath)
		{
			//Initialize byte array with a null value initially.
			byte[] data = null;

			//Use FileInfo object to get file size.
			FileInfo fInfo = new FileInfo(sPath);
			// FileInfo.Length throws for a missing file before any stream is opened, and the
			// length sets the byte count read below.
			long numBytes = fInfo.Length;

			//Open FileStream to read file
			using (FileStream fStream = new FileStream(sPath, FileMode.Open, FileAccess.Read))
			//Use BinaryReader to read file stream into byte array.
			using (BinaryReader br = new BinaryReader(fStream))
			{
				//When you use BinaryReader, you need to supply number of bytes to read from file.
				//In this case we want to read entire file. So supplying total number of bytes.
				data = br.ReadBytes((Int32)numBytes);
			}

			return data;
		}

		/// <summary>
		/// Reacts to the Ellipsis button, while the other three account lookups react to Glyph; the
		/// search is limited to the financial plan PlnHandleFin.
		/// </summary>
		private void lkpCtaFinAV_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				using (FormPesLgPlanoContas formPes = new FormPesLgPlanoContas())
				{
					formPes.handlePlano = GlobalConfig.Config.PlnHandleFin;
					formPes.ShowDialog();
					// If donotlookup is set or no value comes back, codigo is null and the editor
					// text stays as it was.
					object codigo = !formPes.donotlookup ? formPes.GetValueSelectedByFieldName("nreduzido") : null;
					if (codigo != null)
						lkpCtaFinAV.Text = codigo.ToString();
				}

				lkpCtaFinAV.Focus();
			}

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				// The entity field is nulled together with the editor, so the record loses the
				// account as well.
				lkpCtaFinAV.EditValue = null;
				(bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaFinAv = null;
			}
		}

		/// <summary>
		/// Same pattern as lkpCtaFinAV_ButtonClick, using the accounting plan PlnHandle and
		/// clearing LgPctaAv on Delete.
		/// </summary>
		private void lkpCtaCtbAV_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Glyph)
			{
				using (FormPesLgPlanoContas formPes = new FormPesLgPlanoContas())
				{
					formPes.handlePlano = GlobalConfig.Config.PlnHandle;
					formPes.ShowDialog();
					object codigo = !formPes.donotlookup ? formPes.GetValueSelectedByFieldName("nreduzido") : null;
					if (codigo != null)
						lkpCtaCtbAV.Text = codigo.ToString();
				}

				lkpCtaCtbAV.Focus();
			}

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				lkpCtaCtbAV.EditValue = null;
				(bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaAv = null;
			}
		}

		/// <summary>
		/// Same pattern against the financial plan PlnHandleFin; Delete clears LgPctaFinAp.
		/// </summary>
		private void lkpCtaFinAP_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Glyph)
			{
				using (FormPesLgPlanoContas formPes = new FormPesLgPlanoContas())
				{
					formPes.handlePlano = GlobalConfig.Config.PlnHandleFin;
					formPes.ShowDialog();
					object codigo = !formPes.donotlookup ? formPes.GetValueSelectedByFieldName("nreduzido") : null;
					if (codigo != null)
						lkpCtaFinAP.Text = codigo.ToString();
				}

				lkpCtaFinAP.Focus();
			}

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				lkpCtaFinAP.EditValue = null;
				(bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaFinAp = null;
			}
		}

		/// <summary>
		/// Same pattern against the accounting plan PlnHandle; Delete clears LgPctaAp.
		/// </summary>
		private void lkpCtaCtbAP_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Glyph)
			{
				using (FormPesLgPlanoContas formPes = new FormPesLgPlanoContas())
				{
					formPes.handlePlano = GlobalConfig.Config.PlnHandle;
					formPes.ShowDialog();
					object codigo = !formPes.donotlookup ? formPes.GetValueSelectedByFieldName("nreduzido") : null;
					if (codigo != null)
						lkpCtaCtbAP.Text = codigo.ToString();
				}

				lkpCtaCtbAP.Focus();
			}

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				lkpCtaCtbAP.EditValue = null;
				(bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaAp = null;
			}
		}

		/// <summary>
		/// Unlike the account lookups, a cancelled or empty search writes "" into the editor. The
		/// form is disposed by hand because no using block is used.
		/// </summary>
		private void lkpItemListaServico_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				FormPesListaServicos formPes = new FormPesListaServicos();
				formPes.ShowDialog();

				object codigo = !formPes.donotlookup ? formPes.GetValueSelectedByFieldName("codigo") : null;
				lkpItemListaServico.Text = codigo != null ? codigo.ToString() : "";
				formPes.Dispose();
				lkpItemListaServico.Focus();
			}
		}

		/// <summary>
		/// Calcula o valor do produto de acordo com o valor da Tonelada e o valor Frete
		/// </summary>
		private void calculaEntPrecoProdutoSeco(decimal valorTon, decimal valorFrete)
		{
			// With ton price 150 and freight 20 the value is 130; a ton price of 0 or less gives 0
			// whatever the freight, and freight above price gives a negative value. The record
			// then reads the value back from the editor.
			edtValorEntregaSeco.EditValue = valorTon > 0 ? valorTon - valorFrete : 0;
			(bsItens.DataSource as Itens).BalancaValorEntregaSeco = Convert.ToDecimal(edtValorEntregaSeco.EditValue);
		}

		/// <summary>
		/// The same rule as the dry case, written to BalancaValorEntregaMolhado.
		/// </summary>
		private void calculaEntPrecoProdutoMolhado(decimal valorTon, decimal valorFrete)
		{
			edtValorEntregaMolhado.EditValue = valorTon > 0 ? valorTon - valorFrete : 0;
			(bsItens.DataSource as Itens).BalancaValorEntregaMolhado = Convert.ToDecimal(edtValorEntregaMolhado.EditValue);
		}

		/// <summary>
		/// Both editors must hold boxed decimals, since the direct casts throw on null or any other
		/// type.
		/// </summary>
		private void edtValorFreteSeco_Leave(object sender, EventArgs e)
		{
			calculaEntPrecoProdutoSeco((decimal)edtValorEntregaTonSeco.EditValue, (decimal)edtValorFreteSeco.EditValue);
		}

		private void edtValorFreteMolhado_Leave(object sender, EventArgs e)
		{
			calculaEntPrecoProdutoMolhado((decimal)edtValorEntregaTonMolhado.EditValue, (decimal)edtValorFreteMolhado.EditValue);
		}

		private void calculaRetPrecoProdutoSeco(decimal valorTon, decimal valorFrete)
		{
			// Pickup has no guard on the ton price, so ton 0 and freight 20 gives -20.
			edtValorRetiradaSeco.EditValue = valorTon - valorFrete;
			(bsItens.DataSource as Itens).BalancaValorRetiradaSeco = Convert.ToDecimal(edtValorRetiradaSeco.EditValue);
		}

		private void calculaRetPrecoProdutoMolhado(decimal valorTon, decimal valorFrete)
		{
			edtValorRetiradaMolhado.EditValue = valorTon - valorFrete;
			(bsItens.DataSource as Itens).BalancaValorRetiradaMolhado = Convert.ToDecimal(edtValorRetiradaMolhado.EditValue);
		}


		/// <summary>
		/// Pickup values are recomputed when the ton field is left, then AtualizarValoresFrete is
		/// called; delivery values are recomputed when the freight field is left instead.
		/// </summary>
		private void edtValorRetiradaTonSeco_Leave(object sender, EventArgs e)
		{
			calculaRetPrecoProdutoSeco((decimal)edtValorRetiradaTonSeco.EditValue, (decimal)edtValorRetFreteSeco.EditValue);
			AtualizarValoresFrete();
		}

		private void edtValorRetiradaTonMolhado_Leave(object sender, EventArgs e)
		{
			calculaRetPrecoProdutoMolhado((decimal)edtValorRetiradaTonMolhado.EditValue, (decimal)edtValorRetFreteMolhado.EditValue);
			AtualizarValoresFrete();
		}

		private void setValoresPadroes()
		{
			// Each parameter is read with a new ParametrosBLL. The values passed to ToUpper must
			// not be null, or an exception stops the method before any default is set.
			_paramHabilitarMargemAtualizarFator = new ParametrosBLL().getValorParametro("ITENS", "HABILITAR_MARGEM_ATUALIZAR_FATOR").ToUpper();
			_paramTributacaoPadrao = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO");
			_paramTributacaoPadrao_Servicos = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_SERVICOS");
			_paramTributacaoPisCofinsPadrao = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_PIS_COFINS");
			_paramTributacaoPisCofinsPadrao_Servicos = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_PIS_COFINS_SERVICOS");
			_paramPermitirAlterarCodido = new ParametrosBLL().getValorParametro("ITENS", "PERMITIR_ALTERAR_CODIGO").ToUpper();
			_paramContaCtbPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_CONTABIL");
			_paramContaFinPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_FINANCEIRA");
			_paramCentroCustoPadrao = new ParametrosBLL().getValorParametro("ITENS", "CENTRO_CUSTO");
			_paramHistoricoPadrao = new ParametrosBLL().getValorParametro("ITENS", "HISTORICO");
			_paramPdvExportar = new ParametrosBLL().getValorParametro("ITENS", "PDV_EXPORTAR");
			_paramContaCtbAvPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_CONTABIL_AV");
			_paramContaFinAvPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_FINANCEIRA_AV");
			_paramContaCtbApPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_CONTABIL_AP");
			_paramContaFinApPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_FINANCEIRA_AP");
			_paramTribNcmAplicacao = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_NCM_APLICACAO");
			_paramTribNcmCfop = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_NCM_CFOP");
			_paramTribNcmCfopSubst = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_NCM_CFOP_SUBSTITUICAO");
			// Stored as a flag that is true only for "SIM" in any letter case.
			_paramTribNcmObrigatorio = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_NCM_OBRIGATORIO").ToUpper() == "SIM";
			_paramFornecedorPadrao = new ParametrosBLL().getValorParametro("ITENS", "FORNECEDOR");
			_paramGrupos1Padrao = new ParametrosBLL().getValorParametro("ITENS", "GRUPOS_1");
			_paramGrupos2Padrao = new ParametrosBLL().getValorParametro("ITENS", "GRUPOS_2");
			// After the last parameter, the item gets fixed defaults. PdvExportar is true when
			// PDV_EXPORTAR is "1" with the PDV module on, or whenever Mobile or Foods is on.
			_paramGrupo4Agrupador = new ParametrosBLL().getValorParametro("ITENS", "UTILIZA_GRUPO4_COMO_AGRUPADOR");

			(bsItens.DataSource as Itens).OrigemProduto = 0;
			(bsItens.DataSource as Itens).AssociadoFator = 1;

			(bsItens.DataSource as Itens).PdvExportar = (_paramPdvExportar == "1" && ParametrosBLL.getUtilizaModuloPDV()) || ParametrosBLL.getUtilizaModuloMobile() || ParametrosBLL.getUtilizaModuloFoods();
			(bsItens.DataSource as Itens).ComposicaoBarra = "NÃO";

			// Each default below is applied only when its parameter is non-empty; an empty one
			// leaves the field unchanged.
			if (!string.IsNullOrEmpty(_paramFornecedorPadrao))
				(bsItens.DataSource as Itens).PesHandle = PessoasBLL.GetPessoasPorHandle(_paramFornecedorPadrao);

			// Group parameters go through Convert.ToInt32, which throws on non-numeric text.
			if (!string.IsNullOrEmpty(_paramGrupos1Padrao))
				(bsItens.DataSource as Itens).Gr1Handle = new GruposBLL().getGrupos1PorHandle(Convert.ToInt32(_paramGrupos1Padrao));

			if (!string.IsNullOrEmpty(_paramGrupos2Padrao))
				(bsItens.DataSource as Itens).Gr2Handle = new GruposBLL().getGrupos2PorHandle(Convert.ToInt32(_paramGrupos2Padrao));


			// Account, cost centre and history defaults go to the EnquadramentoItens in
			// DataSource, while the lookup handlers clear fields on Current.
			if (!string.IsNullOrEmpty(_paramContaCtbPadrao))
				(bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaHandle = ItensBLL.GetContaContabilPorHandle(_paramContaCtbPadrao);

			if (!string.IsNullOrEmpty(_paramContaFinPadrao))
				(bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaHandleFin = ItensBLL.GetContaFinPorHandle(_paramContaFinPadrao);

			if (!string.IsNullOrEmpty(_paramCentroCustoPadrao))
				(bsEnquadramentoItens.DataSource as EnquadramentoItens).LgCcHandle = ItensBLL.GetCentroCustoPorHandle(_paramCentroCustoPadrao);

			if (!string.IsNullOrEmpty(_paramHistoricoPadrao))
				(bsEnquadramentoItens.DataSource as EnquadramentoItens).HisHandle = ItensBLL.GetHistoricoPorHandle(_paramHistoricoPadrao);

			if (!string.IsNullOrEmpty(_paramContaCtbAvPadrao))
				(bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaAv = ItensBLL.GetContaContabilPorHandle(_paramContaCtbAvPadrao);

			if (!string.IsNullOrEmpty(_paramContaFinAvPadrao))
				(bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaFinAv = ItensBLL.GetContaFinPorHandle(_paramContaFinAvPadrao);

			if (!string.IsNullOrEmpty(_paramContaCtbApPadrao))
				(bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaAp = ItensBLL.GetContaContabilPorHandle(_paramContaCtbApPadrao);

			if (!string.IsNullOrEmpty(_paramContaFinApPadrao))
				(bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaFinAp = ItensBLL.GetContaFinPorHandle(_paramContaFinApPadrao);

			// Stays null when TRIBUTACAO_NCM_APLICACAO is empty.
			_tributacaoAplicacao = !string.IsNullOrEmpty(_paramTribNcmAplicacao) ? new TributacaoBLL().getDadosAplicacao(Convert.ToInt32(_paramTribNcmAplicacao)) : null;

			// "Serviço" items take the _SERVICOS tax parameters; every other item type takes the
			// general ones.
			if (_tipoItem == "Serviço")
			{
				if (!string.IsNullOrEmpty(_paramTributacaoPadrao_Servicos))
					(bsItens.DataSource as Itens).TtriHandle = ItensBLL.GetTributacaoPorHandle(_paramTributacaoPadrao_Servicos);

				if (!string.IsNullOrEmpty(_paramTributacaoPisCofinsPadrao_Servicos))
					(bsItens.DataSource as Itens).TrpcHandle = ItensBLL.GetTributacaoPisCofinsPorHandle(_paramTributacaoPisCofinsPadrao_Servicos);
			}
			else
			{
				if (!string.IsNullOrEmpty(_paramTributacaoPadrao))
					(bsItens.DataSource as Itens).TtriHandle = ItensBLL.GetTributacaoPorHandle(_paramTributacaoPadrao);

				if (!string.IsNullOrEmpty(_paramTributacaoPisCofinsPadrao))
					(bsItens.DataSource as Itens).TrpcHandle = ItensBLL.GetTributacaoPisCofinsPorHandle(_paramTributacaoPisCofinsPadrao);
			}

			// PDV parameters are read only when the module is on; otherwise these fields and the
			// item's PDV values are left untouched. An empty ICMS rate becomes 0, and any other
			// text is parsed with Convert.ToDecimal.
			if (ParametrosBLL.getUtilizaModuloPDV())
			{
				_paramPdvSituacaoTributaria = new ParametrosBLL().getValorParametro("ITENS", "PDV_SITUACAO_TRIBUTARIA");
				_paramPdvAliquotaIcms = new ParametrosBLL().getValorParametro("ITENS", "PDV_ALIQUOTA_ICMS");
				_paramPdvAliquotaIcmsEcf = new ParametrosBLL().getValorParametro("ITENS", "PDV_ALIQUOTA_ICMS_ECF");
				_paramPdvIAT = new ParametrosBLL().getValorParametro("ITENS", "PDV_IAT");
				_paramPdvIPPT = new ParametrosBLL().getValorParametro("ITENS", "PDV_IPPT");

				(bsItens.DataSource as Itens).PdvSituacaoTributaria = _paramPdvSituacaoTributaria;
				(bsItens.DataSource as Itens).PdvAliquotaIcms = _paramPdvAliquotaIcms != "" ? Convert.ToDecimal(_paramPdvAliquotaIcms) : 0;
				(bsItens.DataSource as Itens).PdvAliquotaIcmsEcf = _paramPdvAliquotaIcmsEcf;
				(bsItens.DataSource as Itens).PdvIat = _paramPdvIAT;
				(bsItens.DataSource as Itens).PdvIppt = _paramPdvIPPT;
			}
		}
	}
}
