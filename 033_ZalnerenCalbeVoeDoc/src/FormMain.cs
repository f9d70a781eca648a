/*
 * Watches a configured folder for .txt files, hands them to an importer for the chosen branch,
 * writes return files and moves each source file into an Importado or Erro subfolder. The settings
 * (import folder, return folder and branch handle) live in one ManagereDocConfig record:
 * FormMain_Load loads it, FormMain_Shown puts it in the editors, and each change is saved at once
 * by an insert or an update. A System.Timers.Timer created in FormMain_Shown calls onTimerFired
 * every 3 seconds. The Start and Stop buttons switch monitoramentoAtivo under timerLock and build
 * or drop the ImportacaoTx2 instance that each pass needs. Minimizing hides the form, the tray
 * menu reopens or closes it, and closing asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using log4net;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;

namespace Zalneren.CalbeVo.eDoc
{
    public partial class FormMain : FormUtil
    {
        /// <summary>
        /// Backing store for Log. The form calls Log.Info when it saves a setting and when it
        /// closes, so it must be set before either happens.
        /// </summary>
        private ILog log;
        /// <summary>
        /// The single settings record. After FormMain_Load it is never null, so the handlers use it
        /// without checks. Handle 0 marks a record that has not been stored yet, which decides
        /// between insert and update.
        /// </summary>
        ManagereDocConfig managereDocConfig;
        /// <summary>
        /// Created only in FormMain_Shown. The buttons, FormClosing and onTimerFired all expect it
        /// to exist by then.
        /// </summary>
        static System.Timers.Timer _timer;
        /// <summary>
        /// Last saved import and return folders. Leave and the folder dialogs compare against them,
        /// so only a real change writes the record.
        /// </summary>
        string bakPathPastaImportacao;
        string bakPathPastaRetorno;
        /// <summary>
        /// Importer for the current branch. It is null while monitoring is stopped or no branch is
        /// set, and each pass then returns early.
        /// </summary>
        private ImportacaoTx2 importacaoTx2;
        /// <summary>
        /// Guards monitoramentoAtivo together with the timer's Enabled state. Without it, a pass
        /// ending right after Stop could switch the timer back on.
        /// </summary>
        private readonly object timerLock = new object();
        private bool monitoramentoAtivo;

        /// <summary>
        /// Re-enables the timer only while monitoring is active. The check and the set share the
        /// Stop button's lock, so they cannot interleave with it.
        /// </summary>
        private void reativarTimer()
        {
            lock (timerLock)
            {
                if (monitoramentoAtivo)
                    _timer.Enabled = true;
            }
        }

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Leaves only the tray icon when minimized. The "Abrir" menu item brings the form back.
        /// </summary>
        private void FormMain_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                this.Hide();
        }

        private void menuItemFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show comes first so that a hidden form reappears, and is then restored from the
            // minimized state.
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Button2 ("No") is the default, so pressing Enter keeps the app running. Cancelling
            // leaves the form open and monitoring untouched.
            if (XtraMessageBox.Show("Encerrando o CalbeVo eDoc, as pastas de monitoramento para Importação de Notas Fiscais Eletrônicas, Cancelamento e Reimpressão deixarão de ser monitoradas. Deseja confirmar o encerramento? ", "Confirmação",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                e.Cancel = true;
            else
            {
                Log.Info("------- Application Stop --------");
                // On confirmed close the timer is stopped. monitoramentoAtivo is not cleared here.
                _timer.Stop();
            }
        }

        public ILog Log
        {
            get { return log; }
            set { log = value; }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Takes the first stored record with Handle > 0. If none exists, a fresh record with
            // Handle 0 is used, and the first save inserts it.
            managereDocConfig = managerBll.Consultar<ManagereDocConfig>(c => c.Handle > 0).FirstOrDefault();
            if (managereDocConfig == null)
                managereDocConfig = new ManagereDocConfig();
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // The editors and the bak fields get the same values, so leaving an untouched editor
            // does not save again.
            edtPathPastaImportacao.EditValue = managereDocConfig.PathPastaImportacao;
            edtPathPastaRetorno.EditValue = managereDocConfig.PathPastaRetorno;
            bakPathPastaImportacao = managereDocConfig.PathPastaImportacao;
            bakPathPastaRetorno = managereDocConfig.PathPastaRetorno;

            // The stored handle is written as text and then resolved by the validation handler.
            // When the editor is enabled and editable, that handler always calls atualizarFilial,
            // so showing the form writes the record with the handle found, or with 0.
            lkpFilial.Text = managereDocConfig.HandleFilial.ToString();
            lkpFilial_Validated(sender, e);

            // Built after validation, so it uses the branch handle as validation left it.
            if (managereDocConfig.HandleFilial > 0)
                importacaoTx2 = new ImportacaoTx2(managereDocConfig.HandleFilial);

            // Interval of 3000 ms. AutoReset keeps it firing until a pass disables it.
            _timer = new System.Timers.Timer(3000) { Enabled = true };
            _timer.Elapsed += delegate(object sender1, ElapsedEventArgs e1)
            {
                onTimerFired();
            };
            _timer.AutoReset = true;

            // Monitoring starts by itself only when an import path was saved. It may still skip
            // every pass if no branch or no return folder is set.
            if (!String.IsNullOrEmpty(managereDocConfig.PathPastaImportacao))
            {
                // The flag is set before Start so that reativarTimer in the first pass sees
                // monitoring as active. The button states mirror the flag.
                monitoramentoAtivo = true;
                _timer.Start();
                btnIniciarMonitoramento.Enabled = false;
                btnPararMonitoramento.Enabled = true;
            }
            else
            {
                // monitoramentoAtivo keeps its default false here, so only the Start button can
                // begin monitoring.
                _timer.Stop();
                btnIniciarMonitoramento.Enabled = true;
                btnPararMonitoramento.Enabled = false;
            }

        }

        private void edtPathPastaImportacao_Leave(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into "". Example: with no saved path (bak is
            // null) and an empty editor, "" differs from null, so an empty path is saved.
            if (bakPathPastaImportacao != Convert.ToString(edtPathPastaImportacao.EditValue))
                atualizarPathPastaImportacao(Convert.ToString(edtPathPastaImportacao.EditValue));
        }

        private void btnFolderDialog_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // Only OK with a path different from the saved one changes the editor and saves.
                // Cancel leaves both as they were.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (bakPathPastaImportacao != dialog.SelectedPath)
                    {
                        edtPathPastaImportacao.EditValue = dialog.SelectedPath;
                        atualizarPathPastaImportacao(Convert.ToString(edtPathPastaImportacao.EditValue));
                    }
                }
            }
        }

        private void edtPathPastaRetorno_Leave(object sender, EventArgs e)
        {
            if (bakPathPastaRetorno != Convert.ToString(edtPathPastaRetorno.EditValue))
                atualizarPathPastaRetorno(Convert.ToString(edtPathPastaRetorno.EditValue));
        }

        private void btnFolderRetorno_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (bakPathPastaRetorno != dialog.SelectedPath)
                    {
                        edtPathPastaRetorno.EditValue = dialog.SelectedPath;
                        atualizarPathPastaRetorno(Convert.ToString(edtPathPastaRetorno.EditValue));
                    }
                }
            }
        }

        private void atualizarPathPastaImportacao(string pathDir)
        {
            // The record and the bak field are updated before saving, so the next Leave sees no
            // change. A pass reads the import folder from the editor text, so the change applies
            // from the next tick without a restart.
            managereDocConfig.PathPastaImportacao = pathDir;
            this.bakPathPastaImportacao = pathDir;

            if (managereDocConfig.Handle == 0)
                this.managerBll.InsertAutoTransaction(managereDocConfig);
            else
                this.managerBll.UpdateAutoTransaction(managereDocConfig, managereDocConfig.Handle);

            Log.Info("Atualizado diretório para monitorar importação - tx2 (" + pathDir + ")");
        }

        private void atualizarPathPastaRetorno(string pathDir)
        {
            // onTimerFired reads the return folder from this record on every pass, so an empty
            // value here makes every pass skip.
            managereDocConfig.PathPastaRetorno = pathDir;
            this.bakPathPastaRetorno = pathDir;

            if (managereDocConfig.Handle == 0)
                this.managerBll.InsertAutoTransaction(managereDocConfig);
            else
                this.managerBll.UpdateAutoTransaction(managereDocConfig, managereDocConfig.Handle);

            Log.Info("Atualizado diretório para monitorar retorno de importação - tx2 (" + pathDir + ")");
        }

        /// <summary>
        /// Saves the branch handle but does not rebuild importacaoTx2. A new branch takes effect
        /// only when Start is clicked again or the form is shown again.
        /// </summary>
        private void atualizarFilial(int handleFilial)
        {
            managereDocConfig.HandleFilial = handleFilial;

            if (managereDocConfig.Handle == 0)
                this.managerBll.InsertAutoTransaction(managereDocConfig);
            else
                this.managerBll.UpdateAutoTransaction(managereDocConfig, managereDocConfig.Handle);

            Log.Info(String.Format("Atualizado filial para importação - tx2 ({0})", handleFilial));
        }


        /// <summary>
        /// Runs on a thread-pool thread, because the System.Timers.Timer has no
        /// SynchronizingObject, so every UI update below goes through Invoke. The timer is disabled
        /// while a pass runs so that AutoReset cannot start an overlapping pass. Every exit path
        /// turns it back on while monitoring has not been stopped.
        /// </summary>
        private void onTimerFired()
        {
            try
            {
                // Disabled before any work so that the 3-second ticks cannot start a second pass
                // while this one runs.
                _timer.Enabled = false;

                // Local copy, so a Stop click that nulls the field mid-pass does not affect this
                // pass.
                ImportacaoTx2 importador = importacaoTx2;
                if (importador == null)
                {
                    reativarTimer();
                    return;
                }

                // Without a return folder the pass is skipped too, so no file is imported whose
                // return could not be written.
                if (String.IsNullOrEmpty(managereDocConfig.PathPastaRetorno))
                {
                    reativarTimer();
                    return;
                }

                // Lists only top-level .txt files, so files already moved into Importado or Erro
                // are not picked up again.
                DirectoryInfo di = new DirectoryInfo(edtPathPastaImportacao.Text);
                FileInfo[] listFileInfo = di.GetFiles("*.txt", SearchOption.TopDirectoryOnly);

                // Every file is prepared, but only those with Sucesso true go to Importar. When
                // the result is valid, files that failed preparation are not moved, so they stay
                // in the folder and are prepared again on the next tick.
                List<Arquivo> files = listFileInfo.Select(file => importador.PrepararArquivo(file)).ToList();

                if (files == null || files.Count == 0)
                {
                    reativarTimer();
                    return;
                }

                _timer.Enabled = false;
                RetornoDto retornoDto = importador.Importar(files.Where(w => w.Sucesso == true).ToList());

                // Data must hold a List<Arquivo>. Otherwise the cast throws and the pass ends in
                // the catch block.
                List<Arquivo> result = (List<Arquivo>)retornoDto.Data;

                // A valid result with an empty list falls through to reativarTimer without
                // touching any file.
                if (retornoDto.IsValid && result.Count() > 0)
                {
                    foreach (Arquivo file in result)
                    {

                        string mensagem = "";

                        if (file.Sucesso)
                        {
                            mensagem = "Sucesso: " + file.File.FullName + " / Importado com sucesso.";

                            if (file.EhCancelamento)
                            {
                                mensagem += " Cancelado com sucesso!";

                                // Cancel and e-mail orders write Retorno unchanged to the return
                                // folder under the source file's name. If both flags are set, the
                                // later write replaces the earlier one.
                                string newPath = Path.Combine(managereDocConfig.PathPastaRetorno, file.File.Name);
                                File.WriteAllText(newPath, file.Retorno);
                            }

                            if (file.EhEnvioEmail)
                            {
                                mensagem += " Email enviado com sucesso!";

                                string newPath = Path.Combine(managereDocConfig.PathPastaRetorno, file.File.Name);
                                File.WriteAllText(newPath, file.Retorno);
                            }

                            // The lot line is written only when the order is neither a cancel,
                            // an e-mail nor a reprint.
                            if (file.EhImpressao)
                            {
                                mensagem += " Impressão enviada com sucesso!";

                                string newPath = Path.Combine(managereDocConfig.PathPastaRetorno, file.File.Name);
                                File.WriteAllText(newPath, file.Retorno);
                            }
                            else if (!file.EhCancelamento && !file.EhEnvioEmail)
                            {
                                string newPath = Path.Combine(managereDocConfig.PathPastaRetorno, file.File.Name);
                                // {0:00000000} pads the lot number to eight digits. For NumLote
                                // 123 the line is "00000123,<ChaveNota>,<Retorno>" followed by
                                // CRLF.
                                File.WriteAllText(newPath, string.Format("{0:00000000},{1},{2}\r\n", file.NumLote, file.ChaveNota, file.Retorno));
                            }
                            // The Importado folder is created on demand. A same-named file there
                            // is deleted first, because File.Move throws when the destination
                            // exists.
                            if (!Directory.Exists(string.Format("{0}/Importado", edtPathPastaImportacao.EditValue)))
                                Directory.CreateDirectory(string.Format("{0}/Importado", edtPathPastaImportacao.EditValue));

                            if (!File.Exists(string.Format("{0}/Importado/{1}", edtPathPastaImportacao.EditValue, file.File.Name)))
                            {
                                File.Move(file.File.FullName, string.Format("{0}/Importado/{1}", edtPathPastaImportacao.EditValue, file.File.Name));
                            }
                            else
                            {
                                File.Delete(string.Format("{0}/Importado/{1}", edtPathPastaImportacao.EditValue, file.File.Name));
                                File.Move(file.File.FullName, string.Format("{0}/Importado/{1}", edtPathPastaImportacao.EditValue, file.File.Name));
                            }
                        }
                        else
                        {
                            // On failure the source goes to Erro, and a companion file holds the
                            // lot and Retorno. For example, "nota.txt" gets "Erro/nota-erro.txt".
                            // Replace removes every ".txt" in the name, not only the extension.
                            mensagem = "Falha: " + file.File.FullName + " / " + file.Retorno + ".";

                            if (!Directory.Exists(string.Format("{0}/Erro", edtPathPastaImportacao.EditValue)))
                                Directory.CreateDirectory(string.Format("{0}/Erro", edtPathPastaImportacao.EditValue));

                            if (!File.Exists(string.Format("{0}/Erro/{1}", edtPathPastaImportacao.EditValue, file.File.Name)))
                            {
                                File.Move(file.File.FullName, string.Format("{0}/Erro/{1}", edtPathPastaImportacao.EditValue, file.File.Name));

                                string arquivoErro = Path.Combine(managereDocConfig.PathPastaImportacao + "/Erro", file.File.Name.Replace(".txt", "") + "-erro.txt");

                                if (!File.Exists(arquivoErro))
                                    File.WriteAllText(arquivoErro, string.Format("{0:00000000},{1}\r\n", file.NumLote, file.Retorno));
                                else
                                {
                                    File.Delete(arquivoErro);
                                    File.WriteAllText(arquivoErro, string.Format("{0:00000000},{1}\r\n", file.NumLote, file.Retorno));
                                }
                            }
                            else
                            {
                                // When a same-named file is already in Erro, it is replaced and
                                // the companion error file is rewritten as well.
                                File.Delete(string.Format("{0}/Erro/{1}", edtPathPastaImportacao.EditValue, file.File.Name));
                                File.Move(file.File.FullName, string.Format("{0}/Erro/{1}", edtPathPastaImportacao.EditValue, file.File.Name));

                                string arquivoErro = Path.Combine(managereDocConfig.PathPastaImportacao + "/Erro", file.File.Name.Replace(".txt", "") + "-erro.txt");

                                if (!File.Exists(arquivoErro))
                                    File.WriteAllText(arquivoErro, string.Format("{0:00000000},{1}\r\n", file.NumLote, file.Retorno));
                                else
                                {
                                    File.Delete(arquivoErro);
                                    File.WriteAllText(arquivoErro, string.Format("{0:00000000},{1}\r\n", file.NumLote, file.Retorno));
                                }
                            }
                        }

                        // Invoke runs the append on the UI thread and waits for it. The 500 ms
                        // sleep spaces the messages one file at a time.
                        Invoke(new MethodInvoker(() =>
                        {
                            txtNotificacao.Text += mensagem + Environment.NewLine;
                        }));
                        Thread.Sleep(500);
                    }
                }
                else if (!retornoDto.IsValid)
                {

                    // When the whole result is invalid, every prepared file is moved to Erro,
                    // including those that failed preparation.
                    foreach (Arquivo file in files.ToList())
                    {
                        string mensagem = "";
                        if (!String.IsNullOrEmpty(retornoDto.Message))
                        {
                            mensagem = "Falha: " + file.File.FullName + " / " + retornoDto.Message + Environment.NewLine;
                        }
                        else
                        {
                            // Reached when Message is null or empty. A null Message gives the
                            // fixed "Parâmetros inválidos" text. An empty Message with a non-empty
                            // result gives "", so the notification is only a line break.
                            var senhaEhValida = retornoDto.Message == "" && result.Count > 0 ? retornoDto.Message : "Falha: " + file.File.FullName + " Parâmetros inválidos, verifique!";
                            mensagem = senhaEhValida + Environment.NewLine;

                            if (!Directory.Exists(edtPathPastaImportacao.Text + "/Erro"))
                                Directory.CreateDirectory(edtPathPastaImportacao.Text + "/Erro");

                            if (!File.Exists(edtPathPastaImportacao.Text + "/Erro/" + file.File.Name))
                            {
                                File.Move(file.File.FullName, edtPathPastaImportacao.Text + "/Erro/" + file.File.Name);
                                string arquivoErro = Path.Combine(managereDocConfig.PathPastaImportacao + "/Erro", file.File.Name.Replace(".txt", "") + "-erro.txt");

                                if (!File.Exists(arquivoErro))
                                    File.WriteAllText(arquivoErro, string.Format("{0:00000000},{1}\r\n", file.NumLote, "Parâmetros inválidos, verifique!"));
                                else
                                {
                                    File.Delete(arquivoErro);
                                    File.WriteAllText(arquivoErro, string.Format("{0:00000000},{1}\r\n", file.NumLote, "Parâmetros inválidos, verifique!"));
                                }
                            }
                            else
                            {
                                // In this branch, replacing an existing Erro copy writes no
                                // companion error file.
                                File.Delete(edtPathPastaImportacao.Text + "/Erro/" + file.File.Name);
                                File.Move(file.File.FullName, edtPathPastaImportacao.Text + "/Erro/" + file.File.Name);
                            }
                        }
                        // With a non-empty Message, that message goes into the companion error
                        // file in place of the fixed text.
                        if (!String.IsNullOrEmpty(retornoDto.Message))
                        {
                            if (!Directory.Exists(edtPathPastaImportacao.Text + "/Erro"))
                                Directory.CreateDirectory(edtPathPastaImportacao.Text + "/Erro");

                            if (!File.Exists(edtPathPastaImportacao.Text + "/Erro/" + file.File.Name))
                            {
                                File.Move(file.File.FullName, edtPathPastaImportacao.Text + "/Erro/" + file.File.Name);
                                string arquivoErro = Path.Combine(managereDocConfig.PathPastaImportacao + "/Erro", file.File.Name.Replace(".txt", "") + "-erro.txt");

                                if (!File.Exists(arquivoErro))
                                    File.WriteAllText(arquivoErro, string.Format("{0:00000000},{1}\r\n", file.NumLote, retornoDto.Message));
                                else
                                {
                                    File.Delete(arquivoErro);
                                    File.WriteAllText(arquivoErro, string.Format("{0:00000000},{1}\r\n", file.NumLote, retornoDto.Message));
                                }
                            }
                            else
                            {
                                File.Delete(edtPathPastaImportacao.Text + "/Erro/" + file.File.Name);
                                File.Move(file.File.FullName, edtPathPastaImportacao.Text + "/Erro/" + file.File.Name);
                            }
                        }
                        Invoke(new MethodInvoker(() => txtNotificacao.Text += mensagem));
                    }
                    // Sleeps once after all files here, not after each file as in the branch
                    // above.
                    Thread.Sleep(500);
                }
                reativarTimer();
            }
            catch (Exception ex)
            {
                // Re-enables the timer first, so monitoring resumes even if the error logging
                // below throws. The error log is timestamped and kept under the saved import
                // folder's Erro subfolder. CreateDirectory does nothing when that folder already
                // exists.
                reativarTimer();

                Directory.CreateDirectory(managereDocConfig.PathPastaImportacao + "/Erro");
                string arquivoErro = Path.Combine(managereDocConfig.PathPastaImportacao + "/Erro", "_ErroSemTratamento.txt");

                if (!File.Exists(arquivoErro))
                {
                    File.WriteAllText(arquivoErro, string.Format("{0} - {1}\r\n", DateTime.Now, ex.Message));
                }
                else
                {
                    File.AppendAllText(arquivoErro, string.Format("{0} - {1}\r\n", DateTime.Now, ex.Message));
                }

                // Shows only the exception message. The stack trace is not kept in either place.
                Invoke(new MethodInvoker(() => txtNotificacao.Text += ex.Message + Environment.NewLine));
            }
        }

        /// <summary>
        /// Calls itself again through Invoke when it is off the UI thread, then adds the text as a
        /// list item. The control must be a ListBox, or the cast throws InvalidCastException.
        /// </summary>
        public void SetText(Control control, string text)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlStringConsumer(SetText), new object[] { control, text });
            else
            {
                ((ListBox)control).Items.Add(text);
            }
        }

        public delegate void ControlStringConsumer(Control control, string text);
        private void btnPararMonitoramento_Click(object sender, EventArgs e)
        {
            // The flag is cleared and the timer stopped under the same lock that reativarTimer
            // takes, so a pass still running cannot switch it back on.
            lock (timerLock)
            {
                monitoramentoAtivo = false;
                _timer.Stop();
            }
            btnIniciarMonitoramento.Enabled = true;
            btnPararMonitoramento.Enabled = false;
            // A pass already in progress keeps its local importer reference and finishes its
            // files.
            importacaoTx2 = null;
        }

        private void btnIniciarMonitoramento_Click(object sender, EventArgs e)
        {
            lock (timerLock)
            {
                // The timer starts even without a branch. Each pass then returns at the null
                // importer check until a branch is set and Start is clicked again.
                monitoramentoAtivo = true;
                _timer.Start();
            }
            btnIniciarMonitoramento.Enabled = false;
            btnPararMonitoramento.Enabled = true;

            if (managereDocConfig.HandleFilial > 0)
                importacaoTx2 = new ImportacaoTx2(managereDocConfig.HandleFilial);
        }

        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button, which also has the F5 shortcut, opens the branch search. The
            // Combo button does nothing here.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFiliais formPesAgenciasBancarias = new FormPesFiliais())
                {
                    formPesAgenciasBancarias.ShowDialog();

                    // The search form returns no selection when donotlookup is set. No selection
                    // clears the editor and saves handle 0. A selection saves its "handle" column
                    // converted to int.
                    object filialBancaria = formPesAgenciasBancarias.donotlookup ? null : formPesAgenciasBancarias.GetValueSelectedByFieldName("handle");

                    if (filialBancaria != null)
                    {
                        lkpFilial.Text = filialBancaria != null ? filialBancaria.ToString() : "";
                        atualizarFilial(Convert.ToInt32(filialBancaria));
                    }
                    else
                    {
                        lkpFilial.Text = "";
                        atualizarFilial(0);
                    }
                }
                lkpFilial.Focus();
            }
        }

        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            // Runs only when the editor is enabled and editable. A found branch sets the editor
            // text to its HandleNome and saves its Handle. No match clears the editor and saves 0.
            // Either way the record is written, even when nothing changed.
            if (lkpFilial.Enabled && !this.lkpFilial.Properties.ReadOnly)
            {
                var filialGeral = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                if (filialGeral != null)
                {
                    lkpFilial.Text = filialGeral.HandleNome;
                    atualizarFilial(filialGeral.Handle);
                }
                else
                {
                    lkpFilial.Text = "";
                    atualizarFilial(0);
                }

            }
        }

    }
}
