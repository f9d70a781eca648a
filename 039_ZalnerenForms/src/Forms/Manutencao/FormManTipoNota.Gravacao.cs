/*
 * Loads, checks and saves one note-type record that the form edits through the entity held in
 * bsTipoNota.DataSource, and keeps that entity in step with the form's lookup boxes. LoadKey puts
 * the record into the binding source. The Validated handlers turn the text of a lookup box into a
 * related entity and set it on the record. ValidateBeforeSave rejects the save at the first
 * missing or inactive field. Save stamps the audit fields and either inserts or updates, and
 * AfterPersist hands back the record's handle. Most lookups take two steps: a button opens a
 * search dialog that only fills the box text, and the Validated handler later resolves that text.
 */
using System;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Component.Infra.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using System.Linq;
using Zalneren.BLL;


namespace Zalneren.Forms.Forms.Manutencao
{
	public partial class FormManTipoNota : FormMan
    {
        /// <summary>
        /// Returns false only when the user declines to replace another note type as the branch's
        /// import default; otherwise it writes the record and returns true, and any persistence
        /// error is rethrown to the caller.
        /// </summary>
        protected override bool Save()
        {
            // A branch may have only one import-default note type, so a checked box first looks
            // for another record that already holds the flag.
            if (ckdTipoNotaPadraoImportacao.Checked)
            {
                // Excluding the current Handle means re-saving the record that is already the
                // default finds nothing and shows no prompt. For example, editing handle 5 while 5
                // is the branch default returns null here. A new record has Handle 0, so every
                // flagged record in the branch can match.
                var tipoNota = new EntityManagerBLL().Consultar<Tiponota>().Where(c => c.TipoNotaPadraoImportacao == true &&
                c.FilHandle == (bsTipoNota.DataSource as Tiponota).FilHandle && c.Handle != (bsTipoNota.DataSource as Tiponota).Handle).FirstOrDefault();
                // FirstOrDefault takes a single match, so only one other record is shown and
                // cleared even if several carry the flag.
                if (tipoNota != null)
                {   
                    if (ControlMessage.ShowMessageConfirmation(string.Format("O tipo de nota {0} | {1} já está como padrão de importação para a filial {2} \n\rDeseja trocar o tipo de nota padrão para o atual?", tipoNota.Handle, tipoNota.Descricao, (bsTipoNota.DataSource as Tiponota).FilHandle.Nome)))
                    {
                        // The other record is cleared and written in its own transaction here,
                        // before and apart from the write of the current record further down.
                        tipoNota.TipoNotaPadraoImportacao = false;
                        new EntityManagerBLL().SaveAutoTransaction(tipoNota);
                    }
                    else
                    {
                        // Declining takes the flag off both the check box and the entity, so a
                        // retry does not prompt again. Returning false leaves both records
                        // unwritten.
                        ckdTipoNotaPadraoImportacao.Checked = false;
                        (bsTipoNota.DataSource as Tiponota).TipoNotaPadraoImportacao = false;
                        ckdTipoNotaPadraoImportacao.Focus();
                        return false;
                    }
                }
            }
            // Below, the two check box states are copied onto the entity by hand, so the values
            // they show at save time are the ones stored.
            new EntityManagerBLL().Clear();

            (bsTipoNota.DataSource as Tiponota).PermitirEditarImpostos = chkPermitirEditarImpostos.Checked;
            (bsTipoNota.DataSource as Tiponota).UtilizarPrecoPessoa = chkUtilizarPrecoPessoa.Checked;

            // Handle 0 marks a record that was never inserted, so it takes the insert path with a
            // freshly generated handle and insert audit stamps. Any other value is updated under
            // that handle with change stamps. Each audit moment is stored as a date with the hours
            // removed plus a time with the date removed.
            if ((bsTipoNota.DataSource as Tiponota).Handle == 0)
            {
                // If handle generation or the insert throws, the handle goes back to 0. The next
                // Save then takes the insert path again instead of updating a row that was never
                // created.
                try
                {
                    (bsTipoNota.DataSource as Tiponota).Handle = new HandleBLL().GeraHandle("Tiponota", 1);
                    (bsTipoNota.DataSource as Tiponota).IUsu = GlobalUsuario.Usuario.Login;
                    (bsTipoNota.DataSource as Tiponota).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (bsTipoNota.DataSource as Tiponota).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    new EntityManagerBLL().InsertAutoTransaction((bsTipoNota.DataSource as Tiponota));
                }
                catch (Exception)
                {
                    (bsTipoNota.DataSource as Tiponota).Handle = 0;
                    // A bare throw rethrows the original exception with its stack trace.
                    throw;
                }
            }
            else
            {
                (bsTipoNota.DataSource as Tiponota).AUsu = GlobalUsuario.Usuario.Login;
                (bsTipoNota.DataSource as Tiponota).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsTipoNota.DataSource as Tiponota).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                // The handle goes in as the key, so the update touches only the row loaded by
                // LoadKey or created by an earlier insert.
                new EntityManagerBLL().UpdateAutoTransaction((bsTipoNota.DataSource as Tiponota), (bsTipoNota.DataSource as Tiponota).Handle);
            }

            return true;
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, so the user sees one
        /// problem at a time. Each failure shows a message, switches to the tab that holds the
        /// field, focuses the field when it can take focus and returns false.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // Model, description and branch are tested by the text of their controls. History and
            // series are tested on the entity, so they count only once a lookup has put an entity
            // there.
            if (string.IsNullOrEmpty(lkpModelo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Modelo"));
                tbpTipoNota.SelectedTabPage = tabCadastro;
                if (lkpModelo.CanFocus) lkpModelo.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtDescricao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Descrição"));
                tbpTipoNota.SelectedTabPage = tabCadastro;
                if (edtDescricao.CanFocus) edtDescricao.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                tbpTipoNota.SelectedTabPage = tabCadastro;
                if (lkpFilial.CanFocus) lkpFilial.Focus();
                return false;
            }
            else if ((bsTipoNota.DataSource as Tiponota).HisHandle == null)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Histórico"));
                tbpTipoNota.SelectedTabPage = tabContabil;
                if (lkpHistorico.CanFocus) lkpHistorico.Focus();
                return false;
            }
            else if ((bsTipoNota.DataSource as Tiponota).SnfHandle == null)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Série"));
                tbpTipoNota.SelectedTabPage = tabNotaFiscal;
                if (lkpSerie.CanFocus) lkpSerie.Focus();
                return false;
            }
            else if (chkGerarDocFinanceiro.Checked && !chkPemitirCondicao.Checked)
            {
                // Generating financial documents needs the condition option, so this combination
                // is refused even when every required field is filled.
                ControlMessage.ShowMessage(@"Quando marcar a opção ''Gerar Documentos no Financeiro'' a opção ''Permitir Condição'' também deve ser marcada.");
                tbpTipoNota.SelectedTabPage = tabCadastro;
                if (chkPemitirCondicao.CanFocus) chkPemitirCondicao.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(lkpCondicao.Text) && (bsTipoNota.DataSource as Tiponota).CndHandle.Inativo)
            {
                // The Text test comes first, so CndHandle is read only when the condition box is
                // not empty.
                ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                tbpTipoNota.SelectedTabPage = tabCadastro;
                if (lkpCondicao.CanFocus) lkpCondicao.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(lkpBanco.Text) && (bsTipoNota.DataSource as Tiponota).Banco.Inativo)
            {
                // Unlike the other checks, this one leaves the selected tab as it is before
                // focusing the bank box.
                ControlMessage.ShowMessage(ResourceMessage.BancoInativo);
                if (lkpBanco.CanFocus) lkpBanco.Focus();
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// The key arrives as object and is cast to int, so the caller must pass a boxed int.
        /// </summary>
        protected override void LoadKey(object value)
        {
            Tiponota tiponota = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Tiponota>((int)value);
            bsTipoNota.DataSource = tiponota;

            // The check box is read right after the data source is set, so it reflects the loaded
            // record only once the binding has pushed the value to it.
            if (ckdTipoNotaPadraoImportacao.Checked)
            {
                ckdImportacaoSomaIcmsTotalNota.Enabled = true;
            }
            else
            {
                // Without the import-default flag, the ICMS-sum option is both disabled and
                // cleared, so a hidden checked value cannot remain on the form.
                ckdImportacaoSomaIcmsTotalNota.Enabled = false;
                ckdImportacaoSomaIcmsTotalNota.Checked = false;
            }

        }

        protected override object AfterPersist()
        {
			// For a new record this is the handle that Save generated just before the insert.
			return (bsTipoNota.DataSource as Tiponota).Handle;
        }
        
        #region EVENTOS

		private void lkpModelo_Validated(object sender, EventArgs e)
		{
			// A disabled or read-only box skips the lookup, so the entity keeps its model.
			if (lkpModelo.Enabled && !lkpModelo.Properties.ReadOnly)
			{
				var obj = new LookupModelo().LookupModeloCodigoDescricao_Notas<Modelos> (lkpModelo, "Handle_Descricao");

				(bsTipoNota.DataSource as Tiponota).Modelo = obj;

				// Unlike most boxes here, a failed lookup stores null on the entity and empties
				// the text, so an unmatched model does not linger.
				lkpModelo.Text = obj != null ? obj.Handle_Descricao : "";

				AtualizarLayout ();
			}
		}

        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            // A failed branch lookup leaves both the text and the previously linked branch
            // unchanged.
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                var obj = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

                if (obj != null)
                {
                    lkpFilial.Text = obj.HandleNome;
                    (bsTipoNota.DataSource as Tiponota).FilHandle = obj;
                }
            }
        }

        /// <summary>
        /// Whatever the control reports is assigned, null included, so clearing the box also clears
        /// the condition.
        /// </summary>
        private void lkpCondicao_Validated(object sender, EventArgs e)
        {
            (bsTipoNota.DataSource as Tiponota).CndHandle = lkpCondicao.GetSelectedObject<Condicoes>();
        }

		private void lkpAcumuladores_Validated(object sender, EventArgs e)
		{
			// Runs on every validation, editable or not. A null result leaves the text and the
			// linked accumulator as they were.
			var obj = new LookupAcumuladores().LookupAcumuladoresHandleDescricao<Acumuladores>(lkpAcumuladores, "Handle_Descricao");

			if (obj != null)
			{
				lkpAcumuladores.Text = obj.Handle_Descricao;
				var tipo = (Tiponota)bsTipoNota.DataSource;
				tipo.AcuHandle = obj;
			}
		}

        private void lkpTipoDoc_Validated(object sender, EventArgs e)
        {
           // Same resolve-or-keep rule as the accumulator box, applied to the document type.
           var obj = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDoc, "Handle_Descricao");

           if (obj != null)
           {
               lkpTipoDoc.Text = obj.Handle_Descricao;
               var tipo = (Tiponota)bsTipoNota.DataSource;
               tipo.TpdocHandle = obj;
           }
        }

		private void lkpAcrescimo_Validated(object sender, EventArgs e)
		{
			// A null result leaves the linked surcharge untouched, so only the Delete button can
			// remove it.
			var obj = new LookupAcrescimos().LookupAcrescimosHandleDescricao<Acrescimos>(lkpAcrescimo, "Handle_Descricao");

			if (obj != null)
			{
				lkpAcrescimo.Text = obj.Handle_Descricao;
				var tipo = (Tiponota)bsTipoNota.DataSource;
				tipo.AcrHandle = obj;
			}
		}

		private void lkpBanco_Validated(object sender, EventArgs e)
		{
            // This sets Tiponota.Banco, the property ValidateBeforeSave reads for the
            // inactive-bank check.
            var obj = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");

            if (obj != null)
			{
				lkpBanco.Text = obj.Handle_Nome;
				var tipo = (Tiponota)bsTipoNota.DataSource;
				tipo.Banco = obj;
			}
		}

		private void lkpPortador_Validated(object sender, EventArgs e)
		{
            // Resolves the carrier by handle and name. A null result changes nothing.
            var obj = new LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle_Nome");
            if (obj != null)
			{
                lkpPortador.Text = obj.Handle_Nome;
				var tipo = (Tiponota)bsTipoNota.DataSource;
				tipo.PorHandle = obj;
			}

		}

        /// <summary>
        /// Like the condition box, the selected object is assigned directly, so an empty selection
        /// clears the commission type.
        /// </summary>
        private void lkpComissao_Validated(object sender, EventArgs e)
        {
            (bsTipoNota.DataSource as Tiponota).ComissaoTipo = lkpComissao.GetSelectedObject<TipoComissao>();
        }

        private void lkpNFSerie_Validated(object sender, EventArgs e)
        {
           // This feeds SnfHandle, the series that ValidateBeforeSave requires, from the lkpSerie
           // box.
           var obj = new LookupSerie().LookupSerieHandleObs<Series>(lkpSerie, "Handle_Obs");

           if (obj != null)
           {
               lkpSerie.Text = obj.Handle_Obs;
               var nota = (Tiponota)bsTipoNota.DataSource;
               nota.SnfHandle = obj;
           }
        }

        private void lkpSerieScan_Validated(object sender, EventArgs e)
        {
            // Uses the same series lookup as the main series but writes the separate scan field
            // SnfHandleScan.
            var obj = new LookupSerie().LookupSerieHandleObs<Series>(lkpSerieScan, "Handle_Obs");

            if (obj != null)
            {
                lkpSerieScan.Text = obj.Handle_Obs;
                var nota = (Tiponota)bsTipoNota.DataSource;
                nota.SnfHandleScan = obj;
            }
        }

		/// <summary>
		/// The Combo button only puts the chosen text into the box; the entity is set later by the
		/// Validated handler when focus leaves the box, which is why focus is moved back here.
		/// </summary>
		private void lkpAcumuladores_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Combo)
			{
				using (var f = new FormPesAcumuladores())
				{
					f.ShowDialog();
					// When the dialog reports donotlookup, value stays null and the box text is
					// left alone.
					var value = f.donotlookup ? null : f.GetValueSelectedByFieldName("descricao");
					if (value != null) lkpAcumuladores.Text = value != null ? value.ToString () : "";
				}
				lkpAcumuladores.Focus();
			}

			// Delete clears the entity at once without waiting for Validated, because that handler
			// ignores a null lookup result.
			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				lkpAcumuladores.EditValue = null;
				(bsTipoNota.DataSource as Tiponota).AcuHandle = null;
			}
		}

        /// <summary>
        /// Uses the same search-then-validate steps as the accumulator box, taking the description
        /// field from the chosen row.
        /// </summary>
        private void lkpTipoDoc_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                using (var f = new FormPesTipoDocumento())
                {
                    f.ShowDialog();
                    var value = f.donotlookup ? null : f.GetValueSelectedByFieldName("descricao");
                    if (value != null) lkpTipoDoc.Text = value != null ? value.ToString() : "";
                }
                lkpTipoDoc.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpTipoDoc.EditValue = null;
                (bsTipoNota.DataSource as Tiponota).TpdocHandle = null;
            }
        }

		private void lkpAcrescimo_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Combo)
			{
				using (var f = new FormPesAcrescimos())
				{
					f.ShowDialog();
					var value = f.donotlookup ? null : f.GetValueSelectedByFieldName("descricao");
					if (value != null) lkpAcrescimo.Text = value != null ? value.ToString () : "";
				}
				lkpAcrescimo.Focus();
			}

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				lkpAcrescimo.EditValue = null;
				(bsTipoNota.DataSource as Tiponota).AcrHandle = null;
			}
		}

		/// <summary>
		/// The bank search returns the name field, which the bank Validated handler then resolves.
		/// </summary>
		private void lkpBanco_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Combo)
			{
                using (var f = new FormPesBancos())
				{
					f.ShowDialog();
					var value = f.donotlookup ? null : f.GetValueSelectedByFieldName("nome");
                    if (value != null) lkpBanco.Text = value != null ? value.ToString() : "";
				}
                lkpBanco.Focus();
			}

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				lkpBanco.EditValue = null;
				(bsTipoNota.DataSource as Tiponota).Banco = null;
			}
		}

		private void lkpPortador_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Combo)
			{
				using (var f = new FormPesPortador())
				{
					f.ShowDialog();
					var value = f.donotlookup ? null : f.GetValueSelectedByFieldName("nome");
                    if (value != null) lkpPortador.Text = value != null ? value.ToString() : "";
				}
                lkpPortador.Focus();
			}

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				lkpPortador.EditValue = null;
				(bsTipoNota.DataSource as Tiponota).PorHandle = null;
			}
		}

        /// <summary>
        /// The series box reacts to the Ellipsis button and takes the handle field of the chosen
        /// row.
        /// </summary>
        private void lkpSerie_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var f = new FormPesSeries())
                {
                    f.ShowDialog();
                    var value = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");
                    if (value != null) lkpSerie.Text = value != null ? value.ToString() : "";
                }
                lkpSerie.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpSerie.EditValue = null;
                (bsTipoNota.DataSource as Tiponota).SnfHandle = null;
            }
        }

        private void lkpSerieScan_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var f = new FormPesSeries())
                {
                    f.ShowDialog();
                    // The scan series takes the obs field where the main series takes handle, and
                    // both are resolved by the same LookupSerieHandleObs call.
                    var value = f.donotlookup ? null : f.GetValueSelectedByFieldName("obs");
                    if (value != null) lkpSerieScan.Text = value != null ? value.ToString() : "";
                }
                lkpSerieScan.Focus();
            }

            // Delete empties the box and clears the scan series on the entity.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpSerieScan.EditValue = null;
                (bsTipoNota.DataSource as Tiponota).SnfHandleScan = null;
            }
        }

		private void lkpAcCtaFin_Validated(object sender, EventArgs e)
		{
			// Works on the lkpAvCtaFin box and searches only the plan given by
			// GlobalConfig.Config.PlnHandleFin.
			var obj = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpAvCtaFin, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);

			if (obj != null)
			{
				lkpAvCtaFin.Text = obj.Reduzido_Descricao;
				var nota = (Tiponota)bsTipoNota.DataSource;
				nota.LgPctaHandleFinAv = obj;
			}
		}

		private void lkpAvCtaContabil_Validated(object sender, EventArgs e)
		{
			// The accounting accounts search the plan in GlobalConfig.Config.PlnHandle, while the
			// financial ones use PlnHandleFin.
			var obj = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpAvCtaContabil, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);

			if (obj != null)
			{
				lkpAvCtaContabil.Text = obj.Reduzido_Descricao;
				var nota = (Tiponota)bsTipoNota.DataSource;
				nota.LgPctaHandleAv = obj;
			}
		}

		private void lkpApCtaFin_Validated(object sender, EventArgs e)
		{
			// Same lookup as the other financial account, writing LgPctaHandleFinAp instead.
			var obj = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpApCtaFin, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);

			if (obj != null)
			{
				lkpApCtaFin.Text = obj.Reduzido_Descricao;
				var nota = (Tiponota)bsTipoNota.DataSource;
				nota.LgPctaHandleFinAp = obj;
			}
		}

		private void lkpApCtaContabil_Validated(object sender, EventArgs e)
		{
			// Writes LgPctaHandleAp from the accounting plan. A null result keeps the previous
			// account.
			var obj = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpApCtaContabil, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);

			if (obj != null)
			{
				lkpApCtaContabil.Text = obj.Reduzido_Descricao;
				var nota = (Tiponota)bsTipoNota.DataSource;
				nota.LgPctaHandleAp = obj;
			}
		}

		private void lkpHistorico_Validated(object sender, EventArgs e)
		{
			// This sets HisHandle, which ValidateBeforeSave requires before any save.
			var obj = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");

			if (obj != null)
			{
				lkpHistorico.Text = obj.Historico_Descricao;
				var nota = (Tiponota)bsTipoNota.DataSource;
				nota.HisHandle = obj;
			}
		}

		/// <summary>
		/// This box uses the Plus and Minus buttons instead of Combo and Delete.
		/// </summary>
		private void lkpAvCtaFin_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				using (var f = new FormPesLgPlanoContas())
				{
					// Setting handlePlano before ShowDialog limits the search to the same
					// financial plan that the Validated lookup uses.
					f.handlePlano = GlobalConfig.Config.PlnHandleFin;
					f.ShowDialog();
					var value = f.donotlookup ? null : f.GetValueSelectedByFieldName("nreduzido");
					if (value != null) lkpAvCtaFin.Text = value != null ? value.ToString () : "";
				}
				lkpAvCtaFin.Focus();
			}

			// Minus clears the box and the entity at once, because Validated keeps the old account
			// when the lookup returns null.
			if (e.Button.Kind == ButtonPredefines.Minus)
			{
				lkpAvCtaFin.EditValue = null;
				(bsTipoNota.DataSource as Tiponota).LgPctaHandleFinAv = null;
			}
		}
        #endregion
	}
}
