/*
 * UI helpers for people and their documents. Guards show a message through ControlMessage and
 * return a bool so the caller can stop, and a leave handler validates and formats a CPF or CNPJ in
 * a text edit. Other helpers open person and support records in modal dialogs, link an address to
 * a stored neighbourhood, and fetch company data for a CNPJ from one of three sources. Writes go
 * through EntityManagerBLL, with audit fields stamped from the logged-in user where the code sets
 * them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Nucleo.Forms.Util;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Component.Infra;
using Zalneren.EDoc.Entity;
namespace Zalneren.Forms.Util
{
    public class PessoasUtil
    {
        #region Métodos Estáticos

        /// <summary>
        /// Returns false with a message when nota is null or its ModeloDocto is not 55; only a nota
        /// with model 55 passes.
        /// </summary>
        public static bool PermitirExecutarOperacaoNFe(Notas nota)
        {
            if (nota == null)
            {
                ControlMessage.ShowMessage("Operação não será permitida porque o registro não possui Nota.");
                return false;

            }
            else if (nota.ModeloDocto != 55)
            {
                ControlMessage.ShowMessage("Operação não será permitida porque a nota não é modelo NF-e.");
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Dispatches on the length after the mask is removed: 11 is treated as CPF, 14 as CNPJ,
        /// anything else gets a size message. Check digits are tested only when getValidarCnpjCpf
        /// returns true; otherwise any unmasked value of 11 or 14 characters is formatted.
        /// </summary>
        public static void LeaveEdtCnpjCpf(DevExpress.XtraEditors.TextEdit edtCnpjCpf)
        {
            string val = Validacao.RemoverMascara(edtCnpjCpf.Text);
            bool isValidar = new PessoasBLL().getValidarCnpjCpf();

            if (val != "")
            {
                if (val.Length == 11)
                {
                    // On an invalid number the message is shown and focus returned, but val keeps
                    // its unmasked form, so the field ends up without formatting.
                    if (isValidar && !Validacao.ValidaCPF(val))
                    {
                        ControlMessage.ShowMessage(ResourceMessage.CpfInvalido);

                        if (edtCnpjCpf.CanFocus)
                            edtCnpjCpf.Focus();
                    }
                    else
                        val = Validacao.FormatarCPF(val);
                }
                else if (val.Length == 14)
                {
                    if (isValidar && !Validacao.ValidaCNPJ(val))
                    {
                        ControlMessage.ShowMessage(ResourceMessage.CnpjInvalido);

                        if (edtCnpjCpf.CanFocus)
                            edtCnpjCpf.Focus();
                    }
                    else
                        val = Validacao.FormatarCNPJ(val);
                }
                else
                {
                    ControlMessage.ShowMessage(ResourceMessage.TamanhoCpfCnpjIncorreto);

                    if (edtCnpjCpf.CanFocus)
                        edtCnpjCpf.Focus();
                }
            }

            // Runs on every path, so empty input stays empty and a rejected value is written back
            // in its unmasked form.
            edtCnpjCpf.Text = val;
        }

        /// <summary>
        /// handlePessoa must convert to an int, since Convert.ToInt32 throws on non-numeric text.
        /// The form opens modally in view mode and is disposed once it closes.
        /// </summary>
        public static void ConsultarPessoa(string handlePessoa)
        {
            FormManPessoas form = new FormManPessoas();
            form.KeyValue = Convert.ToInt32(handlePessoa);
            form.Text = "Pessoas";
            form.Operation = OperationForm.View;
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Needs a city and a non-empty neighbourhood name; a positive id from the BLL means a
        /// matching Bairros row exists for that city. Only then is the address linked, stamped with
        /// the current login, date and time, and written. Otherwise nothing changes and false is
        /// returned.
        /// </summary>
        public static bool VincularBairroNoEnderecoPessoa(PessoasComplemento endereco)
        {
            if (endereco.CidHandle != null
                && !String.IsNullOrEmpty(endereco.Bairro))
            {
                int bairroId = CidadesBLL.GetBairroPorCidadeNomeSemAcento(endereco.CidHandle.Handle, endereco.Bairro);

                if (bairroId > 0)
                {
                    Bairros bairro = new CidadesBLL().getBairroPorHandle(bairroId);
                    endereco.BaiHandle = bairro;
                    endereco.AUsu = GlobalUsuario.Usuario.Login;
                    endereco.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    endereco.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().UpdateAutoTransaction(endereco, endereco.Handle);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// origem selects the source: "WS_RECEITA" asks NFeController for the CNPJ registration in
        /// uf, "SITE_RECEITA" reads the site from a PESSOAS parameter, and any other value uses
        /// BuscaCnpj with a second parameter. With that last source and an empty cnpj nothing is
        /// queried and null is returned. Exceptions from every source reach the caller.
        /// </summary>
        public InformacoesPessoa getBuscaInformacoesCnpjNaReceita(string origem, string cnpj, string uf)
        {
            InformacoesPessoa pessoa = null;

            cnpj = Validacao.RemoverMascara(cnpj);

            try
            {
                if (origem == "WS_RECEITA")
                {
                    using (NFeController controller = new NFeController())
                        pessoa = controller.getConsultarCadastro(cnpj, "CNPJ", uf);
                }
                else if (origem == "SITE_RECEITA")
                {
                    string siteConsulta = new ParametrosBLL().getValorParametro("PESSOAS", "SITE_CONSULTA_CNPJ_RECEITA");

                    GetInfoCnpjReceitaFederal receita = new GetInfoCnpjReceitaFederal(siteConsulta, cnpj);
                    DadosReceitaDto dto = receita.AbrirConsulta();

                    pessoa = new InformacoesPessoa();
                    pessoa.Nome = dto.NomeEmpresarial;
                    pessoa.FantasiaApelido = dto.NomeFantasia;
                    pessoa.CnpjCpf = Validacao.FormatarCNPJ(dto.Cnpj);

                    if (!string.IsNullOrEmpty(dto.Email))
                        pessoa.Email = dto.Email;

                    // The street text is split into a known abbreviation and the remainder; with
                    // no abbreviation SiglaLogradouro stays unset while Endereco still gets the
                    // remainder.
                    Tuple<SiglaLogradouro, string> t = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(dto.Logradouro);

                    if (t.Item1 != null)
                        pessoa.SiglaLogradouro = t.Item1.Sigla;

                    pessoa.Endereco = t.Item2;

                    // An empty stripped value gives Numero 0; a numeric string beyond int range
                    // makes Convert.ToInt32 throw an OverflowException.
                    string valNumero = StringExtension.RemoverNaoNumericos(dto.LogradouroNumero, "");
                    pessoa.Numero = !string.IsNullOrEmpty(valNumero) ? Convert.ToInt32(valNumero) : 0;
                    pessoa.Complemento = dto.LogradouroComplemento;
                    pessoa.Bairro = dto.LogradouroBairro;
                    pessoa.Cep = Validacao.FormatarCEP(dto.LogradouroCep);

                    if (!string.IsNullOrEmpty(dto.Telefone))
                    {
                        string tel = dto.Telefone;

                        // A value like "A / B" is split at '/': the first part goes to Celular and
                        // the second to Telefone, and any further parts are dropped.
                        if (tel.Contains("/"))
                        {
                            string[] arrTels = tel.Split('/');

                            pessoa.Celular = arrTels[0].Trim();
                            pessoa.Telefone = arrTels[1].Trim();
                        }
                        else
                            pessoa.Telefone = dto.Telefone;
                    }

                    pessoa.Cidade = dto.LogradouroMunicipio;
                    pessoa.UF = dto.LogradouroEstado;
                }
                else
                {
                    if (!string.IsNullOrEmpty(cnpj))
                    {
                        // The wait message appears only for this source, and the finally closes it
                        // even when the query or the mapping throws.
                        ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoInformacoes);
                        try
                        {
                            try
                            {
                                Entity.DTO.CnpjDTO dto = Zalneren.Util.BuscaCnpj.Busca(cnpj, new ParametrosBLL().getValorParametro("PESSOAS", "SITE_CONSULTA_CNPJ_RECEITA_2"));

                                // A status of "error" in any letter case becomes an exception
                                // carrying the service message, so no partial pessoa is returned.
                                if (dto.status.ToLower() == "error")
                                    throw new Exception(dto.message);

                                pessoa = new InformacoesPessoa();
                                pessoa.Nome = dto.nome;
                                pessoa.FantasiaApelido = dto.fantasia;
                                pessoa.CnpjCpf = Validacao.FormatarCNPJ(dto.cnpj);

                                if (!string.IsNullOrEmpty(dto.email))
                                    pessoa.Email = dto.email;

                                Tuple<SiglaLogradouro, string> t = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(dto.logradouro);

                                if (t.Item1 != null)
                                    pessoa.SiglaLogradouro = t.Item1.Sigla;

                                pessoa.Endereco = t.Item2;

                                string valNumero = StringExtension.RemoverNaoNumericos(dto.numero, "");
                                pessoa.Numero = !string.IsNullOrEmpty(valNumero) ? Convert.ToInt32(valNumero) : 0;
                                pessoa.Complemento = dto.complemento;
                                pessoa.Bairro = dto.bairro;
                                pessoa.Cep = Validacao.FormatarCEP(dto.cep);

                                if (!string.IsNullOrEmpty(dto.telefone))
                                {
                                    string tel = dto.telefone;

                                    if (tel.Contains("/"))
                                    {
                                        string[] arrTels = tel.Split('/');

                                        pessoa.Celular = arrTels[0].Trim();
                                        pessoa.Telefone = arrTels[1].Trim();
                                    }
                                    else
                                        pessoa.Telefone = dto.telefone;
                                }

                                pessoa.Cidade = dto.municipio;
                                pessoa.UF = dto.uf;
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }
                        finally
                        {
                            ControlMessage.CloseMessageWait();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return pessoa;
        }

        /// <summary>
        /// An existing support record opens the form in update mode on that record, and a missing
        /// one opens it in insert mode. The person is handed to the form before it is shown, and
        /// true is returned only when the dialog closes with OK.
        /// </summary>
        public static bool alterarCadastroPessoaSuporte(int handlePessoa)
        {
            bool retorno = false;
            Pessoas pessoa = new EntityManagerBLL().Load<Pessoas>(handlePessoa);
            PessoasSuporte pessoaSuporte = new PessoasBLL().getPessoaSuporte(pessoa);

            using (FormManPessoasSuporte form = new FormManPessoasSuporte())
            {
                form._pessoa = pessoa;

                if (pessoaSuporte != null)
                {
                    form.KeyValue = pessoaSuporte.Handle;
                    form.Operation = OperationForm.Update;
                }
                else
                    form.Operation = OperationForm.Insert;

                retorno = form.ShowDialog() == DialogResult.OK;
            }

            return retorno;
        }
        #endregion
    }
}
