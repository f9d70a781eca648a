/*
 * Edits one carrier record (Transportadoras) in a FormMan-derived maintenance form. The
 * constructor binds each editor to bsTransportadora, and LoadKey swaps in the stored entity. The
 * city is typed as free text in lkpCidade rather than bound, and is resolved into the shared
 * cidades field by LoadKey and ValidateBeforeSave. Save copies that field into the entity's Cidade
 * and Uf, then inserts or updates, and AfterPersist returns the key. The event handlers fill the
 * editors from search dialogs, the IBGE lookup or a web query by CNPJ.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManTransportadora : FormMan
    {
        /// <summary>
        /// City record matched to the combo text. It is not data-bound, and Save reads it to fill
        /// Cidade and Uf; when it is null, both are saved as empty strings.
        /// </summary>
        private Cidades cidades;

        private DevExpress.XtraEditors.TextEdit edtNome;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.TextEdit edtEndereco;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.TextEdit edtCep;
        private DevExpress.XtraEditors.LabelControl lblCep;
        private DevExpress.XtraEditors.LabelControl lblCidade;
        private DevExpress.XtraEditors.TextEdit edtCnpjCpf;
        private DevExpress.XtraEditors.LabelControl lblCnpjCpf;
        private DevExpress.XtraEditors.TextEdit edtInscRg;
        private DevExpress.XtraEditors.LabelControl lblInscRg;
        private DevExpress.XtraEditors.LabelControl lblFone;
        private DevExpress.XtraEditors.TextEdit edtFone;
        private DevExpress.XtraEditors.LabelControl lblFax;
        private DevExpress.XtraEditors.TextEdit edtFax;
        private DevExpress.XtraEditors.LabelControl lblCelular;
        private DevExpress.XtraEditors.TextEdit edtCelular;
        private DevExpress.XtraEditors.LabelControl lblPlaca;
        private DevExpress.XtraEditors.TextEdit edtPlaca;
        private DevExpress.XtraEditors.LabelControl lblMotorista;
        private DevExpress.XtraEditors.TextEdit edtMotorista;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit edtEmail;
        private DevExpress.XtraEditors.LabelControl lblIBGE;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIBGE;
        private DevExpress.XtraEditors.RadioGroup rdgTipo;
        private BindingSource bsTransportadora;
        private DevExpress.XtraEditors.LabelControl lblRntc;
        private DevExpress.XtraEditors.TextEdit edtRntc;
        private DevExpress.XtraEditors.LabelControl lblPlacaUF;
        private DevExpress.XtraEditors.TextEdit edtPlacaUF;
        private DevExpress.XtraEditors.TextEdit edtFantasia;
        private DevExpress.XtraEditors.LabelControl lblFantasia;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCidade;
        public DevExpress.XtraEditors.SimpleButton btnBuscaCnpj;
        private GroupBox gpbReboque;
        private DevExpress.XtraEditors.TextEdit edtReboqueRntc;
        private DevExpress.XtraEditors.LabelControl lblReboqueRntc;
        private DevExpress.XtraEditors.TextEdit edtReboquePlacaUf;
        private DevExpress.XtraEditors.LabelControl lblReboquePlacaUf;
        private DevExpress.XtraEditors.TextEdit edtReboquePlacaNum;
        private DevExpress.XtraEditors.LabelControl lblReboquePlacaNum;
        /// <summary>
        /// Holds the parts of the last split city text. The two-element starting array is replaced
        /// by the Split result in ValidateBeforeSave.
        /// </summary>
        private string[] aux = new string[2];
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormManTransportadora"/> class.
        /// </summary>
        public FormManTransportadora()
        {
            this.InitializeComponent();

            // A fresh entity gives the bindings a target, so a new record can be typed before any
            // LoadKey call replaces it.
            this.bsTransportadora.DataSource = new Transportadoras();

            // Binds each editor's EditValue to a property of the current entity. The city combo is
            // deliberately left out, because Save sets Cidade and Uf from the cidades field.
            this.edtNome.DataBindings.Add("EditValue", this.bsTransportadora, "Nome");
            this.edtEndereco.DataBindings.Add("EditValue", this.bsTransportadora, "Endereco");
            this.edtCep.DataBindings.Add("EditValue", this.bsTransportadora, "Cep");
            this.edtCnpjCpf.DataBindings.Add("EditValue", this.bsTransportadora, "CgcCpf");
            this.edtInscRg.DataBindings.Add("EditValue", this.bsTransportadora, "InscRg");
            this.edtFone.DataBindings.Add("EditValue", this.bsTransportadora, "Fone");
            this.edtFax.DataBindings.Add("EditValue", this.bsTransportadora, "Fax");
            this.edtCelular.DataBindings.Add("EditValue", this.bsTransportadora, "Celular");
            this.edtPlaca.DataBindings.Add("EditValue", this.bsTransportadora, "PlacaNumero");
            this.edtMotorista.DataBindings.Add("EditValue", this.bsTransportadora, "Motorista");
            this.edtEmail.DataBindings.Add("EditValue", this.bsTransportadora, "Email");
            this.rdgTipo.DataBindings.Add("EditValue", this.bsTransportadora, "Tipo");
            this.lkpIBGE.DataBindings.Add("EditValue", this.bsTransportadora, "Ibge");
            this.edtRntc.DataBindings.Add("EditValue", this.bsTransportadora, "Rntc");
            this.edtPlacaUF.DataBindings.Add("EditValue", this.bsTransportadora, "PlacaUf");
            this.edtFantasia.DataBindings.Add("EditValue", this.bsTransportadora, "Fantasia");
            this.edtReboquePlacaNum.DataBindings.Add("EditValue", this.bsTransportadora, "ReboquePlacaNum");
            this.edtReboquePlacaUf.DataBindings.Add("EditValue", this.bsTransportadora, "ReboquePlacaUf");
            this.edtReboqueRntc.DataBindings.Add("EditValue", this.bsTransportadora, "ReboqueRntc");

            // The CEP mask is set here in code; btnBuscaCnpj_Click re-applies it before writing a
            // CEP.
            this.edtCep.Properties.Mask.EditMask = ResourceMask.CEP;

            // Nome, CEP and the city combo must not be empty; these rules run through the
            // inherited validation provider.
            this.dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtCep, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(lkpCidade, ValidationRuleNotEmpty);
        }

        /// <summary>
        /// Carrega a key.
        /// </summary>
        /// <param name="value">Valor.</param>
        protected override void LoadKey(object value)
        {
            // The key must be a boxed int for this cast to succeed.
            Transportadoras transportadora = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Transportadoras>((int)value);
            // The city is looked up only when both Cidade and Uf are filled. Otherwise cidades
            // keeps whatever value it held before.
            if (transportadora != null && !string.IsNullOrEmpty(transportadora.Cidade) && !string.IsNullOrEmpty(transportadora.Uf))
                this.cidades = new CidadesBLL().GetCidadePorNomeUF(transportadora.Cidade, transportadora.Uf);
            if (this.cidades != null)
            {
                // The combo text is not bound, so it is filled by hand from the matched city.
                this.lkpCidade.Text = this.cidades.Cidade_Uf;
            }
            // After this, the bindings edit the loaded entity instead of the blank one created in
            // the constructor.
            this.bsTransportadora.DataSource = transportadora;
        }

        /// <summary>
        /// Validações específicas do form durante o Salvar.
        /// </summary>
        /// <returns>true - As validações foram corretas.</returns>
        protected override bool ValidateBeforeSave()
        {
            // An empty city text skips every check here and returns true; emptiness is handled by
            // the validation rule set in the constructor.
            if (!string.IsNullOrEmpty(lkpCidade.Text))
            {
                // The text must hold a '|' between name and UF. For example, "CAMPINAS | SP"
                // splits into "CAMPINAS " and " SP", which are trimmed to "CAMPINAS" and "SP".
                // Because of this check, the split always yields at least two parts.
                if (!lkpCidade.Text.Contains("|"))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Cidade"));
                    if (lkpCidade.CanFocus)
                        lkpCidade.Focus();
                    return false;
                }
                aux = lkpCidade.Text.Split('|');

                string Cidade = aux[0].Trim();
                string UF = aux[1].Trim();
                // The city is refreshed from the current text. If no match is found it becomes
                // null, and validation still passes; Save then writes empty Cidade and Uf.
                this.cidades = new CidadesBLL().GetCidadePorNomeUF(Cidade, UF);

                // The state registration check is skipped when the field is empty, when it reads
                // "ISENTO" in any letter case, or when the UF is "EX".
                if (!string.IsNullOrEmpty(edtInscRg.Text) && edtInscRg.Text.ToUpper() != "ISENTO" && UF != "EX")
                {
                    // The value checked is the entity's InscRg with its mask removed, not the
                    // editor text; a return value of 1 counts as invalid.
                    if (Validacao.CallConsisteInscricaoEstadual(Validacao.RemoverMascara((bsTransportadora.Current as Transportadoras).InscRg), UF) == 1)
                    {
                        ControlMessage.ShowMessage("A Inscrição Estadual está Inválida para a UF.");

                        if (edtInscRg.CanFocus)
                            edtInscRg.Focus();

                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Salva as informações deste form.
        /// </summary>
        /// <returns>true - Salvou.</returns>
        ///
        protected override bool Save()
        {
            (bsTransportadora.DataSource as Transportadoras).Cidade = this.cidades != null ? this.cidades.Nome : "";
            (bsTransportadora.DataSource as Transportadoras).Uf = (this.cidades != null && this.cidades.UfHandle != null ) ? this.cidades.UfHandle.Sigla : "";


            // Cidade and Uf have just been copied from cidades. A handle of zero marks a record
            // not yet stored, which takes the insert path.
            if ((bsTransportadora.DataSource as Transportadoras).Handle == 0)
            {
                try
                {
                    (bsTransportadora.DataSource as Transportadoras).Handle = new HandleBLL().GeraHandle("Transportadoras", 1);
                    // A new handle is generated for the "Transportadoras" sequence before the
                    // insert, so the entity carries its key into the insert.
                    new EntityManagerBLL().InsertAutoTransaction(bsTransportadora.DataSource as Transportadoras);
                }
                catch (System.Exception)
                {
                    (bsTransportadora.DataSource as Transportadoras).Handle = 0;
                    // The handle is reset to zero so that a retry inserts again instead of
                    // updating a row that was never written; the exception is then rethrown.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsTransportadora.DataSource as Transportadoras, (bsTransportadora.DataSource as Transportadoras).Handle);

            // The method always returns true when it completes; failures surface only as
            // exceptions.
            return true;
        }

        /// <summary>
        /// Retorna a key.
        /// </summary>
        /// <returns>Key do cadastro.</returns>
        protected override object AfterPersist()
        {
            // After an insert this is the newly generated handle, which gives the caller the key
            // of the saved record.
            return (bsTransportadora.DataSource as Transportadoras).Handle;
        }

        #region [ Eventos da tela ]

        /// <summary>
        /// Opção de selecionar da lookup de cidade IBGE.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpIBGE_Validated(object sender, System.EventArgs e)
        {
            // The lookup runs only when the editor is enabled and writable.
            if (lkpIBGE.Enabled && !lkpIBGE.Properties.ReadOnly)
            {
                // Resolves the typed text to a CidadesIbge by its CidCodigo. When nothing matches,
                // the entity's Ibge keeps its bound value.
                var cidadeibge = new LookupIBGE().Lookup<CidadesIbge>(lkpIBGE, "CidCodigo");
                if (cidadeibge != null)
                {
                    var transportadoualterar = (Transportadoras)bsTransportadora.DataSource;
                    transportadoualterar.Ibge = cidadeibge.CidCodigo;
                }
            }
        }

        /// <summary>
        /// Ação do botão na lookup Cidade IBGE.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpIBGE_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Delete button clears both the text and the entity's Ibge. The other buttons open
            // the IBGE city search.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpIBGE.Text = string.Empty;
                (bsTransportadora.DataSource as Transportadoras).Ibge = null;
            }
            else
            {
                FormPesCidadesIBGE frm = new FormPesCidadesIBGE();
                frm.ShowDialog();

                // No value is taken when the search form sets donotlookup; otherwise the selected
                // row's cid_codigo is used.
                object value = !frm.donotlookup ? frm.GetValueSelectedByFieldName("cid_codigo") : null;
                // The dialog is disposed by hand, because a form shown with ShowDialog is not
                // disposed when it closes.
                frm.Dispose();

                if (value != null)
                    this.lkpIBGE.Text = value.ToString();

                // Only the text was set. Returning focus here lets the Validated handler resolve
                // the code into Ibge when the user leaves the editor.
                this.lkpIBGE.Focus();
            }
        }

        /// <summary>
        /// Ação no Leave do CNPJ (verifica se é CNPJ válido).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtCnpjCpf_Leave(object sender, System.EventArgs e)
        {
            // Only the digits count, and their number picks the rule: 11 digits for CPF, 14 for
            // CNPJ, any other non-zero count is an error, and zero does nothing. A masked CNPJ of
            // 18 characters leaves 14 digits.
            string cgc_cpf = this.edtCnpjCpf.Text.RemoverNaoNumericos("");

            if (cgc_cpf.Length == 11)
            {
                if (this.edtCnpjCpf.Text.Trim() != "")
                {
                    // An invalid CPF shows a message and keeps focus; a valid one is reformatted
                    // with its mask.
                    if (!Validacao.ValidaCPF(cgc_cpf))
                    {
                        ControlMessage.ShowMessage("CPF inválido.");
                        this.edtCnpjCpf.Focus();
                    }
                    else
                        cgc_cpf = Validacao.FormatarCPF(cgc_cpf);
                }
            }

            else if (cgc_cpf.Length == 14)
            {
                if (this.edtCnpjCpf.Text.Trim() != "")
                {
                    // The CNPJ is handled the same way: a message and focus when invalid, the mask
                    // applied when valid.
                    if (!Validacao.ValidaCNPJ(cgc_cpf))
                    {
                        ControlMessage.ShowMessage("CNPJ inválido.");
                        this.edtCnpjCpf.Focus();
                    }
                    else
                        cgc_cpf = Validacao.FormatarCNPJ(cgc_cpf);
                }
            }

            else if (cgc_cpf.Length > 0)
            {
                ControlMessage.ShowMessage("CPF/CNPJ inválido.");
                this.edtCnpjCpf.Focus();
            }

            // The text is always rewritten: masked when valid, bare digits when invalid, and empty
            // when there are no digits (for example "abc" is cleared without any message).
            this.edtCnpjCpf.Text = cgc_cpf;
        }

        /// <summary>
        /// Ação do botão na lookup Cidade.
        /// </summary>
        /// <param name="sender">Objeto chamador.</param>
        /// <param name="e">Parmâmetros.</param>
        private void lkpCidade_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Ellipsis button opens the city search and puts the selected row's handle into
            // the text; the Leave handler then turns it into the name and UF text.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var frm = new FormPesCidades();
                frm.ShowDialog();

                var value = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                frm.Dispose();

                if (value != null)
                    lkpCidade.Text = value.ToString();

                this.lkpCidade.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Clearing the combo also clears the entity's Cidade; Save later overwrites Cidade
                // from cidades anyway.
                this.lkpCidade.EditValue = null;
                (bsTransportadora.DataSource as Transportadoras).Cidade = null;
            }
            
        }

        /// <summary>
        /// Ação do Leave da lookup Cidade (verifica as informações no BD para saber que realmente são cidades).
        /// </summary>
        /// <param name="sender">Objeto chamador.</param>
        /// <param name="e">Parâmetros.</param>
        private void lkpCidade_Leave(object sender, System.EventArgs e)
        {
            // On leaving the combo, its text is resolved to a Cidades record and replaced with
            // that record's Cidade_Uf. When no match is found, the text stays as typed for
            // ValidateBeforeSave to judge. The cidades field is not set here.
            if (this.lkpCidade.Enabled && !this.lkpCidade.Properties.ReadOnly)
            {
                var cidade = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(this.lkpCidade, "Cidade_Uf");

                if (cidade != null)
                    this.lkpCidade.Text = cidade.Cidade_Uf;
            }
        }

        /// <summary>
        /// Botão para buscar informações do CNPJ pela Receita Federal.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuscaCnpj_Click(object sender, System.EventArgs e)
        {
            // The web query form is pre-filled with the current CNPJ text and with the UF taken
            // from the city text.
            var frm = new Rotina.FormRotConsultaPessoaWeb();
            frm.edtCnpj.Text = edtCnpjCpf.Text;
            frm.cbbUF.Text = CidadesBLL.getUfLookupCidade(lkpCidade.Text);

            // The form is filled only after an OK result, a returned person and the user's
            // confirmation, because it overwrites what was typed.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var pessoa = frm._informacoesPessoa;
                if (pessoa != null)
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja preencher os dados da pessoa ?"))
                    {
                        edtNome.Text = pessoa.Nome;
                        edtFantasia.Text = pessoa.FantasiaApelido;
                        edtCnpjCpf.Text = pessoa.CnpjCpf;
                        edtInscRg.Text = pessoa.InscRG;
                        edtEmail.Text = pessoa.Email;
                        // Builds the address as an optional street-type prefix, then the street, a
                        // comma and the number. For example, "R", "DAS FLORES" and "100" give "R
                        // DAS FLORES,100".
                        edtEndereco.Text = (!string.IsNullOrEmpty(pessoa.SiglaLogradouro) ? pessoa.SiglaLogradouro + " " : "") + pessoa.Endereco + "," + pessoa.Numero;
                        edtCep.Properties.Mask.EditMask = ResourceMask.CEP;
                        edtCep.Text = pessoa.Cep;
                        edtFone.Text = pessoa.Telefone;
                        // Builds the text in the "name | UF" form that ValidateBeforeSave splits
                        // on '|'.
                        string city = pessoa.Cidade + " | " + pessoa.UF;
                        if (!string.IsNullOrEmpty(city))
                        {
                            lkpCidade.Text = city;
                            // Runs the Leave lookup directly to turn the text into a registered
                            // city.
                            this.lkpCidade_Leave(sender, e);
                        }

                        (bsTransportadora.DataSource as Transportadoras).Nome = edtNome.Text;
                        (bsTransportadora.DataSource as Transportadoras).Fantasia = edtFantasia.Text;
                        (bsTransportadora.DataSource as Transportadoras).CgcCpf = edtCnpjCpf.Text;
                        (bsTransportadora.DataSource as Transportadoras).InscRg = edtInscRg.Text;
                        (bsTransportadora.DataSource as Transportadoras).Email = edtEmail.Text;
                        (bsTransportadora.DataSource as Transportadoras).Endereco = edtEndereco.Text;
                        (bsTransportadora.DataSource as Transportadoras).Cep = edtCep.Text;
                        (bsTransportadora.DataSource as Transportadoras).Fone = edtFone.Text;

                        // The fields above are copied into the entity explicitly. If the lookup
                        // left the combo empty, the returned city is put back and the user is told
                        // it was not found.
                        if (!string.IsNullOrEmpty(city) && lkpCidade.Text == "")
                        {
                            lkpCidade.Text = city;
                            ControlMessage.ShowMessage("A Cidade (" + city + ") não foi encontrada.\n\nVerifique se existe no cadastro de cidades (atenção com nomes abreviados).");

                            if (lkpCidade.CanFocus)
                                lkpCidade.Focus();
                        }

                    }
                }
            }
            // Disposed on every path that returns normally, whichever dialog result was chosen.
            frm.Dispose();
        }
        #endregion

      

        #region InitializeComponent

        /// <summary>
        /// Limpa os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose; base cleanup always
            // runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.edtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.edtCep = new DevExpress.XtraEditors.TextEdit();
            this.lblCep = new DevExpress.XtraEditors.LabelControl();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.edtCnpjCpf = new DevExpress.XtraEditors.TextEdit();
            this.lblCnpjCpf = new DevExpress.XtraEditors.LabelControl();
            this.edtInscRg = new DevExpress.XtraEditors.TextEdit();
            this.lblInscRg = new DevExpress.XtraEditors.LabelControl();
            this.lblFone = new DevExpress.XtraEditors.LabelControl();
            this.edtFone = new DevExpress.XtraEditors.TextEdit();
            this.lblFax = new DevExpress.XtraEditors.LabelControl();
            this.edtFax = new DevExpress.XtraEditors.TextEdit();
            this.lblCelular = new DevExpress.XtraEditors.LabelControl();
            this.edtCelular = new DevExpress.XtraEditors.TextEdit();
            this.lblPlaca = new DevExpress.XtraEditors.LabelControl();
            this.edtPlaca = new DevExpress.XtraEditors.TextEdit();
            this.lblMotorista = new DevExpress.XtraEditors.LabelControl();
            this.edtMotorista = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.edtEmail = new DevExpress.XtraEditors.TextEdit();
            this.rdgTipo = new DevExpress.XtraEditors.RadioGroup();
            this.lkpIBGE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblIBGE = new DevExpress.XtraEditors.LabelControl();
            this.bsTransportadora = new System.Windows.Forms.BindingSource();
            this.lblRntc = new DevExpress.XtraEditors.LabelControl();
            this.edtRntc = new DevExpress.XtraEditors.TextEdit();
            this.lblPlacaUF = new DevExpress.XtraEditors.LabelControl();
            this.edtPlacaUF = new DevExpress.XtraEditors.TextEdit();
            this.edtFantasia = new DevExpress.XtraEditors.TextEdit();
            this.lblFantasia = new DevExpress.XtraEditors.LabelControl();
            this.lkpCidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnBuscaCnpj = new DevExpress.XtraEditors.SimpleButton();
            this.gpbReboque = new System.Windows.Forms.GroupBox();
            this.edtReboqueRntc = new DevExpress.XtraEditors.TextEdit();
            this.lblReboqueRntc = new DevExpress.XtraEditors.LabelControl();
            this.edtReboquePlacaUf = new DevExpress.XtraEditors.TextEdit();
            this.lblReboquePlacaUf = new DevExpress.XtraEditors.LabelControl();
            this.edtReboquePlacaNum = new DevExpress.XtraEditors.TextEdit();
            this.lblReboquePlacaNum = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInscRg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCelular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlaca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMotorista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIBGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransportadora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRntc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlacaUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFantasia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).BeginInit();
            this.gpbReboque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtReboqueRntc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReboquePlacaUf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReboquePlacaNum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(348, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(428, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 338);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(513, 2);
            this.panelControlLinhaBottom.TabIndex = 55;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 340);
            this.panelControlBarra.Size = new System.Drawing.Size(513, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(513, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(87, 69);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 60;
            this.edtNome.Size = new System.Drawing.Size(409, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 7;
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(17, 73);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(37, 13);
            this.lblNome.TabIndex = 6;
            this.lblNome.Text = "Nome : ";
            // 
            // edtEndereco
            // 
            this.edtEndereco.Location = new System.Drawing.Point(87, 119);
            this.edtEndereco.Name = "edtEndereco";
            this.edtEndereco.Properties.MaxLength = 35;
            this.edtEndereco.Size = new System.Drawing.Size(409, 20);
            this.edtEndereco.StyleController = this.styleController;
            this.edtEndereco.TabIndex = 11;
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(17, 123);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(52, 13);
            this.lblEndereco.TabIndex = 10;
            this.lblEndereco.Text = "Endereço :";
            // 
            // edtCep
            // 
            this.edtCep.Location = new System.Drawing.Point(87, 144);
            this.edtCep.Name = "edtCep";
            this.edtCep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.edtCep.Properties.MaxLength = 10;
            this.edtCep.Size = new System.Drawing.Size(83, 20);
            this.edtCep.StyleController = this.styleController;
            this.edtCep.TabIndex = 13;
            // 
            // lblCep
            // 
            this.lblCep.Location = new System.Drawing.Point(17, 148);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(26, 13);
            this.lblCep.TabIndex = 12;
            this.lblCep.Text = "CEP :";
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new System.Drawing.Point(17, 173);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(40, 13);
            this.lblCidade.TabIndex = 16;
            this.lblCidade.Text = "Cidade :";
            // 
            // edtCnpjCpf
            // 
            this.edtCnpjCpf.EditValue = "";
            this.edtCnpjCpf.Location = new System.Drawing.Point(87, 44);
            this.edtCnpjCpf.Name = "edtCnpjCpf";
            this.edtCnpjCpf.Properties.MaxLength = 18;
            this.edtCnpjCpf.Size = new System.Drawing.Size(111, 20);
            this.edtCnpjCpf.StyleController = this.styleController;
            this.edtCnpjCpf.TabIndex = 1;
            this.edtCnpjCpf.Leave += new System.EventHandler(this.edtCnpjCpf_Leave);
            // 
            // lblCnpjCpf
            // 
            this.lblCnpjCpf.Location = new System.Drawing.Point(17, 48);
            this.lblCnpjCpf.Name = "lblCnpjCpf";
            this.lblCnpjCpf.Size = new System.Drawing.Size(61, 13);
            this.lblCnpjCpf.TabIndex = 0;
            this.lblCnpjCpf.Text = "CPF / CNPJ :";
            // 
            // edtInscRg
            // 
            this.edtInscRg.EditValue = "";
            this.edtInscRg.Location = new System.Drawing.Point(279, 44);
            this.edtInscRg.Name = "edtInscRg";
            this.edtInscRg.Properties.MaxLength = 20;
            this.edtInscRg.Size = new System.Drawing.Size(90, 20);
            this.edtInscRg.StyleController = this.styleController;
            this.edtInscRg.TabIndex = 4;
            // 
            // lblInscRg
            // 
            this.lblInscRg.Location = new System.Drawing.Point(229, 48);
            this.lblInscRg.Name = "lblInscRg";
            this.lblInscRg.Size = new System.Drawing.Size(45, 13);
            this.lblInscRg.TabIndex = 3;
            this.lblInscRg.Text = "Insc Est :";
            // 
            // lblFone
            // 
            this.lblFone.Location = new System.Drawing.Point(17, 198);
            this.lblFone.Name = "lblFone";
            this.lblFone.Size = new System.Drawing.Size(49, 13);
            this.lblFone.TabIndex = 20;
            this.lblFone.Text = "Telefone :";
            // 
            // edtFone
            // 
            this.edtFone.EditValue = "";
            this.edtFone.Location = new System.Drawing.Point(87, 194);
            this.edtFone.Name = "edtFone";
            this.edtFone.Properties.MaxLength = 15;
            this.edtFone.Size = new System.Drawing.Size(83, 20);
            this.edtFone.StyleController = this.styleController;
            this.edtFone.TabIndex = 21;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(186, 198);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(25, 13);
            this.lblFax.TabIndex = 22;
            this.lblFax.Text = "Fax :";
            // 
            // edtFax
            // 
            this.edtFax.Location = new System.Drawing.Point(216, 194);
            this.edtFax.Name = "edtFax";
            this.edtFax.Properties.MaxLength = 15;
            this.edtFax.Size = new System.Drawing.Size(128, 20);
            this.edtFax.StyleController = this.styleController;
            this.edtFax.TabIndex = 23;
            // 
            // lblCelular
            // 
            this.lblCelular.Location = new System.Drawing.Point(351, 198);
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Size = new System.Drawing.Size(40, 13);
            this.lblCelular.TabIndex = 24;
            this.lblCelular.Text = "Celular :";
            // 
            // edtCelular
            // 
            this.edtCelular.Location = new System.Drawing.Point(396, 194);
            this.edtCelular.Name = "edtCelular";
            this.edtCelular.Properties.MaxLength = 15;
            this.edtCelular.Size = new System.Drawing.Size(100, 20);
            this.edtCelular.StyleController = this.styleController;
            this.edtCelular.TabIndex = 25;
            // 
            // lblPlaca
            // 
            this.lblPlaca.Location = new System.Drawing.Point(17, 223);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(32, 13);
            this.lblPlaca.TabIndex = 26;
            this.lblPlaca.Text = "Placa :";
            // 
            // edtPlaca
            // 
            this.edtPlaca.Location = new System.Drawing.Point(87, 219);
            this.edtPlaca.Name = "edtPlaca";
            this.edtPlaca.Properties.MaxLength = 8;
            this.edtPlaca.Size = new System.Drawing.Size(83, 20);
            this.edtPlaca.StyleController = this.styleController;
            this.edtPlaca.TabIndex = 27;
            // 
            // lblMotorista
            // 
            this.lblMotorista.Location = new System.Drawing.Point(17, 305);
            this.lblMotorista.Name = "lblMotorista";
            this.lblMotorista.Size = new System.Drawing.Size(52, 13);
            this.lblMotorista.TabIndex = 33;
            this.lblMotorista.Text = "Motorista :";
            // 
            // edtMotorista
            // 
            this.edtMotorista.Location = new System.Drawing.Point(87, 301);
            this.edtMotorista.Name = "edtMotorista";
            this.edtMotorista.Properties.MaxLength = 50;
            this.edtMotorista.Size = new System.Drawing.Size(409, 20);
            this.edtMotorista.StyleController = this.styleController;
            this.edtMotorista.TabIndex = 34;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(176, 148);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEmail.TabIndex = 14;
            this.lblEmail.Text = "E-mail :";
            // 
            // edtEmail
            // 
            this.edtEmail.Location = new System.Drawing.Point(216, 144);
            this.edtEmail.Name = "edtEmail";
            this.edtEmail.Properties.MaxLength = 180;
            this.edtEmail.Size = new System.Drawing.Size(280, 20);
            this.edtEmail.StyleController = this.styleController;
            this.edtEmail.TabIndex = 15;
            this.edtEmail.Tag = ".";
            // 
            // rdgTipo
            // 
            this.rdgTipo.Location = new System.Drawing.Point(375, 40);
            this.rdgTipo.Name = "rdgTipo";
            this.rdgTipo.Properties.Columns = 2;
            this.rdgTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Física"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("J", "Jurídica")});
            this.rdgTipo.Size = new System.Drawing.Size(121, 24);
            this.rdgTipo.TabIndex = 5;
            // 
            // lkpIBGE
            // 
            this.lkpIBGE.Location = new System.Drawing.Point(396, 169);
            this.lkpIBGE.Name = "lkpIBGE";
            this.lkpIBGE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lkpIBGE.Size = new System.Drawing.Size(100, 20);
            this.lkpIBGE.StyleController = this.styleController;
            this.lkpIBGE.TabIndex = 19;
            this.lkpIBGE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIBGE_ButtonClick);
            this.lkpIBGE.Validated += new System.EventHandler(this.lkpIBGE_Validated);
            // 
            // lblIBGE
            // 
            this.lblIBGE.Location = new System.Drawing.Point(361, 173);
            this.lblIBGE.Name = "lblIBGE";
            this.lblIBGE.Size = new System.Drawing.Size(30, 13);
            this.lblIBGE.TabIndex = 18;
            this.lblIBGE.Text = "IBGE :";
            // 
            // lblRntc
            // 
            this.lblRntc.Location = new System.Drawing.Point(259, 223);
            this.lblRntc.Name = "lblRntc";
            this.lblRntc.Size = new System.Drawing.Size(37, 13);
            this.lblRntc.TabIndex = 30;
            this.lblRntc.Text = "RNTC : ";
            // 
            // edtRntc
            // 
            this.edtRntc.EditValue = "";
            this.edtRntc.Location = new System.Drawing.Point(302, 219);
            this.edtRntc.Name = "edtRntc";
            this.edtRntc.Properties.MaxLength = 20;
            this.edtRntc.Size = new System.Drawing.Size(194, 20);
            this.edtRntc.StyleController = this.styleController;
            this.edtRntc.TabIndex = 31;
            this.edtRntc.ToolTip = "Registro Nacional de Transportador de Carga";
            // 
            // lblPlacaUF
            // 
            this.lblPlacaUF.Location = new System.Drawing.Point(191, 223);
            this.lblPlacaUF.Name = "lblPlacaUF";
            this.lblPlacaUF.Size = new System.Drawing.Size(20, 13);
            this.lblPlacaUF.TabIndex = 28;
            this.lblPlacaUF.Text = "UF :";
            // 
            // edtPlacaUF
            // 
            this.edtPlacaUF.Location = new System.Drawing.Point(216, 219);
            this.edtPlacaUF.Name = "edtPlacaUF";
            this.edtPlacaUF.Properties.MaxLength = 2;
            this.edtPlacaUF.Size = new System.Drawing.Size(28, 20);
            this.edtPlacaUF.StyleController = this.styleController;
            this.edtPlacaUF.TabIndex = 29;
            // 
            // edtFantasia
            // 
            this.edtFantasia.Location = new System.Drawing.Point(87, 94);
            this.edtFantasia.Name = "edtFantasia";
            this.edtFantasia.Properties.MaxLength = 60;
            this.edtFantasia.Size = new System.Drawing.Size(409, 20);
            this.edtFantasia.StyleController = this.styleController;
            this.edtFantasia.TabIndex = 9;
            // 
            // lblFantasia
            // 
            this.lblFantasia.Location = new System.Drawing.Point(17, 98);
            this.lblFantasia.Name = "lblFantasia";
            this.lblFantasia.Size = new System.Drawing.Size(51, 13);
            this.lblFantasia.TabIndex = 8;
            this.lblFantasia.Text = "Fantasia : ";
            // 
            // lkpCidade
            // 
            this.lkpCidade.Location = new System.Drawing.Point(87, 169);
            this.lkpCidade.Name = "lkpCidade";
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, false)});
            this.lkpCidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpCidade.Size = new System.Drawing.Size(257, 20);
            this.lkpCidade.StyleController = this.styleController;
            this.lkpCidade.TabIndex = 17;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            this.lkpCidade.Leave += new System.EventHandler(this.lkpCidade_Leave);
            // 
            // btnBuscaCnpj
            // 
            this.btnBuscaCnpj.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnBuscaCnpj.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscaCnpj.Location = new System.Drawing.Point(200, 44);
            this.btnBuscaCnpj.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuscaCnpj.Name = "btnBuscaCnpj";
            this.btnBuscaCnpj.Size = new System.Drawing.Size(19, 20);
            this.btnBuscaCnpj.TabIndex = 2;
            this.btnBuscaCnpj.TabStop = false;
            this.btnBuscaCnpj.Tag = "-1";
            this.btnBuscaCnpj.ToolTip = "Buscar Informações por CNPJ";
            this.btnBuscaCnpj.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnBuscaCnpj.Click += new System.EventHandler(this.btnBuscaCnpj_Click);
            // 
            // gpbReboque
            // 
            this.gpbReboque.Controls.Add(this.edtReboqueRntc);
            this.gpbReboque.Controls.Add(this.lblReboqueRntc);
            this.gpbReboque.Controls.Add(this.edtReboquePlacaUf);
            this.gpbReboque.Controls.Add(this.lblReboquePlacaUf);
            this.gpbReboque.Controls.Add(this.edtReboquePlacaNum);
            this.gpbReboque.Controls.Add(this.lblReboquePlacaNum);
            this.gpbReboque.Location = new System.Drawing.Point(12, 245);
            this.gpbReboque.Name = "gpbReboque";
            this.gpbReboque.Size = new System.Drawing.Size(484, 48);
            this.gpbReboque.TabIndex = 32;
            this.gpbReboque.TabStop = false;
            this.gpbReboque.Text = "Reboque";
            // 
            // edtReboqueRntc
            // 
            this.edtReboqueRntc.Location = new System.Drawing.Point(290, 19);
            this.edtReboqueRntc.Name = "edtReboqueRntc";
            this.edtReboqueRntc.Properties.MaxLength = 20;
            this.edtReboqueRntc.Size = new System.Drawing.Size(185, 20);
            this.edtReboqueRntc.StyleController = this.styleController;
            this.edtReboqueRntc.TabIndex = 5;
            this.edtReboqueRntc.ToolTip = "Registro Nacional de  Transportador de Carga";
            // 
            // lblReboqueRntc
            // 
            this.lblReboqueRntc.Location = new System.Drawing.Point(247, 23);
            this.lblReboqueRntc.Name = "lblReboqueRntc";
            this.lblReboqueRntc.Size = new System.Drawing.Size(37, 13);
            this.lblReboqueRntc.TabIndex = 4;
            this.lblReboqueRntc.Text = "RNTC : ";
            // 
            // edtReboquePlacaUf
            // 
            this.edtReboquePlacaUf.Location = new System.Drawing.Point(205, 19);
            this.edtReboquePlacaUf.Name = "edtReboquePlacaUf";
            this.edtReboquePlacaUf.Properties.MaxLength = 2;
            this.edtReboquePlacaUf.Size = new System.Drawing.Size(28, 20);
            this.edtReboquePlacaUf.StyleController = this.styleController;
            this.edtReboquePlacaUf.TabIndex = 3;
            // 
            // lblReboquePlacaUf
            // 
            this.lblReboquePlacaUf.Location = new System.Drawing.Point(179, 23);
            this.lblReboquePlacaUf.Name = "lblReboquePlacaUf";
            this.lblReboquePlacaUf.Size = new System.Drawing.Size(20, 13);
            this.lblReboquePlacaUf.TabIndex = 2;
            this.lblReboquePlacaUf.Text = "UF :";
            // 
            // edtReboquePlacaNum
            // 
            this.edtReboquePlacaNum.Location = new System.Drawing.Point(75, 19);
            this.edtReboquePlacaNum.Name = "edtReboquePlacaNum";
            this.edtReboquePlacaNum.Properties.MaxLength = 8;
            this.edtReboquePlacaNum.Size = new System.Drawing.Size(83, 20);
            this.edtReboquePlacaNum.StyleController = this.styleController;
            this.edtReboquePlacaNum.TabIndex = 1;
            // 
            // lblReboquePlacaNum
            // 
            this.lblReboquePlacaNum.Location = new System.Drawing.Point(11, 23);
            this.lblReboquePlacaNum.Name = "lblReboquePlacaNum";
            this.lblReboquePlacaNum.Size = new System.Drawing.Size(32, 13);
            this.lblReboquePlacaNum.TabIndex = 0;
            this.lblReboquePlacaNum.Text = "Placa :";
            // 
            // FormManTransportadora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(513, 376);
            this.Controls.Add(this.gpbReboque);
            this.Controls.Add(this.rdgTipo);
            this.Controls.Add(this.lkpIBGE);
            this.Controls.Add(this.lblIBGE);
            this.Controls.Add(this.btnBuscaCnpj);
            this.Controls.Add(this.lkpCidade);
            this.Controls.Add(this.lblFantasia);
            this.Controls.Add(this.edtFantasia);
            this.Controls.Add(this.edtPlacaUF);
            this.Controls.Add(this.lblPlacaUF);
            this.Controls.Add(this.edtRntc);
            this.Controls.Add(this.lblRntc);
            this.Controls.Add(this.edtEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.edtMotorista);
            this.Controls.Add(this.lblMotorista);
            this.Controls.Add(this.edtPlaca);
            this.Controls.Add(this.lblPlaca);
            this.Controls.Add(this.edtCelular);
            this.Controls.Add(this.lblCelular);
            this.Controls.Add(this.edtFax);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.edtFone);
            this.Controls.Add(this.lblFone);
            this.Controls.Add(this.edtInscRg);
            this.Controls.Add(this.lblInscRg);
            this.Controls.Add(this.lblCnpjCpf);
            this.Controls.Add(this.edtCnpjCpf);
            this.Controls.Add(this.lblCidade);
            this.Controls.Add(this.edtCep);
            this.Controls.Add(this.lblCep);
            this.Controls.Add(this.edtEndereco);
            this.Controls.Add(this.lblEndereco);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.lblNome);
            this.Name = "FormManTransportadora";
            this.Text = "Transportadora";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.lblEndereco, 0);
            this.Controls.SetChildIndex(this.edtEndereco, 0);
            this.Controls.SetChildIndex(this.lblCep, 0);
            this.Controls.SetChildIndex(this.edtCep, 0);
            this.Controls.SetChildIndex(this.lblCidade, 0);
            this.Controls.SetChildIndex(this.edtCnpjCpf, 0);
            this.Controls.SetChildIndex(this.lblCnpjCpf, 0);
            this.Controls.SetChildIndex(this.lblInscRg, 0);
            this.Controls.SetChildIndex(this.edtInscRg, 0);
            this.Controls.SetChildIndex(this.lblFone, 0);
            this.Controls.SetChildIndex(this.edtFone, 0);
            this.Controls.SetChildIndex(this.lblFax, 0);
            this.Controls.SetChildIndex(this.edtFax, 0);
            this.Controls.SetChildIndex(this.lblCelular, 0);
            this.Controls.SetChildIndex(this.edtCelular, 0);
            this.Controls.SetChildIndex(this.lblPlaca, 0);
            this.Controls.SetChildIndex(this.edtPlaca, 0);
            this.Controls.SetChildIndex(this.lblMotorista, 0);
            this.Controls.SetChildIndex(this.edtMotorista, 0);
            this.Controls.SetChildIndex(this.lblEmail, 0);
            this.Controls.SetChildIndex(this.edtEmail, 0);
            this.Controls.SetChildIndex(this.lblRntc, 0);
            this.Controls.SetChildIndex(this.edtRntc, 0);
            this.Controls.SetChildIndex(this.lblPlacaUF, 0);
            this.Controls.SetChildIndex(this.edtPlacaUF, 0);
            this.Controls.SetChildIndex(this.edtFantasia, 0);
            this.Controls.SetChildIndex(this.lblFantasia, 0);
            this.Controls.SetChildIndex(this.lkpCidade, 0);
            this.Controls.SetChildIndex(this.btnBuscaCnpj, 0);
            this.Controls.SetChildIndex(this.lblIBGE, 0);
            this.Controls.SetChildIndex(this.lkpIBGE, 0);
            this.Controls.SetChildIndex(this.rdgTipo, 0);
            this.Controls.SetChildIndex(this.gpbReboque, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInscRg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCelular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlaca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMotorista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIBGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransportadora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRntc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlacaUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFantasia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).EndInit();
            this.gpbReboque.ResumeLayout(false);
            this.gpbReboque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtReboqueRntc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReboquePlacaUf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReboquePlacaNum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
