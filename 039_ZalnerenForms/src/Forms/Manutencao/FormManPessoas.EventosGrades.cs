/*
 * Handles the grid and lookup events of the person maintenance form: deleting and editing the
 * address, phone, contact, specialty and credit rows tied to the person in bsPessoas, loading
 * parameters, defaults and layout, and saving the person's client and supplier ledger-account
 * links. Each edit opens a child maintenance dialog with the person, the row's Handle and an
 * OperationForm. On DialogResult.OK the matching binding source is reloaded through PessoasBLL and
 * the grid is repositioned by Handle. Phones and contacts hang off the current row of bsEnderecos,
 * and the billing fields on screen are refreshed when that address has Cobranca equal to 1. Lookup
 * editors share one pattern: one button opens a search form and reloads the list, another clears
 * EditValue, and a Validated handler copies the selection onto the Pessoas entity.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoas : FormMan
    {

        #region Contatos

        /// <summary>
        /// Deletes the focused contact after confirmation. Both the binding source and the grid
        /// view must have a focused row, otherwise the user is asked to select one. The delete is
        /// refused when PessoasBLL.ContatoEmPedido reports that the contact is tied to an order.
        /// </summary>
        void btnExcluirContato_Click(object sender, EventArgs e)
        {
            if ((bsContatos.Current != null) && (gridViewContatos.GetFocusedRow() != null))
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    var item = (PessoasContato)bsContatos.Current;

                    var pessoasBLL = new PessoasBLL();

                    bool contatoEmPedido = pessoasBLL.ContatoEmPedido(item);
                    if (contatoEmPedido)
                        ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoExcluirRegistro + "\nEle está vinculado a um pedido.");
                    else
                    {
                        // The database delete by Handle runs before the row is removed from the
                        // binding source, so an exception here leaves the row in the grid.
                        pessoasBLL.ExcluirPessoasContato(item.Handle);
                        bsContatos.RemoveCurrent();
                    }

                    // Runs whether or not the delete was refused. When the current address is the
                    // billing one (Cobranca == 1), the billing fields on screen are rebuilt from
                    // the current data.
                    if (bsEnderecos.Current is PessoasComplemento && ((bsEnderecos.Current as PessoasComplemento).Cobranca == 1))
                        setAtualizarDadosCobrancaTela();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion Contatos

        #region Crediário

        /// <summary>
        /// A credit entry needs a stored person, so an unsaved one (Handle 0) is saved first
        /// through setIncluirPessoa. The second check re-reads Handle, and the dialog opens only if
        /// the person now has a positive Handle.
        /// </summary>
        void btnIncluirCrediario_Click(object sender, EventArgs e)
        {
            if ((bsPessoas.DataSource as Pessoas).Handle == 0)
                setIncluirPessoa();

            if ((bsPessoas.DataSource as Pessoas).Handle > 0)
            {
                FormManPessoasCrediario formManPessoasCrediario = new FormManPessoasCrediario();
                formManPessoasCrediario.pessoa = (Pessoas)bsPessoas.DataSource;
                formManPessoasCrediario.Operation = OperationForm.Insert;

                // On OK the whole credit list of the person is reloaded from the database instead
                // of appending the new row locally.
                if (formManPessoasCrediario.ShowDialog() == DialogResult.OK)
                    bsCrediario.DataSource = new PessoasBLL().ListCrediarioDaPessoa(bsPessoas.Current as Pessoas);
            }
        }

        void btnAlterarCrediario_Click(object sender, EventArgs e)
        {
            AlterarCrediario(OperationForm.Update);
        }

        /// <summary>
        /// Deletes the focused credit row through the generic EntityManagerBLL in its own
        /// transaction. Unlike contacts, no order link is checked first.
        /// </summary>
        void btnExcluirCrediario_Click(object sender, EventArgs e)
        {
            if ((bsCrediario.Current != null) && (gridViewCrediario.GetFocusedRow() != null))
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    new EntityManagerBLL().DeleteAutoTransaction(bsCrediario.Current);
                    bsCrediario.RemoveCurrent();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion Crediário


        #region Categoria

        /// <summary>
        /// Writes the object returned by GetSelectedObject&lt;Categorias&gt; into CatHandle once
        /// the editor has validated, so the entity follows the lookup only after validation.
        /// </summary>
        private void lkpCategoria_Validated(object sender, EventArgs e)
        {
            (bsPessoas.DataSource as Pessoas).CatHandle = lkpCategoria.GetSelectedObject<Categorias>();
        }

        #endregion Categoria

        #region Tipo Pessoa

        /// <summary>
        /// Each change of person type re-runs AtualizarLayoutTipoPessoa so the layout matches the
        /// selected type.
        /// </summary>
        private void rdgTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizarLayoutTipoPessoa();
        }

        #endregion Tipo Pessoa

        #region Categoria

        /// <summary>
        /// The Close-kind button opens the category search form. After it closes, the lookup list
        /// is reloaded and the text is set to the chosen name, or emptied when the search was
        /// dismissed (donotlookup true) or returned no name.
        /// </summary>
        private void lkpCategoria_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                FormPesCategorias formPesCategorias = new FormPesCategorias();
                formPesCategorias.ShowDialog();

                // The list is reloaded before Text is set, so a category created inside the search
                // form is already in the lookup's list.
                lkpCategoria.SetDataSource(new EntityManagerBLL().ListOrderBy<Categorias>("Nome"), "Nome", "Handle");

                object valor = (formPesCategorias.donotlookup == false) ? formPesCategorias.GetValueSelectedByFieldName("nome") : null;

                lkpCategoria.Text = ((valor != null) ? valor.ToString() : "");
                lkpCategoria.Focus();
            }

            // The Right-kind button only clears EditValue. CatHandle on the entity changes when
            // the editor next raises Validated.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
                lkpCategoria.EditValue = null;
        }

        #endregion Categoria

        #region KeyDown - DoubleClick

        /// <summary>
        /// Opens the address dialog for the current address. On OK it reloads all addresses of the
        /// person, always refreshes the billing fields, and then reloads the phone and contact
        /// grids, because those grids are filtered by the current address.
        /// </summary>
        void AlterarEndereco(OperationForm op = OperationForm.None)
        {
            if (bsEnderecos.Current != null)
            {
                FormManPessoasComplemento formManPessoasComplemento = new FormManPessoasComplemento();
                formManPessoasComplemento.pessoa = (Pessoas)bsPessoas.DataSource;
                formManPessoasComplemento.KeyValue = (bsEnderecos.Current as PessoasComplemento).Handle;
                formManPessoasComplemento.Operation = op;

                if (formManPessoasComplemento.ShowDialog() == DialogResult.OK)
                {
                    var handleEditado = (bsEnderecos.Current as PessoasComplemento).Handle;
                    bsEnderecos.DataSource = new PessoasBLL().ListEnderecosDaPessoa(bsPessoas.Current as Pessoas);
                    setAtualizarDadosCobrancaTela();
                    // Reloading replaces the data source and moves Current, so the edited row is
                    // found again by the Handle read before it.
                    grid_setPosicionarRegistroNoGrid(gridViewEnderecos, 0, "Handle", handleEditado);
                    CarregarGridTelefoneContato();
                }
            }
        }

        /// <summary>
        /// Phones belong to an address, so the dialog receives both the person and the current
        /// address. On OK only the phones of that address are reloaded.
        /// </summary>
        void AlterarTelefone(OperationForm op = OperationForm.None)
        {
            if (bsTelefones.Current != null)
            {
                FormManPessoasFone formManPessoasFone = new FormManPessoasFone();
                formManPessoasFone.pessoa = (Pessoas)bsPessoas.DataSource;
                formManPessoasFone.pessoaComplemento = (bsEnderecos.Current as PessoasComplemento);
                formManPessoasFone.KeyValue = (bsTelefones.Current as PessoasFone).Handle;
                formManPessoasFone.Operation = op;

                if (formManPessoasFone.ShowDialog() == DialogResult.OK)
                {
                    // Handle is read before the reload, because replacing the data source moves
                    // Current.
                    var handleEditado = (bsTelefones.Current as PessoasFone).Handle;
                    bsTelefones.DataSource = new PessoasBLL().ListTelefonesDoEndereco(bsEnderecos.Current as PessoasComplemento);
                    // The billing fields are refreshed only when the phone's address is the
                    // billing address (Cobranca == 1).
                    if ((bsEnderecos.Current is PessoasComplemento) && ((bsEnderecos.Current as PessoasComplemento).Cobranca == 1))
                        setAtualizarDadosCobrancaTela();
                    grid_setPosicionarRegistroNoGrid(gridViewTelefones, 0, "Handle", handleEditado);
                }
            }
        }

        /// <summary>
        /// Same flow as AlterarTelefone, applied to contacts: address-scoped dialog, reload of that
        /// address's contacts, billing refresh only for the billing address, and repositioning by
        /// the Handle read before the reload.
        /// </summary>
        void AlterarContato(OperationForm op = OperationForm.None)
        {
            if (bsContatos.Current != null)
            {
                FormManPessoasContato formManPessoasContato = new FormManPessoasContato();
                formManPessoasContato.pessoa = (Pessoas)bsPessoas.DataSource;
                formManPessoasContato.pessoaComplemento = (bsEnderecos.Current as PessoasComplemento);
                formManPessoasContato.KeyValue = (bsContatos.Current as PessoasContato).Handle;
                formManPessoasContato.Operation = op;

                if (formManPessoasContato.ShowDialog() == DialogResult.OK)
                {
                    var handleEditado = (bsContatos.Current as PessoasContato).Handle;
                    bsContatos.DataSource = new PessoasBLL().ListContatosDoEndereco(bsEnderecos.Current as PessoasComplemento);
                    if ((bsEnderecos.Current is PessoasComplemento) && ((bsEnderecos.Current as PessoasComplemento).Cobranca == 1))
                        setAtualizarDadosCobrancaTela();
                    grid_setPosicionarRegistroNoGrid(gridViewContatos, 0, "Handle", handleEditado);
                }
            }
        }

        /// <summary>
        /// Specialties are attached to the person directly, so the dialog gets no address and no
        /// billing refresh follows the reload.
        /// </summary>
        void AlterarEspecialidade(OperationForm op = OperationForm.None)
        {
            if (bsEspecialidades.Current != null)
            {
                FormManPessoasEspecialidade formManPessoasEspecialidade = new FormManPessoasEspecialidade();
                formManPessoasEspecialidade.pessoa = (Pessoas)bsPessoas.DataSource;
                formManPessoasEspecialidade.KeyValue = (bsEspecialidades.Current as PessoasEspecialidades).Handle;
                formManPessoasEspecialidade.Operation = op;

                if (formManPessoasEspecialidade.ShowDialog() == DialogResult.OK)
                {
                    var handleEditado = (bsEspecialidades.Current as PessoasEspecialidades).Handle;
                    bsEspecialidades.DataSource = new PessoasBLL().ListEspecialidadesDaPessoa(bsPessoas.Current as Pessoas);
                    grid_setPosicionarRegistroNoGrid(gridViewEspecialidades, 0, "Handle", handleEditado);
                }
            }
        }

        /// <summary>
        /// Opens the credit dialog for the current row. On OK it reloads the person's credit list
        /// and positions the grid by the Handle of the row that is current after that reload.
        /// </summary>
        void AlterarCrediario(OperationForm op = OperationForm.None)
        {
            if (bsCrediario.Current != null)
            {
                FormManPessoasCrediario formManPessoasCrediario = new FormManPessoasCrediario();
                formManPessoasCrediario.pessoa = (Pessoas)bsPessoas.DataSource;
                formManPessoasCrediario.KeyValue = (bsCrediario.Current as PessoasCrediario).Handle;
                formManPessoasCrediario.Operation = op;

                if (formManPessoasCrediario.ShowDialog() == DialogResult.OK)
                {
                    bsCrediario.DataSource = new PessoasBLL().ListCrediarioDaPessoa(bsPessoas.Current as Pessoas);
                    grid_setPosicionarRegistroNoGrid(gridViewCrediario, 0, "Handle", (bsCrediario.Current as PessoasCrediario).Handle);
                }
            }
        }

        #endregion KeyDowns

        #region DoubleClick

        /// <summary>
        /// A double-click opens the child in View mode when this form is in View, and in Update
        /// otherwise, so a read-only form never opens an editable child. The four handlers below
        /// follow the same rule.
        /// </summary>
        private void gridViewEnderecos_DoubleClick(object sender, EventArgs e)
        {
            AlterarEndereco((Operation == OperationForm.View) ? Operation : OperationForm.Update);
        }

        private void gridViewTelefones_DoubleClick(object sender, EventArgs e)
        {
            AlterarTelefone((Operation == OperationForm.View) ? Operation : OperationForm.Update);
        }

        private void gridViewContatos_DoubleClick(object sender, EventArgs e)
        {
            AlterarContato((Operation == OperationForm.View) ? Operation : OperationForm.Update);
        }

        private void gridViewEspecialidades_DoubleClick(object sender, EventArgs e)
        {
            AlterarEspecialidade((Operation == OperationForm.View) ? Operation : OperationForm.Update);
        }

        private void gridViewCrediario_DoubleClick(object sender, EventArgs e)
        {
            AlterarCrediario((Operation == OperationForm.View) ? Operation : OperationForm.Update);
        }

        #endregion DoubleClick

        /// <summary>
        /// Returns the Handle of the Pessoas entity in bsPessoas as the result reported after
        /// persisting.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsPessoas.DataSource as Pessoas).Handle;
        }

        /// <summary>
        /// Same search-and-reload pattern as the category lookup, applied to payment conditions.
        /// Here Plus opens the search, the list is ordered by Descricao, and Delete clears the
        /// selection.
        /// </summary>
        private void lkpCondicao_ButtonClick_1(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesCondicoes formPesCondicoes = new FormPesCondicoes();
                formPesCondicoes.ShowDialog();

                lkpCondicao.SetDataSource(new EntityManagerBLL().ListOrderBy<Condicoes>("Descricao"), "Descricao", "Handle");

                object valor = (formPesCondicoes.donotlookup == false) ? formPesCondicoes.GetValueSelectedByFieldName("descricao") : null;

                lkpCondicao.Text = ((valor != null) ? valor.ToString() : "");
                lkpCondicao.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCondicao.EditValue = null;
        }

        /// <summary>
        /// Writes the selected Condicoes object into CndHandle when the editor validates.
        /// </summary>
        private void lkpCondicao_Validated(object sender, EventArgs e)
        {
            (bsPessoas.DataSource as Pessoas).CndHandle = lkpCondicao.GetSelectedObject<Condicoes>();
        }

        /// <summary>
        /// Loads parameter values into fields used by the defaults, layout and show handlers, so it
        /// must run before them. A yes/no parameter counts as true only when its upper-cased value
        /// equals "SIM", so any other value gives false.
        /// </summary>
        private void setCarregarParametros()
        {
            _paramBuscaPessoaReceita = new ParametrosBLL().getValorParametro("PESSOAS", "BUSCA_PESSOA_RECEITA").ToUpper() == "SIM";
            _paramUtilizaModuloCTe = ParametrosBLL.getUtilizaModuloCTe();
            _paramMostrarItemPrecoPessoa = new ParametrosBLL().getValorParametro("BALANCA", "MOSTRAR_ITE_PRECO_PESSOA").ToUpper() == "SIM";
            _paramMostrarCacambaPrecoPessoa = new ParametrosBLL().getValorParametro("RECICLADOS", "MOSTRAR_CACAMBA_PRECO_PESSOA").ToUpper() == "SIM";
            // Kept as the raw string; setValoresPadroes turns PDV export on only when it equals
            // "1".
            _paramPdvExportar = new ParametrosBLL().getValorParametro("PESSOAS", "PDV_EXPORTAR");
            _paramNumeroEnderecoObrigatorio = new ParametrosBLL().getValorParametro("PESSOAS", "NUMERO_ENDERECO_OBRIGATORIO").ToUpper() == "SIM";
            // Ledger accounts are included only when both the client and the supplier title
            // account parameters are non-empty. Either one returning "" turns the flag off.
            _incluirContasContabeisPessoa = !(new ParametrosBLL().getValorParametro("PESSOAS", "CONTA_CONTABIL_TITULO_CLIENTE") == "" || new ParametrosBLL().getValorParametro("PESSOAS", "CONTA_CONTABIL_TITULO_FORNECEDOR") == "");
            // True when either the PDV module or the mobile module is in use.
            _utilizaModuloPdvOuMobile = ParametrosBLL.getUtilizaModuloPDV() || ParametrosBLL.getUtilizaModuloMobile();
            _paramEhZalneren = new ParametrosBLL().getValorParametro("PESSOAS", "EH_ZALNEREN").ToUpper() == "SIM";
        }

        /// <summary>
        /// Fills a new person with defaults. The branch comes from the global config when one is
        /// set. Type is "F", the customer and supplier flags and Ativo are true, and SimplesNormal
        /// is "Simples". Example: with PDV in use and PDV_EXPORTAR "1", PdvExportar is true; with
        /// "0" or with no PDV or mobile module in use, it is false.
        /// </summary>
        private void setValoresPadroes()
        {
            if (GlobalConfig.Config.FilHandle != null)
                (bsPessoas.DataSource as Pessoas).FilHandle = new FiliaisBLL().GetFilialPorHandle(GlobalConfig.Config.FilHandle.Handle);

            (bsPessoas.DataSource as Pessoas).Tipo = "F";
            (bsPessoas.DataSource as Pessoas).Indfor = true;
            (bsPessoas.DataSource as Pessoas).Indcli = true;
            (bsPessoas.DataSource as Pessoas).Ativo = true;
            (bsPessoas.DataSource as Pessoas).PdvExportar = _utilizaModuloPdvOuMobile && (_paramPdvExportar == "1");
            (bsPessoas.DataSource as Pessoas).SimplesNormal = "Simples";
        }

        /// <summary>
        /// Sets visibility from operation, user and parameters. The address tab is hidden when
        /// Operation is None. The two price tabs need an administrator plus their parameter. The
        /// optical tab appears only for the "OTICA" activity.
        /// </summary>
        private void AtualizarLayout()
        {
            tabEndereco.PageVisible = (Operation != OperationForm.None);
            tabPessoaVigencia.PageVisible = GlobalUsuario.Usuario.Administrador && _paramMostrarItemPrecoPessoa;
            tabPrecoCacambaPes.PageVisible = GlobalUsuario.Usuario.Administrador && _paramMostrarCacambaPrecoPessoa;
            tabPessoaOtica.PageVisible = ParametrosBLL.getRamoAtividadeCliente() == "OTICA";
            chkPdvExportar.Enabled = _utilizaModuloPdvOuMobile;
            // The PDV checkbox is skipped by Tab whenever it is disabled.
            chkPdvExportar.TabStop = chkPdvExportar.Enabled;
            // The support button needs an operation other than None and a database for which
            // AppConfig.getBdIsZalneren returns true.
            btnPessoaSuporte.Visible = ((Operation != OperationForm.None) && AppConfig.getBdIsZalneren());
            // When PessoasBLL reports that neighborhood registration is not mandatory, the first
            // two buttons of the neighborhood lookup are hidden.
            if (!new PessoasBLL().getCadastroBairroObrigatorio())
            {
                lkpBairro.Properties.Buttons[0].Visible = false;
                lkpBairro.Properties.Buttons[1].Visible = false;
            }
        }

        /// <summary>
        /// Insert-only defaults are applied once the form is first shown. These are the tax regime,
        /// the default client and supplier ledger accounts from ConfigCtb, and the CNPJ search
        /// button. After that, layout runs for every operation and focus moves to the name editor.
        /// </summary>
        private void FormManPessoas_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
            {
                // A regime is set only when none is selected, so a value chosen earlier is kept.
                if (rdgSimplesNormal.SelectedIndex == -1)
                {
                    rdgSimplesNormal.SelectedIndex = 0;
                    rdgSimplesNormal.EditValue = "Simples";
                }
                // When ConfigCtb is null both accounts stay null, so both warnings below are
                // shown.
                LgPlanoctas contaCli = (GlobalConfig.ConfigCtb != null ? new LgPlanosBLL().getContaPorHandle(GlobalConfig.ConfigCtb.CtaHandleCli) : null);
                LgPlanoctas contaFor = (GlobalConfig.ConfigCtb != null ? new LgPlanosBLL().getContaPorHandle(GlobalConfig.ConfigCtb.CtaHandleFor) : null);
                // An account counts as found only when its Handle is positive; otherwise a warning
                // is shown and the editor is left as it is.
                if (contaCli != null && contaCli.Handle > 0)
                {
                    lkpCtaCli.EditValue = contaCli;
                    lkpCtaCli.Text = contaCli.Reduzido_Descricao;
                    lkpCtaCli.CancelPopup();
                }
                else
                {
                    ControlMessage.ShowMessage("Não foi encontrada a conta de cliente padrão na tabela ConfigCtb");
                }
                if (contaFor != null && contaFor.Handle > 0)
                {
                    lkpCtaFor.EditValue = contaFor;
                    lkpCtaFor.Text = contaFor.Reduzido_Descricao;
                    lkpCtaFor.CancelPopup();
                }
                else
                {
                    ControlMessage.ShowMessage("Não foi encontrada a conta de fornecedor padrão na tabela ConfigCtb");
                }
                // The CNPJ search button is enabled only when BUSCA_PESSOA_RECEITA is on and
                // rdgTipo has index 1 selected.
                btnBuscaCnpj.Enabled = _paramBuscaPessoaReceita && (rdgTipo.SelectedIndex == 1);
            }
            AtualizarLayout();

            // CanFocus is checked so that a hidden or disabled name editor is not given focus.
            if (edtNome.CanFocus)
                edtNome.Focus();
        }

        /// <summary>
        /// Plus opens the ledger-account search limited to the configured plan and copies the
        /// chosen reduced number into Text. SavePessoaLgPlanoCtasCli later resolves the account
        /// from that text. Dismissing the search leaves the previous text, unlike the category
        /// lookup, which empties it.
        /// </summary>
        private void lkpCtaCli_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesLgPlanoContas formPesLgPlanoContas = new FormPesLgPlanoContas();
                formPesLgPlanoContas.handlePlano = GlobalConfig.Config.PlnHandle;
                formPesLgPlanoContas.ShowDialog();

                object v = (formPesLgPlanoContas.donotlookup == false) ? formPesLgPlanoContas.GetValueSelectedByFieldName("nreduzido") : null;
                if (v != null)
                    lkpCtaCli.Text = v.ToString();
                lkpCtaCli.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCtaCli.EditValue = null;
        }

        /// <summary>
        /// Mirror of lkpCtaCli_ButtonClick for the supplier account editor.
        /// </summary>
        private void lkpCtaFor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesLgPlanoContas formPesLgPlanoContas = new FormPesLgPlanoContas();
                formPesLgPlanoContas.handlePlano = GlobalConfig.Config.PlnHandle;
                formPesLgPlanoContas.ShowDialog();

                object v = (formPesLgPlanoContas.donotlookup == false) ? formPesLgPlanoContas.GetValueSelectedByFieldName("nreduzido") : null;
                if (v != null)
                    lkpCtaFor.Text = v.ToString();
                lkpCtaFor.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCtaFor.EditValue = null;
        }

        /// <summary>
        /// Stores, updates or removes the link between the person and the client ledger account
        /// shown in lkpCtaCli, tagging it with the given tipo. The entity manager is cleared first,
        /// so this save starts without entities tracked by earlier operations.
        /// </summary>
        public void SavePessoaLgPlanoCtasCli(string tipo)
        {
            new EntityManagerBLL().Clear();

            if (!String.IsNullOrEmpty(lkpCtaCli.Text))
            {
                (bsPessoasLgPctasCli.Current as PessoasLgPlanoctas).PesHandle = bsPessoas.DataSource as Pessoas;
                (bsPessoasLgPctasCli.Current as PessoasLgPlanoctas).Tipo = tipo;

                // Only the part before the first '|' is used. Example: for the text
                // "1234|Clientes" the account with reduced number 1234 is fetched from plan
                // PlnHandle. A first part that is not an integer makes Convert.ToInt32 throw.
                string[] wordsCtaCli = lkpCtaCli.Text.Split('|');

                LgPlanoctas lgPctaCli = new LgPlanosBLL().getContaPorReduzido(Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle, Convert.ToInt32(wordsCtaCli[0]));

                (bsPessoasLgPctasCli.Current as PessoasLgPlanoctas).LgPctaHandle = lgPctaCli;

                // A Handle of 0 means the link is not stored yet. A new Handle is generated and
                // the row is inserted, and if either step throws, Handle goes back to 0 so a retry
                // inserts again instead of updating a row that was never written.
                if ((bsPessoasLgPctasCli.Current as PessoasLgPlanoctas).Handle == 0)
                {
                    try
                    {
                        (bsPessoasLgPctasCli.Current as PessoasLgPlanoctas).Handle = new HandleBLL().GeraHandle("PESSOAS_LG_PLANOCTAS", 1);

                        new EntityManagerBLL().InsertAutoTransaction(bsPessoasLgPctasCli.Current as PessoasLgPlanoctas);
                    }
                    catch (Exception)
                    {
                        (bsPessoasLgPctasCli.Current as PessoasLgPlanoctas).Handle = 0;
                        throw;
                    }
                }
                else
                    new EntityManagerBLL().UpdateAutoTransaction((bsPessoasLgPctasCli.Current as PessoasLgPlanoctas), (bsPessoasLgPctasCli.Current as PessoasLgPlanoctas).Handle);
            }
            else
            {
                // Empty text means the account was cleared. A stored link is deleted, and one
                // never stored (Handle 0) is left alone.
                if ((bsPessoasLgPctasCli.Current as PessoasLgPlanoctas).Handle != 0)
                    new EntityManagerBLL().DeleteAutoTransaction(bsPessoasLgPctasCli.Current as PessoasLgPlanoctas);
            }
        }

        /// <summary>
        /// Same logic as SavePessoaLgPlanoCtasCli, applied to the supplier account in lkpCtaFor and
        /// bsPessoasLgPctasFor.
        /// </summary>
        public void SavePessoaLgPlanoCtasFor(string tipo)
        {
            new EntityManagerBLL().Clear();

            if (!String.IsNullOrEmpty(lkpCtaFor.Text))
            {
                (bsPessoasLgPctasFor.Current as PessoasLgPlanoctas).PesHandle = bsPessoas.DataSource as Pessoas;
                (bsPessoasLgPctasFor.Current as PessoasLgPlanoctas).Tipo = tipo;

                string[] wordsCtaFor = lkpCtaFor.Text.Split('|');

                LgPlanoctas lgPctaFor = new LgPlanosBLL().getContaPorReduzido(Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle, Convert.ToInt32(wordsCtaFor[0]));

                (bsPessoasLgPctasFor.Current as PessoasLgPlanoctas).LgPctaHandle = lgPctaFor;

                if ((bsPessoasLgPctasFor.Current as PessoasLgPlanoctas).Handle == 0)
                {
                    try
                    {
                        (bsPessoasLgPctasFor.Current as PessoasLgPlanoctas).Handle = new HandleBLL().GeraHandle("PESSOAS_LG_PLANOCTAS", 1);

                        new EntityManagerBLL().InsertAutoTransaction(bsPessoasLgPctasFor.Current as PessoasLgPlanoctas);
                    }
                    catch (Exception)
                    {
                        (bsPessoasLgPctasFor.Current as PessoasLgPlanoctas).Handle = 0;
                        throw;
                    }
                }
                else
                    new EntityManagerBLL().UpdateAutoTransaction((bsPessoasLgPctasFor.Current as PessoasLgPlanoctas), (bsPessoasLgPctasFor.Current as PessoasLgPlanoctas).Handle);
            }
            else
            {
                if ((bsPessoasLgPctasFor.Current as PessoasLgPlanoctas).Handle != 0)
                    new EntityManagerBLL().DeleteAutoTransaction(bsPessoasLgPctasFor.Current as PessoasLgPlanoctas);
            }
        }

        /// <summary>
        /// Opens the form that lists the person's ledger-account links, passing the person's Handle
        /// as text and Vendedor false.
        /// </summary>
        private void AbrirTelaPessoasLgPLanoCtas(string handlepessoa)
        {
            FormPesLgPessoasPlanoCtas formLgPessoasPlanoCtas = new FormPesLgPessoasPlanoCtas();
            formLgPessoasPlanoCtas.HandlePessoa = handlepessoa;
            formLgPessoasPlanoCtas.Vendedor = false;
            formLgPessoasPlanoCtas.ShowDialog();
            object v = (formLgPessoasPlanoCtas.donotlookup == false) ? formLgPessoasPlanoCtas.GetValueSelectedByFieldName("handle") : null;
        }

        /// <summary>
        /// Opens the form for the person's financial accounts, passing the person's Handle as text.
        /// </summary>
        private void AbrirTelaPessoasLgPLanoCtasFin(string handlepessoa)
        {
            FormPesLgPctaFin formLgPessoasPlanoCtasFin = new FormPesLgPctaFin();
            formLgPessoasPlanoCtasFin.HandlePessoa = handlepessoa;
            formLgPessoasPlanoCtasFin.ShowDialog();
            object v = (formLgPessoasPlanoCtasFin.donotlookup == false) ? formLgPessoasPlanoCtasFin.GetValueSelectedByFieldName("handle") : null;
        }

        private void btnOutra_Click(object sender, EventArgs e)
        {
            // For a person not yet saved, the handle passed is "0".
            AbrirTelaPessoasLgPLanoCtas((bsPessoas.DataSource as Pessoas).Handle.ToString());
        }

        private void btnCtasFinanceiras_Click(object sender, EventArgs e)
        {
            AbrirTelaPessoasLgPLanoCtasFin((bsPessoas.DataSource as Pessoas).Handle.ToString());
        }

        /// <summary>
        /// Writes the selected LinhasVendas object into LvdHandle when the editor validates.
        /// </summary>
        private void lkpLinhaVenda_Validated(object sender, EventArgs e)
        {
            (bsPessoas.DataSource as Pessoas).LvdHandle = lkpLinhaVenda.GetSelectedObject<LinhasVendas>();
        }

        /// <summary>
        /// Same search, reload and clear pattern as the category lookup, applied to sales lines
        /// ordered by Descricao. Close opens the search and Right clears it.
        /// </summary>
        private void lkpLinhaVenda_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                FormPesLinhasVendas formPesLinhasVendas = new FormPesLinhasVendas();
                formPesLinhasVendas.ShowDialog();

                lkpLinhaVenda.SetDataSource(new EntityManagerBLL().ListOrderBy<LinhasVendas>("Descricao"), "Descricao", "Handle");

                object valor = (formPesLinhasVendas.donotlookup == false) ? formPesLinhasVendas.GetValueSelectedByFieldName("descricao") : null;

                lkpLinhaVenda.Text = ((valor != null) ? valor.ToString() : "");
                lkpLinhaVenda.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
                lkpLinhaVenda.EditValue = null;
        }

        #region Endereço Padrao
        /// <summary>
        /// When the city editor is enabled and not read-only, leaving it resolves the typed text to
        /// a Cidades object through LookupCidade. If a city is found, its Cidade_Uf_Ibge text is
        /// shown. If not, _cidadeEndereco becomes null and the typed text stays as it is.
        /// </summary>
        private void lkpCidade_Leave(object sender, EventArgs e)
        {
            if (lkpCidade.Enabled && !lkpCidade.Properties.ReadOnly)
            {
                _cidadeEndereco = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidade, "Cidade_Uf_Ibge");

                if (_cidadeEndereco != null)
                    lkpCidade.Text = _cidadeEndereco.Cidade_Uf_Ibge;
            }
        }
        /// <summary>
        /// Clears every billing address and phone field on screen. The cached city and neighborhood
        /// objects are reset along with their text.
        /// </summary>
        private void setZerarValoresCobranca()
        {
            lkpLogradouro.Text = "";
            lkpLogradouro.CancelPopup();
            edtEndereco.Text = "";
            edtComplemento.Text = "";
            edtCadProRural.Text = "";
            edtProximidade.Text = "";
            lkpBairro.Text = "";
            edtCep.Text = "";
            edtNumero.Text = "";
            edtNumeroCompl.Text = "";
            edtProximidade.Text = "";
            lkpCidade.Text = "";
            _cidadeEndereco = null;
            _bairroEndereco = null;
            edtKm.EditValue = null;
            edtPesContato.Text = "";
            // The contact and phone editors also carry a Tag, which is reset to 0 together with
            // their text.
            edtPesContato.Tag = 0;
            edtTelComercial.Text = "";
            edtTelComercial.Tag = 0;
            edtTelResidencial.Text = "";
            edtTelResidencial.Tag = 0;
            edtTelCelular.Text = "";
            edtTelCelular.Tag = 0;
            edtTelFax.Text = "";
            edtTelFax.Tag = 0;
        }

        #endregion
    }
}
