/*
 * Shows the BotMensagem rows of the BotTarefa whose handle is in _bot in a DevExpress grid, but
 * only while today falls inside that task's date range; otherwise it reports an error and closes.
 * The insert and edit buttons open FormManBotMensagem as a dialog, and delete goes straight
 * through managerBll. After any successful change the binding source is cleared and the load
 * handler runs again to requery. The context menu exports the grid view or saves and resets its
 * layout. FormSaveConfig and FormLoadConfig keep window size and position in an XML file at
 * pathConfigForm.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Rotina;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotBotMensagem : FormRot
    {
        public FormRotBotMensagem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs as the Load handler and again after every insert, edit or delete to refresh the
        /// grid. The comparison uses only the date parts, so both ends are inclusive: a task
        /// running from day 1 to day 10 still shows its messages at 23:00 on day 10.
        /// </summary>
        private void FormRotListaClientesSemMovimento_Load(object sender, EventArgs e)
        {
            List<BotMensagem> listaMensagens = managerBll.Consultar<BotMensagem>(c => c.HandleBotTarefa.Handle == _bot).ToList();

            // The task lookup uses the same _bot as the message query; the date check below reads
            // DataInicial and DataFinal through .Value, so both must be set on the task.
            bot = managerBll.Consultar<BotTarefa>(c => c.Handle == _bot).FirstOrDefault();
            DateTime dataAtual = DateTime.Now;
            if (dataAtual.Date >= bot.DataInicial.Value.Date && dataAtual.Date <= bot.DataFinal.Value.Date)
            {
                bsMensagem.DataSource = listaMensagens;
            }
            else
            {
                ControlMessage.ShowMessageError("Esta tarefa não está vigente, verifique a data de vigência desta tarefa!.");
                // BeginInvoke queues Close to run after the current handler returns, so the form
                // closes once loading has finished rather than from inside Load.
                BeginInvoke(new MethodInvoker(Close));
            }


        }
        /// <summary>
        /// Handle of the BotTarefa whose messages are listed; the caller sets it before the form
        /// loads, because the load handler reads the task found for it.
        /// </summary>
        public int _bot = 0;

        BotTarefa bot;


        /// <summary>
        /// The designer hides this button, but its click still writes the window layout before
        /// closing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            FormSaveConfig();
            this.Close();
        }

        /// <summary>
        /// Forcing saveConfigForm to true makes the branch below always run. GetNodo resolves each
        /// element under the given parent, and the size and position values are written as plain
        /// integers. Any exception is swallowed, so the close log entry at the end is written even
        /// when the file cannot be saved.
        /// </summary>
        private void FormSaveConfig()
        {
            saveConfigForm = true;
            String text;
            if (saveConfigForm)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                try
                {
                    if (!System.IO.File.Exists(pathConfigForm))
                        Component.Infra.Util.XmlUtil.CreateXmlDoc(xmlDoc, "Root", pathConfigForm);
                    xmlDoc.Load(pathConfigForm);

                    System.Xml.XmlElement tagSize = Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, null, "Root/Size");
                    // The element name "Heigth" must stay spelled the same as in FormLoadConfig,
                    // or the saved height will not be read back.
                    System.Xml.XmlElement altura = Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, tagSize, "Root/Size/Heigth");
                    System.Xml.XmlElement comprimento = Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, tagSize, "Root/Size/Width");
                    comprimento.InnerText = this.Size.Width.ToString();
                    altura.InnerText = this.Size.Height.ToString();

                    System.Xml.XmlElement position = Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, null, "Root/Position");
                    System.Xml.XmlElement topo = Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, position, "Root/Position/Top");
                    System.Xml.XmlElement esquerda = Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, position, "Root/Position/Left");
                    topo.InnerText = this.Top.ToString();
                    esquerda.InnerText = this.Left.ToString();

                    System.Xml.XmlElement campos = Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, null, "Root/Campos");
                    System.Xml.XmlElement nodoEdtEmail = Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, campos, "Root/Campos/nodoEdtEmail");
                    System.Xml.XmlElement nodoEdtWhatsApp = Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, campos, "Root/Campos/nodoEdtWhatsApp");


                    System.Xml.XmlElement nodoDgBoletoX = Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, campos, "Root/Campos/nodoEdtAssunto");



                    xmlDoc.Save(pathConfigForm);
                    xmlDoc = null;
                }
                catch { }
            }

            text = string.Format("Fechou [{0}]", nameForm);
            Logger.append(text, Logger.TELAS);
        }

        /// <summary>
        /// Restores size without ever shrinking the form: a stored width of 600 against a current
        /// 800 keeps 800. It then centres the form on the primary screen; on a 1920-pixel-wide
        /// screen an 800-wide form gets x = (1920 - 800) / 2 = 560.
        /// </summary>
        private void FormLoadConfig()
        {
            saveConfigForm = true;
            if (saveConfigForm)
            {
                if (System.IO.File.Exists(pathConfigForm))
                {
                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    try
                    {
                        xmlDoc.Load(pathConfigForm);
                        String Altura, Comprimento;
                        System.Xml.XmlNodeList nos;
                        nos = xmlDoc.SelectNodes("Root/Size/Heigth");
                        Altura = nos.Count > 0 ? (nos.Item(0) as System.Xml.XmlElement).InnerText : this.Size.Height.ToString();
                        nos = xmlDoc.SelectNodes("Root/Size/Width");
                        Comprimento = nos.Count > 0 ? (nos.Item(0) as System.Xml.XmlElement).InnerText : this.Size.Width.ToString();
                        if (System.Convert.ToInt32(Comprimento) < this.Size.Width)
                            Comprimento = this.Size.Width.ToString();
                        if (System.Convert.ToInt32(Altura) < this.Size.Height)
                            Altura = this.Size.Height.ToString();
                        this.Size = new System.Drawing.Size(Convert.ToInt32(Comprimento), Convert.ToInt32(Altura));
                        int width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                        int height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
                        int x = (width - this.Width) / 2;
                        int y = (height - this.Height) / 2;
                        this.Location = new System.Drawing.Point(x, y);
                        // Each stored value replaces the centred default only when it is positive
                        // and no larger than the screen bound tested next to it; otherwise the
                        // centred value is kept.
                        if (restoreFormPosition)
                        {
                            nos = xmlDoc.SelectNodes("Root/Position/Top");
                            if (nos.Count > 0)
                            {
                                if (System.Convert.ToInt32((nos.Item(0) as System.Xml.XmlElement).InnerText) <= System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width
                                    && System.Convert.ToInt32((nos.Item(0) as System.Xml.XmlElement).InnerText) > 0)
                                    x = System.Convert.ToInt32((nos.Item(0) as System.Xml.XmlElement).InnerText);
                            }

                            nos = xmlDoc.SelectNodes("Root/Position/Left");
                            if (nos.Count > 0)
                            {
                                if (System.Convert.ToInt32((nos.Item(0) as System.Xml.XmlElement).InnerText) <= System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height
                                    && System.Convert.ToInt32((nos.Item(0) as System.Xml.XmlElement).InnerText) > 0)
                                    y = System.Convert.ToInt32((nos.Item(0) as System.Xml.XmlElement).InnerText);
                            }
                            this.Top = x;
                            this.Left = y;

                        }



                        nos = xmlDoc.SelectNodes("Root/Campos/nodoEdtEmail");

                    }
                    catch
                    {
                        // On any failure, such as text that Convert.ToInt32 cannot parse, the file
                        // is deleted so the next load falls back to the form's defaults.
                        System.IO.File.Delete(pathConfigForm);
                    }
                }
            }
        }

        private void mniGridNotasExportarExcel_Click(object sender, EventArgs e)
        {
            // An empty or null path means nothing is exported. Any path containing ".xlsx", in any
            // letter case, is exported as Xlsx; every other path goes to the older Xls format.
            string path = ControlMessage.ShowSaveFileDialog("Documento Excel", "Bot Mensagens", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(path))
            {
                if (path.ToUpper().Contains(".XLSX"))
                    grdvwMensagens.ExportToXlsx(path);
                else
                    grdvwMensagens.ExportToXls(path);
            }
        }

        private void mniGridNotasExportarTxt_Click(object sender, EventArgs e)
        {
            string path = ControlMessage.ShowSaveFileDialog("Documento Texto", "Bot Mensagens", "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(path))
                grdvwMensagens.ExportToText(path);
        }

        private void mniGridNotasExportarPdf_Click(object sender, EventArgs e)
        {
            string path = ControlMessage.ShowSaveFileDialog("Documento PDF", "Bot Mensagens", "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(path))
                grdvwMensagens.ExportToPdf(path);
        }

        private void mniGridNotasExportarHtml_Click(object sender, EventArgs e)
        {
            string path = ControlMessage.ShowSaveFileDialog("Documento HTML", "Bot Mensagens", "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(path))
                grdvwMensagens.ExportToHtml(path);
        }

        /// <summary>
        /// Stores the grid view's current layout under the view's name.
        /// </summary>
        private void mniGridNotasSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwMensagens, grdvwMensagens.Name);
        }

        /// <summary>
        /// Resets the layout by deleting what was stored under the same view name that the save
        /// item uses.
        /// </summary>
        private void mniGridNotasRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwMensagens.Name);
        }

        /// <summary>
        /// Passes the task handle so the new message belongs to the listed task. The grid is
        /// reloaded only when the dialog returns OK; on cancel the list stays as it was.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new FormManBotMensagem();
                form._handleTarefa = _bot;
                form.Operation = OperationForm.Insert;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Clearing the data source before the reload makes the grid bind afresh to the
                    // new list that the load handler builds.
                    bsMensagem.DataSource = null;
                    FormRotListaClientesSemMovimento_Load(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no focused row the value is null and the click does nothing; the cast assumes
            // the Handle column holds an int.
            object focusedHandle = grdvwMensagens.GetFocusedRowCellValue("Handle");
            if (focusedHandle == null)
                return;
            int handle = (int)focusedHandle;
            try
            {
                // Update mode with the focused row's handle lets the dialog open that message,
                // tied to the same task handle.
                var form = new FormManBotMensagem();
                form._handleTarefa = _bot;
                form._handleBotMensagem = handle;
                form.Operation = OperationForm.Update;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    bsMensagem.DataSource = null;
                    FormRotListaClientesSemMovimento_Load(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Deletes the focused message at once, with no confirmation prompt.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            object focusedHandle = grdvwMensagens.GetFocusedRowCellValue("Handle");
            if (focusedHandle == null)
                return;
            int handle = (int)focusedHandle;
            try
            {
                // The delete runs in its own transaction; if it throws, the error text is shown
                // and the grid is left unrefreshed.
                managerBll.DeleteAutoTransaction<BotMensagem>(handle);
                ControlMessage.ShowMessageInformation(Properties.ResourceMessage.ProcessoExecutadoComSucesso);
                bsMensagem.DataSource = null;
                FormRotListaClientesSemMovimento_Load(sender, e);
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
            }
        }
    }
}
