/*
 * Fills the reference form from a group-3 record, loads the colour and size grids, and creates one
 * item for each marked colour, each marked size, or each marked colour-size pair. Each new item
 * copies its groups, tax data and related records from the template fields itemPadrao,
 * iteTabForPadrao and enquadramentoItemPadrao, and takes its prices from the on-screen editors.
 * Once all items are inserted, NCM-based NFCe taxation is generated if a formula and a CFOP are
 * set. The tax section resolves the formula and CFOP lookups and locks or unlocks them, depending
 * on whether NCM taxation already exists for the branch.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
#endregion

namespace Zalneren.Forms.Forms.Rotina
{
	public partial class FormRotCadastroItensPorReferencia : FormBase
	{
		#region Metodos



		/// <summary>
		/// Each handle goes into its lookup's Text, and the matching Leave handler is then called
		/// directly so the lookup resolves as if the user had left the field. A null group clears
		/// every lookup and sets the three values to zero.
		/// </summary>
		private void CarregarInformacoesReferencia(Grupos3 grupo3)
		{
			lkpGrupo1.Text = (grupo3 != null && grupo3.Gr1Handle != null ? grupo3.Gr1Handle.Handle.ToString() : "");
			lkpGrupo1_Leave(lkpGrupo1, null);

			lkpGrupo2.Text = (grupo3 != null && grupo3.Gr2Handle != null ? grupo3.Gr2Handle.Handle.ToString() : "");
			lkpGrupo2_Leave(lkpGrupo2, null);

			lkpColecao.Text = (grupo3 != null && grupo3.CleHandle != null ? grupo3.CleHandle.Handle.ToString() : "");
			lkpColecao_Leave(lkpColecao, null);

			lkpMarca.Text = (grupo3 != null && grupo3.MarHandle != null ? grupo3.MarHandle.Handle.ToString() : "");
			lkpMarca_Leave(lkpMarca, null);

			lkpGrupo6.Text = (grupo3 != null && grupo3.Gr6Handle != null ? grupo3.Gr6Handle.Handle.ToString() : "");
			lkpGrupo6_Leave(lkpGrupo6, null);

			lkpGrade.Text = (grupo3 != null && grupo3.GraHandle != null ? grupo3.GraHandle.Handle.ToString() : "");
			lkpGrade_Leave(lkpGrade, null);

			lkpLinha.Text = (grupo3 != null && grupo3.LinmHandle != null ? grupo3.LinmHandle.Handle.ToString() : "");
			lkpLinha_Leave(lkpLinha, null);

			lkpUnidade.Text = (grupo3 != null && grupo3.UniHandle != null ? grupo3.UniHandle.Handle.ToString() : "");
			lkpUnidade_Leave(lkpUnidade, null);

			edtVendaValor.EditValue = (grupo3 != null ? grupo3.VendaValor : 0);
			edtCustoValor.EditValue = (grupo3 != null ? grupo3.CustoValor : 0);
			edtPrecoValor.EditValue = (grupo3 != null ? grupo3.PrecoValor : 0);
		}

		/// <summary>
		/// Reloads every group-4 record into listGrupos4, the list that IncluirItensPorReferencia
		/// walks later. Setting both data sources to null first makes the binding source and grid
		/// rebind to the new list.
		/// </summary>
		private void CarregarGridCores()
		{
			GruposBLL gruposBLL = new GruposBLL();
			listGrupos4 = gruposBLL.listaGrupos4();

			bsCores.DataSource = null;
			bsCores.DataSource = listGrupos4;

			grdCores.DataSource = null;
			grdCores.DataSource = bsCores;
		}

		/// <summary>
		/// With no grade, listGradesGr5 becomes null and the size grid is emptied. The size
		/// branches of IncluirItensPorReferencia enumerate this list, so they need a grade to have
		/// been loaded.
		/// </summary>
		private void CarregarGridTamanhos(Grades grade)
		{
			GruposBLL gruposBLL = new GruposBLL();
			if (grade != null)
			{
				listGradesGr5 = gruposBLL.listaGradesGr5porGrade(grade);
			}
			else
			{
				listGradesGr5 = null;
			}

			bsTamanhos.DataSource = null;
			bsTamanhos.DataSource = listGradesGr5;

			grdTamanhos.DataSource = null;
			grdTamanhos.DataSource = bsTamanhos;
		}

		/// <summary>
		/// The two checkboxes pick the mode: colour only, size only, or (when both or neither are
		/// checked) the cross product, nested in the order set by rdbCorOrdem. Only rows whose
		/// AuxProc is true produce items.
		/// </summary>
		private void IncluirItensPorReferencia()
		{
			string codigo, descricao;

			if (chkCorCompoe.Checked && !chkCorTamanho.Checked)
			{
				foreach (Grupos4 grupos4 in listGrupos4)
				{
					if (grupos4.AuxProc)
					{
						// The code is plain concatenation with no separator, while the description
						// joins the parts with spaces. For example, reference code "100" and
						// colour "01" give "10001".
						codigo = itemPadrao.Gr3Handle.Codigo + grupos4.Codigo;
						descricao = itemPadrao.Gr3Handle.Nome + " " + grupos4.Nome;
						IncluirItem(codigo, descricao, grupos4, null);
					}
				}
			}
			else if (!chkCorCompoe.Checked && chkCorTamanho.Checked)
			{
				foreach (GradesGr5 gradesGr5 in listGradesGr5)
				{
					if (gradesGr5.AuxProc)
					{
						codigo = itemPadrao.Gr3Handle.Codigo + gradesGr5.Gr5Handle.Codigo;
						descricao = itemPadrao.Gr3Handle.Nome + " " + gradesGr5.Gr5Handle.Nome;
						IncluirItem(codigo, descricao, null, gradesGr5.Gr5Handle);
					}
				}
			}
			else
			{
				// For reference "100", colour "01" and size "P", colour-first order gives code
				// "10001P", and size-first order gives "100P01".
				if (rdbCorOrdem.Checked)
				{
					foreach (Grupos4 grupos4 in listGrupos4)
					{
						if (grupos4.AuxProc)
						{
							foreach (GradesGr5 gradesGr5 in listGradesGr5)
							{
								if (gradesGr5.AuxProc)
								{
									codigo = itemPadrao.Gr3Handle.Codigo + grupos4.Codigo + gradesGr5.Gr5Handle.Codigo;
									descricao = itemPadrao.Gr3Handle.Nome + " " + grupos4.Nome + " " + gradesGr5.Gr5Handle.Nome;
									IncluirItem(codigo, descricao, grupos4, gradesGr5.Gr5Handle);
								}
							}
						}
					}
				}
				else
				{
					foreach (GradesGr5 gradesGr5 in listGradesGr5)
					{
						if (gradesGr5.AuxProc)
						{
							foreach (Grupos4 grupos4 in listGrupos4)
							{
								if (grupos4.AuxProc)
								{
									codigo = itemPadrao.Gr3Handle.Codigo + gradesGr5.Gr5Handle.Codigo + grupos4.Codigo;
									descricao = itemPadrao.Gr3Handle.Nome + " " + gradesGr5.Gr5Handle.Nome + " " + grupos4.Nome;
									IncluirItem(codigo, descricao, grupos4, gradesGr5.Gr5Handle);
								}
							}
						}
					}
				}
			}

			// Tributação NFCe (por NCM)
			if (paramUtilizaModuloNFCe && _tributacaoFormula != null && !string.IsNullOrEmpty(edtTribCfop.Text))
			{
				// Runs once after all items, not once per item, and uses the NCM typed in
				// lkpClassificacaoFiscal together with the current branch, formula and CFOP.
				ItensBLL itensBLL = new ItensBLL();
				itensBLL.GerarTributacaoPorNCM(GlobalConfig.Config.FilHandle, lkpClassificacaoFiscal.Text, _tributacaoFormula, _tributacaoAplicacao, edtTribCfop.Text, edtTribCfopDesc.Text, GlobalUsuario.Usuario.Login);
			}
		}

		/// <summary>
		/// Inserts the item, then its supplier-table link and its classification record, and in PDV
		/// mode adds a hash. Before each insert, Clear is called on a new EntityManagerBLL. cor or
		/// tamanho is null when only one dimension is used.
		/// </summary>
		private void IncluirItem(string codigo, string descricao, Grupos4 cor, Grupos5 tamanho)
		{
			// Item
			Itens itens = new Itens();
			// Each table gets its handle from HandleBLL under its own table name.
			itens.Handle = new HandleBLL().GeraHandle("Itens", 1);
			itens.Codigo = codigo;
			// The barcode is set to the same value as the code.
			itens.Barra = codigo;
			itens.Descricao = descricao;
			itens.Gr1Handle = itemPadrao.Gr1Handle;
			itens.Gr2Handle = itemPadrao.Gr2Handle;
			itens.Gr3Handle = itemPadrao.Gr3Handle;
			itens.Gr4Handle = cor;
			itens.Gr5Handle = tamanho;
			itens.Gr6Handle = itemPadrao.Gr6Handle;
			itens.PesHandle = itemPadrao.PesHandle;
			itens.UniHandle = itemPadrao.UniHandle;
			itens.ClasFiscal = itemPadrao.ClasFiscal;
			itens.TtriHandle = itemPadrao.TtriHandle;
			itens.TrpcHandle = itemPadrao.TrpcHandle;
			itens.PrecoValor = edtPrecoValor.Value;
			// Dates are stored without time; the insertion time goes separately into IHora.
			itens.PrecoData = DateTimeUtil.RemoveHoras(DateTime.Now);
			itens.CustoValor = edtCustoValor.Value;
			itens.CustoData = DateTimeUtil.RemoveHoras(DateTime.Now);
			itens.VendaValor = edtVendaValor.Value;
			itens.VendaData = DateTimeUtil.RemoveHoras(DateTime.Now);
			itens.OrigemProduto = Convert.ToInt16(lkpOrigemProduto.EditValue);
			itens.AssociadoFator = decimal.One;
			// True only when the PDV or mobile module is on and the export parameter equals "1".
			itens.PdvExportar = ((paramUtilizaModuloPdv || paramUtilizaModuloMobile) && paramPdvExportar == "1");
			itens.ComposicaoBarra = "NÃO";
			// The PDV tax fields are filled only when this call reports the PDV module in use. An
			// empty ICMS rate parameter becomes 0 instead of being converted.
			if (ParametrosBLL.getUtilizaModuloPDV())
			{
				itens.PdvSituacaoTributaria = paramPdvSituacaoTributaria;
				itens.PdvAliquotaIcms = (paramPdvAliquotaIcms != "" ? Convert.ToDecimal(paramPdvAliquotaIcms) : 0);
				itens.PdvAliquotaIcmsEcf = paramPdvAliquotaIcmsEcf;
				itens.PdvIat = paramPdvIAT;
				itens.PdvIppt = paramPdvIPPT;
			}
			itens.IUsu = GlobalUsuario.Usuario.Login;
			itens.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
			itens.IHora = DateTimeUtil.RemoveData(DateTime.Now);
			// Stores only the chosen file path, or an empty string when no image is set.
			itens.Foto = pcbIteFoto.ImageLocation ?? string.Empty;
			new EntityManagerBLL().Clear();
			new EntityManagerBLL().InsertAutoTransaction(itens);

			// ItensTabelaFornecedor
			Itetabfor itetabfor = new Itetabfor();
			itetabfor.Handle = new HandleBLL().GeraHandle("ITETABFOR", 1);
			// Refers to the item object inserted above, so the item has to be inserted first.
			itetabfor.IteHandle = itens;
			itetabfor.ForHandle = iteTabForPadrao.ForHandle;
			itetabfor.TabHandle = iteTabForPadrao.TabHandle;
			new EntityManagerBLL().Clear();
			new EntityManagerBLL().InsertAutoTransaction(itetabfor);

			// EnquadramentoItens
			EnquadramentoItens enquadramentoItens = new EnquadramentoItens();
			enquadramentoItens.Handle = new HandleBLL().GeraHandle("ENQUADRAMENTO_ITENS", 1);
			// Both the entity reference and the plain handle point to the new item.
			enquadramentoItens.IteHandleI = itens;
			enquadramentoItens.IteHandleF = itens.Handle;
			enquadramentoItens.LgPctaHandle = enquadramentoItemPadrao.LgPctaHandle;
			enquadramentoItens.LgPctaHandleFin = enquadramentoItemPadrao.LgPctaHandleFin;
			enquadramentoItens.LgCcHandle = enquadramentoItemPadrao.LgCcHandle;
			enquadramentoItens.HisHandle = enquadramentoItemPadrao.HisHandle;
			enquadramentoItens.LgPctaAv = enquadramentoItemPadrao.LgPctaAv;
			enquadramentoItens.LgPctaFinAv = enquadramentoItemPadrao.LgPctaFinAv;
			enquadramentoItens.LgPctaAp = enquadramentoItemPadrao.LgPctaAp;
			enquadramentoItens.LgPctaFinAp = enquadramentoItemPadrao.LgPctaFinAp;
			new EntityManagerBLL().Clear();
			new EntityManagerBLL().InsertAutoTransaction(enquadramentoItens);

			// Código Hash produto
			if (paramUtilizaModuloPdv)
			{
				new EntityManagerBLL().Clear();
				// The hash depends on the item's handle, so it is computed after the insert and
				// written back with an update.
				itens.PdvHash = new PdvBLL().getCodigoHash("P2", itens.Handle);
				new EntityManagerBLL().UpdateAutoTransaction(itens, itens.Handle);

				// Exports the items table and adds 1 to the PDV record count for each item
				// created.
				new PdvBLL().ExportarTabela(0, "ITENS");
				new PdvBLL().AtualizarQuantidadeRegistros("P2", 1, true);
			}
		}

		#endregion



		#region Tributação NFCe

		/// <summary>
		/// The plus button opens the formula search. When donotlookup is set, nothing was chosen
		/// and the text stays as it was.
		/// </summary>
		private void lkpTribFormula_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				using (FormPesTributacaoFormula frmPesquisa = new FormPesTributacaoFormula())
				{
					frmPesquisa.ShowDialog();
					object retorno = (!frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null);
					if (retorno != null) lkpTribFormula.Text = retorno.ToString();
				}
				lkpTribFormula.Focus();
			}
		}

		/// <summary>
		/// Runs only while the editor is editable. It resolves the formula from the typed text,
		/// then picks the substitution CFOP parameter or the normal one according to
		/// NcontribIcmsSubstTrib. If that CFOP is missing, both CFOP fields are cleared, a message
		/// names the parameter, and focus returns to the formula.
		/// </summary>
		private void lkpTribFormula_Leave(object sender, EventArgs e)
		{
			if (lkpTribFormula.Enabled && !lkpTribFormula.Properties.ReadOnly)
			{
				_tributacaoFormula = new LookupTributacaoFormula().LookupTribFormulaCodigoDescricao<TributacaoFormula>(lkpTribFormula, "Handle_Descricao");
				lkpTribFormula.Text = (_tributacaoFormula != null ? _tributacaoFormula.Handle_Descricao : "");

				if (_tributacaoFormula != null)
				{
					if (_tributacaoFormula.NcontribIcmsSubstTrib == true)
					{
						CodFiscal tribCfop = (!string.IsNullOrEmpty(paramTribNcmCfopSubst) ? new CfopBLL().getDadosCfopPorCfop(paramTribNcmCfopSubst) : null);
						edtTribCfop.Text = (tribCfop != null ? tribCfop.Cfop : "");
						edtTribCfopDesc.Text = (tribCfop != null ? tribCfop.Descricao : "");

						if (tribCfop == null)
						{
							ControlMessage.ShowMessage("Atenção!\nNão foi encontrado o CFOP de Substituição para Tributação por NCM.\nVerifique a configuração do parâmetro 'ITENS / TRIBUTACAO_NCM_CFOP_SUBSTITUICAO'");
							lkpTribFormula.Focus();
						}
					}
					else
					{
						CodFiscal tribCfop = (!string.IsNullOrEmpty(paramTribNcmCfop) ? new CfopBLL().getDadosCfopPorCfop(paramTribNcmCfop) : null);
						edtTribCfop.Text = (tribCfop != null ? tribCfop.Cfop : "");
						edtTribCfopDesc.Text = (tribCfop != null ? tribCfop.Descricao : "");

						if (tribCfop == null)
						{
							ControlMessage.ShowMessage("Atenção!\nNão foi encontrado o CFOP para Tributação por NCM.\nVerifique a configuração do parâmetro 'ITENS / TRIBUTACAO_NCM_CFOP'");
							lkpTribFormula.Focus();
						}
					}
				}
			}
		}

		/// <summary>
		/// Same search pattern as the formula button, but it reads the "cfop" field of the selected
		/// row.
		/// </summary>
		private void edtTribCfop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				using (FormPesCodFiscal frmPesquisa = new FormPesCodFiscal())
				{
					frmPesquisa.ShowDialog();
					object retorno = (!frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("cfop") : null);
					if (retorno != null) edtTribCfop.Text = retorno.ToString();
				}
				edtTribCfop.Focus();
			}
		}

		/// <summary>
		/// Unlike the formula lookup, a failed CFOP lookup keeps the typed text and the current
		/// description.
		/// </summary>
		private void edtTribCfop_Leave(object sender, EventArgs e)
		{
			CodFiscal cfop = new LookupCfop().LookupCodFiscal<CodFiscal>(edtTribCfop, "Cfop_Descricao");
			if (cfop != null)
			{
				edtTribCfop.Text = cfop.Cfop;
				edtTribCfopDesc.Text = cfop.Descricao;
			}
		}

		/// <summary>
		/// Starts with the formula editor locked and its second button disabled. If NCM taxation
		/// exists for this NCM and branch, its formula and CFOP are shown read-only. Otherwise all
		/// fields are cleared, and the editor is unlocked only when the NFCe module is in use.
		/// </summary>
		private void AtualizarCamposTributacaoNCM()
		{
			lkpTribFormula.Properties.ReadOnly = true;
			lkpTribFormula.Properties.Buttons[1].Enabled = false;
			lkpTribFormula.TabStop = false;

			TributacaoNcm tribNcm = (string.IsNullOrEmpty(lkpClassificacaoFiscal.Text) ? null : new TributacaoBLL().getTributacaoNcmPorFilialVenda(lkpClassificacaoFiscal.Text, GlobalConfig.Config.FilHandle));
			if (tribNcm != null)
			{
				_tributacaoFormula = tribNcm.HandleTributacaoFormula;
				lkpTribFormula.Text = tribNcm.HandleTributacaoFormula.Handle_Descricao;
				edtTribCfop.Text = tribNcm.NcontribCfop;
				edtTribCfopDesc.Text = tribNcm.NcontribCfopDesc;
			}
			else
			{
				_tributacaoFormula = null;
				lkpTribFormula.Text = "";
				edtTribCfop.Text = "";
				edtTribCfopDesc.Text = "";

				if (paramUtilizaModuloNFCe)
				{
					lkpTribFormula.Properties.ReadOnly = false;
					lkpTribFormula.Properties.Buttons[1].Enabled = true;
					lkpTribFormula.TabStop = true;
				}
			}
		}

		#endregion



		#region Eventos

		/// <summary>
		/// Cancelling keeps the current image. Only the file path is kept, and IncluirItem saves
		/// that path.
		/// </summary>
		private void toolStripSelecionarImagem_Click(object sender, EventArgs e)
		{
			var openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png";
			var resultado = openFileDialog1.ShowDialog();

			if (resultado != DialogResult.Cancel)
			{
				pcbIteFoto.ImageLocation = openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Clears both the path and the loaded picture, so later items are saved with an empty
		/// photo.
		/// </summary>
		private void toolStripRemoverImagem_Click(object sender, EventArgs e)
		{
			pcbIteFoto.ImageLocation = null;
			pcbIteFoto.Image = null;
		}

		#endregion

		/// <summary>
		/// Disposes the designer components before the base form when called from Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
