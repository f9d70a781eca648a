using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotInativarPessoas : FormBase
    {
        #region Atributos

        private string textoTelaFiltro { get; set; }
        /// <summary>
        /// Set to true by the first click on the load button, even when validation then fails.
        /// Until then Form_SaveConfig does nothing, so the filter file is not touched.
        /// </summary>
        private bool salvarFiltro = false;
        /// <summary>
        /// Number of ticked rows, used as the progress bar maximum. It is only recomputed by
        /// AtualizarQtdePessoasSelecionadas.
        /// </summary>
        private int qtde = 0;
        private IList<p_Verificar_Movimentacao_Pessoas> _listInativar;

        /// <summary>
        /// Grid row model. auxproc holds the check column's text values "SIM" or "NÃO", matching
        /// chkAuxProc's ValueChecked/ValueUnchecked. handle is not shown in the grid but is the
        /// value passed to InativarPessoa.
        /// </summary>
        public class ValueItem
        {
            public string auxproc { get; set; }
            public int handle { get; set; }
            public int codigo { get; set; }
            public string nome { get; set; }
            public string fantasia { get; set; }
            public string cgc_cpf { get; set; }
        }

        private IList<FormRotInativarPessoas.ValueItem> _pessoas;
        #endregion

        #region Construtores

        public FormRotInativarPessoas()
        {
            InitializeComponent();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Rebuilds _pessoas from scratch, so rows from an earlier load never survive. The starting
        /// tick state of each row comes from the AUX_PROC value returned by the query.
        /// </summary>
        private void SetValueItem(IEnumerable<p_Verificar_Movimentacao_Pessoas> listMovPessoas)
        {
            _pessoas = new List<FormRotInativarPessoas.ValueItem>();
            foreach (var listInativar in listMovPessoas)
            {
                _pessoas.Add(new FormRotInativarPessoas.ValueItem()
                {
                    auxproc = listInativar.AUX_PROC,
                    handle = listInativar.HANDLE,
                    codigo = listInativar.CODIGO,
                    nome = listInativar.NOME,
                    fantasia = listInativar.FANTASIA,
                    cgc_cpf = listInativar.CGC_CPF
                });
            }

            AtualizarGridPessoas();
        }

        private void SetMovPessoas(IList<p_Verificar_Movimentacao_Pessoas> listMovPessoas)
        {
            // On a null or empty result, _pessoas and the grid are emptied, so no one from the
            // previous list stays marked for processing.
            SetValueItem(listMovPessoas ?? new List<p_Verificar_Movimentacao_Pessoas>());
        }

        private bool ValidarCampos()
        {
            // At least one of the four "no activity in" sources must be chosen. These flags are
            // passed to the query in the same order: balança, financeiro, notas, OS.
            if (!chkBalanca.Checked && !chkFinanceiro.Checked && !chkNotas.Checked && !chkOS.Checked)
            {
                ControlMessage.ShowMessage("Informe uma opção para Sem Movimento.");
                if (chkBalanca.CanFocus)
                    chkBalanca.Focus();
                return false;
            }

            // Only emptiness is checked here. The spin editor is integer-only and capped at
            // 999999999, and its text is later converted with Convert.ToInt32.
            if (string.IsNullOrEmpty(edtDias.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Quantidade de Dias"));
                if (edtDias.CanFocus)
                    edtDias.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clearing both DataSource properties before reassigning them makes the grid re-read the
        /// list. Assigning the same list object again would not refresh it.
        /// </summary>
        private void AtualizarGridPessoas()
        {
            bsPessoas.DataSource = null;
            bsPessoas.DataSource = _pessoas;

            grdPessoas.DataSource = null;
            grdPessoas.DataSource = bsPessoas;
        }

        #endregion

        #region Eventos

        private void btnCarregarDados_Click(object sender, EventArgs e)
        {
            salvarFiltro = true;
            if (ValidarCampos())
            {
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);

                try
                {
                    _listInativar = new List<p_Verificar_Movimentacao_Pessoas>();
                    // The days value comes from the editor's text, which defaults to 0.
                    _listInativar = PessoasBLL.Verificar_Movimentacao_Pessoas(chkBalanca.Checked, chkFinanceiro.Checked, chkNotas.Checked, chkOS.Checked, Convert.ToInt32(edtDias.Text));
                    SetMovPessoas(_listInativar);
                }
                finally
                {
                    // Closes the wait message even when the query throws. The exception itself is
                    // not caught here.
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        private void btnProcessar_Click(object sender, EventArgs e)
        {
            // Processing needs a loaded, non-empty list. Ticked rows are not counted at this
            // point, so with none ticked the loop does nothing and the success message still
            // shows.
            if (_pessoas != null && _pessoas.Any())
            {
                progressBarControl1.Properties.Maximum = qtde;
                progressBarControl1.Position = 0;

                if (ControlMessage.ShowMessageConfirmationDefaultNo("Deseja inativar as pessoas selecionadas ?"))
                {
                    // auxproc is updated through the grid binding when a cell is ticked, so this
                    // filter sees the user's current choices.
                    foreach (var _pessoa in _pessoas.Where(pes => pes.auxproc == "SIM"))
                    {
                        // The sleep and the explicit Update run on the UI thread. This lets the
                        // progress bar repaint between steps while the form is busy.
                        Thread.Sleep(50);
                        progressBarControl1.PerformStep();
                        progressBarControl1.Update();

                        // Each person is deactivated with the typed reason, the logged-in user's
                        // login and two values derived from the current time through DateTimeUtil.
                        new PessoasBLL().InativarPessoa(_pessoa.handle, edtMotivo.Text, GlobalUsuario.Usuario.Login, DateTimeUtil.RemoveHoras(DateTime.Now), DateTimeUtil.RemoveData(DateTime.Now));
                    }

                    // Resets the bar after the run and advances it one step again.
                    progressBarControl1.Position = 0;
                    progressBarControl1.PerformStep();
                    progressBarControl1.Update();
                    progressBarControl1.ResetText();

                    ControlMessage.ShowMessage(ResourceMessage.ProcessoExecutadoComSucesso);
                    // Reloads with the current filter. If no rows come back, the grid is
                    // emptied.
                    btnCarregarDados_Click(sender, e);
                }

            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
                
        protected override void Form_LoadConfig()
        {
            // The file path is computed before the base call, so the base config logic sees the
            // current path.
            pathConfigForm = getPathConfigForm();
            base.Form_LoadConfig();
            if (File.Exists(pathConfigForm))
            {
                try
                {
                    var XML = new XmlDocument();
                    XML.Load(pathConfigForm);
                    var nodeListCarregamento = XML.SelectNodes("Root/Filter");
                    // Filter values are restored only when a Root/Filter element exists. Otherwise
                    // the controls keep their designer defaults.
                    if (nodeListCarregamento.Count > 0)
                        GetFiltroDocument(XML, this);
                }
                catch (Exception E)
                {
                    ControlMessage.ShowMessageError($"Não foi possível carregar as informações do filtro.\n\nErro: {E.Message}");
                    // Any read or parse error deletes the file, so the next open starts from
                    // defaults instead of failing again.
                    File.Delete(pathConfigForm);
                }
            }
        }

        protected override void Form_SaveConfig()
        {
            if (salvarFiltro)
            {
                pathConfigForm = getPathConfigForm();
                base.Form_SaveConfig();
                var xmlDoc = new XmlDocument();
                // Only an existing file is updated. If the file is missing after
                // base.Form_SaveConfig, nothing is written.
                if (File.Exists(pathConfigForm))
                {
                    xmlDoc.Load(pathConfigForm);
                    XmlElement paramList;
                    var nodeListCarregamento = xmlDoc.SelectNodes("Root/Filter");
                    if (nodeListCarregamento.Count == 0)
                    {
                        paramList = xmlDoc.CreateElement("Filter");
                        // The Filter element is appended under the document's first child.
                        xmlDoc.FirstChild.AppendChild(paramList);
                    }
                    else
                        paramList = nodeListCarregamento.Item(0) as XmlElement;
                    SetFiltroDocument(xmlDoc, paramList, this);
                    xmlDoc.Save(pathConfigForm);
                }
            }
        }

        /// <summary>
        /// Walks the control tree recursively. Each editor reads the Root/Filter child named after
        /// its control name minus the first three characters, e.g. chkBalanca reads "Balanca" and
        /// edtDias reads "Dias".
        /// </summary>
        private static void GetFiltroDocument(XmlDocument XML, Control c)
        {
            DateTime _dtNull = DateTimeUtil.DataNula();
            foreach (Control control in c.Controls)
            {
                // Containers such as panels are not editors, so only their children are searched.
                if (!(control is DevExpress.XtraEditors.BaseEdit))
                {
                    GetFiltroDocument(XML, control);
                    continue;
                }
                bool Resultado;
                // Matching uses the exact runtime type name, so a subclass of CheckEdit or
                // DateEdit falls into the default text branch.
                switch (control.GetType().ToString())
                {
                    case "DevExpress.XtraEditors.CheckEdit":
                        var xnlCheckEdit = XML.SelectNodes(string.Format("Root/Filter/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                        Resultado = xnlCheckEdit.Count > 0 && xnlCheckEdit[0].InnerText != string.Empty;
                        if (Resultado)
                            (control as DevExpress.XtraEditors.CheckEdit).Checked = Convert.ToBoolean((xnlCheckEdit.Item(0) as XmlElement).InnerText);
                        break;
                    case "DevExpress.XtraEditors.DateEdit":
                        var xnlDateEdit = XML.SelectNodes(string.Format("Root/Filter/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                        // An empty date or a stored null date leaves the editor unchanged.
                        Resultado = xnlDateEdit.Count > 0 && xnlDateEdit[0].InnerText != string.Empty && Convert.ToDateTime(xnlDateEdit[0].InnerText) != _dtNull;
                        if (Resultado)
                            (control as DevExpress.XtraEditors.DateEdit).DateTime = Convert.ToDateTime((xnlDateEdit.Item(0) as XmlElement).InnerText);
                        break;
                    case "DevExpress.XtraEditors.RadioGroup":
                        var xnlRadioGroup = XML.SelectNodes(string.Format("Root/Filter/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                        Resultado = xnlRadioGroup.Count > 0 && xnlRadioGroup[0].InnerText != string.Empty;
                        if (Resultado)
                            (control as DevExpress.XtraEditors.RadioGroup).EditValue = Convert.ToInt32((xnlRadioGroup.Item(0) as XmlElement).InnerText);
                        break;
                    default:
                        var xnlTextEdit = XML.SelectNodes(string.Format("Root/Filter/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                        var textControl = control as DevExpress.XtraEditors.BaseEdit;
                        // A missing node clears the editor's text instead of leaving its current
                        // value.
                        var valor = xnlTextEdit.Count > 0 ? (xnlTextEdit.Item(0) as XmlElement).InnerText : string.Empty;
                        textControl.Text = valor;
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the per-form XML path from the form name plus textoTelaFiltro when that is set,
        /// with spaces, hyphens and dots removed. For this form, "FormRotInativarPessoas" gives
        /// GlobalUsuario.PathConfig + "FormRotInativarPessoas.xml".
        /// </summary>
        private string getPathConfigForm()
        {
            var filtro = string.Empty;
            if (!string.IsNullOrEmpty(textoTelaFiltro))
                filtro = this.Name + textoTelaFiltro;
            else
                filtro = this.Name;
            filtro = filtro.Replace(" ", "").Replace("-", "").Replace(".", "");
            return $"{GlobalUsuario.PathConfig}{filtro}.xml";
        }

        /// <summary>
        /// Mirror of GetFiltroDocument. Each named editor gets or creates its element, found by the
        /// same three-character-stripped name, under nodoPai.
        /// </summary>
        private void SetFiltroDocument(XmlDocument XML, XmlNode nodoPai, Control c)
        {
            foreach (Control control in c.Controls)
            {
                // Unnamed editors are treated like containers. They are recursed into and never
                // stored.
                if (!(control is DevExpress.XtraEditors.BaseEdit) || string.IsNullOrEmpty(control.Name))
                {
                    SetFiltroDocument(XML, nodoPai, control);
                    continue;
                }
                var xnl = XML.SelectNodes(string.Format("Root/Filter/{0}", control.Name.Substring(3, control.Name.Length - 3)));
                XmlElement filterElement;
                if (xnl.Count == 0)
                {
                    filterElement = XML.CreateElement(control.Name.Substring(3, control.Name.Length - 3));
                    nodoPai.AppendChild(filterElement);
                }
                else
                    filterElement = xnl.Item(0) as XmlElement;
                switch (control.GetType().ToString())
                {
                    case "DevExpress.XtraEditors.CheckEdit":
                        // Stored as "True"/"False", which Convert.ToBoolean reads back on load.
                        filterElement.InnerText = (control as DevExpress.XtraEditors.CheckEdit).Checked.ToString();
                        break;
                    case "DevExpress.XtraEditors.RadioGroup":
                        filterElement.InnerText = (control as DevExpress.XtraEditors.RadioGroup).Text;
                        break;
                    case "DevExpress.XtraEditors.DateEdit":
                        if ((control as DevExpress.XtraEditors.DateEdit).DateTime != DateTimeUtil.DataNula())
                        {
                            // The date is written with DateTime.ToString() and read back with
                            // Convert.ToDateTime, so both use the current culture's format. A null
                            // date is stored as empty, which the loader skips.
                            filterElement.InnerText = (control as DevExpress.XtraEditors.DateEdit).DateTime.ToString();
                        }
                        else
                        {
                            filterElement.InnerText = string.Empty;
                        }
                        break;
                    default:
                        filterElement.InnerText = (control as DevExpress.XtraEditors.BaseEdit).Text;
                        break;
                }
            }
        }

        #endregion

        private void FormRotInativarPessoas_Shown(object sender, EventArgs e)
        {
            progressBarControl1.Position = 0;
        }

        /// <summary>
        /// Sets every row's auxproc to "SIM" or "NÃO" and then rebinds so the check column
        /// repaints. It ends by recounting qtde so the next processing run sizes the progress bar
        /// correctly.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            if (_pessoas == null)
                return;

            foreach (var item in _pessoas)
            {
                if (marcar && item.auxproc != "SIM")
                    item.auxproc = "SIM";
                else
                if (!marcar && item.auxproc != "NÃO")
                    item.auxproc = "NÃO";
            }

            AtualizarGridPessoas();
            AtualizarQtdePessoasSelecionadas();
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        private void AtualizarQtdePessoasSelecionadas()
        {
            // Commits the cell being edited first. Without this, the checkbox the user just
            // clicked would still report its old value in the count.
            grdvwPessoas.CloseEditor();

            GridColumn column = grdvwPessoas.Columns.ColumnByFieldName("auxproc");
            // Counts over the view's data rows, using each index as a row handle, and compares the
            // cell text with "SIM". For example, three rows ticked out of ten give qtde = 3.
            int iRowCount = grdvwPessoas.DataRowCount;
            qtde = 0;
            for (int i = 0; i < iRowCount; i++)
            {
                object val = grdvwPessoas.GetRowCellValue(i, column);
                if ((string)val == "SIM")
                    qtde++;
            }
        }

        /// <summary>
        /// Keeps qtde current while the user ticks rows one at a time.
        /// </summary>
        private void chkAuxProc_CheckStateChanged(object sender, EventArgs e)
        {
            AtualizarQtdePessoasSelecionadas();
        }
    }
}
