/*
 * Event handlers for a person maintenance form: lookup editors, CNPJ and CEP web queries, the
 * photo, audit info and several detail tabs. Lookup buttons put a search dialog's selected
 * "handle" into an editor's text. The matching Validated handler then resolves that text to an
 * entity and stores it on the Pessoas bound to bsPessoas. The SPC, CacambaPrecoPessoa, vigência
 * and observation tabs share one pattern. An insert first saves a new person through
 * setIncluirPessoa, then opens a child dialog, and on OK reloads that tab's binding source from
 * PessoasBLL. An edit also remembers the row's Handle and refocuses it after the reload. Products
 * differ: they are kept in the in-memory _pessoasProdutos list and rebound through
 * AtualizarGridPessoasProdutos.
 */
using Zalneren.EDoc.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using DevExpress.XtraEditors;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Nucleo.Forms.Util;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoas : FormMan
    {
        /// <summary>
        /// Only the Plus button reacts. It opens the salesperson search and copies the selected
        /// row's "handle" into the editor text, unless the dialog set donotlookup. The entity
        /// itself is resolved later, in lkpVendedor_Validated, from this text.
        /// </summary>
        private void lkpVendedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesVendedor form = new FormPesVendedor())
                {
                    form.ShowDialog();
                    object value = (!form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null);

                    if (value != null)
                        lkpVendedor.Text = value.ToString();
                }

                // Focus goes back to the editor whether or not a value was chosen, so the
                // Validated handler runs when the user later leaves it.
                lkpVendedor.Focus();
            }
        }

        /// <summary>
        /// Same pattern as lkpVendedor_ButtonClick, using FormPesPortador; the text is resolved
        /// later in lkpPortador_Validated.
        /// </summary>
        private void lkpPortador_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPortador form = new FormPesPortador())
                {
                    form.ShowDialog();
                    object value = (!form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null);

                    if (value != null)
                        lkpPortador.Text = value.ToString();
                }

                lkpPortador.Focus();
            }
        }

        /// <summary>
        /// Same pattern again with FormPesTabelas; lkpTabela_Validated turns the text into a
        /// Tabelas entity.
        /// </summary>
        private void lkpTabela_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTabelas form = new FormPesTabelas())
                {
                    form.ShowDialog();
                    object value = (!form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null);

                    if (value != null)
                        lkpTabela.Text = value.ToString();

                }

                lkpTabela.Focus();
            }
        }

        /// <summary>
        /// Runs only while the editor is enabled and not read-only. The result of the lookup is
        /// assigned even when it is null, so text that matches nothing clears VenHandle on the
        /// person. The editor text is then rewritten to the entity's Handle_Nome, or emptied.
        /// </summary>
        private void lkpVendedor_Validated(object sender, EventArgs e)
        {
            if (lkpVendedor.Enabled && !lkpVendedor.Properties.ReadOnly)
            {
                Vendedores vendedorEntity = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedor, "Handle_Nome");
                (bsPessoas.DataSource as Pessoas).VenHandle = vendedorEntity;
                lkpVendedor.Text = (vendedorEntity != null ? vendedorEntity.Handle_Nome : "");
            }
        }

        /// <summary>
        /// Same rule as lkpVendedor_Validated, but through a LookupPortadores instance: a null
        /// result clears PorHandle and empties the text.
        /// </summary>
        private void lkpPortador_Validated(object sender, EventArgs e)
        {
            if (lkpPortador.Enabled && !lkpPortador.Properties.ReadOnly)
            {
                Portadores portadorEntity = new LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle_Nome");
                (bsPessoas.DataSource as Pessoas).PorHandle = portadorEntity;
                lkpPortador.Text = (portadorEntity != null ? portadorEntity.Handle_Nome : "");
            }
        }

         /// <summary>
         /// Same rule with LookupTabelas.Lookup and the "Handle_Descricao" field: the result,
         /// possibly null, goes to TabHandle.
         /// </summary>
         private void lkpTabela_Validated(object sender, EventArgs e)
        {
            if (lkpTabela.Enabled && !lkpTabela.Properties.ReadOnly)
            {
                Tabelas tabelasEntity = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle_Descricao");
                (bsPessoas.DataSource as Pessoas).TabHandle = tabelasEntity;
                lkpTabela.Text = (tabelasEntity != null ? tabelasEntity.Handle_Descricao : "");
            }
        }

        /// <summary>
        /// A child SPC record needs a saved person. When Handle is 0, setIncluirPessoa runs first.
        /// The second test is separate, not an else, so Handle is read again and the dialog opens
        /// only if it is now positive. Example: a new person with Handle 0 is saved and gets Handle
        /// 15, then the dialog opens for person 15.
        /// </summary>
        private void btnIncluirPessoaSpc_Click(object sender, EventArgs e)
        {
            if ((bsPessoas.DataSource as Pessoas).Handle == 0)
                setIncluirPessoa();

            if ((bsPessoas.DataSource as Pessoas).Handle > 0)
            {
                FormManPessoasSpc form = new FormManPessoasSpc();
                form.pessoa = (Pessoas)bsPessoas.DataSource;
                form.Operation = OperationForm.Insert;

                // Only an OK result reloads the SPC list for the current person; a cancelled
                // dialog leaves the grid as it was.
                if (form.ShowDialog() == DialogResult.OK)
                    bsPessoasSpc.DataSource = new PessoasBLL().ListConsultaSpcDaPessoa(bsPessoas.Current as Pessoas);
            }
        }

        private void btnAlterarPessoaSpc_Click(object sender, EventArgs e)
        {
            AlterarPessoaSpc(OperationForm.Update);
        }

        /// <summary>
        /// Shared edit path; op defaults to None and the Update button passes Update. The dialog
        /// receives the parent person and, as KeyValue, the Handle of the current SPC row. Nothing
        /// happens when no row is current.
        /// </summary>
        private void AlterarPessoaSpc(OperationForm op = OperationForm.None)
        {
            if (bsPessoasSpc.Current != null)
            {
                FormManPessoasSpc form = new FormManPessoasSpc();
                form.pessoa = (Pessoas)bsPessoas.DataSource;
                form.KeyValue = (bsPessoasSpc.Current as PessoasSpc).Handle;
                form.Operation = op;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    var handleEditado = (bsPessoasSpc.Current as PessoasSpc).Handle;
                    bsPessoasSpc.DataSource = new PessoasBLL().ListConsultaSpcDaPessoa(bsPessoas.Current as Pessoas);
                    // After reloading, the grid is positioned on the Handle of the edited record,
                    // read before the reload moved Current to the first row.
                    this.grid_setPosicionarRegistroNoGrid(grdvPessoasSpc, 0, "Handle", handleEditado);
                }
            }
        }

        /// <summary>
        /// Needs both a current row in the binding source and a focused grid row; otherwise a
        /// select-a-record message is shown. The database delete runs in its own transaction before
        /// RemoveCurrent, so if the delete throws, the row stays in the grid.
        /// </summary>
        private void btnExcluirPessoaSpc_Click(object sender, EventArgs e)
        {
            if (bsPessoasSpc.Current != null && grdvPessoasSpc.GetFocusedRow() != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    new EntityManagerBLL().DeleteAutoTransaction(bsPessoasSpc.Current);
                    bsPessoasSpc.RemoveCurrent();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);

        }

        /// <summary>
        /// Acts only when rdgTipo has index 1 selected. The query dialog is prefilled with the
        /// CNPJ/CPF typed here and with the UF derived from the current city lookup text.
        /// </summary>
        private void btnBuscaCnpj_Click(object sender, EventArgs e)
        {
            if (rdgTipo.SelectedIndex == 1)
            {
                FormRotConsultaPessoaWeb form = new FormRotConsultaPessoaWeb();
                form.edtCnpj.Text = edtCnpjCpf.Text;
                form.cbbUF.Text = CidadesBLL.getUfLookupCidade(this.lkpCidade.Text);

                if (form.ShowDialog() == DialogResult.OK)
                {
                    InformacoesPessoa informacoesPessoa = form._informacoesPessoa;

                    // A null result, or a declined confirmation, leaves every field untouched.
                    if (informacoesPessoa != null && ControlMessage.ShowMessageConfirmation("Deseja preencher os dados da pessoa ?"))
                    {
                        edtNome.Text = informacoesPessoa.Nome;
                        edtFantasia.Text = informacoesPessoa.FantasiaApelido;
                        edtCnpjCpf.Text = informacoesPessoa.CnpjCpf;
                        edtIERg.Text = informacoesPessoa.InscRG;
                        edtEmail.Text = informacoesPessoa.Email;

                        // 2016-03-31 - [PS-22542] - Correção nas buscas automáticas de CNPJ.
                        if (!String.IsNullOrEmpty(informacoesPessoa.SiglaLogradouro))
                        {
                            // The logradouro abbreviation is set only when one came back;
                            // CancelPopup is called right after assigning the text so the lookup's
                            // popup is closed.
                            lkpLogradouro.Text = informacoesPessoa.SiglaLogradouro;
                            lkpLogradouro.CancelPopup();
                        }

                        edtEndereco.EditValue = informacoesPessoa.Endereco;
                        edtNumero.EditValue = informacoesPessoa.Numero;
                        edtComplemento.Text = informacoesPessoa.Complemento;
                        lkpBairro.Text = informacoesPessoa.Bairro;
                        // The CEP mask is applied before the CEP text is assigned, so the text is
                        // read under that mask.
                        edtCep.Properties.Mask.EditMask = ResourceMask.CEP;
                        edtCep.Text = informacoesPessoa.Cep;

                        if (!String.IsNullOrEmpty(informacoesPessoa.Telefone))
                        {
                            string telefone = informacoesPessoa.Telefone;

                            // A phone value containing a slash is split. The first part goes to
                            // the commercial phone and the second to the residential one, both
                            // trimmed. Example: "AAAA / BBBB" gives "AAAA" and "BBBB". Any parts
                            // after a second slash are not used.
                            if (telefone.Contains('/'))
                            {
                                var arrTelefone = telefone.Split('/');
                                edtTelComercial.Text = arrTelefone[0].Trim();
                                edtTelResidencial.Text = arrTelefone[1].Trim();
                            }
                            else
                                edtTelComercial.Text = informacoesPessoa.Telefone;
                        }

                        // The city text is built as Cidade + " | " + UF, for example "X | SP".
                        // lkpCidade_Leave is then called directly, as if the user had left the
                        // field, so the lookup resolves it.
                        string cidadeUf = informacoesPessoa.Cidade + " | " + informacoesPessoa.UF;

                        if (!String.IsNullOrEmpty(cidadeUf))
                        {
                            lkpCidade.Text = cidadeUf;
                            lkpCidade_Leave(sender, e);
                        }

                        // Runs after the city has been set and resolved, so the neighbourhood
                        // lookup comes after the city step.
                        executarLookupBairro(false);

                        // 2017-02-08 - seta os valores na entidade.
                        (bsPessoas.DataSource as Pessoas).Nome = edtNome.Text;
                        (bsPessoas.DataSource as Pessoas).Fantasia = edtFantasia.Text;
                        (bsPessoas.DataSource as Pessoas).CgcCpf = edtCnpjCpf.Text;
                        (bsPessoas.DataSource as Pessoas).Email1 = edtEmail.Text;

                        // Only Nome, Fantasia, CgcCpf and Email1 are copied to the entity above.
                        // If lkpCidade is empty after being set from cidadeUf, the city was not
                        // kept by the leave handler. The raw "Cidade | UF" text is then put back
                        // for the user to see, a not-found warning is shown, and focus moves to
                        // the city field if it can take focus.
                        if (!String.IsNullOrEmpty(cidadeUf) && String.IsNullOrEmpty(lkpCidade.Text))
                        {
                            lkpCidade.Text = cidadeUf;
                            ControlMessage.ShowMessage("A Cidade (" + cidadeUf + ") não foi encontrada.\n\nVerifique se existe no cadastro de cidades (atenção com nomes abreviados).");

                            if (lkpCidade.CanFocus)
                                lkpCidade.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same insert rule as the SPC tab, for CacambaPrecoPessoa records: save a new person
        /// first, open the dialog in Insert, and reload with ListCacambaPessoa on OK.
        /// </summary>
        private void btnIncluirPrecoCacamba_Click(object sender, EventArgs e)
        {
            if ((bsPessoas.DataSource as Pessoas).Handle == 0)
                setIncluirPessoa();

            if ((bsPessoas.DataSource as Pessoas).Handle > 0)
            {
                FormManCacambaPrecoPessoa form = new FormManCacambaPrecoPessoa();
                form.pessoa = (Pessoas)bsPessoas.DataSource;
                form.Operation = OperationForm.Insert;

                if (form.ShowDialog() == DialogResult.OK)
                    bsCacambaPrecoPessoa.DataSource = new PessoasBLL().ListCacambaPessoa(bsPessoas.Current as Pessoas);
            }
        }

        private void btnAlterarPrecoCacamba_Click(object sender, EventArgs e)
        {
            AlterarCacambaPrecoPessoa(OperationForm.Update);
        }

        /// <summary>
        /// Edit path like AlterarPessoaSpc. The current row's Handle is read before the reload
        /// replaces the list, then gridViewPrecoCacamba is positioned on that Handle.
        /// </summary>
        private void AlterarCacambaPrecoPessoa(OperationForm op = OperationForm.None)
        {
            if (bsCacambaPrecoPessoa.Current != null)
            {
                FormManCacambaPrecoPessoa form = new FormManCacambaPrecoPessoa();
                form.pessoa = (Pessoas)bsPessoas.DataSource;
                form.KeyValue = (bsCacambaPrecoPessoa.Current as CacambaPrecoPessoa).Handle;
                form.Operation = op;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    var handleEditado = (bsCacambaPrecoPessoa.Current as CacambaPrecoPessoa).Handle;
                    bsCacambaPrecoPessoa.DataSource = new PessoasBLL().ListCacambaPessoa(bsPessoas.Current as Pessoas);
                    this.grid_setPosicionarRegistroNoGrid(gridViewPrecoCacamba, 0, "Handle", handleEditado);
                }
            }
        }

        /// <summary>
        /// Same guard and order as the SPC delete: the database delete runs first, then the row is
        /// removed from bsCacambaPrecoPessoa.
        /// </summary>
        private void btnExcluirPrecoCacamba_Click(object sender, EventArgs e)
        {
            if (bsCacambaPrecoPessoa.Current != null && gridViewPrecoCacamba.GetFocusedRow() != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    new EntityManagerBLL().DeleteAutoTransaction(bsCacambaPrecoPessoa.Current);
                    bsCacambaPrecoPessoa.RemoveCurrent();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Same insert rule for PessoasVigencia, reloading through ListPessoaVigencia on OK.
        /// </summary>
        private void btnIncluirVigencia_Click(object sender, EventArgs e)
        {
            if ((bsPessoas.DataSource as Pessoas).Handle == 0)
                setIncluirPessoa();

            if ((bsPessoas.DataSource as Pessoas).Handle > 0)
            {
                FormManPessoasVigencia form = new FormManPessoasVigencia();
                form.pessoa = (Pessoas)bsPessoas.DataSource;
                form.Operation = OperationForm.Insert;

                if (form.ShowDialog() == DialogResult.OK)
                    bsPessoaVigencia.DataSource = new PessoasBLL().ListPessoaVigencia(bsPessoas.Current as Pessoas);
            }
        }


        private void btnAlterarVigencia_Click(object sender, EventArgs e)
        {
            AlterarPessoaVigencia(OperationForm.Update);
        }

        /// <summary>
        /// Edit path for vigência rows. The Handle is taken from the current row before the reload
        /// and used to refocus gridViewPessoaVigencia.
        /// </summary>
        private void AlterarPessoaVigencia(OperationForm op = OperationForm.None)
        {
            if (bsPessoaVigencia.Current != null)
            {
                FormManPessoasVigencia form = new FormManPessoasVigencia();
                form.pessoa = (Pessoas)bsPessoas.DataSource;
                form.KeyValue = (bsPessoaVigencia.Current as PessoasVigencia).Handle;
                form.Operation = op;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    var handleEditado = (bsPessoaVigencia.Current as PessoasVigencia).Handle;
                    bsPessoaVigencia.DataSource = new PessoasBLL().ListPessoaVigencia(bsPessoas.Current as Pessoas);
                    this.grid_setPosicionarRegistroNoGrid(gridViewPessoaVigencia, 0, "Handle", handleEditado);
                }
            }
        }
        
        /// <summary>
        /// When the whole form is in View, the double-clicked row also opens in View; otherwise it
        /// opens in Update.
        /// </summary>
        private void gridViewPessoaVigencia_DoubleClick(object sender, EventArgs e)
        {
            AlterarPessoaVigencia((Operation == OperationForm.View ? Operation : OperationForm.Update));
        }

        /// <summary>
        /// Hands the current PessoasVigencia to the duplication dialog. On OK the list is reloaded,
        /// then the last row (index Count - 1) is targeted with no field name, unlike the edit
        /// paths, which pass "Handle" and a key. Example: 4 rows after the reload means index 3.
        /// </summary>
        private void btnDuplicarVigencia_Click(object sender, EventArgs e)
        {
            if (bsPessoaVigencia.Current != null)
            {
                FormRotDuplicarPessoaVigencia form = new FormRotDuplicarPessoaVigencia();
                form.pessoaVigencia = bsPessoaVigencia.Current as PessoasVigencia;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    bsPessoaVigencia.DataSource = new PessoasBLL().ListPessoaVigencia(bsPessoas.Current as Pessoas);
                    this.grid_setPosicionarRegistroNoGrid(gridViewPessoaVigencia, (bsPessoaVigencia.Count - 1), "", 0);
                    ControlMessage.ShowMessageInformation("Registro duplicado com sucesso.");
                }                
            }
        }

        /// <summary>
        /// Unlike the other lookups, the Close-kind button opens the search here, and the
        /// Right-kind button clears the value. After the dialog the lookup's list is reloaded from
        /// the database, ordered by Descricao, before the chosen "descricao" becomes the text. When
        /// nothing was chosen, the text is set to empty instead of being kept.
        /// </summary>
        private void lkpRamoAtividade_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                FormPesRamoAtividade form = new FormPesRamoAtividade();
                form.ShowDialog();

                lkpRamoAtividade.SetDataSource<RamoAtividade>(new EntityManagerBLL().ListOrderBy<RamoAtividade>("Descricao"), "Descricao", "Handle");
                object value = (!form.donotlookup ? form.GetValueSelectedByFieldName("descricao") : null);
                lkpRamoAtividade.Text = (value != null ? value.ToString() : "");
                lkpRamoAtividade.Focus();
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
                lkpRamoAtividade.EditValue = null;
        }

        /// <summary>
        /// Assigns whatever RamoAtividade the lookup has selected, possibly null, to RmatHandle.
        /// Unlike the other Validated handlers, it does not check whether the editor is enabled or
        /// read-only.
        /// </summary>
        private void lkpRamoAtividade_Validated(object sender, EventArgs e)
        {
            (bsPessoas.DataSource as Pessoas).RmatHandle = lkpRamoAtividade.GetSelectedObject<RamoAtividade>();
        }

        /// <summary>
        /// Same insert rule for observations; this dialog takes the person through a field named
        /// pessoas, and reloads with ListPessoaObservacao.
        /// </summary>
        private void btnIncluirObsPes_Click(object sender, EventArgs e)
        {
            if ((bsPessoas.DataSource as Pessoas).Handle == 0)
                setIncluirPessoa();

            if ((bsPessoas.DataSource as Pessoas).Handle > 0)
            {
                FormManPessoasObservacao form = new FormManPessoasObservacao();
                form.pessoas = (Pessoas)bsPessoas.DataSource;
                form.Operation = OperationForm.Insert;

                if (form.ShowDialog() == DialogResult.OK)
                    bsPessoasObs.DataSource = new PessoasBLL().ListPessoaObservacao(bsPessoas.Current as Pessoas);
            }
        }

        /// <summary>
        /// Edit path for observation rows: the dialog opens on the current PessoasObs Handle, and
        /// that Handle is refocused in grdvwPessoasObs after the reload.
        /// </summary>
        private void AlterarPessoaObs(OperationForm op = OperationForm.None)
        {
            if (bsPessoasObs.Current != null)
            {
                FormManPessoasObservacao form = new FormManPessoasObservacao();
                form.pessoas = (Pessoas)bsPessoas.DataSource;
                form.KeyValue = (bsPessoasObs.Current as PessoasObs).Handle;
                form.Operation = op;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    var handleEditado = (bsPessoasObs.Current as PessoasObs).Handle;
                    bsPessoasObs.DataSource = new PessoasBLL().ListPessoaObservacao(bsPessoas.Current as Pessoas);
                    this.grid_setPosicionarRegistroNoGrid(grdvwPessoasObs, 0, "Handle", handleEditado);
                }
            }            
        }

        private void btnAlterarObsPessoa_Click(object sender, EventArgs e)
        {
            AlterarPessoaObs(OperationForm.Update);
        }

        /// <summary>
        /// Same guard and delete order as the other tabs, for bsPessoasObs and grdvwPessoasObs.
        /// </summary>
        private void btnExcluirObsPessoa_Click(object sender, EventArgs e)
        {
            if (bsPessoasObs.Current != null && grdvwPessoasObs.GetFocusedRow() != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    new EntityManagerBLL().DeleteAutoTransaction(bsPessoasObs.Current);
                    bsPessoasObs.RemoveCurrent();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The unmasked CEP is used only for the emptiness test; the query itself sends
        /// edtCep.EditValue and the API value stored in parameter "WEB"/"API_CEP". The wait message
        /// is closed in finally, so it disappears even if the lookup throws.
        /// </summary>
        private void btnLocalizarEndereco_Click(object sender, EventArgs e)
        {
            string cep = Component.Infra.Util.Validacao.RemoverMascara(edtCep.Text);

            if (!String.IsNullOrEmpty(cep))
            {
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);

                try
                {                    
                    CepDTO cepResult = Zalneren.Util.BuscaCep.Busca(edtCep.EditValue.ToString(), new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
                    // The returned street is split into a SiglaLogradouro (Item1, possibly null)
                    // and the remaining street text (Item2). Only a non-null Item1 changes the
                    // logradouro lookup.
                    Tuple<SiglaLogradouro, string> tuple = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(cepResult.Logradouro);

                    // [Ini] 2017-08-03 - [PS-32463] - Quando o retorno da api for: Sem correspondencia nao preenche o conteúdo retornado.
                    if (tuple.Item1 != null)
                    {
                        lkpLogradouro.Text = tuple.Item1.Sigla;
                        lkpLogradouro.CancelPopup();
                    }

                    edtEndereco.EditValue = tuple.Item2;
                    lkpBairro.EditValue = cepResult.Bairro;
                    // A complemento longer than 50 characters is cut to its first 49 characters;
                    // for example, 60 characters become 49. Shorter or null values pass as they
                    // are.
                    edtComplemento.EditValue = (cepResult.Complemento != null && cepResult.Complemento.Length > 50 ? cepResult.Complemento.Substring(0, 49) : cepResult.Complemento);
                    // The city is found by the IBGE code and kept in the form field
                    // _cidadeEndereco. The lookup value changes only when a city was found;
                    // otherwise the previous city stays.
                    _cidadeEndereco = new CidadesBLL().GetCidadePorIbge(cepResult.IbgeCidade);

                    if (_cidadeEndereco != null)
                        lkpCidade.EditValue = _cidadeEndereco.Cidade_Uf_Ibge;

                    executarLookupBairro(false);
                    // [Fim] 2017-08-03 - [PS-32463] - Quando o retorno da api for: Sem correspondencia nao preenche o conteúdo retornado.
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        /// <summary>
        /// The dialog offers JPEG, BMP and PNG filters, and any result other than Cancel is
        /// accepted. Only the file path is stored: in the picture box location, in _caminhoImagem
        /// and in the person's Foto.
        /// </summary>
        private void toolStripSelecionarImagem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png";
            DialogResult result = openFileDialog1.ShowDialog(); // Show the dialog.

            if (result != DialogResult.Cancel) // Test result.
            {
                pcbImagem.ImageLocation = openFileDialog1.FileName;
                _caminhoImagem = openFileDialog1.FileName;                
                (bsPessoas.DataSource as Pessoas).Foto = _caminhoImagem;
            }
        }

        /// <summary>
        /// Clears the stored path and the person's Foto, when a person is bound, and empties the
        /// picture box image.
        /// </summary>
        private void toolStripRemoverImagem_Click(object sender, EventArgs e)
        {
            Pessoas pessoa = bsPessoas.DataSource as Pessoas;
            _caminhoImagem = null;
            if (pessoa != null)
                pessoa.Foto = null;
            pcbImagem.Image = null;
        }

        /// <summary>
        /// Copies IData/IHora/IUsu and AData/AHora/AUsu from the bound person into the dialog
        /// labels. A date or time without a value is shown as empty text.
        /// </summary>
        private void btnUsuarios_Click(object sender, EventArgs e)
        {
            using (FormVisualizarInformacoesManutencao form = new FormVisualizarInformacoesManutencao())
            {
                var pessoa = bsPessoas.DataSource as Pessoas;
                form.lblIData.Text = pessoa.IData.HasValue ? Component.Infra.Util.DateTimeUtil.DateTimeToStr(pessoa.IData) : "";
                form.lblIHora.Text = pessoa.IHora.HasValue ? Component.Infra.Util.DateTimeUtil.TimeToStr(pessoa.IHora) : "";
                form.lblIUsu.Text = pessoa.IUsu;
                form.lblAData.Text = pessoa.AData.HasValue ? Component.Infra.Util.DateTimeUtil.DateTimeToStr(pessoa.AData) : "";
                form.lblAHora.Text = pessoa.AHora.HasValue ? Component.Infra.Util.DateTimeUtil.TimeToStr(pessoa.AHora) : "";
                form.lblAUsu.Text = pessoa.AUsu;

                form.ShowDialog();
            }
        }

        /// <summary>
        /// The products tab is shown only while chkFornecedor is checked, and is hidden again when
        /// it is unchecked.
        /// </summary>
        private void chkFornecedor_CheckStateChanged(object sender, EventArgs e)
        {
            tabProdutos.PageVisible = chkFornecedor.Checked;
        }

        /// <summary>
        /// View mode skips validation and returns true. Otherwise the validation provider's rules
        /// decide; on failure a fill-required-fields message is shown and false is returned.
        /// </summary>
        private bool ValidarCamposObrigatorios()
        {
            if (Operation == OperationForm.View)
                return true;

            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Both data sources are set to null before being reassigned, so the grid rebinds even
        /// though _pessoasProdutos is the same list instance.
        /// </summary>
        private void AtualizarGridPessoasProdutos()
        {
            bsPessoasProdutos.DataSource = null;
            bsPessoasProdutos.DataSource = _pessoasProdutos;

            grdProdutos.DataSource = null;
            grdProdutos.DataSource = bsPessoasProdutos;
        }

        /// <summary>
        /// Returns DialogResult.None when validation fails, which ends the insert loop. A new
        /// person is saved first. For Insert, a fresh PessoasProdutos with Handle 0 is used, so
        /// KeyValue is null. For other operations, the focused grid row is used and its Handle
        /// becomes KeyValue when positive.
        /// </summary>
        private DialogResult ExecutarManutencaoPessoasProduto(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                if ((bsPessoas.DataSource as Pessoas).Handle == 0)
                    setIncluirPessoa();                

                PessoasProdutos pessoasProdutos;

                if (op == OperationForm.Insert)
                    pessoasProdutos = new PessoasProdutos();
                else
                    pessoasProdutos = (PessoasProdutos)grdvwProdutos.GetFocusedRow();

                using (FormManPessoasProdutos form = new FormManPessoasProdutos()
                {
                    pessoa = bsPessoas.DataSource as Pessoas,
                    KeyValue = (pessoasProdutos.Handle > 0 ? (object)pessoasProdutos.Handle : null),
                    Operation = op
                })
                {
                    form.ShowDialog();
                    result = form.DialogResult;

                    if (result == DialogResult.OK)
                    {
                        // The list is created on the first OK result when it does not exist yet.
                        if (_pessoasProdutos == null)
                            _pessoasProdutos = new List<PessoasProdutos>();

                        // Insert appends the dialog's entity. Update finds the current row in the
                        // list with IndexOf, which compares by reference for this entity type
                        // unless it overrides Equals, and replaces that slot with the dialog's
                        // entity.
                        if (op == OperationForm.Insert)
                            _pessoasProdutos.Add(form.bsPessoasProdutos.DataSource as PessoasProdutos);
                        else
                        {
                            int indiceAtual = _pessoasProdutos.IndexOf(bsPessoasProdutos.Current as PessoasProdutos);
                            _pessoasProdutos[indiceAtual] = (form.bsPessoasProdutos.DataSource as PessoasProdutos);
                        }

                        AtualizarGridPessoasProdutos();

                        // The grid is positioned on the Handle of the product returned by the dialog.
                        grid_setPosicionarRegistroNoGrid(grdvwProdutos, 0, "Handle", (form.bsPessoasProdutos.DataSource as PessoasProdutos).Handle);                        
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The insert dialog reopens after every OK, so several products can be added in a row;
        /// Cancel or a failed validation ends the loop. On an exception, the flag is reset before
        /// the exception is thrown again.
        /// </summary>
        private void btnIncluirProdutoPessoa_Click(object sender, EventArgs e)
        {
            _continuaInclusao = true;
            while (_continuaInclusao)
            {
                try
                {
                    _continuaInclusao = (ExecutarManutencaoPessoasProduto(OperationForm.Insert) == DialogResult.OK);
                }
                catch (Exception exception)
                {
                    _continuaInclusao = false;
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Editing needs a focused grid row and at least one product in _pessoasProdutos.
        /// </summary>
        private void btnAlterarProdutoPessoa_Click(object sender, EventArgs e)
        {
            if (grdvwProdutos.GetFocusedRow() != null && _pessoasProdutos.Count > 0)
                ExecutarManutencaoPessoasProduto(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The focused row index is read before the delete. The entity manager is cleared, the
        /// product is deleted in its own transaction and then removed from the binding source.
        /// After the rebind, the row just before the deleted one gets focus; for example, deleting
        /// row 3 focuses row 2.
        /// </summary>
        private void btnExcluirProdutoPessoa_Click(object sender, EventArgs e)
        {
            if (bsPessoasProdutos.Current != null && _pessoasProdutos.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int indiceAtual = grdvwProdutos.FocusedRowHandle;

                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction(bsPessoasProdutos.Current);
                    bsPessoasProdutos.RemoveCurrent();

                    AtualizarGridPessoasProdutos();

                    grid_setPosicionarRegistroNoGrid(grdvwProdutos, indiceAtual - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
    }
}
