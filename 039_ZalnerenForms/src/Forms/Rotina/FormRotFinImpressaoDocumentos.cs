/*
 * Lists financial records that match a saved filter, lets the user tick rows, marks the ticked
 * records as printed and runs a report for them. When the filter dialog closes with OK, LoadData
 * calls BeforeLoadData to read the filter from an XML file into the private string fields. It then
 * turns those strings into typed arguments for FinanceiroBLL.ListConsultaFinanceiro and binds the
 * result to bsRecPag, which feeds gridViewNotas. Ticks live in the AuxProc column.
 * btnConfirmar_Click gathers the Handle of each ticked row into listaHandle, checks its length,
 * looks up the report path, marks each handle as printed, starts the report and then reloads the
 * grid.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotFinImpressaoDocumentos : FormBase
    {
        /// <summary>
        /// Comma-separated Handle values of the ticked rows, with no trailing comma. It is reset at
        /// the start of each print click, so ticking rows with handles 12 and 40 gives "12,40".
        /// </summary>
        public string listaHandle = string.Empty;
        #region Variaveis de parametros

        /// <summary>
        /// These raw filter strings are filled only by BeforeLoadData and read only by LoadData. An
        /// empty string means "not set". They start as null, and they keep their previous values
        /// when the XML file is missing; string.IsNullOrEmpty treats null as not set.
        /// </summary>
        private string _Pagar { get; set; }
        private string _Receber { get; set; }
        private string _TiposDocumento { get; set; }
        private string _Filiais { get; set; }
        private string _Portadores { get; set; }
        private string _Handle { get; set; }
        private string _NossoNumero { get; set; }
        private string _OsHandle { get; set; }
        private string _Documento { get; set; }
        private string _NtaHandleIni { get; set; }
        private string _NtaHandleFim { get; set; }
        private string _NtaNumeroIni { get; set; }
        private string _NtaNumeroFim { get; set; }
        private string _DtLanctoIni { get; set; }
        private string _DtLanctoFim { get; set; }
        private string _DtVenctoIni { get; set; }
        private string _DtVenctoFim { get; set; }
        private string _ValorIni { get; set; }
        private string _ValorFim { get; set; }
        private string _Documentos { get; set; }
        private string _ValorSaldo { get; set; }
        private string _Saldo { get; set; }
        private string _AplicarFiltro { get; set; }
        private string _Impresso { get; set; }
        private string _PessoaIni { get; set; }
        private string _PessoaFin { get; set; }
        #endregion

        public FormRotFinImpressaoDocumentos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is only requeried when the dialog returns OK. The finally block closes the wait
        /// message even if LoadData throws, for example on a bad number in the filter file.
        /// </summary>
        private void btnFiltro_Click(object sender, EventArgs e)
        {
            using (FormFiltroImpressaoDoctos frmFiltro = new FormFiltroImpressaoDoctos())
            {
                frmFiltro.ShowDialog();
                if (frmFiltro.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
                    try
                    {
                        LoadData();

                        // Clears every tick after a fresh load, so nothing is selected for
                        // printing until the user ticks rows.
                        MarcarRegistros(false);
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }
                }
            }
        }

        /// <summary>
        /// Converts each filter string to the type the query expects and replaces the grid's data
        /// source. Because BeforeLoadData runs first, every call rereads the XML file, including
        /// the reload after printing.
        /// </summary>
        private void LoadData()
        {
            BeforeLoadData();

            bool Pagar = false, Receber = false;

            // A direction is set only when the two strings differ. _Pagar "True" with _Receber
            // "False" gives Pagar true and Receber false. If both are "True", or both are empty,
            // both flags stay false.
            if (_Pagar != _Receber)
            {
                if (!string.IsNullOrEmpty(_Pagar) && _Pagar == "True")
                    Pagar = true;
                if (!string.IsNullOrEmpty(_Receber) && _Receber == "True")
                    Receber = true;
            }

            IList<TipoDocumento> tpDocto;
            // The value is a comma list of ids; for example "3,7" loads types 3 and 7. Ids the BLL
            // does not find are skipped. A non-numeric entry makes Convert.ToInt32 throw a
            // FormatException. An empty value passes null rather than an empty list.
            if (!string.IsNullOrEmpty(_TiposDocumento))
            {
                tpDocto = new List<TipoDocumento>();
                var tp = _TiposDocumento.Split(',');
                for (int i = 0; i < tp.Count(); i++)
                {
                    TipoDocumento item = TipoDocumentoBLL.GetTipoDocumento(Convert.ToInt32(tp[i]));
                    if (item != null)
                        tpDocto.Add(item);
                }
            }
            else
                tpDocto = null;

            Pessoas pesIni;
            // Only the text before the first '|' is used, as a person code; "15|..." looks up code
            // 15. If that code is not found, pesIni stays a new, empty Pessoas object rather than
            // null, so the query still receives a non-null value.
            if (!string.IsNullOrEmpty(_PessoaIni))
            {
                pesIni = new Pessoas();
                var p = _PessoaIni.Split('|');
                Pessoas item = PessoasBLL.GetPessoaPorCodigo(Convert.ToInt32(p[0]));
                if (item != null)
                    pesIni = item;
            }
            else
                pesIni = null;

            Pessoas pesFin;
            if (!string.IsNullOrEmpty(_PessoaFin))
            {
                pesFin = new Pessoas();
                var p = _PessoaFin.Split('|');
                Pessoas item = PessoasBLL.GetPessoaPorCodigo(Convert.ToInt32(p[0]));
                if (item != null)
                    pesFin = item;
            }
            else
                pesFin = null;

            // Same comma-list rule as the document types. A new FiliaisBLL is created for each id.
            IList<SigFiliais> filiais;
            if (!string.IsNullOrEmpty(_Filiais))
            {
                filiais = new List<SigFiliais>();
                var fil = _Filiais.Split(',');
                for (int i = 0; i < fil.Count(); i++)
                {
                    SigFiliais item = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(fil[i]));
                    if (item != null)
                        filiais.Add(item);
                }
            }
            else
                filiais = null;

            // Portadores are loaded by id through the generic EntityManagerBLL.Load, one instance
            // per id. Unknown ids are skipped.
            IList<Portadores> portadores;
            if (!string.IsNullOrEmpty(_Portadores))
            {
                portadores = new List<Portadores>();
                var port = _Portadores.Split(',');
                for (int i = 0; i < port.Count(); i++)
                {
                    Portadores item = (new EntityManagerBLL()).Load<Portadores>(Convert.ToInt32(port[i]));
                    if (item != null)
                        portadores.Add(item);
                }
            }
            else
                portadores = null;

            // Scalar filters that are not set default to 0 for numbers, "" for text and null for
            // dates. Convert.ToDateTime and Convert.ToDecimal parse with the current culture, so
            // the file's values must match it.
            int Handle = 0;
            if (!string.IsNullOrEmpty(_Handle))
                Handle = Convert.ToInt32(_Handle);
            string NossoNumero = "";
            if (!string.IsNullOrEmpty(_NossoNumero))
                NossoNumero = _NossoNumero;
            int OsHandle = 0;
            if (!string.IsNullOrEmpty(_OsHandle))
                OsHandle = Convert.ToInt32(_OsHandle);
            string Documento = "";
            if (!string.IsNullOrEmpty(_Documento))
                Documento = _Documento;
            int NtaHandleIni = 0;
            if (!string.IsNullOrEmpty(_NtaHandleIni))
                NtaHandleIni = Convert.ToInt32(_NtaHandleIni);
            int NtaHandleFim = 0;
            if (!string.IsNullOrEmpty(_NtaHandleFim))
                NtaHandleFim = Convert.ToInt32(_NtaHandleFim);
            string NtaNumeroIni = "";
            if (!string.IsNullOrEmpty(_NtaNumeroIni))
                NtaNumeroIni = _NtaNumeroIni;
            string NtaNumeroFim = "";
            if (!string.IsNullOrEmpty(_NtaNumeroFim))
                NtaNumeroFim = _NtaNumeroFim;
            DateTime? DtLanctoIni;
            if (string.IsNullOrEmpty(_DtLanctoIni))
                DtLanctoIni = null;
            else
                DtLanctoIni = Convert.ToDateTime(_DtLanctoIni);
            DateTime? DtLanctoFim;
            if (string.IsNullOrEmpty(_DtLanctoFim))
                DtLanctoFim = null;
            else
                DtLanctoFim = Convert.ToDateTime(_DtLanctoFim);
            DateTime? DtVenctoIni;
            if (string.IsNullOrEmpty(_DtVenctoIni))
                DtVenctoIni = null;
            else
                DtVenctoIni = Convert.ToDateTime(_DtVenctoIni);
            DateTime? DtVenctoFim;
            if (string.IsNullOrEmpty(_DtVenctoFim))
                DtVenctoFim = null;
            else
                DtVenctoFim = Convert.ToDateTime(_DtVenctoFim);
            decimal ValorIni = 0;
            if (!string.IsNullOrEmpty(_ValorIni))
                ValorIni = Convert.ToDecimal(_ValorIni);
            decimal ValorFim = 0;
            if (!string.IsNullOrEmpty(_ValorFim))
                ValorFim = Convert.ToDecimal(_ValorFim);
            string Documentos = "";
            if (!string.IsNullOrEmpty(_Documentos))
                Documentos = _Documentos;
            decimal ValorSaldo = 0;
            if (!string.IsNullOrEmpty(_ValorSaldo))
                ValorSaldo = Convert.ToDecimal(_ValorSaldo);
            string Saldo = "";
            if (!string.IsNullOrEmpty(_Saldo))
                Saldo = _Saldo;
            string Impresso = "";
            if (!string.IsNullOrEmpty(_Impresso))
                Impresso = _Impresso;

            // Assigning the list to bsRecPag rebinds gridControlNotas, because the grid's
            // DataSource is this binding source.
            bsRecPag.DataSource = (new FinanceiroBLL()).ListConsultaFinanceiro(Pagar, Receber, tpDocto, pesIni, pesFin, filiais, portadores, Handle, NossoNumero, OsHandle, Documento, NtaHandleIni, NtaHandleFim,
                NtaNumeroIni, NtaNumeroFim, DtLanctoIni, DtLanctoFim, DtVenctoIni, DtVenctoFim, ValorIni, ValorFim, Documentos, ValorSaldo, Saldo,Impresso);
        }

        /// <summary>
        /// Sets AuxProc to the given value on every data row and then restores the focused row. Row
        /// handles 0 to DataRowCount-1 are the data rows in the view's current order. Group rows
        /// have negative handles, so this loop never touches them.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            // Loop trough rows
            GridColumn Ativo = gridViewNotas.Columns.ColumnByFieldName("AuxProc");
            int iFocus = gridViewNotas.FocusedRowHandle;
            int nrow = gridViewNotas.DataRowCount;

            for (int i = 0; i < nrow; i++)
                gridViewNotas.SetRowCellValue(i, Ativo, marcar);

            gridViewNotas.FocusedRowHandle = iFocus;
        }

        /// <summary>
        /// Reads the file FormFiltroImpressaoDoctos.xml from the user's config path. Each field
        /// gets the text of the first Root/Filter/&lt;name&gt; element, or an empty string when
        /// that element is absent.
        /// </summary>
        private void BeforeLoadData()
        {
            string fileConfig = string.Format("{0}FormFiltroImpressaoDoctos.xml", GlobalUsuario.PathConfig);
            if (File.Exists(fileConfig))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(fileConfig);

                XmlNodeList nodes;

                // SelectNodes with an XPath relative to the document matches only when the root
                // element is named Root.
                nodes = doc.SelectNodes("Root/Filter/Pagar");
                _Pagar = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/Receber");
                _Receber = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/TiposDocumento");
                _TiposDocumento = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/PessoaIni");
                _PessoaIni = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/PessoaFin");
                _PessoaFin = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/Filiais");
                _Filiais = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/Portadores");
                _Portadores = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/Handle");
                _Handle = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/NossoNumero");
                _NossoNumero = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/OsHandle");
                _OsHandle = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/Documento");
                _Documento = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/NtaHandleIni");
                _NtaHandleIni = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/NtaHandleFim");
                _NtaHandleFim = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/NtaNumeroIni");
                _NtaNumeroIni = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/NtaNumeroFim");
                _NtaNumeroFim = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/DtLanctoIni");
                _DtLanctoIni = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/DtLanctoFim");
                _DtLanctoFim = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/DtVenctoIni");
                _DtVenctoIni = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/DtVenctoFim");
                _DtVenctoFim = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/ValorIni");
                _ValorIni = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/ValorFim");
                _ValorFim = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/Documentos");
                _Documentos = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/ValorSaldo");
                _ValorSaldo = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/Saldo");
                _Saldo = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/AplicarFiltro");
                _AplicarFiltro = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;

                nodes = doc.SelectNodes("Root/Filter/Impresso");
                _Impresso = (nodes.Count > 0) ? ((XmlElement)nodes.Item(0)).InnerText : string.Empty;
            }
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        /// <summary>
        /// Saves the current column layout of gridViewNotas under the view's name.
        /// </summary>
        private void btnSalvarLayoutGrid_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewNotas, gridViewNotas.Name);
        }

        /// <summary>
        /// Deletes the saved layout stored under the view's name.
        /// </summary>
        private void btnRestaurarLayoutGrid_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewNotas.Name);
        }

        /// <summary>
        /// Applies the saved layout each time the form is shown.
        /// </summary>
        private void FormRotFinImpressaoDocumentos_Shown(object sender, EventArgs e)
        {
            grid_LoadConfXml(gridViewNotas, this.gridViewNotas.Name);
        }

        /// <summary>
        /// Builds listaHandle from the ticked rows. It rejects an empty or overlong selection, then
        /// marks the records and runs the FIN_IMPRESSAO_DOCTOS report with the handle list.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            GridColumn ativo = gridViewNotas.Columns.ColumnByFieldName("AuxProc");
            GridColumn col = gridViewNotas.Columns.ColumnByFieldName("Handle");

            listaHandle = "";

            int nrow = gridViewNotas.DataRowCount;
            string chave;
            int iCont = 0;
            for (int i = 0; i < nrow; i++)
            {
                // Convert.ToBoolean returns false for a null cell. It parses the strings "True"
                // and "False" that the check editor is set to store.
                object temp = gridViewNotas.GetRowCellValue(i, ativo);

                if (Convert.ToBoolean(temp))
                {
                    var cellValue = gridViewNotas.GetRowCellValue(i, col);
                    chave = string.Format("{0},", cellValue);
                    listaHandle = listaHandle + chave;
                    iCont++;
                }
            }

            //Limpa a ultima virgula da string
            if (listaHandle != String.Empty && listaHandle.Any())
                listaHandle = listaHandle.Remove(listaHandle.Length - 1, 1);


            if (listaHandle != null)
            {
                // The limit is on the joined text, not on the row count. 64 three-digit handles
                // give 64*4-1 = 255 characters and pass, while 65 give 259 and are rejected.
                if (listaHandle.Length > 255)
                {
                    ControlMessage.ShowMessage("A quantidade de registros selecionados ultrapassou o limite de 255 caracteres.");
                }
                else if (!listaHandle.Any())
                {
                    ControlMessage.ShowMessage("Por favor selecione pelo menos um registro.");
                }
                else
                {
                    // The list is split back into single handles so that each record can be
                    // marked. The report still receives the joined string.
                    var listaHandles = listaHandle.Split(',');
                    // The report path is looked up first, and the handles are marked as printed
                    // only when it is found.
                    var caminho = RelatorioBLL.getCaminhoRelatorio("FIN_IMPRESSAO_DOCTOS");

                    if (!string.IsNullOrEmpty(caminho))
                    {
                        foreach (var lista in listaHandles)
                        {
                            // Each handle is marked by its own call. An exception partway through
                            // leaves the earlier handles marked and skips the report.
                            FinanceiroBLL.MarcarDocumentoComoImpresso(Convert.ToInt32(lista));
                        }

                        // Passes the user's login, the company from the global config, the literal
                        // "Trade", the report path and the comma list of handles.
                        new SistemasExternos().ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", caminho, listaHandle);
                    }
                    else
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.NaoFoiEncontradoRelatorioParametro, "FIN_IMPRESSAO_DOCTOS"));
                }
            }

            // Requeries with the saved filter after every print click, including after the
            // validation messages above. The grid is rebound, so the displayed rows come from
            // fresh data.
            LoadData();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Closes the form without printing or changing any record.
            this.Close();
        }
    }
}
