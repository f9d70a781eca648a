/*
 * Lets the user pick a branch, note type, payment condition and salesperson, list the unprocessed
 * notes of the lot in `_lote` filtered by order status, tick which ones to process, then save and
 * process them. Each lookup combo keeps its resolved handle in `Tag` and a display text in `Text`.
 * The `Leave` handlers fill those two values, `ValidarCampos` checks them, and the confirm handler
 * copies them onto `_lote`. The loaded notes live in `_loteNotas` and reach the grid through
 * `bsImpLoteNotas`, so `Processar` ticks are stored on those objects. On load the lookup values
 * are restored from the XML at `pathConfigForm`, and a processing run that does not throw writes
 * them back.
 */
using System;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using System.IO;
using System.Xml;
using Zalneren.Util;
using System.Collections.Generic;

namespace Zalneren.Forms.Forms.Rotina
{
	public class FormRotImpLote_Processar : FormBase
	{
		#region Variaveis
		/// <summary>
		/// The Load handler passes this lot to `ListDistinctStatusPedido`, and the confirm handler
		/// assigns its fields and reads its `Handle`, so it is expected to be set before the form
		/// is shown.
		/// </summary>
		public Zalneren.Entity.ImpLote _lote = null;
		/// <summary>
		/// Stays null until the first load; `MarcarRegistros` does nothing while it is null, and
		/// the confirm handler loads it first if needed.
		/// </summary>
		IList<ImpLoteNotas> _loteNotas = null;
		#endregion

		#region Componentes
		protected DevExpress.XtraEditors.PanelControl panelControlBarra;
		public DevExpress.XtraEditors.SimpleButton btnConfirmar;
		public DevExpress.XtraEditors.SimpleButton btnFechar;
		private DevExpress.XtraEditors.GroupControl grpFaturamento;
		protected DevExpress.XtraEditors.LabelControl lblVendedor;
		private DevExpress.XtraEditors.ComboBoxEdit lkpVendedor;
		private DevExpress.XtraEditors.ComboBoxEdit lkpCondicao;
		private DevExpress.XtraEditors.LabelControl lblCondicao;
		private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
		private DevExpress.XtraEditors.LabelControl lblTipoNota;
		private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
		private DevExpress.XtraEditors.LabelControl lblFilial;
		private DevExpress.XtraEditors.GroupControl grpRegistros;
		public DevExpress.XtraGrid.GridControl grdNotas;
		public DevExpress.XtraGrid.Views.Grid.GridView grdvwNotas;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnProcessar;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkProcessar;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDescricao;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPedidoNumero;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPessoaCnpjCpf;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQuantidade;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemValor;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotal;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemValorFrete;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPedidoData;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPessoaNome;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPedidoCodigoRastreamento;
		private DevExpress.XtraEditors.SimpleButton btnTodos;
		private DevExpress.XtraEditors.SimpleButton btnNenhum;
		private System.Windows.Forms.ContextMenuStrip cmsSalvarLayoutGrid;
		private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutDaLista;
		private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayout;
		private System.Windows.Forms.BindingSource bsImpLoteNotas;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPedidoStatus;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl lblStatusPedido;
		private DevExpress.XtraEditors.ComboBoxEdit cbbStatusPedido;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPedidoTotal;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemEan;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnAdvertencia;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPessoaEndereco;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPessoaEnderecoNumero;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPessoaBairro;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPessoaCep;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCidadeNome;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCidadeUf;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPedidoDataEnvio;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPedidoOrigem;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnSequencia;
		private DevExpress.XtraEditors.SimpleButton btnConsultar;
		private DevExpress.XtraEditors.SimpleButton btnExcluir;
		private DevExpress.XtraEditors.SimpleButton btnAlterar;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Construtor
		public FormRotImpLote_Processar()
		{
			InitializeComponent();
		}
		private void FormRotImpLote_Processar_Load(object sender, EventArgs e)
		{
			RestaurarConfiguracoes();
			CarregarComboStatusPedido();
		}
		#endregion

		#region Methods
		/// <summary>
		/// Adds a blank first entry, and its empty text is passed as the status filter by
		/// `CarregarNotasDoLote` when nothing is picked.
		/// </summary>
		private void CarregarComboStatusPedido() {
			cbbStatusPedido.Properties.Items.Clear();
			IList<string> status = new ImpLoteBLL().ListDistinctStatusPedido(_lote);
			cbbStatusPedido.Properties.Items.Add("");
			foreach (string st in status)
				cbbStatusPedido.Properties.Items.Add(st);
			cbbStatusPedido.Text = "";
			cbbStatusPedido.SelectedItem = -1;
		}
		/// <summary>
		/// Replaces `_loteNotas` with the notes for the status in the combo text; the wait message
		/// is closed in `finally` so a failing query does not leave it open.
		/// </summary>
		private void CarregarNotasDoLote()
		{
			ControlMessage.ShowMessageWait("Aguarde... carregando Notas do Lote");
			try
			{
				_loteNotas = new ImpLoteBLL().ListNotasNaoProcessadaPorStatus(_lote, cbbStatusPedido.Text);
				atualizarGridNotas();
			}
			finally
			{
				ControlMessage.CloseMessageWait();
			}
		}
		/// <summary>
		/// Setting each source to null before the list makes every call a real change of source, so
		/// the grid re-reads the rows even when `_loteNotas` is the same instance whose `Processar`
		/// flags were just changed.
		/// </summary>
		private void atualizarGridNotas() {
			bsImpLoteNotas.DataSource = null;
			bsImpLoteNotas.DataSource = _loteNotas;
			grdNotas.DataSource = null;
			grdNotas.DataSource = bsImpLoteNotas;
		}
		#endregion

		#region ControlEvent
		#region Filial
		private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Only the Plus button (shortcut F5) opens the search dialog; the Combo button is not
			// handled here.
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				using (FormPesFiliais f = new FormPesFiliais())
				{
					f.ShowDialog();
					// The selected handle is read only when the dialog's `donotlookup` is false.
					// Only the text is set here; focusing the combo means the next `Leave`
					// resolves that text into `Tag` and the display name.
					object fieldName = (!f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null);
					if (fieldName != null)
					{
						lkpFilial.Text = (fieldName != null ? fieldName.ToString() : "");
					}
				}

				lkpFilial.Focus();
			}
		}
		private void lkpFilial_Leave(object sender, EventArgs e)
		{
			// Resolves whatever text is in the combo. On a match `Tag` gets the handle and `Text`
			// gets the `HandleNome` form; otherwise `Tag` becomes 0, which `ValidarCampos`
			// rejects.
			var obj = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
			if (obj != null)
			{
				lkpFilial.Tag = obj.Handle;
				lkpFilial.Text = obj.HandleNome;
			}
			else
				lkpFilial.Tag = 0;
		}
		#endregion

		#region Tipo Nota
		private void lkpTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				using (FormPesTipoNota f = new FormPesTipoNota())
				{
					f.filtrarMostra = true;
					// The note-type search is filtered by the branch handle, so a branch should be
					// resolved first; `Convert.ToInt32` accepts both the int set by `Leave` and
					// the string set by the designer or the restored config.
					f.filHandle = Convert.ToInt32(lkpFilial.Tag);
					f.filtrarTipoNotaProduto = true;
					f.ShowDialog();
					object fieldName = (!f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null);
					if (fieldName != null)
						lkpTipoNota.Text = fieldName.ToString();
				}

				lkpTipoNota.Focus();
			}
		}
		private void lkpTipoNota_Leave(object sender, EventArgs e)
		{
			// Resolution also depends on the current branch `Tag`. Changing the branch later does
			// not re-resolve a note type that was already chosen.
			var obj = new LookupTipoNota().TipoNotaHandleDescricaoFilialMod<Tiponota>(lkpTipoNota, "Handle_Descricao", Convert.ToInt32(lkpFilial.Tag), "");
			if (obj != null)
			{
				lkpTipoNota.Tag = obj.Handle;
				lkpTipoNota.Text = obj.Handle_Descricao;
			}
			else
				lkpTipoNota.Tag = 0;
		}
		#endregion

		#region Condicoes
		private void lkpCondicao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				using (FormPesCondicoes f = new FormPesCondicoes())
				{
					f.ShowDialog();
					object fieldName = (!f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null);
					if (fieldName != null)
					{
						lkpCondicao.Text = (fieldName != null ? fieldName.ToString() : "");
					}
				}

				lkpCondicao.Focus();
			}
		}
		private void lkpCondicao_Leave(object sender, EventArgs e)
		{
			// Same resolve pattern as the branch: a match stores handle and description, a miss
			// sets `Tag` to 0.
			var obj = LookupCondicoes.LookupCondicoesHandleDescricao<Condicoes>(lkpCondicao, "Handle_Descricao");
			if (obj != null)
			{
				lkpCondicao.Tag = obj.Handle;
				lkpCondicao.Text = obj.Handle_Descricao;
			}
			else
				lkpCondicao.Tag = 0;
		}
		#endregion

		#region Vendedor
		private void lkpVendedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				using (FormPesVendedor f = new FormPesVendedor())
				{
					f.ShowDialog();
					object fieldName = (!f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null);
					if (fieldName != null)
					{
						lkpVendedor.Text = (fieldName != null ? fieldName.ToString() : "");
					}
				}

				lkpVendedor.Focus();
			}
		}
		private void lkpVendedor_Leave(object sender, EventArgs e)
		{
			// Salesperson text is resolved to a handle here; the inactive check happens later in
			// `ValidarCampos`.
			var obj = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedor, "Handle_Nome");
			if (obj != null)
			{
				lkpVendedor.Tag = obj.Handle;
				lkpVendedor.Text = obj.Handle_Nome;
			}
			else
				lkpVendedor.Tag = 0;
		}
		#endregion

		/// <summary>
		/// The steps run in this order: validate, ask confirmation, make sure notes are loaded,
		/// save the lot header, save each ticked note, then run processing once per order number
		/// returned, and finally reload the list.
		/// </summary>
		private void btnConfirmar_Click(object sender, EventArgs e)
		{
			if (ValidarCampos())
			{
				if (ControlMessage.ShowMessageConfirmation("Confirma o processamento do Lote de Notas ?"))
				{
					// Covers the case where the user never left the status combo, so no list was
					// loaded; the notes are then loaded with the current status text.
					if (_loteNotas == null)
						CarregarNotasDoLote();
					ControlMessage.ShowMessageWait("Processando o Lote, aguarde...");
					try
					{
						// Tags may hold strings restored from the XML, so they are parsed with
						// `Convert.ToInt32` rather than cast.
						_lote.FilHandle = Convert.ToInt32(lkpFilial.Tag);
						_lote.TnoHandle = Convert.ToInt32(lkpTipoNota.Tag);
						_lote.CndHandle = Convert.ToInt32(lkpCondicao.Tag);
						_lote.VenHandle = Convert.ToInt32(lkpVendedor.Tag);
						_lote.AUsuario = GlobalUsuario.Usuario.Login;
						// Date and time are stored in separate fields, each derived from the same
						// `DateTime.Now` by `DateTimeUtil`.
						_lote.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
						_lote.AHora = DateTimeUtil.RemoveData(DateTime.Now);
						new EntityManagerBLL().Clear();
						new EntityManagerBLL().SaveAutoTransaction(_lote);

						// Only notes ticked in the grid are stamped and saved; unticked notes are
						// left untouched in storage.
						foreach (ImpLoteNotas not in _loteNotas)
						{
							if (not.Processar)
							{
								not.AUsuario = GlobalUsuario.Usuario.Login;
								not.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
								not.AHora = DateTimeUtil.RemoveData(DateTime.Now);
								new EntityManagerBLL().Clear();
								new EntityManagerBLL().SaveAutoTransaction(not);
							}
						}

						// The whole `_loteNotas` list is passed, ticked or not. Each returned
						// string goes to `processarImpLote` as the order number, together with the
						// lot handle and the current login.
						IList<string> pedidos = new ImpLoteBLL().ListDistinctNumeroPedido(_loteNotas);
						foreach (string p in pedidos)
							new ImpLoteBLL().processarImpLote(_lote.Handle, p, GlobalUsuario.Usuario.Login);

						CarregarNotasDoLote();
						ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso + "\n\n"
						+ "-Registros processados com Erro -> continuarão exibidos na tela com a informação sobre a Advertência que impediu o seu processamento.\n\n"
						+ "-Registros processados com Sucesso -> não serão exibidos na tela porque não podem ser processados novamente.");
					}
					catch (Exception ex)
					{
						throw ex;
					}
					finally
					{
						ControlMessage.CloseMessageWait();
					}
					// Reached only when processing did not throw, since the catch rethrows, so
					// settings are saved only after a run that completed.
					SalvarConfiguracoes();
				}
			}
		}
		private void btnFechar_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion

		#region Methods
		/// <summary>
		/// Checks run in a fixed order and stop at the first failure, showing a message and
		/// focusing the offending combo. A null or 0 `Tag` means the lookup never resolved.
		/// </summary>
		private bool ValidarCampos()
		{
			if (lkpFilial.Tag == null || Convert.ToInt32(lkpFilial.Tag) == 0)
			{
				ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
				if (lkpFilial.CanFocus)
					lkpFilial.Focus();

				return false;
			}
			else if (lkpTipoNota.Tag == null || Convert.ToInt32(lkpTipoNota.Tag) == 0)
			{
				ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo de Nota"));
				if (lkpTipoNota.CanFocus)
					lkpTipoNota.Focus();

				return false;
			}
			else if (lkpCondicao.Tag == null || Convert.ToInt32(lkpCondicao.Tag) == 0)
			{
				ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Condição"));
				if (lkpCondicao.CanFocus)
					lkpCondicao.Focus();

				return false;
			}
			else if (CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(lkpCondicao.Tag)).Inativo == true)
			{
				ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
				if (lkpCondicao.CanFocus)
					lkpCondicao.Focus();

				return false;
			}
			else if (lkpVendedor.Tag == null || Convert.ToInt32(lkpVendedor.Tag) == 0)
			{
				ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Vendedor"));
				if (lkpVendedor.CanFocus)
					lkpVendedor.Focus();

				return false;
			}
			else if (VendedorBLL.GetVendedorPorHandle(lkpVendedor.Tag.ToString()).Inativo == 1)
			{
				ControlMessage.ShowMessage(ResourceMessage.VendedorInativo);
				if (lkpVendedor.CanFocus)
					lkpVendedor.Focus();

				return false;
			}
			else
				return true;
		}
		#endregion

		#region configurações locais do formulario
		/// <summary>
		/// Creates the XML file with a `Root` element when it is missing, then loads it. Both
		/// handle and text are stored for each lookup so a restore can fill `Tag` and `Text`
		/// without a lookup.
		/// </summary>
		private void SalvarConfiguracoes()
		{
			XmlDocument xmlDoc = new XmlDocument();
			if (!File.Exists(pathConfigForm))
			{
				XmlUtil.CreateXmlDoc(xmlDoc, "Root", pathConfigForm);
			}
			xmlDoc.Load(pathConfigForm);

			XmlElement root = XmlUtil.GetNodo(xmlDoc, null, "Root/Configuracoes");
			XmlElement handle_filial = XmlUtil.GetNodo(xmlDoc, root, "Root/Configuracoes/HandleFilial");
			XmlElement descFilial = XmlUtil.GetNodo(xmlDoc, root, "Root/Configuracoes/DescricaoFilial");
			XmlElement handle_tiponota = XmlUtil.GetNodo(xmlDoc, root, "Root/Configuracoes/HandleTipoNota");
			XmlElement descTipoNota = XmlUtil.GetNodo(xmlDoc, root, "Root/Configuracoes/DescricaoTipoNota");
			XmlElement handle_condicao = XmlUtil.GetNodo(xmlDoc, root, "Root/Configuracoes/HandleCondicao");
			XmlElement descCondicao = XmlUtil.GetNodo(xmlDoc, root, "Root/Configuracoes/DescricaoCondicao");
			XmlElement handle_vendedor = XmlUtil.GetNodo(xmlDoc, root, "Root/Configuracoes/HandleVendedor");
			XmlElement descVendedor = XmlUtil.GetNodo(xmlDoc, root, "Root/Configuracoes/DescricaoVendedor");

			handle_filial.InnerText = lkpFilial.Tag.ToString();
			descFilial.InnerText = lkpFilial.Text;
			handle_tiponota.InnerText = lkpTipoNota.Tag.ToString();
			descTipoNota.InnerText = lkpTipoNota.Text;
			handle_condicao.InnerText = lkpCondicao.Tag.ToString();
			descCondicao.InnerText = lkpCondicao.Text;
			handle_vendedor.InnerText = lkpVendedor.Tag.ToString();
			descVendedor.InnerText = lkpVendedor.Text;

			xmlDoc.Save(pathConfigForm);
		}
		/// <summary>
		/// Each value is applied only when its node exists and is non-empty, so a missing node
		/// leaves the designer default `Tag` of "0". Restored tags are strings, and no lookup is
		/// re-run at this point.
		/// </summary>
		private void RestaurarConfiguracoes()
		{
			if (File.Exists(pathConfigForm))
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.Load(pathConfigForm);
				XmlNodeList nodeList = xmlDoc.SelectNodes("Root/Configuracoes/HandleFilial");

				if (nodeList.Count > 0)
				{
					if (!(string.IsNullOrEmpty(((XmlElement)nodeList.Item(0)).InnerText)))
						lkpFilial.Tag = ((XmlElement)nodeList.Item(0)).InnerText;
				}

				nodeList = xmlDoc.SelectNodes("Root/Configuracoes/DescricaoFilial");

				if (nodeList.Count > 0)
				{
					if (!(string.IsNullOrEmpty(((XmlElement)nodeList.Item(0)).InnerText)))
						lkpFilial.Text = ((XmlElement)nodeList.Item(0)).InnerText;
				}

				nodeList = xmlDoc.SelectNodes("Root/Configuracoes/HandleTipoNota");

				if (nodeList.Count > 0)
				{
					if (!(string.IsNullOrEmpty(((XmlElement)nodeList.Item(0)).InnerText)))
						lkpTipoNota.Tag = ((XmlElement)nodeList.Item(0)).InnerText;
				}

				nodeList = xmlDoc.SelectNodes("Root/Configuracoes/DescricaoTipoNota");

				if (nodeList.Count > 0)
				{
					if (!(string.IsNullOrEmpty(((XmlElement)nodeList.Item(0)).InnerText)))
						lkpTipoNota.Text = ((XmlElement)nodeList.Item(0)).InnerText;
				}

				nodeList = xmlDoc.SelectNodes("Root/Configuracoes/HandleCondicao");

				if (nodeList.Count > 0)
				{
					if (!(string.IsNullOrEmpty(((XmlElement)nodeList.Item(0)).InnerText)))
						lkpCondicao.Tag = ((XmlElement)nodeList.Item(0)).InnerText;
				}

				nodeList = xmlDoc.SelectNodes("Root/Configuracoes/DescricaoCondicao");

				if (nodeList.Count > 0)
				{
					if (!(string.IsNullOrEmpty(((XmlElement)nodeList.Item(0)).InnerText)))
						lkpCondicao.Text = ((XmlElement)nodeList.Item(0)).InnerText;
				}

				nodeList = xmlDoc.SelectNodes("Root/Configuracoes/HandleVendedor");

				if (nodeList.Count > 0)
				{
					if (!(string.IsNullOrEmpty(((XmlElement)nodeList.Item(0)).InnerText)))
						lkpVendedor.Tag = ((XmlElement)nodeList.Item(0)).InnerText;
				}

				nodeList = xmlDoc.SelectNodes("Root/Configuracoes/DescricaoVendedor");

				if (nodeList.Count > 0)
				{
					if (!(string.IsNullOrEmpty(((XmlElement)nodeList.Item(0)).InnerText)))
						lkpVendedor.Text = ((XmlElement)nodeList.Item(0)).InnerText;
				}
			}
		}
		#endregion

		/// <summary>
		/// Leaving the status combo always reloads the list, which replaces `_loteNotas` and so
		/// discards any ticks made before.
		/// </summary>
		private void cbbStatusPedido_Leave(object sender, EventArgs e)
		{
			CarregarNotasDoLote();
		}

		/// <summary>
		/// Sets the flag on every loaded note, then rebinds so the grid shows the new values.
		/// </summary>
		private void MarcarRegistros(bool marcar) {
			if (_loteNotas == null)
				return;
			foreach (ImpLoteNotas n in _loteNotas)
				n.Processar = marcar;
			atualizarGridNotas();
		}

		private void btnNenhum_Click(object sender, EventArgs e)
		{
			MarcarRegistros(false);
		}

		private void btnTodos_Click(object sender, EventArgs e)
		{
			MarcarRegistros(true);
		}

		/// <summary>
		/// The saved grid layout is applied once the form is visible. Focus goes to the branch when
		/// it is empty, otherwise to the status combo so that leaving it loads the notes.
		/// </summary>
		private void FormRotImpLote_Processar_Shown(object sender, EventArgs e)
		{
			grid_LoadConfXml(grdvwNotas, grdvwNotas.Name);
			if (string.IsNullOrEmpty(lkpFilial.Text))
				lkpFilial.Focus();
			else
				cbbStatusPedido.Focus();
		}

		private void mniSalvarLayoutDaLista_Click(object sender, EventArgs e)
		{
			grid_SaveConfXml(grdvwNotas, grdvwNotas.Name);
		}

		private void mniRestaurarLayout_Click(object sender, EventArgs e)
		{
			grid_DeleteConfXml(grdvwNotas.Name);
		}

		/// <summary>
		/// Reloads the note by handle and blocks changes when it already has a linked `NtaHandle`
		/// greater than 0. A handle of 0 or less, or a note that is not found, passes the check.
		/// </summary>
		private bool ValidarManutencao(int handleNota)
		{
			if (handleNota > 0)
			{
				ImpLoteNotas not = new ImpLoteNotas();
				not = new ImpLoteBLL().LoadLoteNota(handleNota);
				if (not != null)
				{
					if (not.NtaHandle > 0)
					{
						ControlMessage.ShowMessage("Este registro já possui Nota Fiscal, a manutenção não será permitida.");
						return false;
					}
				}
			}
			return true;
		}

		private void ExecutarManutencao(OperationForm op)
		{

			// An empty grid yields handle 0, which falls through to the "select a record" message.
			int handle = grdvwNotas.RowCount > 0 ? Convert.ToInt32(grdvwNotas.GetFocusedRowCellValue("Handle")) : 0;

			if (handle > 0)
			{
				// Only Update is checked against an existing invoice; View is always allowed.
				if (op == OperationForm.Update)
				{
					if (!ValidarManutencao(handle))
						return;
				}
				try
				{
					DialogResult dlg;
					using (FormManImpLote_Notas f = new FormManImpLote_Notas())
					{
						f.KeyValue = handle;
						f.Operation = op;
						dlg = f.ShowDialog();
					}

					// The list is reloaded and the cursor moved back to the same handle only after
					// an Update confirmed with OK.
					if (op == OperationForm.Update)
					{
						if (dlg == DialogResult.OK)
						{
							CarregarNotasDoLote();
							grid_setPosicionarRegistroNoGrid(grdvwNotas, 0, "Handle", handle);
						}
					}
				}
				catch (Exception exp)
				{
					// Shows the message of the inner exception too when there is one.
					ControlMessage.ShowMessageError(exp.InnerException != null ? string.Format("{0}\n\n{1}", exp.Message, exp.InnerException.Message) : string.Format("{0}\n", exp.Message));
				}
			}
			else
			{
				ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
			}
		}

		private void btnAlterar_Click(object sender, EventArgs e)
		{
			ExecutarManutencao(OperationForm.Update);
		}

		private void btnConsultar_Click(object sender, EventArgs e)
		{
			ExecutarManutencao(OperationForm.View);
		}

		private void btnExcluir_Click(object sender, EventArgs e)
		{
			// Same focused-row rule as `ExecutarManutencao`: an empty grid gives 0 and the "select
			// a record" message.
			int handle = grdvwNotas.RowCount > 0 ? Convert.ToInt32(grdvwNotas.GetFocusedRowCellValue("Handle")) : 0;

			if (handle > 0)
			{
				// Deletion is refused for notes that already have an invoice, then asks for
				// confirmation, deletes by handle and reloads the list.
				if (ValidarManutencao(handle))
				{
					if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
					{
						try
						{
							new EntityManagerBLL().Clear();
							new EntityManagerBLL().DeleteAutoTransaction<ImpLoteNotas>(handle);
							CarregarNotasDoLote();
						}
						catch (Exception exp)
						{
							throw exp;
						}
					}
				}
			}
			else
			{
				ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
			}
		}

		/// <summary>
		/// Disposes the designer `components` container, which holds the context menu and binding
		/// source.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. Every lookup starts with `Tag` "0", so it counts as unresolved until
		/// `Leave` or the restored config sets it. Only the `Processar` column is editable. The
		/// status combo disables typing, so its text always comes from the listed items.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
			this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
			this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
			this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
			this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
			this.grpFaturamento = new DevExpress.XtraEditors.GroupControl();
			this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
			this.lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lkpCondicao = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
			this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
			this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblFilial = new DevExpress.XtraEditors.LabelControl();
			this.grpRegistros = new DevExpress.XtraEditors.GroupControl();
			this.grdNotas = new DevExpress.XtraGrid.GridControl();
			this.cmsSalvarLayoutGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniSalvarLayoutDaLista = new System.Windows.Forms.ToolStripMenuItem();
			this.mniRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
			this.bsImpLoteNotas = new System.Windows.Forms.BindingSource(this.components);
			this.grdvwNotas = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnProcessar = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkProcessar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPedidoNumero = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPedidoData = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPedidoStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPedidoTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPedidoCodigoRastreamento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPessoaCnpjCpf = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPessoaNome = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemEan = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemValorFrete = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnAdvertencia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPessoaEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPessoaEnderecoNumero = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPessoaBairro = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPessoaCep = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnCidadeNome = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnCidadeUf = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPedidoDataEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPedidoOrigem = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnSequencia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.cbbStatusPedido = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblStatusPedido = new DevExpress.XtraEditors.LabelControl();
			this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
			this.btnAlterar = new DevExpress.XtraEditors.SimpleButton();
			this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpFaturamento)).BeginInit();
			this.grpFaturamento.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).BeginInit();
			this.grpRegistros.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdNotas)).BeginInit();
			this.cmsSalvarLayoutGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsImpLoteNotas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvwNotas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkProcessar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbbStatusPedido.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// styleController
			// 
			this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController.AppearanceDisabled.Options.UseFont = true;
			this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
			this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
			this.styleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// panelControlBarra
			// 
			this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
			this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControlBarra.Appearance.Options.UseBackColor = true;
			this.panelControlBarra.Appearance.Options.UseForeColor = true;
			this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlBarra.Controls.Add(this.btnConsultar);
			this.panelControlBarra.Controls.Add(this.btnExcluir);
			this.panelControlBarra.Controls.Add(this.btnAlterar);
			this.panelControlBarra.Controls.Add(this.btnTodos);
			this.panelControlBarra.Controls.Add(this.btnNenhum);
			this.panelControlBarra.Controls.Add(this.btnConfirmar);
			this.panelControlBarra.Controls.Add(this.btnFechar);
			this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControlBarra.Location = new System.Drawing.Point(0, 528);
			this.panelControlBarra.Name = "panelControlBarra";
			this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
			this.panelControlBarra.Size = new System.Drawing.Size(787, 40);
			this.panelControlBarra.TabIndex = 21;
			this.panelControlBarra.TabStop = true;
			// 
			// btnTodos
			// 
			this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
			this.btnTodos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnTodos.Location = new System.Drawing.Point(40, 5);
			this.btnTodos.Name = "btnTodos";
			this.btnTodos.Size = new System.Drawing.Size(35, 30);
			this.btnTodos.TabIndex = 3;
			this.btnTodos.ToolTip = "Marcar Todos";
			this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
			// 
			// btnNenhum
			// 
			this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
			this.btnNenhum.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnNenhum.Location = new System.Drawing.Point(5, 5);
			this.btnNenhum.Name = "btnNenhum";
			this.btnNenhum.Size = new System.Drawing.Size(35, 30);
			this.btnNenhum.TabIndex = 2;
			this.btnNenhum.ToolTip = "Desmarcar Todos";
			this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConfirmar.Appearance.Options.UseFont = true;
			this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
			this.btnConfirmar.Location = new System.Drawing.Point(622, 5);
			this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
			this.btnConfirmar.Name = "btnConfirmar";
			this.btnConfirmar.Size = new System.Drawing.Size(80, 30);
			this.btnConfirmar.TabIndex = 0;
			this.btnConfirmar.Tag = "-1";
			this.btnConfirmar.Text = "C&onfirmar";
			this.btnConfirmar.ToolTip = "Confirmar manutenções";
			this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
			// 
			// btnFechar
			// 
			this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFechar.Appearance.Options.UseFont = true;
			this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
			this.btnFechar.Location = new System.Drawing.Point(702, 5);
			this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
			this.btnFechar.Name = "btnFechar";
			this.btnFechar.Size = new System.Drawing.Size(80, 30);
			this.btnFechar.TabIndex = 1;
			this.btnFechar.TabStop = false;
			this.btnFechar.Tag = "-1";
			this.btnFechar.Text = "&Sair";
			this.btnFechar.ToolTip = "Sair/Cancelar";
			this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
			// 
			// grpFaturamento
			// 
			this.grpFaturamento.Controls.Add(this.lblVendedor);
			this.grpFaturamento.Controls.Add(this.lkpVendedor);
			this.grpFaturamento.Controls.Add(this.lkpCondicao);
			this.grpFaturamento.Controls.Add(this.lblCondicao);
			this.grpFaturamento.Controls.Add(this.lkpTipoNota);
			this.grpFaturamento.Controls.Add(this.lblTipoNota);
			this.grpFaturamento.Controls.Add(this.lkpFilial);
			this.grpFaturamento.Controls.Add(this.lblFilial);
			this.grpFaturamento.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpFaturamento.Location = new System.Drawing.Point(0, 0);
			this.grpFaturamento.Name = "grpFaturamento";
			this.grpFaturamento.Size = new System.Drawing.Size(787, 83);
			this.grpFaturamento.TabIndex = 0;
			this.grpFaturamento.Text = "Faturamento";
			// 
			// lblVendedor
			// 
			this.lblVendedor.Location = new System.Drawing.Point(392, 57);
			this.lblVendedor.Name = "lblVendedor";
			this.lblVendedor.Size = new System.Drawing.Size(53, 13);
			this.lblVendedor.TabIndex = 6;
			this.lblVendedor.Text = "Vendedor :";
			// 
			// lkpVendedor
			// 
			this.lkpVendedor.Location = new System.Drawing.Point(466, 53);
			this.lkpVendedor.Name = "lkpVendedor";
			this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
			this.lkpVendedor.Size = new System.Drawing.Size(309, 20);
			this.lkpVendedor.StyleController = this.styleController;
			this.lkpVendedor.TabIndex = 7;
			this.lkpVendedor.Tag = "0";
			this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
			this.lkpVendedor.Leave += new System.EventHandler(this.lkpVendedor_Leave);
			// 
			// lkpCondicao
			// 
			this.lkpCondicao.Location = new System.Drawing.Point(71, 53);
			this.lkpCondicao.Name = "lkpCondicao";
			this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
			this.lkpCondicao.Size = new System.Drawing.Size(309, 20);
			this.lkpCondicao.StyleController = this.styleController;
			this.lkpCondicao.TabIndex = 5;
			this.lkpCondicao.Tag = "0";
			this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick);
			this.lkpCondicao.Leave += new System.EventHandler(this.lkpCondicao_Leave);
			// 
			// lblCondicao
			// 
			this.lblCondicao.Location = new System.Drawing.Point(15, 57);
			this.lblCondicao.Name = "lblCondicao";
			this.lblCondicao.Size = new System.Drawing.Size(51, 13);
			this.lblCondicao.TabIndex = 4;
			this.lblCondicao.Text = "Condição :";
			// 
			// lkpTipoNota
			// 
			this.lkpTipoNota.Location = new System.Drawing.Point(466, 29);
			this.lkpTipoNota.Name = "lkpTipoNota";
			this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
			this.lkpTipoNota.Size = new System.Drawing.Size(309, 20);
			this.lkpTipoNota.StyleController = this.styleController;
			this.lkpTipoNota.TabIndex = 3;
			this.lkpTipoNota.Tag = "0";
			this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
			this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
			// 
			// lblTipoNota
			// 
			this.lblTipoNota.Location = new System.Drawing.Point(392, 33);
			this.lblTipoNota.Name = "lblTipoNota";
			this.lblTipoNota.Size = new System.Drawing.Size(68, 13);
			this.lblTipoNota.TabIndex = 2;
			this.lblTipoNota.Text = "Tipo de Nota :";
			// 
			// lkpFilial
			// 
			this.lkpFilial.Location = new System.Drawing.Point(71, 29);
			this.lkpFilial.Name = "lkpFilial";
			this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
			this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
			this.lkpFilial.Size = new System.Drawing.Size(309, 20);
			this.lkpFilial.StyleController = this.styleController;
			this.lkpFilial.TabIndex = 1;
			this.lkpFilial.Tag = "0";
			this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
			this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
			// 
			// lblFilial
			// 
			this.lblFilial.Location = new System.Drawing.Point(15, 33);
			this.lblFilial.Name = "lblFilial";
			this.lblFilial.Size = new System.Drawing.Size(27, 13);
			this.lblFilial.TabIndex = 0;
			this.lblFilial.Text = "Filial :";
			// 
			// grpRegistros
			// 
			this.grpRegistros.Controls.Add(this.grdNotas);
			this.grpRegistros.Controls.Add(this.panelControl1);
			this.grpRegistros.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpRegistros.Location = new System.Drawing.Point(0, 83);
			this.grpRegistros.Name = "grpRegistros";
			this.grpRegistros.Size = new System.Drawing.Size(787, 445);
			this.grpRegistros.TabIndex = 1;
			this.grpRegistros.Text = "Pedidos a Processar";
			// 
			// grdNotas
			// 
			this.grdNotas.ContextMenuStrip = this.cmsSalvarLayoutGrid;
			this.grdNotas.DataSource = this.bsImpLoteNotas;
			this.grdNotas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdNotas.EmbeddedNavigator.Buttons.Append.Enabled = false;
			this.grdNotas.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.grdNotas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
			this.grdNotas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.grdNotas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
			this.grdNotas.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.grdNotas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
			this.grdNotas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.grdNotas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
			this.grdNotas.EmbeddedNavigator.Buttons.Remove.Visible = false;
			gridLevelNode1.RelationName = "Level1";
			this.grdNotas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode1});
			this.grdNotas.Location = new System.Drawing.Point(2, 54);
			this.grdNotas.LookAndFeel.UseWindowsXPTheme = true;
			this.grdNotas.MainView = this.grdvwNotas;
			this.grdNotas.Name = "grdNotas";
			this.grdNotas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.chkProcessar});
			this.grdNotas.Size = new System.Drawing.Size(783, 389);
			this.grdNotas.TabIndex = 1;
			this.grdNotas.UseEmbeddedNavigator = true;
			this.grdNotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.grdvwNotas});
			// 
			// cmsSalvarLayoutGrid
			// 
			this.cmsSalvarLayoutGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniSalvarLayoutDaLista,
			this.mniRestaurarLayout});
			this.cmsSalvarLayoutGrid.Name = "cmsSalvarLayoutGrid";
			this.cmsSalvarLayoutGrid.Size = new System.Drawing.Size(243, 48);
			// 
			// mniSalvarLayoutDaLista
			// 
			this.mniSalvarLayoutDaLista.Name = "mniSalvarLayoutDaLista";
			this.mniSalvarLayoutDaLista.Size = new System.Drawing.Size(242, 22);
			this.mniSalvarLayoutDaLista.Text = "Salvar Layout da Lista";
			this.mniSalvarLayoutDaLista.Click += new System.EventHandler(this.mniSalvarLayoutDaLista_Click);
			// 
			// mniRestaurarLayout
			// 
			this.mniRestaurarLayout.Name = "mniRestaurarLayout";
			this.mniRestaurarLayout.Size = new System.Drawing.Size(242, 22);
			this.mniRestaurarLayout.Text = "Restaurar Layout da Lista";
			this.mniRestaurarLayout.Click += new System.EventHandler(this.mniRestaurarLayout_Click);
			// 
			// grdvwNotas
			// 
			this.grdvwNotas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
			this.grdvwNotas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
			this.grdvwNotas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
			this.grdvwNotas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
			this.grdvwNotas.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.grdvwNotas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			this.grdvwNotas.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.grdvwNotas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnProcessar,
			this.gridColumnHandle,
			this.gridColumnPedidoNumero,
			this.gridColumnPedidoData,
			this.gridColumnPedidoStatus,
			this.gridColumnPedidoTotal,
			this.gridColumnPedidoCodigoRastreamento,
			this.gridColumnPessoaCnpjCpf,
			this.gridColumnPessoaNome,
			this.gridColumnItemCodigo,
			this.gridColumnItemEan,
			this.gridColumnItemDescricao,
			this.gridColumnItemQuantidade,
			this.gridColumnItemValor,
			this.gridColumnItemValorFrete,
			this.gridColumnItemTotal,
			this.gridColumnAdvertencia,
			this.gridColumnPessoaEndereco,
			this.gridColumnPessoaEnderecoNumero,
			this.gridColumnPessoaBairro,
			this.gridColumnPessoaCep,
			this.gridColumnCidadeNome,
			this.gridColumnCidadeUf,
			this.gridColumnPedidoDataEnvio,
			this.gridColumnPedidoOrigem,
			this.gridColumnSequencia});
			this.grdvwNotas.GridControl = this.grdNotas;
			this.grdvwNotas.GroupFormat = "{0} : [#image]{1} {2}";
			this.grdvwNotas.Name = "grdvwNotas";
			this.grdvwNotas.OptionsBehavior.AllowIncrementalSearch = true;
			this.grdvwNotas.OptionsBehavior.AutoExpandAllGroups = true;
			this.grdvwNotas.OptionsMenu.EnableFooterMenu = false;
			this.grdvwNotas.OptionsPrint.ExpandAllDetails = true;
			this.grdvwNotas.OptionsView.ColumnAutoWidth = false;
			this.grdvwNotas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdvwNotas.OptionsView.ShowFooter = true;
			this.grdvwNotas.OptionsView.ShowGroupedColumns = true;
			this.grdvwNotas.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumnProcessar
			// 
			this.gridColumnProcessar.Caption = " ";
			this.gridColumnProcessar.ColumnEdit = this.chkProcessar;
			this.gridColumnProcessar.FieldName = "Processar";
			this.gridColumnProcessar.Name = "gridColumnProcessar";
			this.gridColumnProcessar.OptionsColumn.ShowCaption = false;
			this.gridColumnProcessar.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumnProcessar.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.gridColumnProcessar.Visible = true;
			this.gridColumnProcessar.VisibleIndex = 0;
			this.gridColumnProcessar.Width = 31;
			// 
			// chkProcessar
			// 
			this.chkProcessar.AutoHeight = false;
			this.chkProcessar.Name = "chkProcessar";
			// 
			// gridColumnHandle
			// 
			this.gridColumnHandle.Caption = "Controle";
			this.gridColumnHandle.FieldName = "Handle";
			this.gridColumnHandle.Name = "gridColumnHandle";
			this.gridColumnHandle.OptionsColumn.AllowEdit = false;
			this.gridColumnHandle.Visible = true;
			this.gridColumnHandle.VisibleIndex = 1;
			this.gridColumnHandle.Width = 52;
			// 
			// gridColumnPedidoNumero
			// 
			this.gridColumnPedidoNumero.Caption = "Número Pedido";
			this.gridColumnPedidoNumero.FieldName = "PedidoNumero";
			this.gridColumnPedidoNumero.Name = "gridColumnPedidoNumero";
			this.gridColumnPedidoNumero.OptionsColumn.AllowEdit = false;
			this.gridColumnPedidoNumero.Visible = true;
			this.gridColumnPedidoNumero.VisibleIndex = 2;
			this.gridColumnPedidoNumero.Width = 100;
			// 
			// gridColumnPedidoData
			// 
			this.gridColumnPedidoData.Caption = "Data Pedido";
			this.gridColumnPedidoData.DisplayFormat.FormatString = "d";
			this.gridColumnPedidoData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumnPedidoData.FieldName = "PedidoData";
			this.gridColumnPedidoData.Name = "gridColumnPedidoData";
			this.gridColumnPedidoData.OptionsColumn.AllowEdit = false;
			this.gridColumnPedidoData.Visible = true;
			this.gridColumnPedidoData.VisibleIndex = 3;
			// 
			// gridColumnPedidoStatus
			// 
			this.gridColumnPedidoStatus.Caption = "Pedido Status";
			this.gridColumnPedidoStatus.FieldName = "PedidoStatus";
			this.gridColumnPedidoStatus.Name = "gridColumnPedidoStatus";
			this.gridColumnPedidoStatus.OptionsColumn.AllowEdit = false;
			this.gridColumnPedidoStatus.Visible = true;
			this.gridColumnPedidoStatus.VisibleIndex = 4;
			// 
			// gridColumnPedidoTotal
			// 
			this.gridColumnPedidoTotal.Caption = "Total Pedido";
			this.gridColumnPedidoTotal.DisplayFormat.FormatString = "N02";
			this.gridColumnPedidoTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnPedidoTotal.FieldName = "PedidoTotal";
			this.gridColumnPedidoTotal.Name = "gridColumnPedidoTotal";
			this.gridColumnPedidoTotal.OptionsColumn.AllowEdit = false;
			this.gridColumnPedidoTotal.Visible = true;
			this.gridColumnPedidoTotal.VisibleIndex = 5;
			// 
			// gridColumnPedidoCodigoRastreamento
			// 
			this.gridColumnPedidoCodigoRastreamento.Caption = "Cód. Rastreamento";
			this.gridColumnPedidoCodigoRastreamento.FieldName = "PedidoCodigoRastreamento";
			this.gridColumnPedidoCodigoRastreamento.Name = "gridColumnPedidoCodigoRastreamento";
			this.gridColumnPedidoCodigoRastreamento.OptionsColumn.AllowEdit = false;
			this.gridColumnPedidoCodigoRastreamento.Visible = true;
			this.gridColumnPedidoCodigoRastreamento.VisibleIndex = 6;
			// 
			// gridColumnPessoaCnpjCpf
			// 
			this.gridColumnPessoaCnpjCpf.Caption = "Cnpj/Cpf";
			this.gridColumnPessoaCnpjCpf.FieldName = "PessoaCnpjCpf";
			this.gridColumnPessoaCnpjCpf.Name = "gridColumnPessoaCnpjCpf";
			this.gridColumnPessoaCnpjCpf.OptionsColumn.AllowEdit = false;
			this.gridColumnPessoaCnpjCpf.Visible = true;
			this.gridColumnPessoaCnpjCpf.VisibleIndex = 7;
			this.gridColumnPessoaCnpjCpf.Width = 29;
			// 
			// gridColumnPessoaNome
			// 
			this.gridColumnPessoaNome.Caption = "Nome Pessoa";
			this.gridColumnPessoaNome.FieldName = "PessoaNome";
			this.gridColumnPessoaNome.Name = "gridColumnPessoaNome";
			this.gridColumnPessoaNome.OptionsColumn.AllowEdit = false;
			this.gridColumnPessoaNome.Visible = true;
			this.gridColumnPessoaNome.VisibleIndex = 8;
			this.gridColumnPessoaNome.Width = 100;
			// 
			// gridColumnItemCodigo
			// 
			this.gridColumnItemCodigo.Caption = "Cód. Item";
			this.gridColumnItemCodigo.FieldName = "ItemCodigo";
			this.gridColumnItemCodigo.Name = "gridColumnItemCodigo";
			this.gridColumnItemCodigo.OptionsColumn.AllowEdit = false;
			this.gridColumnItemCodigo.Visible = true;
			this.gridColumnItemCodigo.VisibleIndex = 9;
			this.gridColumnItemCodigo.Width = 100;
			// 
			// gridColumnItemEan
			// 
			this.gridColumnItemEan.Caption = "EAN";
			this.gridColumnItemEan.FieldName = "ItemEan";
			this.gridColumnItemEan.Name = "gridColumnItemEan";
			this.gridColumnItemEan.OptionsColumn.AllowEdit = false;
			this.gridColumnItemEan.Visible = true;
			this.gridColumnItemEan.VisibleIndex = 10;
			// 
			// gridColumnItemDescricao
			// 
			this.gridColumnItemDescricao.Caption = "Descrição Item";
			this.gridColumnItemDescricao.FieldName = "ItemDescricao";
			this.gridColumnItemDescricao.Name = "gridColumnItemDescricao";
			this.gridColumnItemDescricao.OptionsColumn.AllowEdit = false;
			this.gridColumnItemDescricao.Visible = true;
			this.gridColumnItemDescricao.VisibleIndex = 11;
			this.gridColumnItemDescricao.Width = 165;
			// 
			// gridColumnItemQuantidade
			// 
			this.gridColumnItemQuantidade.Caption = "Quantidade";
			this.gridColumnItemQuantidade.DisplayFormat.FormatString = "N03";
			this.gridColumnItemQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnItemQuantidade.FieldName = "ItemQuantidade";
			this.gridColumnItemQuantidade.Name = "gridColumnItemQuantidade";
			this.gridColumnItemQuantidade.OptionsColumn.AllowEdit = false;
			this.gridColumnItemQuantidade.Visible = true;
			this.gridColumnItemQuantidade.VisibleIndex = 12;
			this.gridColumnItemQuantidade.Width = 68;
			// 
			// gridColumnItemValor
			// 
			this.gridColumnItemValor.Caption = "Valor Item";
			this.gridColumnItemValor.DisplayFormat.FormatString = "N04";
			this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnItemValor.FieldName = "ItemValor";
			this.gridColumnItemValor.Name = "gridColumnItemValor";
			this.gridColumnItemValor.OptionsColumn.AllowEdit = false;
			this.gridColumnItemValor.Visible = true;
			this.gridColumnItemValor.VisibleIndex = 13;
			this.gridColumnItemValor.Width = 68;
			// 
			// gridColumnItemValorFrete
			// 
			this.gridColumnItemValorFrete.Caption = "Valor Frete";
			this.gridColumnItemValorFrete.DisplayFormat.FormatString = "N02";
			this.gridColumnItemValorFrete.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnItemValorFrete.FieldName = "ItemValorFrete";
			this.gridColumnItemValorFrete.Name = "gridColumnItemValorFrete";
			this.gridColumnItemValorFrete.OptionsColumn.AllowEdit = false;
			this.gridColumnItemValorFrete.Visible = true;
			this.gridColumnItemValorFrete.VisibleIndex = 14;
			// 
			// gridColumnItemTotal
			// 
			this.gridColumnItemTotal.Caption = "Total Item";
			this.gridColumnItemTotal.DisplayFormat.FormatString = "N02";
			this.gridColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnItemTotal.FieldName = "ItemTotal";
			this.gridColumnItemTotal.Name = "gridColumnItemTotal";
			this.gridColumnItemTotal.OptionsColumn.AllowEdit = false;
			this.gridColumnItemTotal.Visible = true;
			this.gridColumnItemTotal.VisibleIndex = 15;
			// 
			// gridColumnAdvertencia
			// 
			this.gridColumnAdvertencia.Caption = "Advertência";
			this.gridColumnAdvertencia.FieldName = "Advertencia";
			this.gridColumnAdvertencia.Name = "gridColumnAdvertencia";
			this.gridColumnAdvertencia.OptionsColumn.AllowEdit = false;
			this.gridColumnAdvertencia.Visible = true;
			this.gridColumnAdvertencia.VisibleIndex = 16;
			// 
			// gridColumnPessoaEndereco
			// 
			this.gridColumnPessoaEndereco.Caption = "Endereço";
			this.gridColumnPessoaEndereco.FieldName = "PessoaEndereco";
			this.gridColumnPessoaEndereco.Name = "gridColumnPessoaEndereco";
			this.gridColumnPessoaEndereco.OptionsColumn.AllowEdit = false;
			this.gridColumnPessoaEndereco.Visible = true;
			this.gridColumnPessoaEndereco.VisibleIndex = 17;
			// 
			// gridColumnPessoaEnderecoNumero
			// 
			this.gridColumnPessoaEnderecoNumero.Caption = "Número";
			this.gridColumnPessoaEnderecoNumero.FieldName = "PessoaEnderecoNumero";
			this.gridColumnPessoaEnderecoNumero.Name = "gridColumnPessoaEnderecoNumero";
			this.gridColumnPessoaEnderecoNumero.OptionsColumn.AllowEdit = false;
			this.gridColumnPessoaEnderecoNumero.Visible = true;
			this.gridColumnPessoaEnderecoNumero.VisibleIndex = 18;
			// 
			// gridColumnPessoaBairro
			// 
			this.gridColumnPessoaBairro.Caption = "Bairro";
			this.gridColumnPessoaBairro.FieldName = "PessoaBairro";
			this.gridColumnPessoaBairro.Name = "gridColumnPessoaBairro";
			this.gridColumnPessoaBairro.OptionsColumn.AllowEdit = false;
			this.gridColumnPessoaBairro.Visible = true;
			this.gridColumnPessoaBairro.VisibleIndex = 19;
			// 
			// gridColumnPessoaCep
			// 
			this.gridColumnPessoaCep.Caption = "CEP";
			this.gridColumnPessoaCep.FieldName = "PessoaCep";
			this.gridColumnPessoaCep.Name = "gridColumnPessoaCep";
			this.gridColumnPessoaCep.OptionsColumn.AllowEdit = false;
			this.gridColumnPessoaCep.Visible = true;
			this.gridColumnPessoaCep.VisibleIndex = 20;
			// 
			// gridColumnCidadeNome
			// 
			this.gridColumnCidadeNome.Caption = "Cidade";
			this.gridColumnCidadeNome.FieldName = "CidadeNome";
			this.gridColumnCidadeNome.Name = "gridColumnCidadeNome";
			this.gridColumnCidadeNome.OptionsColumn.AllowEdit = false;
			this.gridColumnCidadeNome.Visible = true;
			this.gridColumnCidadeNome.VisibleIndex = 21;
			// 
			// gridColumnCidadeUf
			// 
			this.gridColumnCidadeUf.Caption = "UF";
			this.gridColumnCidadeUf.FieldName = "CidadeUf";
			this.gridColumnCidadeUf.Name = "gridColumnCidadeUf";
			this.gridColumnCidadeUf.OptionsColumn.AllowEdit = false;
			this.gridColumnCidadeUf.Visible = true;
			this.gridColumnCidadeUf.VisibleIndex = 22;
			// 
			// gridColumnPedidoDataEnvio
			// 
			this.gridColumnPedidoDataEnvio.Caption = "Data Envio";
			this.gridColumnPedidoDataEnvio.FieldName = "PedidoDataEnvio";
			this.gridColumnPedidoDataEnvio.Name = "gridColumnPedidoDataEnvio";
			this.gridColumnPedidoDataEnvio.OptionsColumn.AllowEdit = false;
			this.gridColumnPedidoDataEnvio.Visible = true;
			this.gridColumnPedidoDataEnvio.VisibleIndex = 23;
			// 
			// gridColumnPedidoOrigem
			// 
			this.gridColumnPedidoOrigem.Caption = "Origem";
			this.gridColumnPedidoOrigem.FieldName = "PedidoOrigem";
			this.gridColumnPedidoOrigem.Name = "gridColumnPedidoOrigem";
			this.gridColumnPedidoOrigem.OptionsColumn.AllowEdit = false;
			this.gridColumnPedidoOrigem.Visible = true;
			this.gridColumnPedidoOrigem.VisibleIndex = 24;
			// 
			// gridColumnSequencia
			// 
			this.gridColumnSequencia.Caption = "Seq.";
			this.gridColumnSequencia.FieldName = "Sequencia";
			this.gridColumnSequencia.Name = "gridColumnSequencia";
			this.gridColumnSequencia.OptionsColumn.AllowEdit = false;
			this.gridColumnSequencia.Visible = true;
			this.gridColumnSequencia.VisibleIndex = 25;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.cbbStatusPedido);
			this.panelControl1.Controls.Add(this.lblStatusPedido);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(2, 22);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(783, 32);
			this.panelControl1.TabIndex = 0;
			// 
			// cbbStatusPedido
			// 
			this.cbbStatusPedido.Location = new System.Drawing.Point(69, 6);
			this.cbbStatusPedido.Name = "cbbStatusPedido";
			this.cbbStatusPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbStatusPedido.Properties.ImmediatePopup = true;
			this.cbbStatusPedido.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbbStatusPedido.Size = new System.Drawing.Size(309, 20);
			this.cbbStatusPedido.TabIndex = 1;
			this.cbbStatusPedido.ToolTip = "Descrições longas utilizadas nos itens do pedido";
			this.cbbStatusPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.cbbStatusPedido.Leave += new System.EventHandler(this.cbbStatusPedido_Leave);
			// 
			// lblStatusPedido
			// 
			this.lblStatusPedido.Location = new System.Drawing.Point(13, 9);
			this.lblStatusPedido.Name = "lblStatusPedido";
			this.lblStatusPedido.Size = new System.Drawing.Size(38, 13);
			this.lblStatusPedido.TabIndex = 0;
			this.lblStatusPedido.Text = "Status :";
			// 
			// btnExcluir
			// 
			this.btnExcluir.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnExcluir.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
			this.btnExcluir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnExcluir.Location = new System.Drawing.Point(105, 5);
			this.btnExcluir.Name = "btnExcluir";
			this.btnExcluir.Size = new System.Drawing.Size(30, 30);
			this.btnExcluir.TabIndex = 6;
			this.btnExcluir.ToolTip = "Excluir o registro posicionado";
			this.btnExcluir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
			// 
			// btnAlterar
			// 
			this.btnAlterar.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAlterar.Image = global::Zalneren.Forms.Properties.Resources.edit;
			this.btnAlterar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnAlterar.Location = new System.Drawing.Point(75, 5);
			this.btnAlterar.Name = "btnAlterar";
			this.btnAlterar.Size = new System.Drawing.Size(30, 30);
			this.btnAlterar.TabIndex = 5;
			this.btnAlterar.ToolTip = "Alterar o registro posicionado";
			this.btnAlterar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
			// 
			// btnConsultar
			// 
			this.btnConsultar.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnConsultar.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
			this.btnConsultar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnConsultar.Location = new System.Drawing.Point(135, 5);
			this.btnConsultar.Name = "btnConsultar";
			this.btnConsultar.Size = new System.Drawing.Size(30, 30);
			this.btnConsultar.TabIndex = 7;
			this.btnConsultar.ToolTip = "Consultar o registro posicionado";
			this.btnConsultar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
			// 
			// FormRotImpLote_Processar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(787, 568);
			this.Controls.Add(this.grpRegistros);
			this.Controls.Add(this.grpFaturamento);
			this.Controls.Add(this.panelControlBarra);
			this.Name = "FormRotImpLote_Processar";
			this.nameForm = "FormBase";
			this.Text = "Processar Lote";
			this.Load += new System.EventHandler(this.FormRotImpLote_Processar_Load);
			this.Shown += new System.EventHandler(this.FormRotImpLote_Processar_Shown);
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpFaturamento)).EndInit();
			this.grpFaturamento.ResumeLayout(false);
			this.grpFaturamento.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).EndInit();
			this.grpRegistros.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdNotas)).EndInit();
			this.cmsSalvarLayoutGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bsImpLoteNotas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvwNotas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkProcessar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbbStatusPedido.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
