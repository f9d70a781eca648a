/*
 * Turns text files into NF-e actions for one branch. PrepararArquivo reads a file's settings into
 * an Arquivo and rewrites the file. Importar then walks a list of those Arquivo objects and either
 * imports and sends a new note, or acts on an existing note found by its access key. The two must
 * run in that order: Importar reads ChaveNota, Justificativa, Email, NumLote, Tiponota,
 * NomeImpressora and CodigoBanco as PrepararArquivo set them, and hands the rewritten file path to
 * the import. The branch handle and one EntityManagerBLL are shared by every call, and each file's
 * outcome goes back through Sucesso and Retorno.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Util.GerenciadorBoleto;
using Zalneren.Util;

namespace Zalneren.CalbeVo.eDoc
{
    public class ImportacaoTx2
    {
        /// <summary>
        /// Branch handle passed as text to ImportacaoNFeBLL for every file imported.
        /// </summary>
        private int HandleFilial { get; set; }

        /// <summary>
        /// Single data manager used for every query and update in both methods, created once per
        /// instance.
        /// </summary>
        private EntityManagerBLL managerBll { get; set; }

        public ImportacaoTx2(int handleFilial)
        {
            HandleFilial = handleFilial;
            managerBll = new EntityManagerBLL("ImportacaoTx2", true);
        }

        /// <summary>
        /// A file with a line containing CHAVENOTA is taken as an action on an existing note, and
        /// any other file as a note to import. A value is the text between the first and second '='
        /// of its line, so a line without '=' throws IndexOutOfRangeException and a value holding
        /// '=' is cut there. Header values are read by fixed position, not by name: FORMATO from
        /// the first line, NUMLOTE from the second, IMPRESSORA from the third and BANCO from the
        /// fourth.
        /// </summary>
        public Arquivo PrepararArquivo(FileInfo file)
        {
            var vetorReturn = new Arquivo();
            var lines = File.ReadAllLines(file.FullName);
            var listaLinhas = lines.ToList();
            // Matching ignores case and takes the first line containing the word anywhere, not
            // only as a key.
            var chaveNna = listaLinhas.Where(w => w.ToUpper().Contains("CHAVENOTA")).FirstOrDefault();
            var justicativa = listaLinhas.Where(w => w.ToUpper().Contains("JUSTIFICATIVA")).FirstOrDefault();
            var email = listaLinhas.Where(w => w.ToUpper().Contains("EMAIL")).FirstOrDefault();
            if (!string.IsNullOrEmpty(chaveNna))
            {
                if (!string.IsNullOrEmpty(chaveNna))
                    vetorReturn.ChaveNota = chaveNna.Split('=')[1];
                if (!string.IsNullOrEmpty(justicativa))
                    vetorReturn.Justificativa = justicativa.Split('=')[1];
                if (!string.IsNullOrEmpty(email))
                    vetorReturn.Email = email.Split('=')[1];
                if (string.Join(",", lines).ToUpper().Contains("FORMATO="))
                    vetorReturn.Formato = lines[0].Split('=')[1];
                if (string.Join(",", lines).ToUpper().Contains("IMPRESSORA="))
                    vetorReturn.NomeImpressora = lines[2].Split('=')[1];
                vetorReturn.File = file;
                vetorReturn.ArquivoTx2 = listaLinhas.ToArray();
                // Sucesso is true only for the TX2 format, compared without case; with no FORMATO=
                // line Formato stays null, so Sucesso is false while Retorno stays empty.
                vetorReturn.Sucesso = vetorReturn.Formato?.ToUpper() == "TX2";
                // With the pt-BR culture set at startup, the N08 format writes lote 5 as
                // 5,00000000 in front of the message.
                vetorReturn.Retorno = vetorReturn.Formato != null && vetorReturn.Formato.ToUpper() != "TX2" ? $"{vetorReturn.NumLote:N08},Arquivo não está no formato TX2." : "";
                // The file is written back with its own lines, since nothing is removed in this
                // branch.
                File.WriteAllLines(file.FullName, vetorReturn.ArquivoTx2);
            }
            else
            {
                // Remove parametros de configuração do arquivo
                if (string.Join(",", lines).ToUpper().Contains("FORMATO="))
                    listaLinhas.RemoveAt(0);
                if (string.Join(",", lines).ToUpper().Contains("NUMLOTE="))
                    listaLinhas.RemoveAt(0);
                if (string.Join(",", lines).ToUpper().Contains("IMPRESSORA="))
                    listaLinhas.RemoveAt(0);
                if (string.Join(",", lines).ToUpper().Contains("BANCO="))
                    listaLinhas.RemoveAt(0);

                // The item CFOP is the text searched for, and the first Tiponota whose Descricao
                // contains it is kept; with no CFOP_I08 line the filter uses an empty string, and
                // when nothing matches Tiponota is null.
                var cfop = listaLinhas.Where(w => w.ToUpper().Contains("CFOP_I08")).FirstOrDefault();
                var operacao = "";
                if (!string.IsNullOrEmpty(cfop))
                    operacao = cfop.Split('=')[1];
                vetorReturn.Tiponota = managerBll.Consultar<Tiponota>(c => c.Descricao.Contains(operacao)).FirstOrDefault();
                vetorReturn.File = file;
                if (string.Join(",", lines).ToUpper().Contains("FORMATO="))
                    vetorReturn.Formato = lines[0].Split('=')[1];
                if (string.Join(",", lines).ToUpper().Contains("NUMLOTE="))
                    vetorReturn.NumLote = Convert.ToInt32(lines[1].Split('=')[1]);
                if (string.Join(",", lines).ToUpper().Contains("IMPRESSORA="))
                    vetorReturn.NomeImpressora = lines[2].Split('=')[1];
                if (string.Join(",", lines).ToUpper().Contains("BANCO="))
                    vetorReturn.CodigoBanco = lines[3].Split('=')[1];
                // Only the body remains in ArquivoTx2, and it replaces the file on disk. Importar
                // therefore passes the header-free file to the NF-e import, and a second
                // PrepararArquivo call on the same file would find no header.
                vetorReturn.ArquivoTx2 = listaLinhas.ToArray();
                vetorReturn.Sucesso = vetorReturn.Formato?.ToUpper() == "TX2";
                vetorReturn.Retorno = vetorReturn.Formato != null && vetorReturn.Formato.ToUpper() != "TX2" ? $"{vetorReturn.NumLote:N08},Arquivo não está no formato TX2." : "";
                File.WriteAllLines(file.FullName, vetorReturn.ArquivoTx2);
            }

            return vetorReturn;
        }

        /// <summary>
        /// Handles the prepared files in list order and returns the same list in Data, with Sucesso
        /// and Retorno set on each file. A failure in one file is recorded on it and the loop moves
        /// on with continue. Any exception, including the one thrown for a missing Tiponota, leaves
        /// the loop and returns a failed RetornoDto holding only the exception message.
        /// </summary>
        public RetornoDto Importar(List<Arquivo> listaArquivos)
        {
            var retorno = new RetornoDto(true);
            try
            {
                foreach (var arquivo in listaArquivos)
                {
                    #region Importação NFe

                    if (string.IsNullOrEmpty(arquivo.ChaveNota) && string.IsNullOrEmpty(arquivo.Justificativa))
                    {
                        using (var proc = new ImportacaoNFeBLL(HandleFilial.ToString(), GlobalUsuario.Usuario))
                        {
                            // A lote counts as imported when some Impnfe row carries its number
                            // and a non-zero HandleDestino; the file is then refused with a
                            // message instead of being imported twice.
                            var xmlImportado = managerBll.Consultar<Impnfe>(c => c.NumLoteTxt == arquivo.NumLote && c.HandleDestino != 0)
                                .Select(s => s.Handle).ToList();
                            if (!xmlImportado.Any())
                            {
                                if (arquivo.Tiponota == null)
                                    throw new Exception("Não encontrado tipo de nota referente ao CFOP informado!");
                                var result = proc.Importar(arquivo.File.FullName, GlobalUsuario.Usuario.Login, true, arquivo.Tiponota.Handle);

                                if (!result.isValid)
                                {
                                    arquivo.Sucesso = false;
                                    arquivo.Retorno = result.msg;
                                    continue;
                                }
                                // When the import gives no handle, 0 is passed on, and only a
                                // positive note handle leads to sending the note.
                                var handleNota = proc.GerarNota(result.handles ?? 0, arquivo.Tiponota.Handle, GlobalUsuario.Usuario.Login);

                                var condNota = false;
                                if (handleNota > 0)
                                {
                                    using (var controller = new NFeController())
                                    {
                                        // When the returned cstat is one of the authorized codes,
                                        // the note key is copied into ChaveNota. Any other valid
                                        // cstat is reported as sent, and condNota stays false, so
                                        // no boleto is generated below.
                                        var resultNFe = controller.GetEnviarReceita("enviar", handleNota.ToString(), arquivo.NomeImpressora);
                                        if (resultNFe.isValid)
                                        {
                                            if (Constantes._cStatNFeAutorizada.Contains(resultNFe.cstat))
                                            {
                                                var notasNfe =
                                                    managerBll.Consultar<NotaNfe>(c => c.NtaHandle.Handle == handleNota)
                                                        .FirstOrDefault();
                                                condNota = true;
                                                // Setting ChaveNota here makes the key section
                                                // further down run for this same file in the same
                                                // pass: with a printer name the DANFE is printed,
                                                // and without one the file ends in that section's
                                                // final else.
                                                arquivo.ChaveNota = notasNfe.Chave == null ? "" : notasNfe.Chave;
                                                arquivo.Retorno = $"{resultNFe.cstat},NF-e autorizada com sucesso.";
                                            }
                                            else
                                                arquivo.Retorno = $"{resultNFe.cstat},NF-e enviada com sucesso.";
                                        }
                                        else
                                        {
                                            arquivo.Sucesso = false;
                                            // A failed send with an empty message keeps the
                                            // Retorno left by PrepararArquivo, and continue skips
                                            // the bank and boleto steps.
                                            if (!string.IsNullOrEmpty(resultNFe.msg))
                                                arquivo.Retorno = $"{handleNota}  -> " + resultNFe.msg;
                                            continue;
                                        }
                                    }
                                }
                                // Installments are updated when the note is model 0 or already
                                // AUTORIZADA, which covers a note authorized just above.
                                var condAtualizacao = managerBll.Consultar<Notas>(c => c.Handle == handleNota && (c.ModeloDocto == 0 || c.NfeStatus == "AUTORIZADA")).Select(s => s.Handle).Any();
                                if (condAtualizacao)
                                {
                                    var listaRecpag = managerBll.Consultar<Recpag>(c => c.NtaHandle == handleNota).ToList();
                                    var banco = managerBll.Consultar<Bancos>(c => c.Banco == arquivo.CodigoBanco).FirstOrDefault();
                                    // Installments are only touched when CodigoBanco matches a
                                    // bank; otherwise they are left unchanged.
                                    if (banco != null)
                                    {
                                        foreach (var item in listaRecpag)
                                        {
                                            // Convert.ToInt32 drops leading zeros, so a note
                                            // number of "000123" with installment 2 gives the
                                            // document 123/2.
                                            item.Documento = Convert.ToInt32(item.NotaNumero).ToString() + "/" + item.Docparc;
                                            item.BanHandle = banco;
                                            managerBll.UpdateAutoTransaction(item, item.Handle);
                                        }
                                    }
                                }

                                // Boletos are generated only for notes authorized in this run, and
                                // only when the file named a bank.
                                if (condNota && !string.IsNullOrEmpty(arquivo.CodigoBanco))
                                {
                                    var geraBoleto = new GerarBoletoNFeAutorizada(managerBll);
                                    geraBoleto.Gerar(handleNota, arquivo.NomeImpressora, true);
                                }

                                arquivo.Sucesso = true;
                            }
                            else
                            {
                                arquivo.Sucesso = false;
                                arquivo.Retorno = $"Lote já foi importado, {arquivo.NumLote}.";
                            }
                        }
                    }

                    #endregion

                    #region Ações pela chave NFe

                    // Runs for files that arrived with a key and also for notes authorized earlier
                    // in this same iteration.
                    if (!string.IsNullOrEmpty(arquivo.ChaveNota))
                    {
                        var notaNfe = managerBll.Consultar<NotaNfe>(c => c.Chave == arquivo.ChaveNota).FirstOrDefault();
                        if (notaNfe == null)
                        {
                            arquivo.Sucesso = false;
                            arquivo.Retorno = arquivo.ChaveNota + "  -> Nota fiscal não encontrada, verifique!";
                            continue;
                        }

                        #region Imprimir NFe

                        // One action is chosen, checked in this order: print when only a printer
                        // is given, cancel whenever a justification is present, e-mail when an
                        // address is present, and otherwise the file is rejected. A justification
                        // therefore wins over an e-mail.
                        if (string.IsNullOrEmpty(arquivo.Email) && string.IsNullOrEmpty(arquivo.Justificativa) &&
                            !string.IsNullOrEmpty(arquivo.NomeImpressora))
                        {
                            using (var controller = new NFeController())
                            {
                                if (notaNfe.NrProtCancelamento != null)
                                {
                                    arquivo.Sucesso = false;
                                    arquivo.Retorno =
                                        notaNfe.Chave + "  -> Não será possível realizar a impressão, a nota está cancelada!";
                                    continue;
                                }
                                // A note that is not cancelled and whose status is not authorized
                                // gets no action and no message, so Sucesso and Retorno keep their
                                // earlier values.
                                if (Constantes._cStatNFeAutorizada.Contains(notaNfe.Cstat))
                                {
                                    var resultNFe = controller.GetImprimirDanfe("imprimir", notaNfe.NtaHandle.Handle.ToString(), arquivo.NomeImpressora);
                                    if (resultNFe.isValid)
                                    {
                                        arquivo.Retorno = resultNFe.msg;
                                        arquivo.EhImpressao = true;
                                        arquivo.Sucesso = true;
                                    }
                                    else
                                    {
                                        arquivo.Sucesso = false;
                                        arquivo.Retorno = $"{notaNfe.Chave}  -> " + resultNFe.msg;
                                        continue;
                                    }
                                }
                            }
                        }

                        #endregion

                        #region Cancelar NFe

                        else if (!string.IsNullOrEmpty(arquivo.Justificativa))
                        {
                            // Cancellation needs an authorization date, and the call passes the
                            // current time and the logged user's login.
                            if (notaNfe.DtAutorizacao == null)
                            {
                                arquivo.Sucesso = false;
                                arquivo.Retorno =
                                    notaNfe.NtaHandle + "  -> A nota indicada não está autorizada, verifique!";
                                continue;
                            }

                            using (var controller = new NFeController())
                            {
                                var resultNFe = controller.GetCancelarNFe("cancelar", notaNfe.NtaHandle.Handle.ToString(), arquivo.Justificativa, DateTime.Now, GlobalUsuario.Usuario.Login, false);
                                if (resultNFe.isValid)
                                {
                                    arquivo.Retorno = resultNFe.msg;
                                    arquivo.EhCancelamento = true;
                                    arquivo.Sucesso = true;
                                }
                                else
                                {
                                    arquivo.Sucesso = false;
                                    arquivo.Retorno = $"{notaNfe.NtaHandle}  -> " + resultNFe.msg;
                                    continue;
                                }
                            }
                        }

                        #endregion

                        #region Enviar NFe por E-mail

                        else if (!string.IsNullOrEmpty(arquivo.Email))
                        {
                            // E-mail is allowed for an authorized or cancelled status, or for any
                            // note holding a cancellation protocol.
                            if (!Constantes._cStatNFeAutorizada.Contains(notaNfe.Cstat) &&
                                !Constantes._cStatNFeCancelada.Contains(notaNfe.Cstat) && notaNfe.NrProtCancelamento == null)
                            {
                                arquivo.Sucesso = false;
                                arquivo.Retorno =
                                    notaNfe.Chave + "  -> A Nota deve estar com status AUTORIZADA ou CANCELADA.";
                                continue;
                            }

                            var emailDestinatario = arquivo.Email;

                            using (var controller = new NFeController())
                            {
                                var resultNFe = controller.GetEnviarNFePorEmail("enviarEmail", notaNfe.NtaHandle.Handle.ToString(), emailDestinatario);
                                if (resultNFe.isValid)
                                {
                                    arquivo.Retorno = resultNFe.msg;
                                    arquivo.EhEnvioEmail = true;
                                    arquivo.Sucesso = true;
                                }
                                else
                                {
                                    arquivo.Sucesso = false;
                                    arquivo.Retorno = $"{notaNfe.Chave}  -> " + resultNFe.msg;
                                    continue;
                                }
                            }
                        }

                        #endregion

                        else
                        {
                            arquivo.Sucesso = false;
                            arquivo.Retorno =
                                notaNfe.Chave +
                                "  -> O arquivo informado não se enquadrou em nenhum processo do sistema, verifique!";
                            continue;
                        }
                    }

                    #endregion


                }

                // Data is only set once the whole list has been handled.
                retorno.Data = listaArquivos;
            }
            catch (Exception ex)
            {
                // Replaces the whole result, so per-file outcomes are not returned after an
                // exception.
                retorno = new RetornoDto(false, ex.Message);
            }
            return retorno;
        }
    }
}
