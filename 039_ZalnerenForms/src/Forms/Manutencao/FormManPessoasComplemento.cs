/*
 * Edits one address record (PessoasComplemento) of a person, together with its first phone number.
 * The constructor binds the editors to the entity held in bsEnderecos.DataSource, and LoadKey
 * later swaps in a stored record. The street type and city bindings never write back, so the
 * Leave, Validated and button handlers resolve typed text, CEP lookups and search dialogs into
 * entity references and assign them directly. The caller must set pessoa before the form loads,
 * because the layout, the defaults and Save all read it. Save keeps a single billing address per
 * person, then inserts or updates the address and its phone.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoasComplemento : FormMan
    {
        /// <summary>
        /// Variável que indica se está incluido o cadastro em FormManPessoas ou não.
        /// </summary>
        public bool inclusao = false;
        /// <summary>
        /// Owner of the address; it is assigned to PesHandle on save and decides whether CPF/RG or
        /// CNPJ/IE rules apply.
        /// </summary>
        public Pessoas pessoa { get; set; }
        /// <summary>
        /// Phone row found by LoadKey; Save rewrites it on update, and it stays null for new
        /// addresses.
        /// </summary>
        private PessoasFone pessoasFone { get; set; }

        public FormManPessoasComplemento()
        {
            InitializeComponent();

            // A blank entity, so the bindings below have a target before any record is loaded.
            bsEnderecos.DataSource = new PessoasComplemento();
            bsAuxEnderecos.DataSource = new PessoasComplemento();

            pessoasFone = null;

            edtNome.DataBindings.Add("EditValue", bsEnderecos, "PesHandle.Nome");                        
            edtDescricao.DataBindings.Add("EditValue", bsEnderecos, "Descricao");
            edtCep.DataBindings.Add("EditValue", bsEnderecos, "Cep");
            cbbClassificacao.DataBindings.Add("EditValue", bsEnderecos, "Classificacao");
            // DataSourceUpdateMode.Never: the editor only displays SigHandle, and
            // lkpLogradouro_Validated assigns the selected object itself.
            lkpLogradouro.DataBindings.Add("EditValue", bsEnderecos, "SigHandle.Handle", true, DataSourceUpdateMode.Never);
            edtEndereco.DataBindings.Add("EditValue", bsEnderecos, "Endereco");
            edtComplemento.DataBindings.Add("EditValue", bsEnderecos, "Complemento");
            edtNumero.DataBindings.Add("EditValue", bsEnderecos, "Numero");
            edtNumeroCompl.DataBindings.Add("EditValue", bsEnderecos, "NumeroCompl");
            lkpBairro.DataBindings.Add("EditValue", bsEnderecos, "Bairro");
            // Same one-way binding for the city; lkpCidade_Leave and the CEP lookup set CidHandle.
            lkpCidade.DataBindings.Add("EditValue", bsEnderecos, "CidHandle.Cidade_Uf_Ibge", true, DataSourceUpdateMode.Never);
            edtProximidade.DataBindings.Add("EditValue", bsEnderecos, "Proximidade");
            edtObs1.DataBindings.Add("EditValue", bsEnderecos, "Obs1");
            edtCadProRural.DataBindings.Add("EditValue", bsEnderecos, "CadProRural");
            edtBanco.DataBindings.Add("EditValue", bsEnderecos, "Banco");
            edtAgencia.DataBindings.Add("EditValue", bsEnderecos, "Agencia");
            edtDigitoAg.DataBindings.Add("EditValue", bsEnderecos, "DigitoAg");
            edtConta.DataBindings.Add("EditValue", bsEnderecos, "Conta");
            edtDigitoCC.DataBindings.Add("EditValue", bsEnderecos, "DigitoCc");
            edtKm.DataBindings.Add("EditValue", bsEnderecos, "Km");
            
            // Rows are ordered by Sigla, with Sigla shown and Handle as the value.
            lkpLogradouro.SetDataSource<SiglaLogradouro>(new EntityManagerBLL().ListOrderBy<SiglaLogradouro>("Sigla"), "Sigla", "Handle");

            dxValidationProvider.SetValidationRule(edtCep, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbClassificacao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtEndereco, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpBairro, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpCidade, ValidationRuleNotEmpty);

            // Optional rules come from system settings. The number becomes mandatory only when the
            // parameter reads "SIM", compared case-insensitively through ToUpper.
            if (new PessoasBLL().getCnpjCpfObrigatorio())
                dxValidationProvider.SetValidationRule(edtCnpjCpf, ValidationRuleNotEmpty);
            if (new ParametrosBLL().getValorParametro("PESSOAS", "NUMERO_ENDERECO_OBRIGATORIO").ToUpper() == "SIM")
                dxValidationProvider.SetValidationRule(edtNumero, ValidationRuleNotEmpty);
            
            edtCep.Properties.Mask.EditMask = ResourceMask.CEP;

            // Runs last so the default city lands on the blank entity; LoadKey later replaces it
            // with the stored record.
            setValoresPadroes();
        }

        /// <summary>
        /// Fills the fields that have no binding (document, IE/RG, the two checkboxes and the
        /// phone), then swaps the loaded entity into bsEnderecos.
        /// </summary>
        protected override void LoadKey(object value)
        {
            PessoasComplemento endereco = managerBll.LoadAbortarRegistroNaoExiste<PessoasComplemento>((int)value);

            edtCnpjCpf.EditValue = endereco.CgcCpf;
            // A company ("J") shows the state registration; any other type shows the RG.
            edtIERg.EditValue = endereco.PesHandle.Tipo == "J" ? endereco.Insc : endereco.Rg;
            chkCobranca.Checked = Convert.ToBoolean(endereco.Cobranca);
            // Checked is read rather than EditValue because the designer maps a ticked Inativo box
            // to EditValue false.
            chkInativo.Checked = Convert.ToBoolean(endereco.Inativo);

            // Takes the lowest-Handle phone linked to this address. With phones 12 and 9, phone 9
            // is edited.
            pessoasFone = managerBll.Consultar<PessoasFone>(c => c.PecHandle.Handle == endereco.Handle).OrderBy(o => o.Handle).FirstOrDefault<PessoasFone>();

            if (pessoasFone != null)
            {
                edtNumeroTelefone.EditValue = pessoasFone.Numero;
            }

            bsEnderecos.DataSource = endereco;
            AtualizarLayout();
        }
        
        /// <summary>
        /// Enforces the billing rule and copies the unbound fields into the entity. It then inserts
        /// when Handle is 0 and updates otherwise; returning false cancels the save.
        /// </summary>
        protected override bool Save()
        {
            // Ticking billing demotes every other billing address first. Unticking is allowed only
            // if PessoasBLL confirms another billing address exists.
            if (chkCobranca.Checked)
                TrocarEnderecoCobranca();
            else if (chkCobranca.Checked == false)
            {
                if (!new PessoasBLL().PossuiEnderecoCobranca(pessoa, (bsEnderecos.DataSource as PessoasComplemento).Handle))
                {
                    ControlMessage.ShowMessage("A pessoa deve possuir 1 endereço de cobrança");
                    return false;
                }
            }

            // For a company, Insc takes the IE and Rg is blanked; otherwise the reverse.
            if (pessoa.Tipo == "J")
            {
                (bsEnderecos.DataSource as PessoasComplemento).Insc = (string)edtIERg.EditValue;
                (bsEnderecos.DataSource as PessoasComplemento).Rg = "";

                // The IE check is skipped when the field is null, the city's state sigla is "EX"
                // or the text is "ISENTO" in any case. A result of 1 from the check rejects the
                // save and refocuses the field.
                if (edtIERg.EditValue != null && //só consiste se estiver preenchida e se não for exterior e não incluir o campo em branco
                    (bsEnderecos.Current as PessoasComplemento).CidHandle.UfHandle.Sigla != "EX" &&
                    edtIERg.EditValue.ToString().ToUpper() != "ISENTO" &&
                    Validacao.CallConsisteInscricaoEstadual(Validacao.RemoverMascara((bsEnderecos.Current as PessoasComplemento).Insc), (bsEnderecos.Current as PessoasComplemento).CidHandle.UfHandle.Sigla) == 1)
                {
                    ControlMessage.ShowMessage("A Inscrição Estadual está Inválida para o Estado do Endereço de Cobrança");
                    if (edtIERg.CanFocus)
                        edtIERg.Focus();

                    return false;
                }
            }
            else
            {
                (bsEnderecos.DataSource as PessoasComplemento).Insc = "";
                (bsEnderecos.DataSource as PessoasComplemento).Rg = (string)edtIERg.EditValue;
            }
            
            (bsEnderecos.DataSource as PessoasComplemento).PesHandle = pessoa;
            (bsEnderecos.DataSource as PessoasComplemento).CgcCpf = (string)edtCnpjCpf.EditValue;
            (bsEnderecos.DataSource as PessoasComplemento).Inativo = Convert.ToByte(chkInativo.Checked);
            (bsEnderecos.DataSource as PessoasComplemento).Cobranca = Convert.ToByte(chkCobranca.Checked);

            // Handle 0 marks a record never stored.
            if ((bsEnderecos.DataSource as PessoasComplemento).Handle == 0) //insert
            {
                // A new handle is generated per table. Creation user, date and time go into
                // separate fields: RemoveHoras keeps the date and RemoveData keeps the time.
                try
                {
                    (bsEnderecos.DataSource as PessoasComplemento).Handle = new HandleBLL().GeraHandle("PESSOAS_COMPLEMENTO", 1);
                    (bsEnderecos.DataSource as PessoasComplemento).IUsu = GlobalUsuario.Usuario.Login;
                    (bsEnderecos.DataSource as PessoasComplemento).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (bsEnderecos.DataSource as PessoasComplemento).IHora = DateTimeUtil.RemoveData(DateTime.Now);

                    new EntityManagerBLL().InsertAutoTransaction(bsEnderecos.DataSource as PessoasComplemento);

                    // A phone is created only when text was typed. It is saved as "Comercial" with
                    // order 1 and linked to both the address and the person.
                    if (!string.IsNullOrEmpty(edtNumeroTelefone.Text))
                    {
                        var pessoasFone = new PessoasFone()
                        {
                            Handle = new HandleBLL().GeraHandle("PESSOAS_FONE", 1),
                            Classificacao = "Comercial",
                            Numero = edtNumeroTelefone.Text,
                            NumeroSemMascara = edtNumeroTelefone.Text.RemoverFormatacao(),
                            Ordem = 1,
                            PecHandle = bsEnderecos.DataSource as PessoasComplemento,
                            PesHandle = pessoa,
                            Tipo = "Telefone"
                        };

                        new EntityManagerBLL().InsertAutoTransaction(pessoasFone);
                    }
                }
                catch (Exception)
                {
                    (bsEnderecos.DataSource as PessoasComplemento).Handle = 0;
                    // Resetting Handle to 0 before rethrowing keeps the next attempt on the insert
                    // path instead of updating a row that may not exist.
                    throw;
                }
            }
            else //update
            {
                (bsEnderecos.DataSource as PessoasComplemento).AUsu = GlobalUsuario.Usuario.Login;
                (bsEnderecos.DataSource as PessoasComplemento).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsEnderecos.DataSource as PessoasComplemento).AHora = DateTimeUtil.RemoveData(DateTime.Now);

                // Alteration stamps mirror the insert stamps; the record is updated by its own
                // Handle.
                new EntityManagerBLL().UpdateAutoTransaction(bsEnderecos.DataSource as PessoasComplemento, (bsEnderecos.DataSource as PessoasComplemento).Handle);

                // Only a phone loaded in LoadKey is rewritten here, including with an empty
                // number.
                if (pessoasFone != null)
                {
                    pessoasFone.Numero = edtNumeroTelefone.Text;
                    pessoasFone.NumeroSemMascara = edtNumeroTelefone.Text.RemoverFormatacao();
                    new EntityManagerBLL().UpdateAutoTransaction(pessoasFone, pessoasFone.Handle);
                }
            }
            return true;
        }

        /// <summary>
        /// Needed because the binding never writes back; the entity receives whatever object is
        /// selected in the lookup.
        /// </summary>
        private void lkpLogradouro_Validated(object sender, EventArgs e)
        {
            (bsEnderecos.DataSource as PessoasComplemento).SigHandle = lkpLogradouro.GetSelectedObject<SiglaLogradouro>();
        }

        private void lkpLogradouro_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The search dialog runs first; the list is then reloaded so logradouros added in the
            // dialog can match. Text is set from the chosen "sigla", or cleared when the dialog
            // set donotlookup.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                var frmPesq = new FormPesLogradouros();
                frmPesq.ShowDialog();

                lkpLogradouro.SetDataSource<SiglaLogradouro>(new EntityManagerBLL().ListOrderBy<SiglaLogradouro>("Sigla"), "Sigla", "Handle");
                var value = frmPesq.donotlookup == false ? frmPesq.GetValueSelectedByFieldName("sigla") : null;
                lkpLogradouro.Text = (value != null) ? value.ToString() : "";
                lkpLogradouro.Focus();
            }

            // The Delete button, also bound to the Delete key, empties the selection.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpLogradouro.EditValue = null;
        }

        private void lkpCidade_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Ellipsis button (F5) picks a city by "handle". The text only changes when a
            // value came back, and lkpCidade_Leave then resolves it.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var frmPesq = new FormPesCidades())
                {
                    frmPesq.ShowDialog();
                    var value = frmPesq.donotlookup == false ? frmPesq.GetValueSelectedByFieldName("handle") : null;
                    if (value != null)
                        lkpCidade.Text = value.ToString();
                }

                lkpCidade.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpCidade.EditValue = null;
        }

        /// <summary>
        /// Se o registro atual está marcado como cobrança, busca o que está selecionado e tira o valor 1 do BIT de cobrança
        /// </summary>
        private void TrocarEnderecoCobranca()
        {
            // Walks every address of the person through Current and MoveNext. Any other address
            // with Cobranca 1 is set to 0 and updated. For example, with A being edited, B billing
            // and C not, only B is rewritten. The current address is skipped by Handle.
            bsAuxEnderecos.DataSource = new PessoasBLL().ListEnderecosDaPessoa(pessoa);
            for (int i = 0; i <= bsAuxEnderecos.Count - 1; i++)
            {
                if ((bsEnderecos.Current as PessoasComplemento).Handle != (bsAuxEnderecos.Current as PessoasComplemento).Handle)
                {
                    if ((bsAuxEnderecos.Current as PessoasComplemento).Cobranca == 1)
                    {
                        (bsAuxEnderecos.Current as PessoasComplemento).Cobranca = 0;
                        new EntityManagerBLL().UpdateAutoTransaction(bsAuxEnderecos.Current as PessoasComplemento, (bsAuxEnderecos.Current as PessoasComplemento).Handle);
                        // Clears the entity manager after each update.
                        new EntityManagerBLL().Clear();
                    }
                }
                bsAuxEnderecos.MoveNext();
            }

        }

        private void AtualizarLayout()
        {
            // Type "F" gets CPF/RG captions; any other type gets CNPJ/I.E.
            if (pessoa.Tipo == "F")
            {
                lblCnpjCpf.Text = "CPF :";
                lblIeRg.Text = "RG :";
            }
            else
            {
                lblCnpjCpf.Text = "CNPJ :";
                lblIeRg.Text = "I.E. :";
            }

            // When neighborhood registration is optional, both lkpBairro buttons are hidden and
            // the field stays free text.
            if (!new PessoasBLL().getCadastroBairroObrigatorio())
            {
                lkpBairro.Properties.Buttons[0].Visible = false;
                lkpBairro.Properties.Buttons[1].Visible = false;
            }
        }
        
        /// <summary>
        /// Strips the mask and, when validation is switched on, checks the digits for the person
        /// type. Valid input is reformatted. Invalid input shows a message, keeps focus and is
        /// written back as bare digits. Empty input is written back as "".
        /// </summary>
        private void edtCnpjCpf_Leave(object sender, EventArgs e)
        {
            var cnpjCpf = Validacao.RemoverMascara(edtCnpjCpf.Text.Trim());

            if (cnpjCpf != "")
            {
                if (pessoa.Tipo == "F")
                {
                    if (new PessoasBLL().getValidarCnpjCpf() && 
                        Validacao.ValidaCPF(cnpjCpf) == false)
                    {
                        ControlMessage.ShowMessage("CPF inválido.");
                        edtCnpjCpf.Focus();
                    }
                    else
                        cnpjCpf = Validacao.FormatarCPF(cnpjCpf);
                }                
                else if (pessoa.Tipo == "J")
                {
                    if (new PessoasBLL().getValidarCnpjCpf() && 
                        Validacao.ValidaCNPJ(cnpjCpf) == false)
                    {
                        ControlMessage.ShowMessage("CNPJ inválido.");
                        edtCnpjCpf.Focus();
                    }
                    else
                        cnpjCpf = Validacao.FormatarCNPJ(cnpjCpf);
                }
            }

            edtCnpjCpf.Text = cnpjCpf;    
        }

        private void FormManPessoasComplemento_Load(object sender, EventArgs e)
        {
            // Only for a new address: prefills description, document and IE/RG from the person and
            // ticks billing when no address list was returned.
            if (inclusao)
            {
                IList<PessoasComplemento> _endPessoa = new PessoasBLL().ListEnderecosDaPessoa(pessoa);
                if (_endPessoa == null)
                    chkCobranca.Checked = true;
 
                AtualizarLayout();                

                edtDescricao.EditValue = pessoa.Nome;
                edtCnpjCpf.EditValue = pessoa.CgcCpf;
                edtIERg.EditValue = (pessoa.Tipo == "J") ? pessoa.Insc : pessoa.Rg;
            }
        }

        /// <summary>
        /// Lets only digits and backspace through, so the 5-character field fits in an Int32.
        /// </summary>
        private void edtNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;
        }

        private void setValoresPadroes()
        {
            // A configured default city above 0 is loaded into the blank entity.
            if (GlobalConfig.Config.PesCidade > 0)
                (bsEnderecos.DataSource as PessoasComplemento).CidHandle = new CidadesBLL().GetCidadePorHandle(GlobalConfig.Config.PesCidade);           
        }

        /// <summary>
        /// An empty field is stored as null rather than 0; otherwise the digits are converted to an
        /// integer.
        /// </summary>
        private void edtNumero_Leave(object sender, EventArgs e)
        {
            if (edtNumero.Text == string.Empty)
                (bsEnderecos.DataSource as PessoasComplemento).Numero = null;
            else
                (bsEnderecos.DataSource as PessoasComplemento).Numero = Convert.ToInt32(edtNumero.EditValue);
        }

        /// <summary>
        /// Runs checks that need messages the validation provider cannot show. It returns false
        /// after focusing the first offending field.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // The CEP must come back from RemoverMascara with exactly 8 characters, so a 7-digit
            // entry is rejected.
            if (string.IsNullOrEmpty(edtCep.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "CEP"));
                if (edtCep.CanFocus)
                    edtCep.Focus();
                return false;
            }
            else if (Validacao.RemoverMascara(edtCep.Text).Length != 8)
            {
                ControlMessage.ShowMessage("O CEP deve possuir 8 números.");
                if (edtCep.CanFocus)
                    edtCep.Focus();
                return false;
            }

            // When neighborhoods must be registered, typed text needs a resolved BaiHandle. The
            // lookup is retried with focus, and the save stops if it still fails.
            if (!string.IsNullOrEmpty(lkpBairro.Text) && new PessoasBLL().getCadastroBairroObrigatorio())
            {
                if ((bsEnderecos.DataSource as PessoasComplemento).BaiHandle == null)
                {
                    executarLookupBairro(true);

                    if ((bsEnderecos.DataSource as PessoasComplemento).BaiHandle == null)
                        return false;
                }
            }
            
            // A billing address cannot also be inactive.
            if (chkInativo.Checked && chkCobranca.Checked)
            {
                ControlMessage.ShowMessage("Endereço de Cobrança não pode ser Inativo.");
                if (chkInativo.CanFocus)
                    chkInativo.Focus();

                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills the address from the CEP service at the URL parameter "WEB"/"API_CEP". Each value
        /// goes into both the entity and the editor because some bindings never write back.
        /// </summary>
        private void btnLocalizarEndereco_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtCep.Text) && !string.IsNullOrEmpty(Validacao.RemoverMascara(edtCep.EditValue.ToString())))
            {
                // The wait message is closed in finally, even when the lookup throws.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);

                try
                {
                    CepDTO cepDto = BuscaCep.Busca(edtCep.EditValue.ToString(), new ParametrosBLL().getValorParametro("WEB", "API_CEP"));

                    // A city code that matches no city leaves CidHandle null and the city text
                    // empty.
                    Cidades cidade = new CidadesBLL().GetCidadePorIbge(cepDto.IbgeCidade);

                    // Splits a leading street type off the street name. The type is applied only
                    // when one was recognised, but the remaining name always replaces Endereco.
                    var logradouroEndereco = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(cepDto.Logradouro);

                    if (logradouroEndereco.Item1 != null)//retornou o logradouro no endereço                    
                    {
                        (bsEnderecos.DataSource as PessoasComplemento).SigHandle = logradouroEndereco.Item1;
                        lkpLogradouro.Text = logradouroEndereco.Item1.Sigla;
                        lkpLogradouro.CancelPopup();
                    }

                    (bsEnderecos.DataSource as PessoasComplemento).Endereco = logradouroEndereco.Item2;
                    edtEndereco.Text = (bsEnderecos.DataSource as PessoasComplemento).Endereco;
                    (bsEnderecos.DataSource as PessoasComplemento).Bairro = cepDto.Bairro;
                    // BaiHandle is reset because the neighborhood text changed;
                    // executarLookupBairro then re-resolves it without moving focus.
                    lkpBairro.Text = (bsEnderecos.DataSource as PessoasComplemento).Bairro;
                    (bsEnderecos.DataSource as PessoasComplemento).BaiHandle = null;
                    (bsEnderecos.DataSource as PessoasComplemento).Complemento = cepDto.Complemento;
                    edtComplemento.Text = (bsEnderecos.DataSource as PessoasComplemento).Complemento;
                    (bsEnderecos.DataSource as PessoasComplemento).CidHandle = cidade;
                    lkpCidade.Text = (cidade != null) ? cidade.Cidade_Uf : "";
                    lkpCidade.CancelPopup();

                    executarLookupBairro(false);
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        private void lkpCidade_Leave(object sender, EventArgs e)
        {
            // Resolves the typed text to a city, stores it and rewrites the text in Cidade_Uf_Ibge
            // form, or clears it when no city matches. Skipped while the editor is disabled or
            // read-only.
            if (lkpCidade.Enabled && !lkpCidade.Properties.ReadOnly)
            {
                Cidades cidade = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidade, "Cidade_Uf_Ibge");
                (bsEnderecos.DataSource as PessoasComplemento).CidHandle = cidade;
                lkpCidade.Text = (cidade != null) ? cidade.Cidade_Uf_Ibge : "";
            }
        }

        private void lkpBairro_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                // Neighborhood search is scoped by city, so a missing CidHandle only shows a
                // message.
                if ((bsEnderecos.DataSource as PessoasComplemento).CidHandle == null)
                    ControlMessage.ShowMessage("Para listar os Bairros a Cidade deve estar informada.");
                else
                {
                    using (var frmPesq = new FormPesBairros())
                    {
                        frmPesq._cidades = (bsEnderecos.DataSource as PessoasComplemento).CidHandle;
                        frmPesq.ShowDialog();
                        // The chosen "nome" becomes the text; resolving it to BaiHandle happens on
                        // Leave.
                        var value = frmPesq.donotlookup == false ? frmPesq.GetValueSelectedByFieldName("nome") : null;
                        if (value != null)
                            lkpBairro.Text = value.ToString();
                    }
                }

                lkpBairro.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpBairro.EditValue = null;
        }

        private void lkpBairro_Leave(object sender, EventArgs e)
        {
            executarLookupBairro(false);
        }

        /// <summary>
        /// Resolves the neighborhood text against the city's neighborhoods into BaiHandle. It acts
        /// only when registration is mandatory and the editor is editable. setarFocoLookup returns
        /// focus after a failed match.
        /// </summary>
        private void executarLookupBairro(bool setarFocoLookup)
        {
            if (new PessoasBLL().getCadastroBairroObrigatorio())
            {
                if (lkpBairro.Enabled && !lkpBairro.Properties.ReadOnly)
                {
                    if (!string.IsNullOrEmpty(lkpBairro.Text) && (bsEnderecos.DataSource as PessoasComplemento).CidHandle != null)
                    {
                        Bairros bairro = new LookupBairro().LookupBairroHandleNome<Bairros>(lkpBairro, "Nome", (bsEnderecos.DataSource as PessoasComplemento).CidHandle.Handle);
                        (bsEnderecos.DataSource as PessoasComplemento).BaiHandle = bairro;
                        // The "not found" message appears only when nothing matched and the editor
                        // has no items. A match rewrites the text to the registered name.
                        if (bairro == null && lkpBairro.Properties.Items.Count == 0)
                        {
                            ControlMessage.ShowMessage("O Bairro (" + lkpBairro.Text + ") não foi encontrado.\n\nVerifique se existe no cadastro de Bairros (atenção com nomes abreviados).");
                            if (setarFocoLookup && lkpBairro.CanFocus)
                                lkpBairro.Focus();
                        }
                        else
                            lkpBairro.Text = bairro != null ? bairro.Nome : lkpBairro.Text;
                    }
                    else
                        (bsEnderecos.DataSource as PessoasComplemento).BaiHandle = null;
                }
            }
        }

        /// <summary>
        /// When the typed street starts with a known street type, it offers to move the type into
        /// lkpLogradouro. The entity and the editors change only after the user confirms.
        /// </summary>
        private void edtEndereco_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtEndereco.Text))
            {
                var logradouroEndereco = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(edtEndereco.Text);

                if (logradouroEndereco.Item1 != null)
                {
                    if (ControlMessage.ShowMessageConfirmation("O Logradouro e o Endereço estão informados no mesmo campo.\n" +
                        "Deseja separar os 2 campos como sugerido abaixo ?\n\n" +
                        "Logradouro = " + logradouroEndereco.Item1.Sigla + "\n" +
                        "Endereço = " + logradouroEndereco.Item2))
                    {
                        (bsEnderecos.DataSource as PessoasComplemento).SigHandle = logradouroEndereco.Item1;
                        lkpLogradouro.Text = logradouroEndereco.Item1.Sigla;
                        lkpLogradouro.CancelPopup();

                        (bsEnderecos.DataSource as PessoasComplemento).Endereco = logradouroEndereco.Item2;
                        edtEndereco.Text = logradouroEndereco.Item2;
                    }
                }
            }
        }
    }
}
