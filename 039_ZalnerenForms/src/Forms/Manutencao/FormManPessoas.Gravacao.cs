/*
 * Saves a person record from the maintenance form and handles the buttons that add, change and
 * delete its addresses, phones, contacts and specialties. Save() validates the form and copies the
 * IE/RG editor into the field that matches the person type. It then inserts the person through
 * setIncluirPessoa() or updates it in place. It can register the person and a portal user through
 * MySuiteConnect, then refreshes billing data and ledger account links. It can also push the city,
 * the person and each address row to the WhatsApp ordering sync. Several child-row buttons first
 * call setIncluirPessoa() so the child rows can reference a saved handle.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.DTO;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using System.Windows.Forms;
using System.Linq;
using Zalneren.Forms.Properties;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Componentes.eDoc;
using Zalneren.Util.Api;
using Nucleo.Forms.Util;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoas : FormMan
    {
        /// <summary>
        /// Persists the person, pushes it to the customer portal when _paramEhZalneren is set,
        /// refreshes billing data and ledger account links, then syncs to WhatsApp ordering when
        /// licensed. Returns false only when validation fails; exceptions from the inner steps
        /// propagate to the caller.
        /// </summary>
        protected override Boolean Save()
        {
            if (dxValidationProvider.Validate())
            {
                // One editor holds either the state registration or the RG, so the type decides
                // which field gets its value and the other is blanked. For Tipo "J" the text goes
                // to Insc and Rg becomes empty; any other type fills Rg instead.
                if ((bsPessoas.Current as Pessoas).Tipo == "J")
                {
                    (bsPessoas.DataSource as Pessoas).Insc = (String)edtIERg.EditValue;
                    (bsPessoas.DataSource as Pessoas).Rg = "";
                }
                else
                {
                    (bsPessoas.DataSource as Pessoas).Insc = "";
                    (bsPessoas.DataSource as Pessoas).Rg = (String)edtIERg.EditValue;
                }

                // The PDV export flag is only kept when the PDV or mobile module is in use;
                // otherwise it is cleared before persisting.
                if (!_utilizaModuloPdvOuMobile && (bsPessoas.DataSource as Pessoas).PdvExportar)
                    (bsPessoas.DataSource as Pessoas).PdvExportar = false;

                // Handle 0 marks a person that has never been stored, so it takes the insert path.
                // setIncluirPessoa validates again and assigns the handle and code before
                // inserting.
                if ((bsPessoas.DataSource as Pessoas).Handle == 0)
                    setIncluirPessoa();
                else
                {
                    (bsPessoas.DataSource as Pessoas).AUsu = GlobalUsuario.Usuario.Login;
                    (bsPessoas.DataSource as Pessoas).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (bsPessoas.DataSource as Pessoas).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                    (bsPessoas.DataSource as Pessoas).DtNascimento = edtDataNascimento.EditValue != null ? (DateTime?)edtDataNascimento.DateTime : null;
                    (bsPessoas.DataSource as Pessoas).Foto = _caminhoImagem;

                    EntityManagerBLL managerBLL = new EntityManagerBLL();

                    managerBLL.Clear();
                    managerBLL.UpdateAutoTransaction(bsPessoas.DataSource as Pessoas, (bsPessoas.DataSource as Pessoas).Handle);
                }

                // The portal push runs after the insert or update, so the person's Handle is
                // already final and can be sent as codigooriginal.
                if (_paramEhZalneren)
                {
                    bool Ativo = (bsPessoas.DataSource as Pessoas).Ativo;
                    // The portal receives the address as one space-separated line. Both lookup
                    // texts are expected as "name | extra"; a city text without a '|' makes
                    // Split(...)[1] throw. The number field is sent as typed.
                    String Endereco = string.Format("{0} {1} {2} {3} {4} {5} {6} {7}", lkpLogradouro.Text.Split('|')[0].Trim(),
                                                                                       edtEndereco.Text,
                                                                                       (String.IsNullOrEmpty(edtNumero.Text)) ? null : edtNumero.Text.Trim(),
                                                                                       edtComplemento.Text,
                                                                                       lkpBairro.Text,
                                                                                       lkpCidade.Text.Split('|')[0].Trim(),
                                                                                       lkpCidade.Text.Split('|')[1].Trim(),
                                                                                       edtCep.Text);

                    String Telefone = edtTelComercial.Text;
                    String TelResidencial = edtTelResidencial.Text;
                    var TelCelular = edtTelCelular.Text;
                    string Telefones = "";
                    // Each phone is reduced to its digits and the non-empty ones are joined with
                    // "@@" in the order commercial, residential, cellular. For example, commercial
                    // "(11) 3333-4444", no residential and cellular "11 99999-0000" give
                    // "1133334444@@11999990000".
                    if (!String.IsNullOrEmpty(Telefone)) Telefones = Telefone.RemoverNaoNumericos("");
                    if (!String.IsNullOrEmpty(TelResidencial)) Telefones = String.IsNullOrEmpty(Telefones) ? TelResidencial.RemoverNaoNumericos("") : Telefones + "@@" + TelResidencial.RemoverNaoNumericos("");
                    if (!String.IsNullOrEmpty(TelCelular)) Telefones = String.IsNullOrEmpty(Telefones) ? TelCelular.RemoverNaoNumericos("")  : Telefones + "@@" + TelCelular.RemoverNaoNumericos("");

                    string sistema = "<SISTEMA_ID>";
                    string chavesegura = "<CHAVE_SEGURA>";
                    string codigo = (bsPessoas.DataSource as Pessoas).Handle.ToString();
                    // The customer service key is the MD5 hex of the system id, the person code
                    // and the secure key concatenated in that order. The same code also goes in
                    // codigooriginal, so both values must be built from the same Handle.
                    string serviceKey = GetMD5Hash($"{sistema}{codigo}{chavesegura}");

                    // The portal company name falls back to the legal name when the trade name is
                    // null or empty.
                    string fantasia = String.IsNullOrEmpty((bsPessoas.DataSource as Pessoas).Fantasia) ? (bsPessoas.DataSource as Pessoas).Nome : (bsPessoas.DataSource as Pessoas).Fantasia;

                    var clienteContent = new List<KeyValuePair<String, String>>
                    {
                        new KeyValuePair<string, string>("fc_nomeempresa", fantasia.RemoverAcentos()),
                        new KeyValuePair<string, string>("fc_situacao", Ativo ? "1" : "2"),
                        new KeyValuePair<string, string>("fc_cnpj", edtCnpjCpf.Text),
                        new KeyValuePair<string, string>("fc_endereco", Endereco.RemoverAcentos()),
                        new KeyValuePair<string, string>("fc_contato", edtPesContato.Text.RemoverAcentos()),
                        new KeyValuePair<string, string>("fc_obs", ""),
                        new KeyValuePair<string, string>("fc_razaosocial", (bsPessoas.DataSource as Pessoas).Nome.RemoverAcentos()),
                        new KeyValuePair<string, string>("fc_telefone", Telefones),
                        new KeyValuePair<string, string>("codigooriginal", codigo),
                        new KeyValuePair<string, string>("servicekey", serviceKey)
                        
                    };

                    RetornoApiCalbeVo resultadoCadCliente = MySuiteConnect.CadCliente(clienteContent);

                    // The portal login is built from the CPF/CNPJ with its formatting removed, so
                    // it changes if that document changes.
                    var Email = $"{(bsPessoas.DataSource as Pessoas).CgcCpf.RemoverFormatacao()}@clientes.example";
                    // The user service key adds the login between the code and the secure key. It
                    // differs from the customer key, so it is recomputed rather than reused.
                    serviceKey = GetMD5Hash($"{sistema}{codigo}{Email}{chavesegura}");

                    var usuarioContent = new List<KeyValuePair<String, String>>
                    {
                        new KeyValuePair<string, string>("fc_nomecompleto", fantasia.RemoverAcentos()),
                        new KeyValuePair<string, string>("fc_email1", Email),
                        new KeyValuePair<string, string>("fc_senha", "<SENHA_INICIAL>"),
                        new KeyValuePair<string, string>("codigooriginal", codigo),
                        new KeyValuePair<string, string>("servicekey", serviceKey),
                    };

                    RetornoApiCalbeVo resultadoCadUsuario = MySuiteConnect.CadUsuario(usuarioContent);
                }
                // Billing data is refreshed on every successful validation, whether or not the
                // portal push ran.
                setAtualizarDadosCobrancaBanco();
                
                // On insert the ledger accounts are either created for the person by PessoasBLL,
                // using its handle, name and the logged user, or linked through the client and
                // supplier account lookups. Updates always take the linking path.
                if (Operation == OperationForm.Insert)
                {
                    if (_incluirContasContabeisPessoa)
                        PessoasBLL.IncluirContasDaPessoa((bsPessoas.DataSource as Pessoas).Handle, (bsPessoas.DataSource as Pessoas).Nome, GlobalUsuario.Usuario.Login);
                    else
                    {
                        SavePessoaLgPlanoCtasCli("Cliente");
                        SavePessoaLgPlanoCtasFor("Fornecedor");
                    }
                }
                else
                {
                    SavePessoaLgPlanoCtasCli("Cliente");
                    SavePessoaLgPlanoCtasFor("Fornecedor");
                }
                // Without the WhatsApp ordering license the save ends here as successful.
                if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado) return true;
                // Only customers, or people whose Plataforma is an empty string, are synced to
                // WhatsApp ordering.
                if ((bsPessoas.DataSource as Pessoas).Indcli || (bsPessoas.DataSource as Pessoas).Plataforma == "")
                {
                    // The city comes from the person's complement row, and every address row of
                    // the person is loaded for the item sync below.
                    PessoasComplemento pessoaComplemento = managerBll.Consultar<PessoasComplemento>(c => c.PesHandle == (bsPessoas.DataSource as Pessoas)).FirstOrDefault();
                    Cidades cidade = managerBll.Consultar<Cidades>(c => c.Handle == pessoaComplemento.CidHandle.Handle).FirstOrDefault();

                    List<PessoasItens> listaEnderecos = managerBll.Consultar<PessoasItens>(c => c.PesHandle.Handle == (bsPessoas.DataSource as Pessoas).Handle).ToList();

                    Zalneren.Forms.Util.PedidosWhatsApp.SyncCidade syncCidade = new Zalneren.Forms.Util.PedidosWhatsApp.SyncCidade();

                    // The city is synced before the person and the person before its addresses. A
                    // failed step only shows its message; the later steps still run and Save still
                    // returns true.
                    RetornoDto result = syncCidade.Executar(cidade);

                    if (!result.IsValid)
                        ControlMessage.ShowMessage(result.Message);

                    Zalneren.Forms.Util.PedidosWhatsApp.SyncPessoas syncPessoas = new Zalneren.Forms.Util.PedidosWhatsApp.SyncPessoas();

                    RetornoDto resultPessoa = syncPessoas.Executar(bsPessoas.DataSource as Pessoas);

                    if (!resultPessoa.IsValid)
                        ControlMessage.ShowMessage(resultPessoa.Message);

                    if (listaEnderecos.Count > 0)
                    {
                        Zalneren.Forms.Util.PedidosWhatsApp.SyncPessoasItens syncPessoasItens = new Zalneren.Forms.Util.PedidosWhatsApp.SyncPessoasItens();

                        // Each address is sent separately, and each failure shows its own message
                        // without stopping the loop.
                        foreach (PessoasItens item in listaEnderecos)
                        {
                            RetornoDto resultPessoasItem = syncPessoasItens.Executar(item);

                            if (!resultPessoasItem.IsValid)
                                ControlMessage.ShowMessage(resultPessoasItem.Message);
                        }
                    }
                }

                return true;
            }
            else
            {
                // A validation failure persists nothing and returns false, so the caller keeps the
                // form open.
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }
        }

        /// <summary>
        /// Returns the MD5 digest of the string as 32 lowercase hexadecimal characters. The input
        /// is encoded as ASCII, so any non-ASCII character becomes '?' before hashing and changes
        /// the key.
        /// </summary>
        private String GetMD5Hash(string value)
        {
            byte[] textOriginal = System.Text.Encoding.ASCII.GetBytes(value);
            
            byte[] hash = System.Security.Cryptography.MD5.Create().ComputeHash(textOriginal);

            System.Text.StringBuilder buffer = new System.Text.StringBuilder();

            for (var i = 0; i < hash.Length; i++)
            {
                // Format "x2" writes each byte as two lowercase hex digits, for example 10 becomes
                // "0a".
                buffer.Append(hash[i].ToString("x2"));
            }

            return buffer.ToString().ToLower();
        }

        /// <summary>
        /// Inserts the bound person as a new record when the form validates, and otherwise only
        /// shows the required-fields message and leaves Handle at 0. Save and the add-address and
        /// add-specialty buttons call it. Those buttons check Handle afterwards to decide whether
        /// to open the child form.
        /// </summary>
        public void setIncluirPessoa()
        {
            if (dxValidationProvider.Validate())
            {
                // The handle comes from the handle generator for "PESSOAS" and the code from the
                // next value of the CODIGO column. The birth date, photo path, IE/RG split and
                // inclusion user, date and time are then filled before insert.
                try
                {
                    (bsPessoas.DataSource as Pessoas).Handle = new HandleBLL().GeraHandle("PESSOAS", 1);
                    (bsPessoas.DataSource as Pessoas).Codigo = new EntityManagerBLL().LoadNextCodigo("PESSOAS", "CODIGO");
                    (bsPessoas.DataSource as Pessoas).DtNascimento = edtDataNascimento.EditValue != null ? (DateTime?)edtDataNascimento.DateTime : null;
                    (bsPessoas.DataSource as Pessoas).Foto = _caminhoImagem;
                    (bsPessoas.DataSource as Pessoas).Insc = (bsPessoas.Current as Pessoas).Tipo == "J" ? (String)edtIERg.EditValue : "";
                    (bsPessoas.DataSource as Pessoas).Rg = (bsPessoas.Current as Pessoas).Tipo == "F" ? (String)edtIERg.EditValue : "";
                    (bsPessoas.DataSource as Pessoas).IUsu = GlobalUsuario.Usuario.Login;
                    (bsPessoas.DataSource as Pessoas).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (bsPessoas.DataSource as Pessoas).IHora = DateTimeUtil.RemoveData(DateTime.Now);

                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().InsertAutoTransaction(bsPessoas.DataSource as Pessoas);
                }
                catch (Exception)
                {
                    (bsPessoas.DataSource as Pessoas).Handle = 0;
                    // Handle is reset to 0 before rethrowing, so a failed insert is retried as an
                    // insert on the next save instead of being treated as an update.
                    throw;
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
        }

        /// <summary>
        /// When no person type is selected the form defaults to the first option, "F". The products
        /// tab is shown only while the supplier box is checked.
        /// </summary>
        private void FormManPessoas_Load(object sender, EventArgs e)
        {
            if (rdgTipo.SelectedIndex == -1)
            {
                rdgTipo.SelectedIndex = 0;
                rdgTipo.EditValue = "F";
            }
            tabProdutos.PageVisible = chkFornecedor.Checked;
        }

        /// <summary>
        /// Index 0 shows the natural-person layout: CPF/RG labels, nickname, sex, birth date and
        /// marital status, with the CNPJ lookup disabled. Index 1 shows the legal-entity layout:
        /// CNPJ/IE labels and trade name, with the CNPJ lookup enabled only when
        /// _paramBuscaPessoaReceita is set. Any other index leaves the layout as it was.
        /// </summary>
        private void AtualizarLayoutTipoPessoa()
        {
            if (rdgTipo.SelectedIndex == 0)
            {
                lblCnpjCpf.Text = "CPF :";
                lblIeRg.Text = "RG :";
                lblFantasia.Visible = false;
                edtFantasia.Visible = false;
                lblApelido.Visible = true;
                edtApelido.Visible = true;
                lblSexo.Visible = true;
                cbbSexo.Visible = true;
                lblDataNascimento.Visible = true;
                edtDataNascimento.Visible = true;
                lblEstadoCivil.Visible = true;
                cbbEstadoCivil.Visible = true;
                btnBuscaCnpj.Enabled = false;
            }
            else if (rdgTipo.SelectedIndex == 1)
            {
                lblCnpjCpf.Text = "CNPJ :";
                lblIeRg.Text = "I.E. :";
                lblFantasia.Visible = true;
                edtFantasia.Visible = true;
                lblApelido.Visible = false;
                edtApelido.Visible = false;
                lblSexo.Visible = false;
                cbbSexo.Visible = false;
                lblDataNascimento.Visible = false;
                edtDataNascimento.Visible = false;
                lblEstadoCivil.Visible = false;
                cbbEstadoCivil.Visible = false;
                btnBuscaCnpj.Enabled = _paramBuscaPessoaReceita;
            }
        }

        private void edtCnpjCpf_Leave(object sender, EventArgs e)
        {
            // Leaving the document field runs the CPF/CNPJ check with false as its argument.
            ValidarCnpjCnpfPessoa(false);
        }

        /// <summary>
        /// The selected branch object from the lookup becomes the person's FilHandle.
        /// </summary>
        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            (bsPessoas.DataSource as Pessoas).FilHandle = lkpFilial.GetSelectedObject<SigFiliais>();
        }

        private void edtDataNascimento_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Only a parsed DateTime is written to the person. A null or non-date value leaves the
            // stored birth date unchanged.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPessoas.DataSource as Pessoas).DtNascimento = (DateTime?)e.Value;
        }

        private void bsEnderecos_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises this while a list is bound, before it has a current row.
            if (bsEnderecos.Position < 0 && bsEnderecos.Count > 0) return;
            // The phone and contact grids always follow the current address row.
            CarregarGridTelefoneContato();
        }

        /// <summary>
        /// Both grids are reloaded from PessoasBLL for the current address, so they are replaced
        /// rather than merged.
        /// </summary>
        private void CarregarGridTelefoneContato()
        {
            bsTelefones.DataSource = new PessoasBLL().ListTelefonesDoEndereco((bsEnderecos.Current as PessoasComplemento));
            bsContatos.DataSource = new PessoasBLL().ListContatosDoEndereco((bsEnderecos.Current as PessoasComplemento));
        }

        private void btnIncluirEndereco_Click(object sender, EventArgs e)
        {
            // An address needs a stored parent, so an unsaved person is inserted first. If that
            // insert fails validation, Handle stays 0 and no address form opens.
            if ((bsPessoas.DataSource as Pessoas).Handle == 0)
                setIncluirPessoa();
            if ((bsPessoas.DataSource as Pessoas).Handle > 0)
            {
                FormManPessoasComplemento formMan = new FormManPessoasComplemento();
                formMan.pessoa = (Pessoas)bsPessoas.DataSource;
                formMan.inclusao = true;
                formMan.Operation = OperationForm.Insert;
                if (formMan.ShowDialog() == DialogResult.OK)
                {
                    // After a confirmed address the list is reloaded and the on-screen billing
                    // data refreshed, since the new address may be the billing one.
                    bsEnderecos.DataSource = new PessoasBLL().ListEnderecosDaPessoa(bsPessoas.Current as Pessoas);
                    setAtualizarDadosCobrancaTela();
                }
            }
        }

        private void btnAlterarEndereco_Click(object sender, EventArgs e)
        {
            AlterarEndereco(OperationForm.Update);
        }

        private void btnExcluirEndereco_Click(object sender, EventArgs e)
        {
            if ((bsEnderecos.Current != null) && (gridViewEnderecos.GetFocusedRow() != null))
            {
                // The billing address (Cobranca == 1) cannot be deleted.
                if ((bsEnderecos.Current as PessoasComplemento).Cobranca == 1)
                    ControlMessage.ShowMessage("Não é permitido excluir o endereço de cobrança.");
                else if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    PessoasBLL pessoasBLL = new PessoasBLL();
                    // The address's phones and contacts are deleted before the address row itself,
                    // and only then is the row removed from the binding source.
                    pessoasBLL.ExcluirPessoasFoneDoEndereco((bsEnderecos.Current as PessoasComplemento));
                    pessoasBLL.ExcluirPessoasContatoDoEndereco((bsEnderecos.Current as PessoasComplemento));
                    new EntityManagerBLL().DeleteAutoTransaction(bsEnderecos.Current);
                    bsEnderecos.RemoveCurrent();
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnIncluirTelefone_Click(object sender, EventArgs e)
        {
            // Phones belong to an address, so a stored address (Handle not 0) must be current
            // before one can be added.
            if (bsEnderecos.Count == 0 || (bsEnderecos.Current as PessoasComplemento).Handle == 0) ControlMessage.ShowMessage("Posicione antes em 1 endereço.");
            else
            {
                FormManPessoasFone formMan = new FormManPessoasFone();
                formMan.pessoa = (Pessoas)bsPessoas.DataSource;
                formMan.pessoaComplemento = (bsEnderecos.Current as PessoasComplemento);
                formMan.Operation = OperationForm.Insert;
                if (formMan.ShowDialog() == DialogResult.OK)
                {
                    bsTelefones.DataSource = new PessoasBLL().ListTelefonesDoEndereco((bsEnderecos.Current as PessoasComplemento));
                    // On-screen billing data is refreshed only when the phone belongs to the
                    // billing address.
                    if (bsEnderecos.Current as PessoasComplemento != null && (bsEnderecos.Current as PessoasComplemento).Cobranca == 1)
                        setAtualizarDadosCobrancaTela();
                }
            }
        }

        private void btnAlterarTelefone_Click(object sender, EventArgs e)
        {
            AlterarTelefone(OperationForm.Update);
        }

        private void btnExcluirTelefone_Click(object sender, EventArgs e)
        {
            if (bsTelefones.Current != null && gridViewTelefones.GetFocusedRow() != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The row is deleted from the database before it leaves the binding source, so
                    // the grid and the table stay in step.
                    new EntityManagerBLL().DeleteAutoTransaction(bsTelefones.Current);
                    bsTelefones.RemoveCurrent();
                    
                    // Removing a phone of the billing address also refreshes the on-screen billing
                    // data.
                    if (bsEnderecos.Current as PessoasComplemento != null && (bsEnderecos.Current as PessoasComplemento).Cobranca == 1)
                        setAtualizarDadosCobrancaTela();
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnIncluirEspecialidade_Click(object sender, EventArgs e)
        {
            // Specialties reference the person, so an unsaved person is inserted first, the same
            // way as for addresses.
            if ((bsPessoas.DataSource as Pessoas).Handle == 0)
                setIncluirPessoa();
            if ((bsPessoas.DataSource as Pessoas).Handle > 0)
            {
                FormManPessoasEspecialidade formMan = new FormManPessoasEspecialidade();
                formMan.pessoa = (Pessoas)bsPessoas.DataSource;
                formMan.Operation = OperationForm.Insert;
                // Only a confirmed dialog reloads the specialty list from PessoasBLL.
                if (formMan.ShowDialog() == DialogResult.OK)
                    bsEspecialidades.DataSource = new PessoasBLL().ListEspecialidadesDaPessoa((bsPessoas.Current as Pessoas));
            }
        }

        private void btnAlterarEspecialidade_Click(object sender, EventArgs e)
        {
            AlterarEspecialidade(OperationForm.Update);
        }

        private void btnExcluirEspecialidade_Click(object sender, EventArgs e)
        {
            if (bsEspecialidades.Current != null && gridViewEspecialidades.GetFocusedRow() != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The specialty is deleted from the database first and then removed from the
                    // grid's source.
                    new EntityManagerBLL().DeleteAutoTransaction(bsEspecialidades.Current);
                    bsEspecialidades.RemoveCurrent();
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnIncluirContato_Click(object sender, EventArgs e)
        {
            // Contacts, like phones, require a stored current address.
            if (bsEnderecos.Count == 0 || (bsEnderecos.Current as PessoasComplemento).Handle == 0) ControlMessage.ShowMessage("Posicione antes em 1 endereço.");
            else
            {
                FormManPessoasContato formMan = new FormManPessoasContato();
                formMan.pessoa = (Pessoas)bsPessoas.DataSource;
                formMan.pessoaComplemento = (bsEnderecos.Current as PessoasComplemento);
                formMan.Operation = OperationForm.Insert;
                if (formMan.ShowDialog() == DialogResult.OK)
                {
                    bsContatos.DataSource = new PessoasBLL().ListContatosDoEndereco((bsEnderecos.Current as PessoasComplemento));
                    // A contact added to the billing address refreshes the on-screen billing data.
                    if (bsEnderecos.Current as PessoasComplemento != null && (bsEnderecos.Current as PessoasComplemento).Cobranca == 1)
                        setAtualizarDadosCobrancaTela();
                }
            }
        }

        private void btnAlterarContato_Click(object sender, EventArgs e)
        {
            // Changing a contact goes through AlterarContato in Update mode, as the address, phone
            // and specialty change buttons do with their own methods.
            AlterarContato(OperationForm.Update);
        }
    }
}
