/*
 * Handles the events of the boleto manager form. Choosing a bank reloads the cedente list, and the
 * action buttons work on the boletos marked "SIM" in the grid. Sending to NET runs three steps in
 * order: it deletes the tickets for each distinct sacado CNPJ, inserts one ticket per boleto, and
 * then stores the Tradeclienteemissao records newer than the highest stored handle. Preparing a
 * remittance lot and sending by e-mail both group the boletos by bank and match each group to a
 * cedente from listaCedente by BancoHandle. They then generate files per sacado name through
 * BoletoBLL, and afterwards either prepare one lot per bank or e-mail each generated file. The
 * fields listaCedente, listaBoleto, bsCedente and bsBoleto are shared by these handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.ImpBoleto;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.Util.Api;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Form para o gerenciamento de boletos.
    /// </summary>
    public partial class FormUtilGerenciadorBoleto : FormBase
    {
        #region | Eventos

        /// <summary>
        /// Evento acionado quando clicar no buton do Banco.
        /// </summary>
        private void lkpBanco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Abrir a pesquisa de banco.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                // The dialog is disposed as soon as its selection has been read. When donotlookup
                // is true no value is read and lkpBanco keeps its text; otherwise the "handle"
                // column of the chosen row becomes the text.
                using (var campo = new FormPesBancos())
                {
                    campo.ShowDialog();
                    var retorno = campo.donotlookup ? null : campo.GetValueSelectedByFieldName("handle");
                    if (retorno != null) { lkpBanco.Text = retorno != null ? retorno.ToString() : ""; }
                }
                // Focus returns to the lookup and the cedente list is reloaded whether or not a
                // bank was chosen.
                lkpBanco.Focus();
                AtualizarInformacaoCedente();
            }

            // Limpar o conteudo do campo.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Delete only clears the value here; the cedente list and the loaded boletos are
                // reset by lkpBanco_Leave.
                lkpBanco.EditValue = null;
            }
        }

        /// <summary>
        /// Detaches the binding source before replacing listaCedente, so the bound controls rebind
        /// to the new list. This list is the one the generation handlers search by BancoHandle.
        /// </summary>
        private void AtualizarInformacaoCedente()
        {
            bsCedente.DataSource = null;
            listaCedente = gerenciadorBoleto.CarregarListaCedente();
            bsCedente.DataSource = listaCedente;
        }

        /// <summary>
        /// Evento acionado após apresentar a tela para o usuário.
        /// </summary>
        private void FormUtilGerenciadorBoleto_Shown(object sender, EventArgs e)
        {
            // Runs once the form is visible, so the validation can act on controls that are
            // already displayed.
            ValidarCampoAlterarPrevisao();
        }

        /// <summary>
        /// Evento acionado quando clicar no menu salvar layout do grid Boleto.
        /// </summary>
        private void mniGridBoletosSalvarLayout_Click(object sender, EventArgs e)
        {
            // Stores the grid layout as XML under the view's name, which is the same key the
            // restore menu deletes.
            grid_SaveConfXml(gridViewBoletos, gridViewBoletos.Name);
        }
        /// <summary>
        /// Evento acionado quando clicar no menu restaurar layout do grid Boleto.
        /// </summary>
        private void mniGridBoletosRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Removes the XML saved under the view's name by the save menu.
            grid_DeleteConfXml(gridViewBoletos.Name);
        }

        private void btnEnviarDocNet_Click(object sender, EventArgs e)
        {
            // The selection count gates the whole send; with zero selected rows only a message is
            // shown and nothing is called.
            int qtdRegistrosSelecionados = getQtdRegistrosSelecionados();

            if (qtdRegistrosSelecionados > 0)
            {
                if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao)) return;

                try
                {
                    // The wait dialog is closed in the inner finally, before either the success or
                    // the error message appears, so neither message is left behind it.
                    ControlMessage.ShowMessageWait("Enviando documentos selecionados para NET...");

                    // The API_BOLETO parameter of the WEB group gives the base URL for both ticket
                    // calls. The API parameter is read later into the same variable for the
                    // cliente emissão data.
                    string baseUrl = new ParametrosBLL().getValorParametro("WEB", TipoParametroEnum.API_BOLETO.ToString());

                    try
                    {
                        // Envio de lista de documentos para apagar da NET 
                        List<object> listaDocApagar = new List<object>();
                        List<BoletoDTO> lBoletos = GetListaBoletoSelecionado();
                        // validBoleto is called only when no boleto comes back.
                        if (lBoletos.Count == 0) validBoleto();

                        // Builds one delete entry per distinct SacadoCnpj among the rows marked
                        // "SIM", sent as FilialCnpj; for example, five boletos for two CNPJs give
                        // two entries.
                        foreach (var i in lBoletos.Where(w => w.Selecionado == "SIM").Select(s => s.SacadoCnpj).Distinct())
                        {
                            var d = new
                            {
                                FilialCnpj = i
                            };

                            listaDocApagar.Add(d);
                        }

                        var api = new CalbeVoWebApi(baseUrl);

                        // The delete call must report IsValid before any insert is sent. Otherwise
                        // its message is thrown and shown by the outer catch, and no tickets are
                        // inserted.
                        var result = api.Enviar("api/ticket/DeleteTickets", listaDocApagar);
                        if (!result.IsValid) throw new Exception(result.Message);

                        List<object> listaTicket = new List<object>();

                        foreach (var boleto in lBoletos.Where(w => w.Selecionado == "SIM"))
                        {
                            // When DocNossoNumero is null or empty, the boleto Handle is sent as
                            // text instead; for example, handle 1234 is sent as "1234".
                            var doc = new
                            {
                                DocBanco = boleto.DocBanco,
                                DocData = boleto.DocData,
                                DocDataEmissao = boleto.DocDataEmissao,
                                DocDocumento = boleto.DocDocumento,
                                DocNossoNumero = String.IsNullOrEmpty(boleto.DocNossoNumero) ? boleto.Handle.ToString() : boleto.DocNossoNumero,
                                DocObservacao = boleto.DocObservacao,
                                DocParcela = boleto.DocParcela,
                                DocParcelaStr = boleto.DocParcelaStr,
                                DocTotalParcela = boleto.DocTotalParcela,
                                DocValor = boleto.DocValor,
                                DocVencimento = boleto.DocVencimento,
                                SacadoBairro = boleto.SacadoBairro,
                                SacadoCep = boleto.SacadoCep,
                                SacadoCnpj = boleto.SacadoCnpj,
                                SacadoCidade = boleto.SacadoCidade,
                                SacadoComplemento = boleto.SacadoComplemento,
                                SacadoEstado = boleto.SacadoEstado,
                                SacadoEmail = boleto.SacadoEmail,
                                SacadoEndereco = boleto.SacadoEndereco,
                                SacadoNome = boleto.SacadoNome,
                                SacadoNumero = boleto.SacadoNumero,
                                ObsRecPag = boleto.ObsRecPag,
                                CompHistRecPag = boleto.CompHistRecPag,
                                RepresantanteHandle = boleto.RepresentanteHandle
                            };

                            listaTicket.Add(doc);
                        }

                        // The insert runs only after the delete succeeded, so an invalid result
                        // here is reported after that CNPJ's old tickets were already removed.
                        var result2 = api.Enviar("api/ticket/insert", listaTicket);
                        if (!result2.IsValid) throw new Exception(result2.Message);

                        var ip = new EntityManagerBLL();
                        // Materializes the handles of the stored rows and takes their maximum in
                        // memory. With no rows, Max returns null and GetValueOrDefault turns it
                        // into 0, so the service is asked from handle 0.
                        var utlHanldeClienteEmissao = ip.Consultar<Tradeclienteemissao>(c => c.Handles > 0)
                            .Select(s => new {
                                   Handle = s.Handles
                            }).ToList()
                            .Max(m => m.Handle).GetValueOrDefault();

                        baseUrl = new ParametrosBLL().getValorParametro("WEB", TipoParametroEnum.API.ToString());
                        // Item1 is treated as the success flag and Item2 as the records; when
                        // Item1 is false nothing is stored and no error is raised.
                        var tradeClienteEmissao = TradeClienteEmissao.GetDados(baseUrl, utlHanldeClienteEmissao);

                        if (tradeClienteEmissao.Item1)
                        {
                            foreach (var cliente in tradeClienteEmissao.Item2)
                            {
                                // A default DateTime received from the service is stored as null.
                                // A null Dataatualizacao is left as it is.
                                if (cliente.Dataatualizacao.HasValue && cliente.Dataatualizacao.Value.ToString("dd/MM/yyyy") == "01/01/0001") {
                                    cliente.Dataatualizacao = null;
                                }
                                // Records are inserted one at a time, so an exception partway
                                // through leaves the records before it stored.
                                ip.InsertAutoTransaction(cliente);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Passes the error to the outer catch, after the finally has closed the
                        // wait dialog.
                        throw ex;
                    }
                    finally { ControlMessage.CloseMessageWait(); }

                    // Reached only when every step finished without throwing.
                    ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                }
                catch (Exception ex)
                {
                    // The fixed text is followed by the exception as formatted by
                    // MessageException.Tratar.
                    ControlMessage.ShowMessageError(string.Format("{0}\n{1}", "Não foi possível enviar os documentos.", MessageException.Tratar(ex)));
                }
            } else {
                ControlMessage.ShowMessage("Antes de imprimir você deverá selecionar um boleto.\nVerifique se os boletos foram carregados.");
            }
        }

        /// <summary>
        /// Realiza a pesquisa no arquivo de remessa .rem de acordo com o nosso número.
        /// </summary>
        private void btnLoteRemessa_Click(object sender, EventArgs e)
        {
            // Takes DocNossoNumero from the focused row without formatting. If no boletos are
            // loaded, the value is 0 and the search text becomes "0".
            var handleRecPagOuNossoNumero = getRecPagPosicionadoNoGrid("DocNossoNumero").ToString().RemoverFormatacao();
            var handleLote = 0;

            // Skips lot rows whose SITUACAO is 'C'. The same parameter is matched against
            // R_P_HANDLE or against NOSSO_NUMERO with '/' and '-' removed and trailing spaces
            // trimmed, so '12/345-6' compares as '123456'.
            const string sql = "SELECT LRP.HANDLE as Handle         , LRP.LOT_HANDLE AS Lote   FROM LOTE_RP LRP  WHERE LRP.SITUACAO <> 'C'    AND (LRP.R_P_HANDLE = :nossoNumero OR RTRIM(REPLACE(REPLACE(LRP.NOSSO_NUMERO, '/', ''), '-', '')) = :nossoNumero)";

            var lstRetorno = new EntityManagerNHibernate().CreateQuery<LoteRemessaDto>(sql,
                                                                                              new Dictionary<string, NHibernate.Type.IType>(),
                                                                                              new Dictionary<string, object>() { { "nossoNumero", handleRecPagOuNossoNumero.ToString() } });

            // Only the first match's Lote is used; with no match handleLote stays 0, and the
            // dialog still opens with handleLoteRemessa 0.
            if (lstRetorno.Any()) { handleLote = lstRetorno.FirstOrDefault().Lote; }

            using (var campo = new FormPesLoteRemessa() {handleLoteRemessa = handleLote})
            {
                campo.ShowDialog();
            }
        }

        /// <summary>
        /// Retorna a pesquisa do RecPag que está selecionado no grid.
        /// </summary>
        /// <param name="campo">RecPag qual deseja pesquisar.</param>
        /// <returns>Handle do RecPag.</returns>
        private object getRecPagPosicionadoNoGrid(string campo)
        {
            // Starts at 0 so that both an empty list and any error return 0.
            object handleRecPag = 0;

            try
            {
                // A null listaBoleto, as left by lkpBanco_Leave, makes Any throw inside the try,
                // and the method then returns 0 as well.
                handleRecPag = listaBoleto.Any() ? gridViewBoletos.GetFocusedRowCellValue(campo) : 0;
            }
            catch (Exception) { }

            return handleRecPag;
        }

        /// <summary>
        /// Preparar o lote de remessa.
        /// </summary>
        private void btnPrepararLoteRemessa_Click(object sender, EventArgs e)
        {
            // With no selected rows only the warning is shown and nothing is generated.
            var qtdRegistrosSelecionados = getQtdRegistrosSelecionados();

            if (qtdRegistrosSelecionados > 0)
            {
                if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao)) return;

                try
                {
                    ControlMessage.ShowMessageWait("Preparando arquivo de remessa com os boletos selecionados...");

                    try
                    {
                        var lBoletos = GetListaBoletoSelecionado();
                        if (lBoletos.Count == 0) validBoleto();
                        // Anonymous types compare by value, so Distinct leaves one entry per
                        // DocBancoHandle.
                        var listaBancoHandle = lBoletos.Where(w => w.Selecionado == "SIM").Select(s => new { s.DocBancoHandle }).ToList().Distinct();

                        foreach (var banco in listaBancoHandle)
                        {
                            // The cedente is matched by BancoHandle. If no cedente matches,
                            // reading FilialHandle throws, and the error is shown by the outer
                            // catch.
                            var cedente = listaCedente.FirstOrDefault(f => f.BancoHandle.Equals(banco.DocBancoHandle));
                            // Distinct keeps one entry per (Nome, Email) pair, and the pairs are
                            // later ordered by Nome.
                            var listaPessoas = lBoletos.Where(w => w.Selecionado == "SIM" && w.DocBancoHandle == banco.DocBancoHandle)
                                                       .Select(s => new { Nome = s.SacadoNome, Email = s.SacadoEmail }).ToList().Distinct();

                            var filial = new FiliaisBLL().GetFilialPorHandle(cedente.FilialHandle);

                            // Runs once per bank, with that bank's cedente, before the bank's
                            // boletos are generated.
                            AtualizarInformacoesListaBoleto(cedente);

                            var boletoBll = new Zalneren.BLL.BoletoBLL(GlobalUsuario.Usuario.Login);

                            foreach (var pessoa in listaPessoas.OrderBy(o => o.Nome))
                            {
                                var pessoaBoletos = lBoletos.Where(w => w.Selecionado == "SIM" && w.DocBancoHandle == banco.DocBancoHandle && w.SacadoNome == pessoa.Nome).ToList();
                                // Called once per sacado name, with that person's boletos for this
                                // bank and the cedente's printer destination.
                                var result = boletoBll.GerarBoleto(cedente, pessoaBoletos, false, cedente.Impressora.Destino);
                            }
                        }

                        // A second pass over the same banks, run only after every bank's boletos
                        // were generated.
                        foreach (var banco in listaBancoHandle)
                        {
                            var cedente = listaCedente.FirstOrDefault(f => f.BancoHandle.Equals(banco.DocBancoHandle));
                            foreach (var boleto in lBoletos.Where(w => w.Selecionado == "SIM" && w.DocBancoHandle == banco.DocBancoHandle))
                            {
                                // Copies the protest, baixa/devolução and remessa settings from
                                // the form onto each boleto before the lot is prepared.
                                // Convert.ToInt32 turns a null EditValue into 0 but throws on
                                // empty text.
                                boleto.CodigoProtesto = Convert.ToString(lkpCodigoProtesto.EditValue);
                                boleto.DiasProtesto = Convert.ToInt32(edtDiasProtesto.EditValue);
                                boleto.CodigoBaixaDevolucao = Convert.ToString(lkpCodigoBaixa.EditValue);
                                boleto.DiasBaixaDevolucao = Convert.ToInt32(edtDiasBaixaDevolucao.EditValue);
                                boleto.CodigoRemessa = Convert.ToString(lkpCodigoRemessa.EditValue);
                            }

                            var boletoBll = new Zalneren.BLL.BoletoBLL(GlobalUsuario.Usuario.Login);
                            // Prepares one lot per bank. A false Item1 throws with Item2 as the
                            // message and stops the later banks, while the lots of earlier banks
                            // are already prepared.
                            var result = boletoBll.PrepararLoteDeRemessa(cedente, lBoletos.Where(w => w.Selecionado == "SIM" && w.DocBancoHandle == banco.DocBancoHandle).ToList());

                            if (!result.Item1) { throw new Exception(result.Item2); }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally { ControlMessage.CloseMessageWait(); }
                }
                catch (Exception ex)
                {
                    // The fixed text is followed by the exception as formatted by
                    // MessageException.Tratar.
                    ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", "Não foi possível preparar lote de remessa.", MessageException.Tratar(ex)));
                }
            }
            else {
                ControlMessage.ShowMessage("Antes de preparar lote de remessa você deverá selecionar pelo menos um boleto.\nVerifique se os boletos foram carregados.");
            }
        }

        /// <summary>
        /// Evento acionado quando clicar no enviar(s) boleto(s) por e-mail.
        /// </summary>
        private void btnEnviarBoletoEmail_Click(object sender, EventArgs e)
        {
            var qtdRegistrosSelecionados = getQtdRegistrosSelecionados();

            if (qtdRegistrosSelecionados > 0)
            {
                // No wait dialog covers the whole loop; EnviarEmailBoleto shows one for each
                // automatic send.
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
                {
                    try
                    {
                        var lBoletos = GetListaBoletoSelecionado();
                        if(lBoletos.Count == 0) validBoleto();
                        var listaBancoHandle = lBoletos.Where(w => w.Selecionado == "SIM").Select(s => new {s.DocBancoHandle}).ToList().Distinct();
                        
                        foreach (var banco in listaBancoHandle)
                        {
                            var cedente = listaCedente.FirstOrDefault(f => f.BancoHandle.Equals(banco.DocBancoHandle));
                            // A bank with no cedente gets an empty CedenteDTO, so the null test in
                            // the next statement never picks 0 and FilialHandle comes from that
                            // empty object.
                            cedente = cedente == null ? new CedenteDTO() : cedente;
                            var listaPessoas = lBoletos.Where(w => w.Selecionado == "SIM" && w.DocBancoHandle == banco.DocBancoHandle)
                                                       .Select(s => new { Nome = s.SacadoNome, Email = s.SacadoEmail }).ToList().Distinct();
                            var filial = new FiliaisBLL().GetFilialPorHandle(cedente == null ? 0 : cedente.FilialHandle);

                            AtualizarInformacoesListaBoleto(cedente);

                            var boletoBll = new Zalneren.BLL.BoletoBLL(GlobalUsuario.Usuario.Login);
                            foreach (var pessoa in listaPessoas.OrderBy(o => o.Nome))
                            {
                                var pessoaBoletos = lBoletos.Where(w => w.Selecionado == "SIM" && w.DocBancoHandle == banco.DocBancoHandle && w.SacadoNome == pessoa.Nome).ToList();
                                // On success Item2 is passed on as the path of the generated file,
                                // and the subject, copy and body are taken from the form's e-mail
                                // fields.
                                var result = boletoBll.GerarBoleto(cedente, pessoaBoletos, false, cedente.Impressora.Destino);

                                // An exception from EnviarEmailBoleto ends the whole loop and goes
                                // to the catch below.
                                if (result.Item1) EnviarEmailBoleto(pessoaBoletos, filial, result.Item2, Convert.ToString(edtAssuntoEmail.EditValue), pessoa.Email, pessoa.Nome, Convert.ToString(edtCopiaEmail.EditValue), Convert.ToString(edtCorpoEmail.EditValue), boletoBll);
                            }

                            // Close is called inside the bank loop after each bank is processed,
                            // when the form was opened from Pessoas.
                            if (origemTelaBoleto == OrigemTelaBoletoEnum.Pessoas) Close();
                            // For bank code "748" the records are filtered again after that bank's
                            // sends.
                            if (cedente.BancoCodigo == "748") filtrandoRegistros();
                        }
                    }
                    catch (Exception ex)
                    {
                        ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", "Não foi possível gerar o(s) boleto(s).", MessageException.Tratar(ex)));
                    }
                }
            }
            else ControlMessage.ShowMessage("Antes de imprimir você deverá selecionar um boleto.\nVerifique se os boletos foram carregados.");
        }

        /// <summary>
        /// Envia os boletos por e-mail.
        /// </summary>
        /// <param name="listaBoletos">Lista de boletos para enviar por e-mail.</param>
        /// <param name="filial">Filial do sistema.</param>
        /// <param name="pathArquivoBoleto">Caminho e nome do arquivo PDF do boleto gerado.</param>
        /// <param name="emailAssunto">Assunto do e-mail</param>
        /// <param name="emailPessoa">E-mail da pessoa.</param>
        /// <param name="nomePessoa">Nome da pessoa.</param>
        /// <param name="copiaEmail">E-mail(s) para cópia separado por ponto e vírgula.</param>
        /// <param name="corpoEmail">Texto do corpo do e-mail.</param>
        /// <param name="boletoBll">Instância do BLL de Boleto.</param>
        private void EnviarEmailBoleto(IList<BoletoDTO> listaBoletos, SigFiliais filial, string pathArquivoBoleto, string emailAssunto, string emailPessoa, string nomePessoa, string copiaEmail, string corpoEmail, Zalneren.BLL.BoletoBLL boletoBll)
        {
            // enviouEmail becomes true only when the automatic send returns true or the manual
            // dialog returns OK, and only then are the boletos registered.
            var enviouEmail = false;
            var emailBoleto = "";

            // Se tem e-mail da pessoa preenchido então envia por e-mail automático...
            if (!string.IsNullOrEmpty(emailPessoa))
            {
                // The automatic path needs a filled e-mail address. An exception from EnviarEmail
                // reaches the caller after the finally has closed the wait dialog.
                ControlMessage.ShowMessageWait(string.Format("Enviando boleto(s) para {0}...", nomePessoa));

                try
                {
                    var listaPathAnexos = new System.Collections.Generic.List<string>() { pathArquivoBoleto };

                    // Sends with the filial's SMTP settings and its name as sender. The subject is
                    // "assunto [nome]", so "Boletos" for "Loja" becomes "Boletos [Loja]".
                    if (EnviaEmail.EnviarEmail(filial.ConfigEmailHost, filial.ConfigEmailUsuario, filial.ConfigEmailSenha, filial.ConfigEmailPorta, filial.ConfigEmailTimeout, filial.ConfigEmailAtivarSsl, filial.Nome, emailPessoa, copiaEmail, string.Format("{0} [{1}]", emailAssunto, nomePessoa), corpoEmail, listaPathAnexos, false))
                    {
                        enviouEmail = true;
                        emailBoleto = emailPessoa;
                    }
                }
                finally { ControlMessage.CloseMessageWait(); }
            }
            // Caso contrário abre a tela para o usuário informar o e-mail para onde enviar (email manual).
            else
            {
                // The manual dialog gets the same SMTP settings, copy, subject and body, but an
                // empty recipient for the user to fill in.
                using (var campo = new Forms.Rotina.FormRotEnviarEmail()
                {
                    // Parâmetro e-mail...
                    ConfigFilNome = filial.Nome,
                    ConfigFilHost = filial.ConfigEmailHost,
                    ConfigFilUsuario = filial.ConfigEmailUsuario,
                    ConfigFilSenha = filial.ConfigEmailSenha,
                    ConfigFilPorta = filial.ConfigEmailPorta,
                    ConfigFilTimeout = filial.ConfigEmailTimeout,
                    ConfigFilAtivarSsl = filial.ConfigEmailAtivarSsl,
                    // Conteúdo do e-mail ... 
                    EmailDestinatario = string.Empty,
                    EmailCC = copiaEmail,
                    Assunto = string.Format("{0} [{1}]", emailAssunto, nomePessoa),
                    Mensagem = corpoEmail,
                    InformarMensagemSucessoEmail = false
                })
                {
                    // The same generated file is attached here as in the automatic path.
                    campo.PathAnexos.Add(pathArquivoBoleto);

                    if (campo.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
                    {
                        enviouEmail = true;
                        // Records the address the user typed, not emailPessoa, which is empty on
                        // this path.
                        emailBoleto = campo.EmailDestinatario;
                    }
                }
            }

            if (enviouEmail)
            {
                foreach (var item in listaBoletos)
                {
                    // Each boleto of the person is registered with the address that was actually
                    // used.
                    boletoBll.RegistrarGeracaoBoleto(item.Handle, emailBoleto);
                }
            }
        }

        /// <summary>
        /// Evento acionado quando sair do campo lkpBanco.
        /// </summary>
        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            // Resolves the typed text to a bank through its Handle_Nome; when no bank is found the
            // text is cleared.
            var banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");
            lkpBanco.Text = banco != null ? banco.Handle_Nome : "";
            AtualizarInformacaoCedente();
            // Clears the loaded boletos and the grid binding, so the boletos must be loaded again
            // for the new bank.
            listaBoleto = null;
            bsBoleto.DataSource = listaBoleto;
            // Reloads the remessa parameters after the bank change.
            GetParametroRemessa();
        }
        #endregion
    }
}
