/*
 * Edits one Entregador record. The constructor binds each editor to a BindingSource that starts
 * with a new entity, and LoadKey swaps in a stored record. Save persists whatever object the
 * source holds. City and UF are bound one way, so the city reference changes only through the
 * lookup in lkpCidade_Validated. Both the search dialog and the CEP button feed that lookup.
 */
using System;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManEntregador : FormMan
    {
        public FormManEntregador()
        {
            InitializeComponent();
            // A blank entity gives the bindings below a target before any LoadKey call replaces
            // it.
            this.bsEntregador.DataSource = new Entregador();

            edtNome.DataBindings.Add("EditValue", bsEntregador, "Nome");
            chkInativo.DataBindings.Add("Checked", bsEntregador, "Inativo");
            edtCep.DataBindings.Add("EditValue", bsEntregador, "Cep");
            edtEndereco.DataBindings.Add("EditValue", bsEntregador, "Endereco");
            edtNumero.DataBindings.Add("EditValue", bsEntregador, "Numero");
            // With update mode Never, text typed into the combo is never written back into the
            // city's Nome; only the lookup in lkpCidade_Validated acts on the typed value.
            lkpCidade.DataBindings.Add("EditValue", bsEntregador, "Hcidade.Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtUf.DataBindings.Add("EditValue", bsEntregador, "Hcidade.UfHandle.Sigla", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtFone.DataBindings.Add("EditValue", bsEntregador, "Fone");
            edtCelular.DataBindings.Add("EditValue", bsEntregador, "Cel");

            edtCep.Properties.Mask.EditMask = ResourceMask.CEP;

            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCep, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtEndereco, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNumero, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpCidade, ValidationRuleNotSelected);
        }

        protected override bool Save()
        {
            // Reaching the return means the save call did not throw, so this override only yields
            // true; any failure leaves as an exception.
            new EntityManagerBLL().SaveAutoTransaction(this.bsEntregador.DataSource);
            return true;
        }

        protected override void LoadKey(object value)
        {
            // The key is unboxed as int, so any other boxed type throws InvalidCastException here.
            this.bsEntregador.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Entregador>((int)value);
        }

        private void lkpCidade_Validated(object sender, EventArgs e)
        {
            LookupCidade lookupCidade = new LookupCidade();
            lookupCidade.Lookup<Cidades>(lkpCidade, "Nome", this.bsEntregador, "Hcidade");
        }

        private void lkpCidade_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button (F5) opens the search; the Combo button keeps its default
            // behaviour.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesCidades formPesquisa = new FormPesCidades();
                formPesquisa.ShowDialog();
                var Obj = formPesquisa.GetValueSelectedByFieldName("ibge");
                // Putting the chosen ibge value in the combo and focusing it means the lookup runs
                // when focus later leaves the combo.
                lkpCidade.Text = Obj != null ? Obj.ToString() : "";
                lkpCidade.Focus();
            }
        }

        private void btnLocalizarEndereco_Click(object sender, EventArgs e)
        {
            // Text shorter than 8 characters skips the query entirely.
            if (!String.IsNullOrEmpty(edtCep.Text) && edtCep.Text.Length >= 8)
            {
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);
                try
                {
                    // The address joins street, complement and district: "Rua A", "casa", "Centro"
                    // gives "Rua A,casa - Centro"; empty parts drop their separator.
                    Entity.DTO.CepDTO cepDTO = Zalneren.Util.BuscaCep.Busca(edtCep.EditValue.ToString(), new ParametrosBLL().getValorParametro("WEB", "API_CEP"));

                    (this.bsEntregador.DataSource as Entregador).Endereco =  cepDTO.Logradouro + (!String.IsNullOrEmpty(cepDTO.Complemento) ? "," + cepDTO.Complemento : "") + (!String.IsNullOrEmpty(cepDTO.Bairro) ? " - " + cepDTO.Bairro : "");
                    edtEndereco.EditValue = (this.bsEntregador.DataSource as Entregador).Endereco;

                    CidadesBLL cidadesBLL = new CidadesBLL();
                    Cidades cidade = cidadesBLL.GetCidadePorIbge(cepDTO.IbgeCidade);
                    if (cidade != null)
                    {
                        // Calling the Validated handler directly resolves Hcidade now, without
                        // waiting for focus to move; an unknown IBGE code leaves the city
                        // unchanged.
                        lkpCidade.Text = cidade.Ibge;
                        lkpCidade_Validated(sender, e);
                    }
                }
                finally
                {
                    // The finally block closes the wait message even when the lookup throws.
                    ControlMessage.CloseMessageWait();
                }
            }
        }
    }
}
