/*
 * Filter dialog for the NFS-e manager. It collects a note number range, an NFS-e number range,
 * three date ranges, a total range, a person, a lot, a service order, and multi-selection lists of
 * note types, sellers and items. The item list is narrowed by three optional group lookups. The
 * multi-selection fields open FormUtilCheckSelecao, passing in the field's current text, and write
 * the chosen values back only when the dialog returns OK. Before a filter is applied,
 * ValidarInformacoesFiltro rejects any reversed date range.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
	public partial class FormFiltroGerenciadorNFSe : FormUtilFiltro
	{
		public FormFiltroGerenciadorNFSe()
		{
			// Must run first, because the lookups and the validation provider used below are
			// created here.
			InitializeComponent();

			// Each group lookup gets a fresh list of its groups, with Handle_Nome as the text
			// shown and Handle as the value kept.
			lkpGrupos1.SetDataSource<Grupos1>(new EntityManagerBLL().List<Grupos1>(), "Handle_Nome", "Handle");
			lkpGrupos2.SetDataSource<Grupos2>(new EntityManagerBLL().List<Grupos2>(), "Handle_Nome", "Handle");
			lkpGrupos3.SetDataSource<Grupos3>(new EntityManagerBLL().List<Grupos3>(), "Handle_Nome", "Handle");

			// Only the general date range is required; the emission and cancellation dates may
			// stay empty.
			this.dxValidationProvider.SetValidationRule(this.edtDataInicial, this.validationRuleNotEmpty);
			this.dxValidationProvider.SetValidationRule(this.edtDataFinal, this.validationRuleNotEmpty);
		}

		private void edtTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			using (FormUtilCheckSelecao formularioFiltrar = new FormUtilCheckSelecao())
			{
				formularioFiltrar.Tipo = typeof(Tiponota);
				// Only the note types returned by ListTipoNotaServicoPorMostra are offered.
				formularioFiltrar._lista = new TipoNotaBLL().ListTipoNotaServicoPorMostra();
				formularioFiltrar._display = "Descricao";
				formularioFiltrar._value = "Handle";
				// The field's current text goes in as the selection. It is replaced only on OK, so
				// cancelling keeps the previous choice.
				formularioFiltrar._value_Selecionados = edtTipoNota.Text;
				formularioFiltrar.ShowDialog();
				if (formularioFiltrar.DialogResult == DialogResult.OK)
					edtTipoNota.Text = formularioFiltrar._value_Selecionados;
			}
		}

		private void lkpPessoa_Validated(object sender, EventArgs e)
		{
			// A read-only or disabled field is left untouched.
			if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
			{
				// Resolves the typed text to a CLIENTE person by code or name; no match clears the
				// field.
				var result = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "CLIENTE");
				lkpPessoa.Text = result != null ? result.Codigo_Nome : "";
			}
		}

		private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				FormPesPessoas formulario = new FormPesPessoas();
				formulario.tipoPessoa = "CLIENTE";
				// The form is created outside the using block, but the using block still disposes
				// it.
				using (FormPesPessoas formularioPesquisa = formulario)
				{
					formularioPesquisa.chkInativos.Visible = false;
					formularioPesquisa.ShowDialog();
					// When donotlookup is set, nothing was chosen and the current text is kept.
					var codigo = formularioPesquisa.donotlookup ? null : formularioPesquisa.GetValueSelectedByFieldName("codigo");
					if (codigo != null)
						lkpPessoa.Text = codigo.ToString();
				}
				// Focus goes back to the field, so the Validated handler can resolve the code when
				// the user leaves it.
				lkpPessoa.Focus();
			}
		}
		private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			using (FormUtilCheckSelecao formularioFiltrar = new FormUtilCheckSelecao())
			{
				formularioFiltrar.Tipo = typeof(ItensDTO);
				String[] splitValue;
				Grupos1 grupos1 = null;
				// Group text has the form "handle | name", and the part before the first bar is
				// loaded as a Handle. For example, "12 | Tools" gives "12 " and then 12. A prefix
				// that is not numeric makes Convert.ToInt32 throw.
				if (!String.IsNullOrEmpty(lkpGrupos1.Text))
				{
					splitValue = lkpGrupos1.Text.Split(new char[] { '|' });
					grupos1 = new EntityManagerBLL().Load<Grupos1>(Convert.ToInt32(splitValue[0].Trim()));
				}

				Grupos2 grupos2 = null;
				if (!String.IsNullOrEmpty(lkpGrupos2.Text))
				{
					splitValue = lkpGrupos2.Text.Split(new char[] { '|' });
					grupos2 = new EntityManagerBLL().Load<Grupos2>(Convert.ToInt32(splitValue[0].Trim()));
				}

				Grupos3 grupos3 = null;
				if (!String.IsNullOrEmpty(lkpGrupos3.Text))
				{
					splitValue = lkpGrupos3.Text.Split(new char[] { '|' });
					grupos3 = new EntityManagerBLL().Load<Grupos3>(Convert.ToInt32(splitValue[0].Trim()));
				}

				// An empty group lookup passes null, so that level does not narrow the item list.
				formularioFiltrar._lista = new ItensBLL().CriteriaListItens(grupos1, grupos2, grupos3, (byte)0);
				formularioFiltrar._display = "Codigo_Descricao";
				formularioFiltrar._value = "Handle";
				formularioFiltrar._value_Selecionados = edtItem.Text;
				formularioFiltrar.ShowDialog();
				if (formularioFiltrar.DialogResult == DialogResult.OK)
					edtItem.Text = formularioFiltrar._value_Selecionados;
			}
		}

		private void lkpGrupos1_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				FormPesGrupos1 formulario = new FormPesGrupos1();
				formulario.ShowDialog();
				// The data source is reloaded after the search form closes, so groups created
				// there can be selected.
				lkpGrupos1.SetDataSource<Grupos1>(new EntityManagerBLL().List<Grupos1>(), "Handle_Nome", "Handle");
				// Builds text in the same "handle | name" form that lkpItem_ButtonClick parses.
				// When donotlookup is set, the lookup is cleared.
				var selecionado = formulario.donotlookup ? null : formulario.GetValueSelectedByFieldName("handle") + " | " + formulario.GetValueSelectedByFieldName("nome");
				lkpGrupos1.Text = selecionado != null ? selecionado.ToString() : "";
				formulario.Dispose();
				lkpGrupos1.Focus();
			}
			// The Delete button clears EditValue, which leaves the empty NullText, so the item
			// search ignores this group.
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
				this.lkpGrupos1.EditValue = null;
		}

		private void lkpGrupos2_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				FormPesGrupos2 formulario = new FormPesGrupos2();
				formulario.ShowDialog();
				lkpGrupos2.SetDataSource<Grupos2>(new EntityManagerBLL().List<Grupos2>(), "Handle_Nome", "Handle");
				var selecionado = formulario.donotlookup ? null : formulario.GetValueSelectedByFieldName("handle") + " | " + formulario.GetValueSelectedByFieldName("nome");
				lkpGrupos2.Text = selecionado != null ? selecionado.ToString() : "";
				formulario.Dispose();
				lkpGrupos2.Focus();
			}
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
				this.lkpGrupos2.EditValue = null;
		}

		private void lkpGrupos3_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				FormPesGrupos3 formulario = new FormPesGrupos3();
				formulario.ShowDialog();
				lkpGrupos3.SetDataSource<Grupos3>(new EntityManagerBLL().List<Grupos3>(), "Handle_Nome", "Handle");
				var selecionado = formulario.donotlookup ? null : formulario.GetValueSelectedByFieldName("handle") + " | " + formulario.GetValueSelectedByFieldName("nome");
				lkpGrupos3.Text = selecionado != null ? selecionado.ToString() : "";
				formulario.Dispose();
				lkpGrupos3.Focus();
			}
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
				this.lkpGrupos3.EditValue = null;
		}

		private void edtVendedor_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			using (FormUtilCheckSelecao formularioFiltrar = new FormUtilCheckSelecao())
			{
				formularioFiltrar.Tipo = typeof(Vendedores);
				// Only active sellers are offered.
				formularioFiltrar._lista = new VendedorBLL().ListVendedoresAtivos();
				formularioFiltrar._display = "Nome";
				formularioFiltrar._value = "Handle";
				formularioFiltrar._value_Selecionados = edtVendedor.Text;
				formularioFiltrar.ShowDialog();
				if (formularioFiltrar.DialogResult == DialogResult.OK)
					edtVendedor.Text = formularioFiltrar._value_Selecionados;
			}
		}

		private void edtTipoNota_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The same key check applies to all three multi-selection fields.
			GeralUtil.ValidarCampoMultiSelecao(e);
		}

		private void edtVendedor_KeyPress(object sender, KeyPressEventArgs e)
		{
			GeralUtil.ValidarCampoMultiSelecao(e);
		}

		private void edtItem_KeyPress(object sender, KeyPressEventArgs e)
		{
			GeralUtil.ValidarCampoMultiSelecao(e);
		}

		private void edtNumeroInicial_Leave(object sender, EventArgs e)
		{
			// Pads to the field's MaxLength of 9, so "123" becomes "000000123". Empty text stays
			// empty and sets no bound.
			if (!string.IsNullOrEmpty(edtNumeroInicial.Text))
				this.edtNumeroInicial.Text = this.edtNumeroInicial.Text.PadLeft(9, '0');
		}

		private void edtNumeroFinal_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(edtNumeroFinal.Text))
				this.edtNumeroFinal.Text = this.edtNumeroFinal.Text.PadLeft(9, '0');
		}

		protected override Boolean ValidarInformacoesFiltro()
		{
			// A range is compared only when both ends are filled; for example, a start of 10/05
			// with an empty end passes. A start later than its end shows the message, focuses the
			// start field and returns false.
			if (!String.IsNullOrEmpty(this.edtDataInicial.Text) && !String.IsNullOrEmpty(this.edtDataFinal.Text) &&
				this.edtDataInicial.DateTime > this.edtDataFinal.DateTime)
			{
				ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
				this.edtDataInicial.Focus();
				return false;
			}
			// Emission dates are checked only after the general range passes, so only the first
			// reversed range is reported.
			if (!String.IsNullOrEmpty(this.edtDataEmissaoInicial.Text) && !String.IsNullOrEmpty(this.edtDataEmissaoFinal.Text) &&
				this.edtDataEmissaoInicial.DateTime > this.edtDataEmissaoFinal.DateTime)
			{
				ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
				this.edtDataEmissaoInicial.Focus();
				return false;
			}
			if (!String.IsNullOrEmpty(this.edtDataCancelamentoInicial.Text) && !String.IsNullOrEmpty(this.edtDataCancelamentoFinal.Text) &&
				this.edtDataCancelamentoInicial.DateTime > this.edtDataCancelamentoFinal.DateTime)
			{
				ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
				this.edtDataCancelamentoInicial.Focus();
				return false;
			}
			// All three ranges are either open-ended or ordered, so the filter may be applied.
			return true;
		}
	}
}
