/*
 * Lists transport notes in a search grid inherited from FormPes and runs the insert, edit, delete,
 * cancel, duplicate and bank-slip actions for the focused row. BeforeLoadData builds the SQL
 * Filter string from the screen's model number and, when present, a per-user XML filter file, and
 * it always ends with a clause that keeps out inactive notes. The button handlers read the focused
 * row's "handle" cell, load the note through NotasBLL, check its state and then open a dialog; a
 * successful dialog is followed by a grid reload. Update chooses which maintenance form to open
 * from the note's model and origin, which also changes ClassForm for later use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using Zalneren.Entity;
using Zalneren.BLL;
using DevExpress.XtraReports.UI;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;
using DevExpress.XtraPrinting;
using Zalneren.Forms.Forms.Manutencao;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Zalneren.Entity.Procedures;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Security.Cryptography;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util.GerenciadorBoleto;
using Zalneren.Forms.Pesquisa;
namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen for transport notes; the grid, buttons, filter panel and LoadData come from
    /// FormPes, and this class supplies the filter text and the note-specific actions.
    /// </summary>
    public class FormPesNotasTransporte : FormPes
    {
        #region columns
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        /// <summary>
        /// Footer sum of the note total; AtualizarLayoutTotalizadores switches its summary between
        /// Sum and None from a parameter, so the designer's Sum is only the starting value.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalNota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCte_Chave;
        /// <summary>
        /// Bound to cte_handle but never marked visible in InitializeComponent, so the value is in
        /// the row without being shown.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCte_Handle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        public DevExpress.XtraEditors.SimpleButton btnCancelar;
        public DevExpress.XtraEditors.SimpleButton btnDuplicar;
        private DevExpress.XtraEditors.SimpleButton btnBoleto;
        public string retorno = string.Empty;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Construtores
        /// <summary>
        /// Key "handle" must match the FieldName of gridColumn1, because the row actions read that
        /// same cell through GetFocusedRowCellValue("handle"). ClassForm starts as FormManNotas,
        /// but Update reassigns it on every call.
        /// </summary>
        public FormPesNotasTransporte()
        {
            InitializeComponent();            
            Key = "handle";
            Chave = "PesNotasTransporte";
            ClassForm = typeof(Zalneren.Forms.Forms.Manutencao.FormManNotas);
            inclusaoContinua = true;
        }
        #endregion
        #region Métodos
        /// <summary>
        /// The value is unboxed straight to Int32, so the base class must pass a boxed int handle.
        /// The success message appears only when ExcluirNota returns true; a false result shows
        /// nothing here.
        /// </summary>
        protected override void Delete(object value)
        {
            Notas nota = new NotasBLL().LoadNota((Int32)(value));
            if (new NotasBLL().ExcluirNota(nota, GlobalUsuario.Usuario.Login))
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }

        /// <summary>
        /// Reloads the focused note from the database rather than trusting the grid row, then hands
        /// the operation rule check to NotasUtil.
        /// </summary>
        protected override bool ValidarManutencao(OperationForm op)
        {
            int handleNota = (int)gridViewPes.GetFocusedRowCellValue("handle");
            Notas nota = new Notas();
            nota = new NotasBLL().LoadNota(handleNota);
            return Zalneren.Forms.Util.NotasUtil.ValidarManutencaoNota(nota, op);            
        }

        protected override bool ExecutarFiltro()
        {
            // The filter dialog gets the screen text so it works on the same filter configuration.
            // OK reloads the grid and returns true; any other result leaves the grid as it is and
            // returns false.
            using (FormFiltroPesquisaNotasTransporte form = new FormFiltroPesquisaNotasTransporte())
            {
                form.textoTelaFiltro = textoTela;
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    LoadData();
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Rebuilds Filter from scratch on each load, so values from an earlier load never carry
        /// over.
        /// </summary>
        public override void BeforeLoadData()
        {
            //pesquisa por modelo -- define configuração a partir da instância
            var idFormConfig = !string.IsNullOrEmpty(textoTela) ? this.Name + textoTela : this.Name;
            // Derives the config file name from the form name plus the screen text. For example,
            // Name "FormPesNotasTransporte" with textoTela "CT-e" becomes
            // "FormPesNotasTransporteCTe" and then "FormFiltroPesquisaNotasTransporteCTe", and the
            // file read is "<PathConfig>\FormFiltroPesquisaNotasTransporteCTe.xml".
            idFormConfig = idFormConfig.Replace(" ", "").Replace("-", "").Replace(".", "").Replace("FormPes", "FormFiltroPesquisa");
            var arquivoConfig = String.Format("{0}\\{1}.xml", GlobalUsuario.PathConfig, idFormConfig);
            
            // A positive modeloTela limits the list to that one model; zero or less falls back to
            // models 30 and 80 together.
            if (modeloTela > 0)
                Filter = String.Format(" NTA.MODELO = {0}", modeloTela);
            else
                Filter = " NTA.MODELO IN(30,80) ";
            // Without the file, only the model clause and the inactive clause apply.
            if (File.Exists(arquivoConfig))
            {
                XmlDocument arquivo = new XmlDocument();
                arquivo.Load(arquivoConfig);
                // Each filter value comes from the InnerText of the first matching element under
                // Root/Filter. A missing element gives an empty string, which skips its clause
                // below.
                var filial = arquivo.SelectNodes("Root/Filter/Filial").Count > 0 ? ((XmlElement)arquivo.SelectNodes("Root/Filter/Filial").Item(0)).InnerText : string.Empty;
                var tipoNota = arquivo.SelectNodes("Root/Filter/TipoNota").Count > 0 ? ((XmlElement)arquivo.SelectNodes("Root/Filter/TipoNota").Item(0)).InnerText : string.Empty;
                var numeroInicial = arquivo.SelectNodes("Root/Filter/NumeroInicial").Count > 0 ? ((XmlElement)arquivo.SelectNodes("Root/Filter/NumeroInicial").Item(0)).InnerText : string.Empty;
                var numeroFinal = arquivo.SelectNodes("Root/Filter/NumeroFinal").Count > 0 ? ((XmlElement)arquivo.SelectNodes("Root/Filter/NumeroFinal").Item(0)).InnerText : string.Empty;
                // Totals are parsed with Convert.ToDecimal under the current culture. A missing
                // element gives 0, and 0 also means "no limit" in the checks further down.
                var totalInicial = arquivo.SelectNodes("Root/Filter/TotalInicial").Count > 0 ? Convert.ToDecimal(((XmlElement)arquivo.SelectNodes("Root/Filter/TotalInicial").Item(0)).InnerText) : 0;
                var totalFinal = arquivo.SelectNodes("Root/Filter/TotalFinal").Count > 0 ? Convert.ToDecimal(((XmlElement)arquivo.SelectNodes("Root/Filter/TotalFinal").Item(0)).InnerText) : 0;
                var dataInicial = arquivo.SelectNodes("Root/Filter/DataInicial").Count > 0 ? ((XmlElement)arquivo.SelectNodes("Root/Filter/DataInicial").Item(0)).InnerText : string.Empty;
                var dataFinal = arquivo.SelectNodes("Root/Filter/DataFinal").Count > 0 ? ((XmlElement)arquivo.SelectNodes("Root/Filter/DataFinal").Item(0)).InnerText : string.Empty;
                var dataInicialCanc = arquivo.SelectNodes("Root/Filter/DataInicialCanc").Count > 0 ? ((XmlElement)arquivo.SelectNodes("Root/Filter/DataInicialCanc").Item(0)).InnerText : string.Empty;
                var dataFinalCanc = arquivo.SelectNodes("Root/Filter/DataFinalCanc").Count > 0 ? ((XmlElement)arquivo.SelectNodes("Root/Filter/DataFinalCanc").Item(0)).InnerText : string.Empty;
                var item = arquivo.SelectNodes("Root/Filter/Item").Count > 0 ? ((XmlElement)arquivo.SelectNodes("Root/Filter/Item").Item(0)).InnerText : string.Empty;
                var destinatario = arquivo.SelectNodes("Root/Filter/Destinatario").Count > 0 ? ((XmlElement)arquivo.SelectNodes("Root/Filter/Destinatario").Item(0)).InnerText : string.Empty;
                var remetente = arquivo.SelectNodes("Root/Filter/Remetente").Count > 0 ? ((XmlElement)arquivo.SelectNodes("Root/Filter/Remetente").Item(0)).InnerText : string.Empty;
                var emitente = arquivo.SelectNodes("Root/Filter/Emitente").Count > 0 ? ((XmlElement)arquivo.SelectNodes("Root/Filter/Emitente").Item(0)).InnerText : string.Empty;
                var rntrc = arquivo.SelectNodes("Root/Filter/Rntrc").Count > 0 ? ((XmlElement)arquivo.SelectNodes("Root/Filter/Rntrc").Item(0)).InnerText : string.Empty;
             
                // Filial, type and item values are comma-separated handle lists that ListaHandles
                // re-emits as plain integers inside an IN list.
                if (!String.IsNullOrEmpty(filial))
                    Filter = String.Format("{0} AND NTA.FIL_HANDLE IN ({1})", Filter, ListaHandles(filial));
                if (!String.IsNullOrEmpty(tipoNota))
                    Filter = String.Format("{0} AND NTA.TNO_HANDLE IN ({1})", Filter, ListaHandles(tipoNota));
                // Note numbers are compared as quoted text, and single quotes are doubled so the
                // value stays inside the SQL literal. Being a text comparison, '9' sorts after
                // '10'.
                if (!String.IsNullOrEmpty(numeroInicial))
                    Filter = String.Format("{0} AND NTA.NUMERO >= '{1}'", Filter, numeroInicial.Replace("'", "''"));
                if (!String.IsNullOrEmpty(numeroFinal))
                    Filter = String.Format("{0} AND NTA.NUMERO <= '{1}'", Filter, numeroFinal.Replace("'", "''"));
                // decimal.ToString uses the current culture, so a comma decimal separator is
                // swapped for a period that SQL reads: 1500,50 becomes NTA.TOTAL >= 1500.50.
                if (totalInicial > 0)
                    Filter = String.Format("{0} AND NTA.TOTAL >= {1}", Filter, totalInicial.ToString().Replace(',', '.'));
                if (totalFinal > 0)
                    Filter = String.Format("{0} AND NTA.TOTAL <= {1}", Filter, totalFinal.ToString().Replace(',', '.'));
                // Dates are parsed with Convert.ToDateTime, so a malformed value throws here.
                // DateTimeUtil.DateTimeSQL formats the parsed date, which is then quoted into the
                // clause.
                if (!String.IsNullOrEmpty(dataInicial))
                    Filter = String.Format("{0} AND NTA.DATA >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataInicial)));
                if (!String.IsNullOrEmpty(dataFinal))
                    Filter = String.Format("{0} AND NTA.DATA <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataFinal)));
                if (!String.IsNullOrEmpty(dataInicialCanc))
                    Filter = String.Format("{0} AND NTA.CANC_DATA >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataInicialCanc)));
                if (!String.IsNullOrEmpty(dataFinalCanc))
                    Filter = String.Format("{0} AND NTA.CANC_DATA <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataFinalCanc)));                
                // The correlated subquery keeps a note only if at least one of its ITENS_NOTA rows
                // uses one of the listed items.
                if (!String.IsNullOrEmpty(item))
                    Filter = String.Format("{0} AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM ITENS_NOTA WHERE NTA_HANDLE = NTA.HANDLE AND ITE_HANDLE IN ({1}))", Filter, ListaHandles(item));
                if (!String.IsNullOrEmpty(destinatario))
                {
                    // Only the text before the first '|' is used, trimmed and parsed as the
                    // person's code; for "123 | Name" the code is 123. The code is turned into a
                    // person handle before it reaches the SQL.
                    var cliente = destinatario.Split('|');
                    var handleCliente = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(cliente[0].Trim()));
                    Filter = string.Format("{0} AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM NOTA_TRANSPORTE WHERE NTA_HANDLE = NTA.HANDLE AND PES_HANDLE_DESTINATARIO = {1})", Filter, handleCliente);
                }
                // Same code-to-handle pattern as the recipient, matched against
                // PES_HANDLE_REMETENTE.
                if (!String.IsNullOrEmpty(remetente))
                {
                    var clienteremetente = remetente.Split('|');
                    var handleclienteremetente = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(clienteremetente[0].Trim()));
                    Filter = string.Format("{0} AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM NOTA_TRANSPORTE WHERE NTA_HANDLE = NTA.HANDLE AND PES_HANDLE_REMETENTE = {1} )", Filter, handleclienteremetente);
                }
                // Same pattern again, matched against PES_HANDLE_EMITENTE.
                if (!String.IsNullOrEmpty(emitente))
                {
                    var clienteemitente = emitente.Split('|');
                    var handleclienteemitente = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(clienteemitente[0].Trim()));
                    Filter = string.Format("{0} AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM NOTA_TRANSPORTE WHERE NTA_HANDLE = NTA.HANDLE AND PES_HANDLE_EMITENTE = {1})", Filter, handleclienteemitente);
                }            
                // RNTRC is matched as exact quoted text, with single quotes doubled.
                if (!String.IsNullOrEmpty(rntrc))
                    Filter = string.Format("{0} AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM NOTA_TRANSPORTE WHERE NTA_HANDLE = NTA.HANDLE AND RNTRC = '{1}')", Filter, rntrc.Replace("'", "''"));
            }
            // Appended on every load, with or without a config file. COALESCE treats a NULL
            // INATIVO as 0, so rows with no flag still appear.
            Filter = string.Format(" {0} AND COALESCE(NTA.INATIVO,0) = {1}", Filter, "0");
            lblStatusFiltro.Visible = true;
            lblStatusFiltro.Text = (!String.IsNullOrEmpty(Filter) ? "Com Filtro" : "Sem Filtro");
        }

        /// <summary>
        /// Converte uma lista de handles separados por vírgula em uma lista de inteiros para o filtro.
        /// </summary>
        private static string ListaHandles(string valores)
        {
            // Empty entries are dropped, so " 3, 5,,7" becomes "3,5,7". A non-numeric entry makes
            // Convert.ToInt32 throw instead of reaching the SQL.
            return String.Join(",", valores.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(v => Convert.ToInt32(v.Trim()).ToString()));
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // The RowCount check stops GetFocusedRowCellValue from being read on an empty grid; 0
            // then means no note is selected, and the handler does nothing.
            var handlenota = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handlenota > 0)
            {
                // When NotasUtil refuses the cancellation, no dialog is opened.
                if (NotasUtil.PermitirCancelamentoNota(handlenota))
                {
                    // The cancellation dialog receives the note handle through _handleNota before
                    // it is shown.
                    using (var form = new Zalneren.Forms.Forms.Rotina.FormRotCancelamentoFaturamento() { _handleNota = handlenota })
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso + "\n\nCaso o registro possua nota eletrônica confirme o cancelamento no módulo de emissão.");
                            // Reloads the grid with the cancelled note's handle so its new
                            // cancellation data is displayed.
                            LoadData(handlenota);
                        }
                    }
                }
            }
        }

        private void FormPesNotasTransporte_Load(object sender, EventArgs e)
        {            
            // The layout is adjusted before the window title is set. The title uses the screen
            // text when one is given and a fixed caption otherwise.
            AtualizarLayout();
            AtualizarLayoutTotalizadores();
            if (!string.IsNullOrEmpty(textoTela))
                this.Text = textoTela;
            else
                this.Text = "Notas de Transporte";
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            // Same empty-grid guard as cancellation, but here a missing selection shows a message.
            int handlenota = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handlenota > 0)
            {
                Notas nota = new Notas();
                nota = new NotasBLL().LoadNota(handlenota);
                // A note with a cancellation date cannot be duplicated.
                if (nota.CancData.HasValue)
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                else
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                    {
                        IList<p_DuplicarNota> resultado = new List<p_DuplicarNota>();
                        // DuplicarNota runs with the user's login, and the first returned row's
                        // HANDLE_NOTA identifies the new copy, which is then opened for editing.
                        resultado = NotasBLL.DuplicarNota(nota.Handle, GlobalUsuario.Usuario.Login);
                        editarNota(resultado[0].HANDLE_NOTA);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Método responsável por abrir a tela para edição da nota duplicada.
        /// </summary>
        /// <param name="handleNota">Handle da Nota</param>
        private void editarNota(int handleNota)
        {
            // Handles of 0 or less are ignored. The grid is first loaded with the new handle, and
            // the edit form is then opened as an Update.
            int _handle = handleNota;
            if (_handle > 0)
            {
                LoadData(_handle);
                if (Update(_handle, OperationForm.Update))
                {
                    // After a confirmed edit, the full list is reloaded and PositionLastKeyValue
                    // moves the grid position.
                    LoadData();
                    PositionLastKeyValue();
                }
            }
        }

        /// <summary>
        /// Ajusta o layout da tela de acordo com a licença.
        /// </summary>
        private void AtualizarLayout()
        {
            // This can only turn the button off: it is checked against the licence only while
            // enabled, and a button already disabled stays disabled.
            if (btnDuplicar.Enabled)
                btnDuplicar.Enabled = (!LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca));
        }

        /// <summary>
        /// Ajusta o layout da tela de acordo com a configuração de mostrar totalizadores na nota.
        /// </summary>
        private void AtualizarLayoutTotalizadores()
        {
            var mostrrarTotalNota = new ParametrosBLL().getValorParametro("FATURAMENTO", "MOSTRAR_TOTALIZADORES_NOTA").ToUpper();
            if (mostrrarTotalNota == "TODOS" ||
                (mostrrarTotalNota == "ADMINISTRADORES" && GlobalUsuario.Usuario.Administrador) ||
                (mostrrarTotalNota == "GERENTES" && (GlobalUsuario.Usuario.Gerente || GlobalUsuario.Usuario.Administrador)))
            {
                gridColumnTotalNota.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            else
            {
                gridColumnTotalNota.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            }
        }

        private void btnBoleto_Click(object sender, EventArgs e)
        {
            int handlenota = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handlenota > 0)
            {
                Notas nota = new Notas();
                nota = new NotasBLL().LoadNota(handlenota);
                // Checks run in order: cancelled notes are refused first, then models 55 and 65
                // must have NfeStatus "AUTORIZADA". Other models skip the status check.
                if (nota.CancData.HasValue)
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                else if ((nota.ModeloDocto == 55 || nota.ModeloDocto == 65) && nota.NfeStatus != "AUTORIZADA") //valida se é NFe e NFCe
                    ControlMessage.ShowMessage(ResourceMessage.NotaNaoEstaAutorizada);
                else
                {
                    var gerenciadorBoleto = new GerenciadorBoletoNota();
                    // GerenciadorBoletoNota decides per note between the external collection
                    // routine and the built-in slip form.
                    if (gerenciadorBoleto.UtilizaCobreBem(nota.Handle.ToString()))
                    {
                        //Se a configuração contiver a opçção de usar o CobreBem, chama o SistemasExternos passando os parâmetros necessários.
                        var sistemasExternos = new SistemasExternos();
                        // The external routine receives the action name, the note handle as text
                        // and the user's login.
                        sistemasExternos.ExecutarTradeCobranca("BOLETO_POR_NOTA", nota.Handle.ToString(), GlobalUsuario.Usuario.Login);
                    }
                    else
                    {
                        // Opens the slip manager modally for the focused note, with the note
                        // handle as text and the Nota origin.
                        using (FormUtilGerenciadorBoleto form = new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.Nota, nota.Handle.ToString()))
                            form.ShowDialog(); // Exibe form de boletos para a nota posicionada
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// New notes always open in FormManNotas, whatever ClassForm currently holds, and receive
        /// the screen model as a string.
        /// </summary>
        protected override bool Insert()
        {
            try
            {
                using (var form = new FormManNotas())
                {
                    form._modeloTelaNota = modeloTela.ToString();
                    form.Text = textoTela;
                    form.Operation = OperationForm.Insert;
              
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // handleManutencao changes only when the form reports a key; a confirmed
                        // form with a null KeyValue still returns true.
                        if (form.KeyValue != null)
                            handleManutencao = form.KeyValue;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes an error message that adds the inner exception's text when
                // there is one, and the method then returns false.
                ControlMessage.ShowMessageError(ex.InnerException != null ? String.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : String.Format("{0}\n", ex.Message));
            }
            return false;
        }
        /// <summary>
        /// Returns true only when the chosen maintenance form closes with OK. Loading errors and
        /// form errors are shown as messages and give false.
        /// </summary>
        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                NotasDTO nota = new NotasBLL().getNotaDTO(Convert.ToInt32(value));
                // Only model 57 with origin "P" uses the transport maintenance form. Every other
                // note, including model 57 with another origin, goes to FormManNotas.
                if (nota.ModeloDocto == 57 && nota.NfOrigem == "P")
                {
                    // ClassForm keeps the last chosen type after the call, so later code that
                    // reads it sees the form picked for the most recently edited note.
                    ClassForm = typeof(Zalneren.Forms.Forms.Manutencao.FormManNotasTransporte);
                    using (FormManNotasTransporte form = (FormManNotasTransporte)Activator.CreateInstance(ClassForm))
                    {
                        form.KeyValue = value;
                        form.Text = textoTela;
                        // handleManutencao is set before the dialog opens, so it holds this note
                        // even when the user cancels.
                        handleManutencao = value;
                        form.Operation = op;
                        if (form.ShowDialog() == DialogResult.OK)
                            return true;
                    }
                }
                else
                {
                    ClassForm = typeof(Zalneren.Forms.Forms.Manutencao.FormManNotas);
                    using (FormManNotas form = (FormManNotas)Activator.CreateInstance(ClassForm))
                    {
                        form.KeyValue = value;
                        // Only FormManNotas receives the screen model; the transport form above
                        // gets just the key, caption and operation.
                        form._modeloTelaNota = modeloTela.ToString();
                        form.Text = textoTela;
                        handleManutencao = value;
                        form.Operation = op;
                        if (form.ShowDialog() == DialogResult.OK)
                            return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.InnerException != null ? String.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : String.Format("{0}\n", ex.Message));
            }
            return false;
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Releases the designer container, then lets the base form release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesNotasTransporte));
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCte_Chave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCte_Handle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btnBoleto = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnDuplicar);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Controls.Add(this.btnBoleto);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 522);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnBoleto, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnCancelar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDuplicar, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(107, 5);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(77, 5);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(47, 5);
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn13,
            this.gridColumn17,
            this.gridColumn16,
            this.gridColumn5,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn11,
            this.gridColumn7,
            this.gridColumn15,
            this.gridColumn8,
            this.gridColumn18,
            this.gridColumn10,
            this.gridColumn2,
            this.gridColumn14,
            this.gridColumn19,
            this.gridColumnTotalNota,
            this.gridColumn12,
            this.gridColumnCte_Chave,
            this.gridColumnCte_Handle});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowFooter = true;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(784, 57);
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(137, 5);
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes.EmbeddedNavigator
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(784, 465);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(749, 5);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(5, 5);
            // 
            // btnFiltro
            // 
            this.btnFiltro.Location = new System.Drawing.Point(167, 5);
            this.btnFiltro.Visible = true;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Filial";
            this.gridColumn3.FieldName = "fil_handle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 36;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Série";
            this.gridColumn4.FieldName = "serie";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 34;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Número";
            this.gridColumn5.FieldName = "numero";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 60;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Data";
            this.gridColumn6.FieldName = "data";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Dt. Cancel";
            this.gridColumn7.FieldName = "canc_data";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 10;
            // 
            // gridColumnTotalNota
            // 
            this.gridColumnTotalNota.Caption = "Total Nota";
            this.gridColumnTotalNota.FieldName = "f_totalnota";
            this.gridColumnTotalNota.Name = "gridColumnTotalNota";
            this.gridColumnTotalNota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "f_totalnota", "{0:n02}")});
            this.gridColumnTotalNota.Visible = true;
            this.gridColumnTotalNota.VisibleIndex = 8;
            this.gridColumnTotalNota.Width = 80;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Dt. Emissão";
            this.gridColumn11.FieldName = "data_emissao";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Situação CT-e";
            this.gridColumn12.FieldName = "cte_situacao";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            this.gridColumn12.Width = 100;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Image = global::Zalneren.Forms.Properties.Resources.stop1;
            this.btnCancelar.Location = new System.Drawing.Point(589, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 30);
            this.btnCancelar.TabIndex = 51;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "Ca&ncelar";
            this.btnCancelar.ToolTip = "Cancelar a Nota";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Tipo";
            this.gridColumn13.FieldName = "tipo_nota";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 300;
            // 
            // gridColumnCte_Chave
            // 
            this.gridColumnCte_Chave.Caption = "Chave CT-e";
            this.gridColumnCte_Chave.FieldName = "cte_chave";
            this.gridColumnCte_Chave.Name = "gridColumnCte_Chave";
            this.gridColumnCte_Chave.Visible = true;
            this.gridColumnCte_Chave.VisibleIndex = 19;
            // 
            // gridColumnCte_Handle
            // 
            this.gridColumnCte_Handle.Caption = "cte_handle";
            this.gridColumnCte_Handle.FieldName = "cte_handle";
            this.gridColumnCte_Handle.Name = "gridColumnCte_Handle";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nome Destinatário";
            this.gridColumn2.FieldName = "destinatario_nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 16;
            this.gridColumn2.Width = 200;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Nome Emitente";
            this.gridColumn15.FieldName = "emitente_nome";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 12;
            this.gridColumn15.Width = 200;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Nome Remetente";
            this.gridColumn18.FieldName = "remetente_nome";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 14;
            this.gridColumn18.Width = 200;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "RNTRC";
            this.gridColumn19.FieldName = "rntrc";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 18;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "E-mail Emitente";
            this.gridColumn8.FieldName = "emitente_email";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 13;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "E-mail Remetente";
            this.gridColumn10.FieldName = "remetente_email";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 15;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "E-mail Destinatário";
            this.gridColumn14.FieldName = "destinatario_email";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 17;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "E/S";
            this.gridColumn16.FieldName = "ent_sai";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 5;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Nome Pessoa";
            this.gridColumn17.FieldName = "pessoa_nome";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 3;
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
            this.btnDuplicar.Location = new System.Drawing.Point(509, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(80, 30);
            this.btnDuplicar.TabIndex = 50;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar Nota";
            this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // btnBoleto
            // 
            this.btnBoleto.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBoleto.Image = ((System.Drawing.Image)(resources.GetObject("btnBoleto.Image")));
            this.btnBoleto.Location = new System.Drawing.Point(669, 5);
            this.btnBoleto.Name = "btnBoleto";
            this.btnBoleto.Size = new System.Drawing.Size(80, 30);
            this.btnBoleto.TabIndex = 52;
            this.btnBoleto.Text = "&Boleto";
            this.btnBoleto.ToolTip = "Gerar o(s) boleto(s) da nota";
            this.btnBoleto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnBoleto.Click += new System.EventHandler(this.btnBoleto_Click);
            // 
            // FormPesNotasTransporte
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Name = "FormPesNotasTransporte";
            this.Text = "Pesquisa de Notas de Transporte";
            this.Load += new System.EventHandler(this.FormPesNotasTransporte_Load);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion        
    }
}
