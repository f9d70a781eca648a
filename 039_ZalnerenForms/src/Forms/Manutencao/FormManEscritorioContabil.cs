/*
 * Edits one EscritorioContabil held in bsEscritorioContabil, whose editors are bound to its
 * properties in the constructor. The FormMan hooks are overridden: LoadKey swaps in a stored
 * record, Save stamps who inserted or changed it before saving, and AfterPersist reports its
 * Handle. Two lookups fill the editors from outside data: a web CNPJ/CPF query and a CEP address
 * search. After either one, atualizarCamposClasse copies the editor texts into the entity. The
 * city is kept apart from the other fields: it is resolved into _cidadeEndereco and assigned to
 * CidHandle by hand.
 */
using Zalneren.EDoc.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManEscritorioContabil : FormMan
    {
        /// <summary>
        /// Last city resolved by lkpCidade_Leave or by the CEP lookup. It can be null after a Leave
        /// whose text matched no city.
        /// </summary>
        private Cidades _cidadeEndereco;

        #region construtores
        /// <summary>
        /// The bindings point at bsEscritorioContabil rather than at an entity, so replacing its
        /// DataSource in LoadKey changes which object every editor shows and edits.
        /// </summary>
        public FormManEscritorioContabil()
        {
            InitializeComponent();

            bsEscritorioContabil.DataSource = new EscritorioContabil();

            //dados principais
            edtCnpjCpf.DataBindings.Add("EditValue", bsEscritorioContabil, "CnpjCpf");
            // These bindings use the default update mode, so each editor writes its property back
            // when it validates, unlike the city box below.
            edtCodigo.DataBindings.Add("EditValue", bsEscritorioContabil, "Codigo");
            edtNomeFantasia.DataBindings.Add("EditValue", bsEscritorioContabil, "NomeFantasia");
            edtRazaoSocial.DataBindings.Add("EditValue", bsEscritorioContabil, "RazaoSocial");
            edtEndereco.DataBindings.Add("EditValue", bsEscritorioContabil, "Endereco");
            edtComplemento.DataBindings.Add("EditValue", bsEscritorioContabil, "Complemento");
            edtNumero.DataBindings.Add("EditValue", bsEscritorioContabil, "Numero");
            edtBairro.DataBindings.Add("EditValue", bsEscritorioContabil, "Bairro");
            edtCep.DataBindings.Add("EditValue", bsEscritorioContabil, "Cep");
            // Display-only binding: the box shows the city's Cidade_Uf_Ibge but never writes back.
            // Only lkpCidade_Leave and the CEP lookup assign CidHandle, so other changes to the box
            // reach the entity only after the Leave handler runs.
            lkpCidade.DataBindings.Add("EditValue", bsEscritorioContabil, "CidHandle.Cidade_Uf_Ibge", true, DataSourceUpdateMode.Never);
            edtTelefone1.DataBindings.Add("EditValue", bsEscritorioContabil, "Telefone1");
            edtTelefone2.DataBindings.Add("EditValue", bsEscritorioContabil, "Telefone2");
            edtRamalTelefone1.DataBindings.Add("EditValue", bsEscritorioContabil, "RamalTelefone1");
            edtRamalTelefone2.DataBindings.Add("EditValue", bsEscritorioContabil, "RamalTelefone2");
            edtCelular.DataBindings.Add("EditValue", bsEscritorioContabil, "Celular");
            edtFax.DataBindings.Add("EditValue", bsEscritorioContabil, "Fax");
            edtEmailContato.DataBindings.Add("EditValue", bsEscritorioContabil, "EmailContato");
            edtEmailXml.DataBindings.Add("EditValue", bsEscritorioContabil, "EmailXml");
            edtContato.DataBindings.Add("EditValue", bsEscritorioContabil, "Contato");
            edtSocio1.DataBindings.Add("EditValue", bsEscritorioContabil, "Socio1");
            edtSocio2.DataBindings.Add("EditValue", bsEscritorioContabil, "Socio2");
            edtContador1.DataBindings.Add("EditValue", bsEscritorioContabil, "Contador1");
            edtContador2.DataBindings.Add("EditValue", bsEscritorioContabil, "Contador2");

            // Only NomeFantasia is required on this form; ValidationRuleNotEmpty comes from the
            // base form.
            dxValidationProvider.SetValidationRule(edtNomeFantasia, ValidationRuleNotEmpty);
        }
        #endregion

        #region load
        protected override void LoadKey(object value)
        {
            // The key is unboxed with a direct (int) cast, so the caller must pass a boxed int.
            bsEscritorioContabil.DataSource = new Zalneren.BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<EscritorioContabil>((int)value);
        }
        #endregion

        #region persist
        /// <summary>
        /// Handle 0 marks an entity not yet stored. A new form's entity, with Handle 0, gets the
        /// insert user and time. A loaded one, say Handle 42, gets the change user and time and
        /// keeps its insert stamps. The method returns true once SaveAutoTransaction returns; an
        /// exception from it propagates to the caller.
        /// </summary>
        protected override bool Save()
        {
            new EntityManagerBLL().Clear();
             
            if ((bsEscritorioContabil.DataSource as EscritorioContabil).Handle == 0)
            {
                (bsEscritorioContabil.DataSource as EscritorioContabil).IUsuario = GlobalUsuario.Usuario.Login;
                (bsEscritorioContabil.DataSource as EscritorioContabil).IDataHora = DateTimeUtil.GetDataHoraAtual();
            }
            else
            {
                (bsEscritorioContabil.DataSource as EscritorioContabil).AUsuario = GlobalUsuario.Usuario.Login;
                (bsEscritorioContabil.DataSource as EscritorioContabil).ADataHora = DateTimeUtil.GetDataHoraAtual();
            }

            new EntityManagerBLL().SaveAutoTransaction(bsEscritorioContabil.DataSource);

            return true;
        }

        protected override object AfterPersist()
        {
            // Reads Handle from whatever entity the binding source holds when this runs.
            return (bsEscritorioContabil.DataSource as EscritorioContabil).Handle;
        }
        #endregion

        #region eventos
        private void lkpCidade_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Ellipsis button, also reachable with F5, opens the city search. The chosen row's
            // handle is only put into the box as text. Turning it into a city is left to
            // lkpCidade_Leave, and the Focus call puts the caret back so that Leave fires when the
            // user moves on.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesCidades form = new FormPesCidades())
                {
                    form.ShowDialog();
                    // When donotlookup is set, no value is read and the box keeps its text.
                    object cidadeHandle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (cidadeHandle != null)
                        lkpCidade.Text = cidadeHandle.ToString();
                }

                lkpCidade.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)//clear
            {
                // Clearing the box leaves CidHandle untouched until lkpCidade_Leave resolves the
                // empty text.
                lkpCidade.EditValue = null;
            }
        }

        private void lkpCidade_Leave(object sender, EventArgs e)
        {
            // When the box is disabled or read-only, CidHandle is left as it was.
            if (lkpCidade.Enabled && !lkpCidade.Properties.ReadOnly)
            {
                // The result overwrites CidHandle even when null. The box then shows that city's
                // Cidade_Uf_Ibge, or is emptied, and btnBuscaCnpj relies on that emptying to
                // detect an unknown city.
                _cidadeEndereco = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidade, "Cidade_Uf_Ibge");

                (bsEscritorioContabil.DataSource as EscritorioContabil).CidHandle = _cidadeEndereco;
                lkpCidade.Text = (_cidadeEndereco != null) ? _cidadeEndereco.Cidade_Uf_Ibge : "";
            }
        }

        private void edtCnpjCpf_Leave(object sender, EventArgs e)
        {
            // The digit count picks the check. For example, "12.345.678/0001-90" has 14 digits and
            // goes to the CNPJ branch, 11 digits go to CPF, and any other non-zero count is
            // rejected. An empty field stays empty with no message.
            string documento = edtCnpjCpf.Text.RemoverNaoNumericos("");

            if (documento.Length == 11)
            {
                if (edtCnpjCpf.Text.Trim() != "")
                {
                    if (!Validacao.ValidaCPF(documento))
                    {
                        ControlMessage.ShowMessage("CPF inválido.");
                        // Focus returns here, but the method goes on and writes the unformatted
                        // digits below.
                        edtCnpjCpf.Focus();
                    }
                    else
                        documento = Validacao.FormatarCPF(documento);
                }
            }
            else if (documento.Length == 14)
            {
                if (edtCnpjCpf.Text.Trim() != "")
                {
                    if (!Validacao.ValidaCNPJ(documento))
                    {
                        ControlMessage.ShowMessage("CNPJ inválido.");
                        edtCnpjCpf.Focus();
                    }
                    else
                        documento = Validacao.FormatarCNPJ(documento);
                }
            }
            else if (documento.Length > 0)
            {
                ControlMessage.ShowMessage("CPF/CNPJ inválido.");
                edtCnpjCpf.Focus();
            }

            // The field and CnpjCpf both receive the formatted document when it is valid, only the
            // digits when it is not, and an empty string when no digits were typed.
            edtCnpjCpf.Text = documento;
            (bsEscritorioContabil.DataSource as EscritorioContabil).CnpjCpf = documento;
        }
        #endregion

        #region outros métodos

        /// <summary>
        /// Pushes editor texts into the entity directly. Values set from code therefore reach the
        /// entity without waiting for each editor to validate. Celular, Fax, the extensions and the
        /// people fields are not among them.
        /// </summary>
        private void atualizarCamposClasse()
        {
            (bsEscritorioContabil.DataSource as EscritorioContabil).RazaoSocial = edtRazaoSocial.Text;
            (bsEscritorioContabil.DataSource as EscritorioContabil).NomeFantasia = edtNomeFantasia.Text;
            (bsEscritorioContabil.DataSource as EscritorioContabil).CnpjCpf = edtCnpjCpf.Text;
            (bsEscritorioContabil.DataSource as EscritorioContabil).Endereco = edtEndereco.Text;
            (bsEscritorioContabil.DataSource as EscritorioContabil).Numero = edtNumero.Text;
            (bsEscritorioContabil.DataSource as EscritorioContabil).Complemento = edtComplemento.Text;
            (bsEscritorioContabil.DataSource as EscritorioContabil).Bairro = edtBairro.Text;
            (bsEscritorioContabil.DataSource as EscritorioContabil).Cep = edtCep.Text;
            (bsEscritorioContabil.DataSource as EscritorioContabil).Telefone1 = edtTelefone1.Text;
            (bsEscritorioContabil.DataSource as EscritorioContabil).Telefone2 = edtTelefone2.Text;
            (bsEscritorioContabil.DataSource as EscritorioContabil).EmailContato = edtEmailContato.Text;
            (bsEscritorioContabil.DataSource as EscritorioContabil).EmailXml = edtEmailXml.Text;
        }

        private void btnBuscaCnpj_Click(object sender, EventArgs e)
        {
            FormRotConsultaPessoaWeb form = new FormRotConsultaPessoaWeb();

            // Prefills the query with the current document, and with the UF that CidadesBLL
            // derives from the city box text.
            form.edtCnpj.Text = edtCnpjCpf.Text;
            form.cbbUF.Text = CidadesBLL.getUfLookupCidade(lkpCidade.Text);

            if (form.ShowDialog() == DialogResult.OK)
            {
                // The as-cast gives null for a missing or differently typed result, and then
                // nothing is filled.
                InformacoesPessoa dadosCnpj = form._informacoesPessoa as InformacoesPessoa;

                if (dadosCnpj != null)
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja preencher os dados da pessoa ?"))
                    {
                        edtRazaoSocial.Text = dadosCnpj.Nome;
                        edtNomeFantasia.Text = dadosCnpj.FantasiaApelido;
                        edtCnpjCpf.Text = dadosCnpj.CnpjCpf;
                        edtEmailContato.Text = dadosCnpj.Email;
                        edtEmailXml.Text = dadosCnpj.Email;
                        edtEndereco.EditValue = dadosCnpj.Endereco;
                        edtNumero.EditValue = dadosCnpj.Numero;
                        edtComplemento.Text = dadosCnpj.Complemento;
                        edtBairro.Text = dadosCnpj.Bairro;
                        // The CEP mask is set before Cep is assigned, so the incoming text is read
                        // under that mask.
                        edtCep.Properties.Mask.EditMask = ResourceMask.CEP;
                        edtCep.Text = dadosCnpj.Cep;

                        if (!string.IsNullOrEmpty(dadosCnpj.Telefone))
                        {
                            string text = dadosCnpj.Telefone;

                            // A value such as "1111-1111 / 2222-2222" fills both phone editors
                            // with the trimmed halves. Any text after a second slash is dropped.
                            if (text.Contains('/'))
                            {
                                string[] values = text.Split('/');
                                edtTelefone1.Text = values[0].Trim();
                                edtTelefone2.Text = values[1].Trim();
                            }
                            else
                                edtTelefone1.Text = dadosCnpj.Telefone;
                        }

                        // Cidade "Campinas" and UF "SP" give "Campinas | SP". The result is empty
                        // only when both parts are empty, so one missing part still yields a
                        // string such as " | SP".
                        var strCidadeUF = string.IsNullOrEmpty(dadosCnpj.Cidade) && string.IsNullOrEmpty(dadosCnpj.UF) ? "" : dadosCnpj.Cidade + " | " + dadosCnpj.UF;

                        if (!string.IsNullOrEmpty(strCidadeUF))
                        {
                            lkpCidade.Text = strCidadeUF;
                            // Runs the Leave handler directly so that the text is resolved into
                            // CidHandle now. When no city matches, that handler empties the box,
                            // and the next test catches it.
                            lkpCidade_Leave(sender, e);
                        }

                        if (!string.IsNullOrEmpty(strCidadeUF) && string.IsNullOrEmpty(lkpCidade.Text))
                        {
                            // Puts the unmatched text back so the user sees what the query
                            // returned before fixing it.
                            lkpCidade.Text = strCidadeUF;
                            ControlMessage.ShowMessage("A Cidade (" + strCidadeUF + ") não foi encontrada." + "\n\n" +
                                                        "Verifique se existe no cadastro de cidades (atenção com nomes abreviados).");
                            if (lkpCidade.CanFocus)
                                lkpCidade.Focus();
                        }

                        // The city has already been set through the Leave call above; this pushes
                        // the remaining filled fields.
                        atualizarCamposClasse();
                    }
                }
            }
            form.Dispose();
        }

        private void btnLocalizarEndereco_Click(object sender, EventArgs e)
        {
            // The stripped value is only used to test for emptiness; BuscaCep receives EditValue
            // unchanged.
            string cep = Validacao.RemoverMascara(edtCep.Text);

            if (!string.IsNullOrEmpty(cep))
            {
                // The finally block closes the wait message even when the lookup throws, and the
                // exception then propagates.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);

                try
                {
                    ParametrosBLL parametrosBLL = new ParametrosBLL();

                    // The lookup is given the WEB/API_CEP parameter value together with the CEP.
                    CepDTO cepDto = BuscaCep.Busca(edtCep.EditValue.ToString(), parametrosBLL.getValorParametro("WEB", "API_CEP"));

                    // Street, district and complement are overwritten even when the lookup returns
                    // empty values for them.
                    edtEndereco.EditValue = cepDto.Logradouro;
                    edtBairro.EditValue = cepDto.Bairro;
                    edtComplemento.EditValue = cepDto.Complemento;

                    CidadesBLL cidadeBLL = new CidadesBLL();

                    _cidadeEndereco = cidadeBLL.GetCidadePorIbge(cepDto.IbgeCidade);

                    // An unknown IBGE code leaves the previous city in place. A found city is set
                    // on both the box and CidHandle.
                    if (_cidadeEndereco != null)
                    {
                        lkpCidade.EditValue = _cidadeEndereco.Cidade_Uf_Ibge;
                        (bsEscritorioContabil.DataSource as EscritorioContabil).CidHandle = _cidadeEndereco;
                    }

                    atualizarCamposClasse();
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }
        #endregion

        private void FormManEscritorioContabil_Load(object sender, EventArgs e)
        {
            // On update the code cannot be edited. On insert, the next CODIGO of
            // ESCRITORIO_CONTABIL is stored on the entity and shown in the editor in one chained
            // assignment.
            if(Operation == OperationForm.Update)
                edtCodigo.ReadOnly = true;
            
            if (Operation == OperationForm.Insert)
                edtCodigo.EditValue = (bsEscritorioContabil.DataSource as EscritorioContabil).Codigo = new EntityManagerBLL().LoadNextCodigo("ESCRITORIO_CONTABIL", "CODIGO");
        }
    }
}
