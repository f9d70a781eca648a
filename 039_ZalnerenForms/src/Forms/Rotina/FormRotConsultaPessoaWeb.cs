/*
 * Looks up a company by CNPJ through PessoasUtil and shows the result in read-only fields. When
 * shown, the form fills an empty UF from the global config's Estado and selects the second origin
 * option. Consultar passes the origin text, CNPJ and UF to the lookup, keeps the returned object
 * in _informacoesPessoa and copies its fields to the screen. Confirmar closes with OK only when a
 * result exists, so the caller can then read _informacoesPessoa; Sair closes with Cancel.
 */
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.EDoc.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotConsultaPessoaWeb : FormBase
    {
        /// <summary>
        /// Result handed back to the caller after DialogResult.OK; Nome and FantasiaApelido in it
        /// are already cut to 60 characters.
        /// </summary>
        public InformacoesPessoa _informacoesPessoa { get; set; }

        public FormRotConsultaPessoaWeb()
        {
            InitializeComponent();
        }

        private void FormRotConsultaPessoaWeb_Shown(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cbbUF.Text))
                cbbUF.Text = GlobalConfig.Config.FilHandle.Estado;
            // Index 1 is the "RECEITA_WS" item in the designer's list, so each showing resets the
            // origin to it even if the caller set another beforehand.
            rdgOrigem.SelectedIndex = 1;
        }

        private bool validarCampos()
        {
            if (_informacoesPessoa == null)
            {
                ControlMessage.ShowMessage("Sem informações para confirmar.");
                return false;
            }

            return true;
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                // Replaces any earlier result; if this call throws, the previous result and the
                // fields it filled stay as they were.
                _informacoesPessoa = new PessoasUtil().getBuscaInformacoesCnpjNaReceita(rdgOrigem.Text, edtCnpj.Text, cbbUF.Text);

                if (_informacoesPessoa != null)
                {
                    // The object itself is truncated, not just the text box, so the caller also
                    // gets at most 60 characters; a 75-character name keeps its first 60.
                    if (_informacoesPessoa.Nome.Length > 60)
                        _informacoesPessoa.Nome = _informacoesPessoa.Nome.Substring(0, 60);
                    edtRetNome.Text = _informacoesPessoa.Nome;

                    if (_informacoesPessoa.FantasiaApelido.Length > 60)
                        _informacoesPessoa.FantasiaApelido = _informacoesPessoa.FantasiaApelido.Substring(0, 60);
                    edtRetFantasia.Text = _informacoesPessoa.FantasiaApelido;
                    
                    edtRetCnpj.Text = _informacoesPessoa.CnpjCpf;
                    edtRetInscEstadual.Text = _informacoesPessoa.InscRG;
                    // The street-type abbreviation and a space go in front only when present, so
                    // an empty abbreviation leaves just the street name.
                    edtRetEndereco.Text = !string.IsNullOrEmpty(_informacoesPessoa.SiglaLogradouro) ? _informacoesPessoa.SiglaLogradouro + " " : "";
                    edtRetEndereco.Text += _informacoesPessoa.Endereco;
                    edtRetNumero.Text = _informacoesPessoa.Numero.ToString();
                    edtRetComplemento.Text = _informacoesPessoa.Complemento;
                    edtRetBairro.Text = _informacoesPessoa.Bairro;
                    edtRetCep.Text = _informacoesPessoa.Cep;
                    edtRetCidade.Text = _informacoesPessoa.Cidade;
                    edtRetUF.Text = _informacoesPessoa.UF;
                    edtRetTelefone.Text = _informacoesPessoa.Telefone;
                    edtRetEmail.Text = _informacoesPessoa.Email;
                }
                else
                {
                    // A null result clears every field so nothing from an earlier lookup remains,
                    // and Confirmar will refuse because _informacoesPessoa is now null.
                    edtRetNome.Text = "";
                    edtRetFantasia.Text = "";
                    edtRetCnpj.Text = "";
                    edtRetInscEstadual.Text = "";
                    edtRetEndereco.Text = "";
                    edtRetNumero.Text = "";
                    edtRetComplemento.Text = "";
                    edtRetBairro.Text = "";
                    edtRetCep.Text = "";
                    edtRetCidade.Text = "";
                    edtRetUF.Text = "";
                    edtRetTelefone.Text = "";
                    edtRetEmail.Text = "";
                }
            }
            catch (Exception ex)
            {
                btnConsultar.Enabled = false;
                ControlMessage.ShowMessageError(ex.Message);
                btnConsultar.Enabled = true;
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (validarCampos())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
