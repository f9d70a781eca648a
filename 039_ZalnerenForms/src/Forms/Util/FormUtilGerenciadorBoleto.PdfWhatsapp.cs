/*
 * Generates payment slips as PDF files, sends them by WhatsApp through a bot, and saves two fields
 * of the bank's billing settings. The PDF path and the WhatsApp path take the checked slips the
 * same way: they split them by bank handle, look up the bank's cedente in listaCedente, call
 * AtualizarInformacoesListaBoleto with it, then call BoletoBLL.GerarBoleto once for each payer
 * group. Problems in one group are collected and shown after the loops, so the other groups still
 * run. The two Leave handlers change bancoCfg, which is shared form state, and write it to the
 * database at once.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util.Api;
using Newtonsoft.Json;
using Zalneren.Componentes.eDoc;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO.ImpBoleto;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormUtilGerenciadorBoleto : FormBase
    {
        private void btnGerarPdf_Click(object sender, EventArgs e)
        {
            // Passing false makes GerarBoleto only write the files, and their paths are listed in
            // one message at the end.
            GerarBoletoPdfOuVisualiza(false);
        }

        /// <summary>
        /// Builds the selected slips, one PDF per payer of each bank, with the issuer (cedente) of
        /// the slip's bank, as the e-mail sending does. With visualizar the PDF is shown (and printed
        /// when the issuer has a printer); otherwise the files are only written and listed.
        /// </summary>
        private void GerarBoletoPdfOuVisualiza(bool visualizar)
        {
            // This checks the grid selection count before any list is built, so no wait message
            // appears when nothing is checked.
            if (getQtdRegistrosSelecionados() <= 0)
            {
                ControlMessage.ShowMessage("Antes de imprimir você deverá selecionar um boleto.\nVerifique se os boletos foram carregados.");
                return;
            }

            try
            {
                var lBoletos = GetListaBoletoSelecionado();
                if (lBoletos.Count == 0) validBoleto();
                var arquivos = new List<string>();
                var erros = new List<string>();
                var boletoBll = new Zalneren.BLL.BoletoBLL(GlobalUsuario.Usuario.Login);

                // Each bank is handled in its own pass because the cedente and its printer belong
                // to that bank; for example, slips on banks 5, 5 and 7 give two passes.
                foreach (var bancoHandle in lBoletos.Select(s => s.DocBancoHandle).Distinct().ToList())
                {
                    var cedente = listaCedente.FirstOrDefault(f => f.BancoHandle.Equals(bancoHandle));
                    // A bank with no cedente adds one error line and its slips are skipped, while
                    // the other banks still run.
                    if (cedente == null)
                    {
                        erros.Add(string.Format("Banco {0} sem configuração de cobrança.", bancoHandle));
                        continue;
                    }

                    // This runs once per bank, with the cedente just found, before any of that
                    // bank's payer groups is generated.
                    AtualizarInformacoesListaBoleto(cedente);

                    // A non-empty DestinoImpressao overrides the cedente's printer, and with
                    // neither set the printer is null; the printer is passed only when visualizar
                    // is true.
                    string impressora = !string.IsNullOrEmpty(DestinoImpressao) ? DestinoImpressao : (cedente.Impressora != null ? cedente.Impressora.Destino : null);
                    // Payers are grouped by name and taken in sorted order, so two payers with the
                    // same name at one bank share one PDF.
                    foreach (var nome in lBoletos.Where(w => w.DocBancoHandle == bancoHandle).Select(s => s.SacadoNome).Distinct().OrderBy(o => o).ToList())
                    {
                        var pessoaBoletos = lBoletos.Where(w => w.DocBancoHandle == bancoHandle && w.SacadoNome == nome).ToList();
                        ControlMessage.ShowMessageWait(string.Format("Gerando boleto(s) de {0}...", nome));
                        // The finally closes the wait message even when GerarBoleto throws; that
                        // exception then reaches the outer catch and ends the whole run.
                        try
                        {
                            // If the first tuple item is true, the second is the written file
                            // path; otherwise it is error text, prefixed below with the payer
                            // name.
                            var result = boletoBll.GerarBoleto(cedente, pessoaBoletos, visualizar, visualizar ? impressora : null);
                            if (result.Item1) arquivos.Add(result.Item2);
                            else erros.Add(string.Format("{0}: {1}", nome, result.Item2));
                        }
                        finally { ControlMessage.CloseMessageWait(); }
                    }
                }

                // Slips refused by the note status check are reported with the others.
                foreach (var boleto in listaBoletoErro)
                    erros.Add(string.Format("{0} - {1}: nota não autorizada.", boleto.DocDocumento, boleto.SacadoNome));

                // Every error is shown in one message, whether it came from a bank, a payer or
                // listaBoletoErro; generated files are listed after it only when not previewing,
                // so a partial run shows both.
                if (erros.Count > 0)
                    ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", "Não foi possível gerar o(s) boleto(s).", string.Join("\n", erros)));
                if (!visualizar && arquivos.Count > 0)
                    ControlMessage.ShowMessageInformation(string.Format("Boleto(s) gerado(s):\n{0}", string.Join("\n", arquivos)));
            }
            catch (Exception ex)
            {
                // Files written before the exception stay on disk but are not listed.
                ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", "Não foi possível gerar o(s) boleto(s).", MessageException.Tratar(ex)));
            }
        }

        /// <summary>
        /// Sends the selected slips by WhatsApp through the bot, as the NFS-e manager sends its
        /// notes: one PDF per payer is stored in a WhatsAppBot row under one scheduling key, and
        /// the integration API is asked to schedule that key with the chosen bot task.
        /// </summary>
        private void sbEnviarCobrancaWhatsapp_Click(object sender, EventArgs e)
        {
            // These four settings give the integration API its user, password, action and URL, and
            // they are read before any check runs.
            string userName = ConfigurationManager.AppSettings["UserName"].ToString();
            string password = ConfigurationManager.AppSettings["PasswordRestaurante"].ToString();
            string acao = ConfigurationManager.AppSettings["Acao"].ToString();
            string url = ConfigurationManager.AppSettings["UrlIntegracao"].ToString();

            // Null or "0" means no bot task was chosen, and its handle is needed later as
            // HandleModelo.
            if (lkpBotTarefa.EditValue == null || lkpBotTarefa.EditValue.ToString() == "0")
            {
                ControlMessage.ShowMessageError("Para enviar um boleto pelo WhatsApp é obrigatório o preenchimento do BotTarefa!");
                return;
            }

            if (getQtdRegistrosSelecionados() <= 0)
            {
                ControlMessage.ShowMessage("Antes de enviar você deverá selecionar um boleto.\nVerifique se os boletos foram carregados.");
                return;
            }

            if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
                return;

            try
            {
                var lBoletos = GetListaBoletoSelecionado();
                if (lBoletos.Count == 0) validBoleto();
                var boletoBll = new Zalneren.BLL.BoletoBLL(GlobalUsuario.Usuario.Login);
                var avisos = new StringBuilder();
                // One key serves the whole run, so all the WhatsAppBot rows inserted below share
                // it and one API call schedules them all.
                int chave = new HandleBLL().GeraHandleSemBase("WhatsappBot");
                bool agendou = false;

                foreach (var bancoHandle in lBoletos.Select(s => s.DocBancoHandle).Distinct().ToList())
                {
                    var cedente = listaCedente.FirstOrDefault(f => f.BancoHandle.Equals(bancoHandle));
                    // Unlike the PDF path, a bank without a cedente is skipped here without any
                    // warning.
                    if (cedente == null)
                        continue;

                    AtualizarInformacoesListaBoleto(cedente);

                    // Here payers are grouped by PessoaHandle, so each phone lookup matches one
                    // record, and the name comes from the group's first slip.
                    foreach (var pessoaHandle in lBoletos.Where(w => w.DocBancoHandle == bancoHandle).Select(s => s.PessoaHandle).Distinct().ToList())
                    {
                        var pessoaBoletos = lBoletos.Where(w => w.DocBancoHandle == bancoHandle && w.PessoaHandle == pessoaHandle).ToList();
                        string nome = pessoaBoletos[0].SacadoNome;
                        // Only phones flagged Whatsapp count, and the first one found is used in
                        // its unmasked form.
                        string telefone = managerBll.Consultar<PessoasFone>(c => c.PesHandle.Handle == pessoaHandle && c.Whatsapp == true)
                                                    .Select(s => s.NumeroSemMascara).FirstOrDefault();
                        if (string.IsNullOrEmpty(telefone))
                        {
                            avisos.AppendLine(string.Format("No cadastro {0} do cliente {1} não há um numero de WhatsApp informado!", pessoaHandle, nome));
                            continue;
                        }

                        // With false and a null printer the PDF is only written, and its path is
                        // read back into the row below.
                        var result = boletoBll.GerarBoleto(cedente, pessoaBoletos, false, null);
                        if (!result.Item1)
                        {
                            avisos.AppendLine(string.Format("{0}: {1}", nome, result.Item2));
                            continue;
                        }

                        // One row per payer: the first slip identifies it, the value is the sum.
                        var primeiro = pessoaBoletos.OrderBy(o => o.DocVencimento).First();
                        // The typeable line comes from the Recpag record of the earliest slip, and
                        // an empty string is stored when there is none.
                        var recpag = managerBll.Consultar<Recpag>(c => c.Handle == primeiro.Handle).FirstOrDefault();
                        int documento;
                        // For example, slips of 100.00 due on the 10th and 50.00 due on the 20th
                        // give one row with Valor 150.00 and the 10th as due date; a non-numeric
                        // DocDocumento is stored as a null Documento.
                        managerBll.InsertAutoTransaction(new WhatsAppBot
                        {
                            Chave = chave.ToString(),
                            Documento = int.TryParse(primeiro.DocDocumento, out documento) ? documento : (int?)null,
                            LinhaDigitavel = recpag != null ? recpag.LinhaDigitavel : "",
                            Nome = nome,
                            PDF = File.ReadAllBytes(result.Item2),
                            Telefone = telefone,
                            Usuario = GlobalUsuario.Usuario.Nome,
                            Valor = pessoaBoletos.Sum(s => s.DocValor),
                            Vencimento = primeiro.DocVencimento,
                            ValidadeInicial = DateTime.Now,
                            ValidadeFinal = DateTime.Now
                        });
                        // This flag is set only after an insert, so the API is called only when at
                        // least one row exists under the key.
                        agendou = true;
                    }
                }

                if (agendou)
                {
                    // The API gets the key and the bot task, with EditValue cast straight to int,
                    // and IsValid decides which message is shown.
                    var retorno = new CalbeVoWebApi(url, userName, password).Obter(acao, new { Chave = chave, HandleModelo = (int)lkpBotTarefa.EditValue });
                    ControlMessage.ShowMessage(retorno.IsValid ? "Mensagens agendadas com sucesso!" : retorno.Message);
                }

                // Warnings about missing phones or failed PDFs are shown even when scheduling
                // succeeded.
                if (avisos.Length > 0)
                    ControlMessage.ShowMessageInformation(avisos.ToString());
            }
            catch (Exception ex)
            {
                // Rows inserted before the exception keep the key, but the scheduling call is not
                // reached for them.
                ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", "Não foi possível enviar o(s) boleto(s).", MessageException.Tratar(ex)));
            }
        }

        /// <summary>
        /// Saves the bot task of the bank's billing settings as soon as the field is left, as the
        /// NFS-e manager does with its own. Nothing happens while no bank is loaded or the editor
        /// holds null.
        /// </summary>
        private void lkpBotTarefa_Leave(object sender, EventArgs e)
        {
            // A null editor value returns early, so clearing the field does not clear the saved
            // task.
            if (bancoCfg == null || lkpBotTarefa.EditValue == null) return;

            // The settings are written again on every leave, even when the value did not change.
            bancoCfg.HandleBotTarefa = Convert.ToInt32(lkpBotTarefa.EditValue);
            managerBll.UpdateAutoTransaction(bancoCfg, bancoCfg.Handle);
        }

        /// <summary>Saves the e-mail subject of the bank's billing settings when the field is left.</summary>
        private void edtAssuntoEmail_Leave(object sender, EventArgs e)
        {
            if (bancoCfg == null) return;

            // Unlike the bot task, a null value is saved here, because Convert.ToString turns it
            // into an empty string.
            bancoCfg.AssuntoEmailBoleto = Convert.ToString(edtAssuntoEmail.EditValue);
            managerBll.UpdateAutoTransaction(bancoCfg, bancoCfg.Handle);
        }
    }

    /// <summary>
    /// Pairs a document model number with a status text.
    /// </summary>
    public class StatusNotaDto
    {
        public int ModeloDocto { get; set; }

        public string Status { get; set; }
    }
}
