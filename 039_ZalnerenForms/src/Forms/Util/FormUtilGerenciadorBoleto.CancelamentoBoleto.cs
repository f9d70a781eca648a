/*
 * Cancels the selected bank slips through each bank's API, with the slips grouped first by bank
 * and then by payer name. The click handler counts the selected rows and asks for confirmation
 * unless ForcarImpressao is set. It then finds the matching cedente in listaCedente for each
 * distinct bank handle. For each payer, in name order, it calls BoletoBLL.CancelarBoleto. A failed
 * result is thrown, caught and shown as an error, and the finally block refreshes the search and
 * closes the wait dialog.
 */
using System;
using System.Linq;
using DevExpress.XtraReports.UI;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.ImpBoleto;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Util {
    public partial class FormUtilGerenciadorBoleto : FormBase {
        private void btnCancelarBoleto_Click(object sender, EventArgs e) {
            int count = getQtdRegistrosSelecionados();
            if (count > 0) {
                // With ForcarImpressao set, the prompt is skipped and each cedente's printer
                // destination is later overwritten with DestinoImpressao.
                if (!ForcarImpressao) {
                    if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
                        return;
                }
                // This flag records whether at least one cancellation succeeded, so the finally
                // block refreshes the grid even when a later group throws.
                var executePesquisa = false;
                try {
                    ControlMessage.ShowMessageWait("Gerando arquivo com os boletos selecionados...");
                    try {
                        var listaBoleto = GetListaBoletoSelecionado();
                        if (listaBoleto.Count == 0) validBoleto();

                        // Anonymous types compare by value, so Distinct collapses repeated
                        // handles; for example, rows for banks 1, 1 and 2 give two iterations.
                        var listaBanco = (from w in listaBoleto where w.Selecionado == "SIM" select new { w.DocBancoHandle }).ToList().Distinct();

                        foreach (var banco in listaBanco) {
                            var cedente = listaCedente.FirstOrDefault(der => der.DocBancoHandle == banco.DocBancoHandle);
                            if(ForcarImpressao) {
                                cedente.Impressora.Destino = DestinoImpressao;
                            }

                            // Likewise one entry per distinct payer name of this bank, visited
                            // in name order below.
                            var selecionadosBanco = listaBoleto.Where(det => det.Selecionado == SiNaoEnum.SIM.ToDatabase() && det.DocBancoHandle == banco.DocBancoHandle).ToList();
                            var documentos = (from s in selecionadosBanco select new { Nome = s.SacadoNome }).ToList().Distinct();
                            AtualizarInformacoesListaBoleto(cedente);
                            var boletoBll = new BoletoBLL(GlobalUsuario.Usuario.Login);

                            // When the cedente has UtilizaApi false, its payers pass through this
                            // loop with no call.
                            foreach (var pessoa in documentos.OrderBy(o => o.Nome)) {
                                if (cedente.UtilizaApi) {
                                    // All selected slips of this bank with this exact payer name
                                    // go in one call. A false Item1 throws and aborts the
                                    // remaining payers and banks, and Item2 reaches the error
                                    // dialog.
                                    var result = boletoBll.CancelarBoleto(cedente, selecionadosBanco.Where(deu => deu.SacadoNome == pessoa.Nome).ToList(), true);
                                    if (!result.Item1)
                                        throw new Exception(result.Item2);

                                    executePesquisa = true;
                                    // The message appears once per payer group.
                                    ControlMessage.ShowMessage("Boleto Cancelado com Sucesso!");
                                    continue;
                                }                           
                            }
                        }
                    } finally {
                        if (executePesquisa) {
                            filtrandoRegistros();
                        }

                        // This runs in finally so the wait dialog closes even when a cancellation
                        // throws.
                        ControlMessage.CloseMessageWait();
                    }
                } catch (Exception ex) {
                    ControlMessage.ShowMessageError($"{"Não foi possível gerar o(s) boleto(s)."}\n\n{MessageException.Tratar(ex)}");
                }
            } else {
                ControlMessage.ShowMessage($"{"Antes de imprimir você deverá selecionar um boleto."}\nVerifique se os boletos foram carregados.");
            }
        }

        /// <summary>
        /// Designer components are released only on explicit disposal, then the base form releases
        /// its own.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
