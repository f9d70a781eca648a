/*
 * Keeps a person's billing address record in sync with the maintenance screen and decides whether
 * the person may be saved or the form closed. setAtualizarDadosCobrancaTela fills the address,
 * contact and phone editors from the stored billing record. It keeps each record's Handle in the
 * editor's Tag. setAtualizarDadosCobrancaBanco writes those editors back to the same records,
 * inserting or updating as needed. ValidateBeforeSave runs an ordered chain of screen checks, each
 * of which shows a message, moves to the right tab and focuses the field on failure.
 * ValidarDadosCobranca re-checks the stored billing record when the form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoas : FormMan
    {
        /// <summary>
        /// Looks up the current person's billing record and, when none exists, builds a new one
        /// with a fresh PESSOAS_COMPLEMENTO handle. It copies every address editor into it and
        /// inserts or updates it in its own transaction. It then saves the contact and the four
        /// phone numbers against that record. Each contact or phone call passes the handle held in
        /// its editor's Tag, so the Tags must already hold an int (unboxing a null Tag throws).
        /// </summary>
        private void setAtualizarDadosCobrancaBanco()
        {
            //Verifica se o endereco Cobranca já Existe, se não cria
            PessoasComplemento entity = new PessoasBLL().getEnderecoCobranca((Pessoas)bsPessoas.Current);
            // Remembered so the save step below chooses insert or update and fills the matching
            // audit fields.
            bool gravacaoInsert = false;
            if (entity == null)
            {
                gravacaoInsert = true;

                entity = new PessoasComplemento()
                {
                    Handle = new HandleBLL().GeraHandle("PESSOAS_COMPLEMENTO", 1),
                    PesHandle = (Pessoas)bsPessoas.DataSource,
                    Cobranca = 1,
                    Classificacao = "Residencial"
                };
            }
            // An empty logradouro clears the link; otherwise the sigla text is resolved back to
            // its entity.
            entity.SigHandle = !string.IsNullOrEmpty(lkpLogradouro.Text) ? new SiglaLogradouroBLL().getSiglaLogradouroPorSigla(lkpLogradouro.Text) : null;
            entity.Descricao = edtNome.Text;
            entity.Endereco = edtEndereco.Text;
            entity.Complemento = edtComplemento.Text;
            entity.CadProRural = edtCadProRural.Text;
            // Empty text is stored as null, not zero. The number field's KeyPress handler only
            // lets digits and backspace through; pasted text that is not a number is stored as null.
            entity.Numero = int.TryParse(edtNumero.Text, out int numero) ? numero : (int?)null;
            entity.NumeroCompl = edtNumeroCompl.Text;
            entity.Proximidade = edtProximidade.Text;
            entity.Bairro = lkpBairro.Text;
            entity.Cep = edtCep.Text;
            // Convert.ToDecimal turns a null EditValue into 0, so an empty Km is stored as zero
            // rather than null.
            entity.Km = Convert.ToDecimal(edtKm.EditValue);
            // The city lookup text holds name and UF separated by '|'. For example, "Cidade | UF"
            // splits into "Cidade" and "UF" after trimming. ValidateBeforeSave rejects text
            // without '|', which keeps index 1 present here.
            if (!string.IsNullOrEmpty(lkpCidade.Text))
            {
                var cidade = lkpCidade.Text.Split('|');
                entity.CidHandle = new CidadesBLL().GetCidadePorNomeUF(cidade[0].Trim(), cidade[1].Trim());
            }
            else
                entity.CidHandle = null;
            // Keeps the form's city field equal to what was just saved; the existing "Distância"
            // note on the load side ties it to distance use.
            _cidadeEndereco = entity.CidHandle;
            // The neighbourhood link comes from the form field set by the bairro lookup, not from
            // lkpBairro.Text, which is stored separately as plain text.
            entity.BaiHandle = _bairroEndereco;
            entity.CgcCpf = edtCnpjCpf.Text;
            entity.Insc = ((Pessoas)bsPessoas.Current).Tipo == "J" ? edtIERg.Text : ""; // Só preenche este campo se for eh PJ
            entity.Rg = ((Pessoas)bsPessoas.Current).Tipo == "F" ? edtIERg.Text : ""; // Só preenche este campo se for eh PF
            if (gravacaoInsert)
            {
                entity.IUsu = GlobalUsuario.Usuario.Login;
                // The date and the time of day are stored in separate columns, each stripped of
                // the other part.
                entity.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                entity.IHora = DateTimeUtil.RemoveData(DateTime.Now);
                new EntityManagerBLL().InsertAutoTransaction(entity);
            }
            else
            {
                entity.AUsu = GlobalUsuario.Usuario.Login;
                entity.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                entity.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                new EntityManagerBLL().UpdateAutoTransaction(entity, entity.Handle);
            }

            //Setar as informações gerais do endereço como o nome dela.
            new PessoasBLL().setPessoaContato((Pessoas)bsPessoas.DataSource, entity, (int)edtPesContato.Tag, GlobalUsuario.Usuario.Login, edtPesContato.Text);

            // One call per phone slot, each with its own type and classification. The Residencial
            // and Comercial pair are both of type Telefone; Celular and Fax carry no
            // classification.
            new PessoasBLL().setPessoaFone((Pessoas)bsPessoas.DataSource, entity, (int)edtTelResidencial.Tag, GlobalUsuario.Usuario.Login, "Telefone", "Residencial", edtTelResidencial.Text);
            new PessoasBLL().setPessoaFone((Pessoas)bsPessoas.DataSource, entity, (int)edtTelComercial.Tag, GlobalUsuario.Usuario.Login, "Telefone", "Comercial", edtTelComercial.Text);
            new PessoasBLL().setPessoaFone((Pessoas)bsPessoas.DataSource, entity, (int)edtTelCelular.Tag, GlobalUsuario.Usuario.Login, "Celular", null, edtTelCelular.Text);
            new PessoasBLL().setPessoaFone((Pessoas)bsPessoas.DataSource, entity, (int)edtTelFax.Tag, GlobalUsuario.Usuario.Login, "Fax", null, edtTelFax.Text);
        }

        /// <summary>
        /// Starts by clearing the billing editors, then reloads them from the stored billing
        /// record. When no record exists, the address editors stay cleared. The contact and phone
        /// lists are still requested, with a null record.
        /// </summary>
        private void setAtualizarDadosCobrancaTela()
        {
            setZerarValoresCobranca();
            PessoasComplemento entity = new PessoasBLL().getEnderecoCobranca((Pessoas)bsPessoas.Current);

            if (entity != null)
            {
                //Colocar as informações do endereco na Tela...
                lkpLogradouro.Text = entity.SigHandle != null ? entity.SigHandle.Sigla : "";
                // Closes any dropdown left open by assigning the lookup's text in code.
                lkpLogradouro.CancelPopup();
                edtEndereco.Text = entity.Endereco;
                edtComplemento.Text = entity.Complemento;
                edtCadProRural.Text = entity.CadProRural;
                edtProximidade.Text = entity.Proximidade;
                lkpBairro.Text = entity.Bairro;
                edtCep.Text = entity.Cep;
                edtNumero.Text = entity.Numero.HasValue ? Convert.ToString(entity.Numero) : "";
                edtNumeroCompl.Text = entity.NumeroCompl;
                // Proximidade is assigned twice in this block; both assignments read the same
                // property, so the result is the same.
                edtProximidade.Text = entity.Proximidade;
                lkpCidade.Text = entity.CidHandle != null ? entity.CidHandle.Cidade_Uf_Ibge : "";
                _cidadeEndereco = entity.CidHandle; //Distância
                _bairroEndereco = entity.BaiHandle;
                edtKm.EditValue = entity.Km;
            }

            //Verifica as informações que estão na PessoasContato ligadas ao endereco.
            IList<PessoasContato> listaContato = new PessoasBLL().ListContatosDoEndereco(entity);
            // Only the first contact is shown. Its handle goes into Tag, and 0 goes there when
            // there is none, which is what the save path reads back with (int)edtPesContato.Tag.
            edtPesContato.Text = listaContato.Count > 0 ? listaContato[0].Contato : "";
            edtPesContato.Tag = listaContato.Count > 0 ? listaContato[0].Handle : 0;
            //Fone
            IList<PessoasFone> listaFone = new PessoasBLL().ListTelefonesDoEndereco(entity);
            // Each slot takes the first matching phone only, because every branch requires the
            // editor to still be empty. This first-wins rule relies on the clearing at the start
            // of the method. For example, with two Celular rows, only the first is shown and its
            // handle is kept.
            foreach (PessoasFone temp in listaFone)
            {
                var tipoContato = temp.Tipo != null ? temp.Tipo : "";
                var numeroContato = temp.Numero != null ? temp.Numero.Trim() : "";
                // A phone with no type is treated like Telefone and placed by its Classificacao.
                // One that is neither Comercial nor Residencial is not shown.
                if (tipoContato == "" || tipoContato == "Telefone")
                {
                    if (temp.Classificacao == "Comercial" && edtTelComercial.Text == "")
                    {
                        edtTelComercial.Text = numeroContato;
                        edtTelComercial.Tag = temp.Handle;
                    }
                    if (temp.Classificacao == "Residencial" && edtTelResidencial.Text == "")
                    {
                        edtTelResidencial.Text = numeroContato;
                        edtTelResidencial.Tag = temp.Handle;
                    }
                }
                if (tipoContato == "Celular" && edtTelCelular.Text == "")
                {
                    edtTelCelular.Text = numeroContato;
                    edtTelCelular.Tag = temp.Handle;
                }
                if (tipoContato == "Fax" && edtTelFax.Text == "")
                {
                    edtTelFax.Text = numeroContato;
                    edtTelFax.Tag = temp.Handle;
                }
            }
        }

        /// <summary>
        /// Checks the billing record as stored, not the screen, so it reflects the last save. It
        /// fails when there is no billing record or the record has no city. For a legal person it
        /// also fails when the state registration does not pass the UF check.
        /// </summary>
        private bool ValidarDadosCobranca()
        {
            PessoasComplemento entity = new PessoasBLL().getEnderecoCobranca((Pessoas)bsPessoas.Current);

            if (entity == null)
            {
                ControlMessage.ShowMessage("A Pessoa deve possuir 1 Endereço de Cobrança.");
                return false;
            }

            if (entity.CidHandle == null)
            {
                ControlMessage.ShowMessage("Não foi encontrada a Cidade no cadastro do Endereço de Cobrança.\nFavor verificar o cadastro do Endereço.");
                return false;
            }

            // The registration check runs only for Tipo "J" with a non-empty registration, a UF
            // other than EX and a value other than ISENTO in any letter case. It tests the
            // person's stored Insc, stripped of its mask, against the billing city's UF. A return
            // value of 1 leads to the invalid message.
            if (((Pessoas)bsPessoas.Current).Tipo == "J" &&
                    !string.IsNullOrEmpty(edtIERg.Text) && entity.CidHandle.UfHandle.Sigla != "EX" && edtIERg.EditValue.ToString().ToUpper() != "ISENTO" &&
                    Validacao.CallConsisteInscricaoEstadual(Validacao.RemoverMascara(((Pessoas)bsPessoas.Current).Insc), entity.CidHandle.UfHandle.Sigla) == 1)
            {
                ControlMessage.ShowMessage("A Inscrição Estadual está Inválida para a UF do Endereço de Cobrança");
                if (edtIERg.CanFocus)
                    edtIERg.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Leaves an already cancelled close alone. Otherwise the close is blocked only in Insert
        /// or Update mode, once the person has a Handle above 0, and only when the billing check
        /// fails. Any other case forces Cancel back to false.
        /// </summary>
        private void FormManPessoas_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.Cancel == false)
            {
                if ((Operation == OperationForm.Insert || Operation == OperationForm.Update) && ((Pessoas)bsPessoas.DataSource).Handle > 0 && ValidarDadosCobranca() == false)
                    e.Cancel = true;
                else
                    e.Cancel = false;
            }
        }

        /// <summary>
        /// Character code 8 is backspace; every other non-digit keystroke is swallowed.
        /// </summary>
        private void edtNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, returning false. The
        /// CPF/CNPJ step comes first and rewrites edtCnpjCpf.Text in its formatted form. Later
        /// steps may also change the screen: an empty CEP is filled from the branch, and the bairro
        /// lookup may set the neighbourhood handle.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (ValidarCnpjCnpfPessoa(true) == false)
                return false;

            // The UF is derived from the city lookup text once and reused by the CEP rule below.
            string Uf = CidadesBLL.getUfLookupCidade(lkpCidade.Text);
           
            // Checks for a legal person only. The tax regime must be chosen, and a state
            // registration other than ISENTO and the Contribuinte box must agree in both
            // directions.
            if (((Pessoas)bsPessoas.DataSource).Tipo == "J")
            {
                if (rdgSimplesNormal.SelectedIndex == -1)
                {
                    ControlMessage.ShowMessage("Para Pessoa Juridica é necessário informar se é Simples ou Normal.");
                    pgcPessoas.SelectedTabPage = tabCadPes;
                    if (rdgSimplesNormal.CanFocus)
                        rdgSimplesNormal.Focus();
                    return false;
                }
                if (edtIERg.Text != "" && edtIERg.Text.ToUpper() != "ISENTO" && chkContribuinte.Checked == false)
                {
                    ControlMessage.ShowMessage("Foi informado Inscrição Estadual para a Pessoa.\nMarque a opção Contribuinte.");
                    pgcPessoas.SelectedTabPage = tabCadPes;
                    if (chkContribuinte.CanFocus)
                        chkContribuinte.Focus();
                    return false;
                }
                if (edtIERg.Text == "" && chkContribuinte.Checked == true)
                {
                    ControlMessage.ShowMessage("Foi marcado a opção Contribuinte para a Pessoa.\nPreencha a Inscrição Estadual.");
                    pgcPessoas.SelectedTabPage = tabCadPes;
                    if (chkContribuinte.CanFocus)
                        chkContribuinte.Focus();
                    return false;
                }
            }


            // At least one role (client, supplier, employee, mechanic or driver) must be ticked.
            if (chkCliente.Checked == false && chkFornecedor.Checked == false && chkFuncionario.Checked == false && chkMecanico.Checked == false && chkMotorista.Checked == false)
            {
                ControlMessage.ShowMessage("Selecione pelo menos uma opção.");
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (chkFornecedor.CanFocus)
                    chkFornecedor.Focus();
                return false;
            }

            // A rural producer registration requires Contribuinte for any person type. A natural
            // person may be Contribuinte only when that registration is filled.
            if (edtCadProRural.Text != "" && chkContribuinte.Checked == false)
            {
                ControlMessage.ShowMessage("Foi informado Produtor Rural para a Pessoa.\nMarque a opção Contribuinte.");
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (chkContribuinte.CanFocus)
                    chkContribuinte.Focus();
                return false;
            }

            if (((Pessoas)bsPessoas.Current).Tipo == "F" && edtCadProRural.Text == "" && chkContribuinte.Checked == true)
            {
                ControlMessage.ShowMessage("Foi marcado a opção Contribuinte para a Pessoa Física.\nDesmarque a opção Contribuinte.");
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (chkContribuinte.CanFocus)
                    chkContribuinte.Focus();
                return false;
            }

            //Parametro referente ao CTE
            if (_paramUtilizaModuloCTe && string.IsNullOrEmpty(lkpRamoAtividade.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Ramo Atividade"));
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (lkpRamoAtividade.CanFocus)
                    lkpRamoAtividade.Focus();
                return false;
            }

            // The CEP rule applies only when the city gives a UF other than EX. An empty CEP is
            // silently filled with the branch's CEP. A filled one must have exactly 8 characters
            // once its mask is removed; for example, "12345-678" becomes "12345678" and passes.
            if (!string.IsNullOrEmpty(Uf) && Uf != "EX")
            {
                if (string.IsNullOrEmpty(edtCep.Text))
                {
                    string cep = FiliaisBLL.getCepFilial(((Pessoas)bsPessoas.DataSource).FilHandle.Handle);
                    edtCep.Text = cep;
                }
                else if (Validacao.RemoverMascara(edtCep.Text).Length != 8)
                {
                    ControlMessage.ShowMessage("O CEP deve possuir 8 números.");
                    pgcPessoas.SelectedTabPage = tabCadPes;
                    if (edtCep.CanFocus)
                        edtCep.Focus();
                    return false;
                }
            }
            if (string.IsNullOrEmpty(lkpLogradouro.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Logradouro"));
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (lkpLogradouro.CanFocus)
                    lkpLogradouro.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(edtEndereco.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Endereço"));
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (edtEndereco.CanFocus)
                    edtEndereco.Focus();
                return false;
            }

            if (_paramNumeroEnderecoObrigatorio && string.IsNullOrEmpty(edtNumero.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Número"));
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (edtNumero.CanFocus)
                    edtNumero.Focus();
                return false;
            }

            // Requiring '|' keeps the two parts that the save path's Split reads by index.
            if (string.IsNullOrEmpty(lkpCidade.Text) || !lkpCidade.Text.Contains("|"))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Cidade"));
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (lkpCidade.CanFocus)
                    lkpCidade.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpBairro.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Bairro"));
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (lkpBairro.CanFocus)
                    lkpBairro.Focus();
                return false;
            }

            // When the parameter requires a registered neighbourhood and none is linked, the
            // bairro lookup is run. If it still leaves no link, the save fails without a message
            // from this method.
            if (new PessoasBLL().getCadastroBairroObrigatorio() && _bairroEndereco == null)
            {
                executarLookupBairro(true);
                if (_bairroEndereco == null)
                    return false;
            }

            // Each phone rule reads its parameter on every save and applies only when the value is
            // exactly "OBRIGATORIO".
            if (string.IsNullOrEmpty(edtTelResidencial.Text) && new ParametrosBLL().getValorParametro("PESSOAS", "PESSOAS_FONE_RES") == "OBRIGATORIO")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Telefone Residencial"));
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (edtTelResidencial.CanFocus)
                    edtTelResidencial.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(edtTelComercial.Text) && new ParametrosBLL().getValorParametro("PESSOAS", "PESSOAS_FONE_COM") == "OBRIGATORIO")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Telefone Comercial"));
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (edtTelComercial.CanFocus)
                    edtTelComercial.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(edtTelCelular.Text) && new ParametrosBLL().getValorParametro("PESSOAS", "PESSOAS_FONE_CEL") == "OBRIGATORIO")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Telefone Celular"));
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (edtTelCelular.CanFocus)
                    edtTelCelular.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(edtTelFax.Text) && new ParametrosBLL().getValorParametro("PESSOAS", "PESSOAS_FONE_FAX") == "OBRIGATORIO")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Telefone Fax"));
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (edtTelFax.CanFocus)
                    edtTelFax.Focus();
                return false;
            }

            // A vendor or payment condition picked in its lookup blocks the save when the linked
            // entity is flagged inactive. The vendor flag is compared with 1, while the condition
            // flag is a bool.
            if (!string.IsNullOrEmpty(lkpVendedor.Text) && ((Pessoas)bsPessoas.DataSource).VenHandle.Inativo == 1)
            {
                ControlMessage.ShowMessage(ResourceMessage.VendedorInativo);
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (lkpVendedor.CanFocus)
                    lkpVendedor.Focus();
                return false;
            }
            

            if (!string.IsNullOrEmpty(lkpCondicao.Text) && ((Pessoas)bsPessoas.DataSource).CndHandle.Inativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                pgcPessoas.SelectedTabPage = tabCadPes;
                if (lkpCondicao.CanFocus)
                    lkpCondicao.Focus();
                return false;
            }


            //Conta Cliente e Fornecedor - CF01389
            if (chkCliente.Checked && string.IsNullOrEmpty(lkpCtaCli.Text))
            {
                // A ticked client or supplier box requires the matching account on the Contas tab,
                // which is where focus is moved.
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Conta Cliente"));
                pgcPessoas.SelectedTabPage = tabContas;
                if (lkpCtaCli.CanFocus)
                    lkpCtaCli.Focus();
                return false;
            }

            if (chkFornecedor.Checked && string.IsNullOrEmpty(lkpCtaFor.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Conta Fornecedor"));
                pgcPessoas.SelectedTabPage = tabContas;
                if (lkpCtaFor.CanFocus)
                    lkpCtaFor.Focus();
                return false;
            }


            return true;
        }

        /// <summary>
        /// Strips the mask from the CPF/CNPJ field and accepts only 11 or 14 digits. The digit
        /// checks and the duplicate search run only when the validation parameter is on. The
        /// document is formatted before the duplicate search, which excludes the person's own
        /// Handle. With verificarObrigatorio set, an empty document is refused when the parameter
        /// requires one and the UF is not EX.
        /// </summary>
        private bool ValidarCnpjCnpfPessoa(bool verificarObrigatorio)
        {
            #region Validar CPF/CNPJ
            string cpfcnpj;

            if (verificarObrigatorio)
            {
                string Uf = CidadesBLL.getUfLookupCidade(lkpCidade.Text);

                if (Uf != "EX" && new PessoasBLL().getCnpjCpfObrigatorio() && edtCnpjCpf.Text == "")
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "CNPJ ou CPF"));
                    pgcPessoas.SelectedTabPage = tabCadPes;
                    if (edtCnpjCpf.CanFocus)
                        edtCnpjCpf.Focus();
                    return false;
                }
            }

            cpfcnpj = Validacao.RemoverMascara(edtCnpjCpf.Text);

            bool validarCnpjCpf;
            //Verifica o parâmetro se é para validar o CPF/CNPJ.
            validarCnpjCpf = new PessoasBLL().getValidarCnpjCpf();

            // An empty document skips every check below and is written back empty.
            if (cpfcnpj != "")
            {
                // When the length is wrong, it is reported even with the validation parameter off.
                // With the parameter off, an 11- or 14-digit value passes without its check digits
                // being tested.
                if (cpfcnpj.Length != 11 && cpfcnpj.Length != 14)
                {
                    ControlMessage.ShowMessage(ResourceMessage.TamanhoCpfCnpjIncorreto);
                    pgcPessoas.SelectedTabPage = tabCadPes;
                    if (edtCnpjCpf.CanFocus)
                        edtCnpjCpf.Focus();
                    return false;
                }
                else if (cpfcnpj.Length == 11 && !Validacao.ValidaCPF(cpfcnpj) && validarCnpjCpf)
                {
                    ControlMessage.ShowMessage("CPF inválido.");
                    pgcPessoas.SelectedTabPage = tabCadPes;
                    if (edtCnpjCpf.CanFocus)
                        edtCnpjCpf.Focus();
                    return false;
                }
                else if (cpfcnpj.Length == 14 && !Validacao.ValidaCNPJ(cpfcnpj) && validarCnpjCpf)
                {
                    ControlMessage.ShowMessage("CNPJ inválido.");
                    pgcPessoas.SelectedTabPage = tabCadPes;
                    if (edtCnpjCpf.CanFocus)
                        edtCnpjCpf.Focus();
                    return false;
                }

                if (cpfcnpj.Length == 11)
                    cpfcnpj = Validacao.FormatarCPF(cpfcnpj);
                else if (cpfcnpj.Length == 14)
                    cpfcnpj = Validacao.FormatarCNPJ(cpfcnpj);

                if (validarCnpjCpf)
                {
                    if (new PessoasBLL().getPessoaJaCadastrada(cpfcnpj, ((Pessoas)bsPessoas.DataSource).Handle))
                    {
                        ControlMessage.ShowMessage(ResourceMessage.JaExistePessoaComCpfCnpj);
                        pgcPessoas.SelectedTabPage = tabCadPes;
                        if (edtCnpjCpf.CanFocus)
                            edtCnpjCpf.Focus();
                        return false;
                    }
                }
                // A document that does not match the person type chosen in rdgTipo needs
                // confirmation, as the messages say. The default answer is No, which returns to
                // the field and blocks the save.
                if (cpfcnpj.Length == 14 && rdgTipo.SelectedIndex == 1)
                {
                    if (!ControlMessage.ShowMessageConfirmationDefaultNo("A Pessoa é Jurídica porém foi informado um CPF.\nEste tipo de cadastro pode dar problema com SPED, deseja realmente continuar ?"))
                    {
                        pgcPessoas.SelectedTabPage = tabCadPes;
                        if (edtCnpjCpf.CanFocus)
                            edtCnpjCpf.Focus();
                        return false;
                    }
                }
                if (cpfcnpj.Length == 18 && rdgTipo.SelectedIndex == 0)
                {
                    if (!ControlMessage.ShowMessageConfirmationDefaultNo("A Pessoa é Física porém foi informado um CNPJ.\nEste tipo de cadastro pode dar problema com SPED, deseja realmente continuar ?"))
                    {
                        pgcPessoas.SelectedTabPage = tabCadPes;
                        if (edtCnpjCpf.CanFocus)
                            edtCnpjCpf.Focus();
                        return false;
                    }
                }
            }
            // The formatted value replaces what the user typed, so the editor shows the masked
            // form after a successful check.
            edtCnpjCpf.Text = cpfcnpj;
            #endregion
            return true;
        }

        /// <summary>
        /// The Plus button opens the city search. Unless that dialog is left without a choice, the
        /// selected row's Handle is put into the lookup's text. Focus returns to the lookup either
        /// way. The Delete button clears the value.
        /// </summary>
        private void lkpCidade_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormPesCidades form = new FormPesCidades();
                form.ShowDialog();

                object ret = !form.donotlookup ? form.GetValueSelectedByFieldName("Handle") : null;

                if (ret != null)
                    lkpCidade.Text = ret.ToString();

                lkpCidade.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpCidade.EditValue = null;
            }
        }
        /// <summary>
        /// The Ellipsis button opens the logradouro search and then reloads the lookup list ordered
        /// by Sigla, so rows added in that dialog can be chosen. The lookup text is set to the
        /// selected sigla. When the dialog is left without a choice, the text is emptied, replacing
        /// what was there.
        /// </summary>
        private void lkpLogradouro_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormPesLogradouros logradouro = new FormPesLogradouros();
                logradouro.ShowDialog();
                lkpLogradouro.SetDataSource<SiglaLogradouro>(new EntityManagerBLL().ListOrderBy<SiglaLogradouro>("Sigla"), "Sigla", "Handle");

                object ret = !logradouro.donotlookup ? logradouro.GetValueSelectedByFieldName("sigla") : null;

                lkpLogradouro.Text = ret != null ? ret.ToString() : "";

                lkpLogradouro.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpLogradouro.EditValue = null;
            }
        }
    }
}
