/*
 * Handles events on the people maintenance form: abatement and optics child records, neighborhood
 * and carrier lookups, ledger-account lookups, address splitting, inactivation stamping and
 * platform selection. Abatement and optics rows are edited in modal forms. Inserting saves the
 * person first if it has no Handle yet. After an OK result the matching binding source is reloaded
 * from PessoasBLL, and after an update the grid is repositioned on the edited Handle. Neighborhood
 * validation needs _cidadeEndereco, because the lookup is filtered by that city's Handle, and it
 * stores the match in _bairroEndereco.
 */
using System;
using System.Windows.Forms;
using Zalneren.Entity;
using DevExpress.XtraEditors.Controls;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Nucleo.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Properties;
using Zalneren.Entity.Auxiliares;
using Zalneren.Entity.DTO.WhatsApp;



namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoas : Zalneren.Forms.FormMan
    {
        #region Methods
        /// <summary>
        /// Checks the typed neighborhood name against the current city. This runs only when
        /// PessoasBLL says the neighborhood is mandatory and the lookup is enabled and editable.
        /// setarFocoLookup decides whether focus returns to the lookup after a failed match; the
        /// Leave handler passes false, so focus is not pulled back there.
        /// </summary>
        private void executarLookupBairro(bool setarFocoLookup)
        {
            if (new PessoasBLL().getCadastroBairroObrigatorio())
            {
                if (lkpBairro.Enabled && !lkpBairro.Properties.ReadOnly)
                {
                    // With empty text or no city selected, _bairroEndereco is cleared, so a
                    // neighborhood resolved earlier is not kept for different input.
                    if (!String.IsNullOrEmpty(lkpBairro.Text) && _cidadeEndereco != null)
                    {
                        _bairroEndereco = new LookupBairro().LookupBairroHandleNome<Bairros>(lkpBairro, "Nome", _cidadeEndereco.Handle);


                        // The not-found message appears only when there is no match and the lookup
                        // has no items. If items exist but nothing matched, the typed text is kept
                        // as it is.
                        if (_bairroEndereco == null && lkpBairro.Properties.Items.Count == 0)
                        {
                            ControlMessage.ShowMessage("O Bairro (" + lkpBairro.Text + ") não foi encontrado.\n\n" +
                                                       "Verifique se existe no cadastro de Bairros (atenção com nomes abreviados).");
                            if (setarFocoLookup && lkpBairro.CanFocus)
                                lkpBairro.Focus();
                        }
                        else
                            lkpBairro.Text = (_bairroEndereco != null) ? _bairroEndereco.Nome : lkpBairro.Text;

                    }
                    else
                        _bairroEndereco = null;
                }
            }
        }

        #endregion


        private void btnIncluirAbatimentos_Click(object sender, EventArgs e)
        {
            // Handle 0 means the person has not been saved yet. setIncluirPessoa is called first
            // so the abatement can refer to a saved person.
            if ((bsPessoas.DataSource as Pessoas).Handle == 0)
                setIncluirPessoa();

            // Checked again because the person may still have Handle 0 after the save attempt; in
            // that case no dialog opens.
            if ((bsPessoas.DataSource as Pessoas).Handle > 0)
            {
                FormManPessoasAbatimentos formabatimentos = new FormManPessoasAbatimentos();
                formabatimentos.pessoa = (Pessoas)bsPessoas.DataSource;
                formabatimentos.Operation = OperationForm.Insert;
                // Only an OK result reloads the list, and it replaces the whole DataSource rather
                // than adding a single row.
                if (formabatimentos.ShowDialog() == DialogResult.OK)
                    bsAbatimentos.DataSource = new PessoasBLL().ListAbatimentosDaPessoa(bsPessoas.Current as Pessoas);
            }
        }

        private void btnAlterarAbatimentos_Click(object sender, EventArgs e)
        {
            if (bsAbatimentos.Current != null)
            {
                FormManPessoasAbatimentos formabatimentos = new FormManPessoasAbatimentos();
                formabatimentos.pessoa = (Pessoas)bsPessoas.DataSource;
                formabatimentos.KeyValue = (bsAbatimentos.Current as PessoasAbatimentos).Handle;
                formabatimentos.Operation = OperationForm.Update;
                if (formabatimentos.ShowDialog() == DialogResult.OK)
                {
                    // The edited Handle is read before the reload, because replacing DataSource
                    // changes which item Current refers to. The Handle is then used to refocus the
                    // grid on that record.
                    var handleEditado = (bsAbatimentos.Current as PessoasAbatimentos).Handle;
                    bsAbatimentos.DataSource = new PessoasBLL().ListAbatimentosDaPessoa(bsPessoas.Current as Pessoas);
                    grid_setPosicionarRegistroNoGrid(grdvwAbatimentos, 0, "Handle", handleEditado);
                }
            }
        }

        private void btnExcluirAbatimentos_Click(object sender, EventArgs e)
        {
            // Both a current binding item and a focused grid row are required; otherwise the user
            // is asked to select a record.
            if (bsAbatimentos.Current != null && grdvwAbatimentos.GetFocusedRow() != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The record is deleted in the database before it is removed from the binding
                    // source, so if the delete throws, the row stays visible.
                    new EntityManagerBLL().DeleteAutoTransaction(bsAbatimentos.Current);
                    bsAbatimentos.RemoveCurrent();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Matches the typed text against the analytic accounts of the configured plan
        /// (GlobalConfig.Config.PlnHandle). On a match it shows the account's Reduzido_Descricao
        /// and assigns the account to the client PessoasLgPlanoctas. With no match, both the text
        /// and the bound account are left unchanged.
        /// </summary>
        private void lkpCtaCli_Leave(object sender, EventArgs e)
        {
            LgPlanoctas pcta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaCli, "Reduzido_Descricao",GlobalConfig.Config.PlnHandle);
            if (pcta != null)
            {
                lkpCtaCli.Text = pcta.Reduzido_Descricao;

                PessoasLgPlanoctas PessoasLgPlanoctas = (PessoasLgPlanoctas)bsPessoasLgPctasCli.DataSource;
                PessoasLgPlanoctas.LgPctaHandle = pcta;
            }
        }

        /// <summary>
        /// Same as the client account, but the result goes to the supplier entity bound to
        /// bsPessoasLgPctasFor.
        /// </summary>
        private void lkpCtaFor_Leave(object sender, EventArgs e)
        {
            LgPlanoctas pcta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFor, "Reduzido_Descricao",GlobalConfig.Config.PlnHandle);
            if (pcta != null)
            {
                lkpCtaFor.Text = pcta.Reduzido_Descricao;

                PessoasLgPlanoctas PessoasLgPlanoctas = (PessoasLgPlanoctas)bsPessoasLgPctasFor.DataSource;
                PessoasLgPlanoctas.LgPctaHandle = pcta;
            }
        }

        /// <summary>
        /// The Plus button opens the neighborhood search, which can only run once a city is set,
        /// and is limited to that city. The Delete button clears the value.
        /// </summary>
        private void lkpBairro_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (this._cidadeEndereco == null)
                    ControlMessage.ShowMessage("Para listar os Bairros a Cidade deve estar informada.");
                else
                {

                    using (FormPesBairros servicesForm = new FormPesBairros())
                    {
                        servicesForm._cidades = this._cidadeEndereco;
                        servicesForm.ShowDialog();
                        // When the search form sets donotlookup, no selection is read and the
                        // lookup text stays as it was.
                        object obj = !(servicesForm).donotlookup ? servicesForm.GetValueSelectedByFieldName("nome") : null;
                        if (obj != null)
                        {
                            this.lkpBairro.Text = obj.ToString();
                        }
                    }
                }
                // Focus returns here in both branches, so leaving the lookup afterwards fires
                // lkpBairro_Leave, which validates the name through executarLookupBairro.
                lkpBairro.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpBairro.EditValue = null;
            }
        }

        private void lkpBairro_Leave(object sender, EventArgs e)
        {
            executarLookupBairro(false);
        }

        private void edtEndereco_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtEndereco.Text))
            {
                // The tuple's Item1 is a recognized street-type entity, or null when none is
                // detected. Item2 is the suggested remaining address text. Nothing changes unless
                // the user confirms.
                var tuple = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(edtEndereco.Text);
                if (tuple.Item1 != null)
                {
                    if (ControlMessage.ShowMessageConfirmation($"O Logradouro e o Endereço estão informados no mesmo campo.\nDeseja separar os 2 campos como sugerido abaixo ?\n\nLogradouro = {tuple.Item1.Sigla}\nEndereço = {tuple.Item2}"))
                    {
                        lkpLogradouro.Text = tuple.Item1.Sigla;
                        // Closes the lookup's popup after its text has been set from code.
                        lkpLogradouro.CancelPopup();
                        edtEndereco.Text = tuple.Item2;
                    }
                }
            }
        }


        /// <summary>
        /// Unchecking Ativo stamps the current user's login and the inactivation time and date. Two
        /// separate DateTime.Now readings pass through RemoveData and RemoveHoras. Checking it
        /// again sets all three fields back to null.
        /// </summary>
        private void chkAtivo_CheckStateChanged(object sender, EventArgs e)
        {
            if (!chkAtivo.Checked)
            {
                (bsPessoas.DataSource as Pessoas).UsuarioInativacao = GlobalUsuario.Usuario.Login;
                (bsPessoas.DataSource as Pessoas).HoraInativacao = DateTimeUtil.RemoveData(DateTime.Now);
                (bsPessoas.DataSource as Pessoas).DataInativacao = DateTimeUtil.RemoveHoras(DateTime.Now);
            }
            else
            {
                (bsPessoas.DataSource as Pessoas).UsuarioInativacao = null;
                (bsPessoas.DataSource as Pessoas).HoraInativacao = null;
                (bsPessoas.DataSource as Pessoas).DataInativacao = null;
            }
        }

        #region Pessoa Otica

        /// <summary>
        /// Follows the same save-then-insert steps as the abatement insert, but uses
        /// FormManPessoasOtica and reloads bsPessoasOtica.
        /// </summary>
        private void btnIncluirPessoaOtica_Click(object sender, EventArgs e)
        {
            if ((bsPessoas.DataSource as Pessoas).Handle == 0)
                setIncluirPessoa();

            if ((bsPessoas.DataSource as Pessoas).Handle > 0)
            {
                FormManPessoasOtica FormPessoasOtica = new FormManPessoasOtica();
                FormPessoasOtica._pessoa = bsPessoas.DataSource as Pessoas;
                FormPessoasOtica.Operation = OperationForm.Insert;
                if (FormPessoasOtica.ShowDialog() == DialogResult.OK)
                    bsPessoasOtica.DataSource = new PessoasBLL().ListPessoasOtica(bsPessoas.Current as Pessoas);
            }
        }

        /// <summary>
        /// Editing goes through AlterarPessoaOtica with Update, because op would otherwise default
        /// to None.
        /// </summary>
        private void btnAlterarPessoaOtica_Click(object sender, EventArgs e)
        {
            AlterarPessoaOtica(OperationForm.Update);
        }

        /// <summary>
        /// Same rules as the abatement delete: a current item and a focused row are both required,
        /// and the database delete comes before removal from the list.
        /// </summary>
        private void btnExcluirPessoaOtica_Click(object sender, EventArgs e)
        {
            if (bsPessoasOtica.Current != null && gridViewPessoaOtica.GetFocusedRow() != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    new EntityManagerBLL().DeleteAutoTransaction(bsPessoasOtica.Current);
                    bsPessoasOtica.RemoveCurrent();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens the optics form on the current optics record with the given operation. After an OK
        /// result it reloads the list and refocuses the grid on the edited record.
        /// </summary>
        private void AlterarPessoaOtica(OperationForm op = OperationForm.None)
        {
            if (bsPessoasOtica.Current != null)
            {
                FormManPessoasOtica FormPessoasOtica = new FormManPessoasOtica();
                FormPessoasOtica._pessoa = bsPessoas.DataSource as Pessoas;
                FormPessoasOtica.KeyValue = (bsPessoasOtica.Current as PessoasOtica).Handle;
                FormPessoasOtica.Operation = op;
                if (FormPessoasOtica.ShowDialog() == DialogResult.OK)
                {
                    // The Handle is captured before the reload, for the same reason as in the
                    // abatement update.
                    var handleEditado = (bsPessoasOtica.Current as PessoasOtica).Handle;
                    bsPessoasOtica.DataSource = new PessoasBLL().ListPessoasOtica(bsPessoas.Current as Pessoas);
                    grid_setPosicionarRegistroNoGrid(gridViewPessoaOtica, 0, "Handle", handleEditado);
                }
            }
        }

        #endregion

        /// <summary>
        /// Allows only digits and backspace (char 8). Any other key is marked Handled so it does
        /// not reach the editor.
        /// </summary>
        private void edtSuframa_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(8)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Passes the current person's Handle to the support-registration edit.
        /// </summary>
        private void btnPessoaSuporte_Click(object sender, EventArgs e)
        {
            PessoasUtil.alterarCadastroPessoaSuporte((bsPessoas.DataSource as Pessoas).Handle);
        }

        /// <summary>
        /// The Ellipsis button opens the carrier search. After it closes, the lookup source is
        /// reloaded from all Transportadoras ordered by Nome before the chosen name is written, so
        /// the text can match carriers added while the search was open.
        /// </summary>
        private void lkpTransportadora_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormPesTransportadora frmPesq = new FormPesTransportadora();
                frmPesq.ShowDialog();
                lkpTransportadora.SetDataSource<Transportadoras>(new EntityManagerBLL().ListOrderBy<Transportadoras>("Nome"), "Nome", "Handle");
                var obj = frmPesq.donotlookup ? null : frmPesq.GetValueSelectedByFieldName("nome");
                // If nothing was chosen, the text becomes empty, which also clears any earlier
                // carrier text.
                lkpTransportadora.Text = obj != null ? obj.ToString() : "";
                lkpTransportadora.Focus();
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpTransportadora.EditValue = null;
            }
        }

        /// <summary>
        /// Copies the lookup's selected Transportadoras into the bound person once the control
        /// validates.
        /// </summary>
        private void lkpTransportadora_Validated(object sender, EventArgs e)
        {
            (bsPessoas.DataSource as Pessoas).HandleTransportadora = lkpTransportadora.GetSelectedObject<Transportadoras>();
        }

        private void labelControl9_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a checklist of platforms that shows Nome and stores Reduzido. It is preselected
        /// from the current text, and on OK the text is replaced with the selection string the
        /// dialog returns.
        /// </summary>
        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            using (FormUtilCheckSelecao formSelecao = new FormUtilCheckSelecao())
            {
                formSelecao.Tipo = typeof(PlataformaDTO);
                formSelecao._lista = new ListaPlataforma().GetPlataformas();
                formSelecao._display = "Nome";
                formSelecao._value = "Reduzido";
                formSelecao._value_Selecionados = cbbPlataforma.Text;
                formSelecao.ShowDialog();
                if (formSelecao.DialogResult == DialogResult.OK)
                    cbbPlataforma.Text = formSelecao._value_Selecionados;
            }
        }

        private void gpbTelefone_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// form release its own resources.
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
