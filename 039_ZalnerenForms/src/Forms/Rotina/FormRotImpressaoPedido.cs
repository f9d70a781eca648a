/*
 * Lists orders matching criteria that a filter dialog saves to an XML file, lets the user tick
 * rows through the unbound AuxProc column, and sends the ticked order handles to an external
 * report runner. On Load the form reads the report parameter into _paramImpressaoMultipla.
 * Clicking Filtro and confirming the dialog calls LoadData. LoadData reads the XML into the string
 * fields through BeforeLoadData, turns each comma list into entities or handles, queries PedidoBLL
 * and binds the result to bsPedido. After that, every mark is cleared. Imprimir joins the handles
 * of the marked rows into listaHandle and checks it before running the report.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using log4net;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotImpressaoPedido : FormBase
    {
        #region Propertys

        /// <summary>
        /// Report identifier read in the Load handler. btnConfirmar_Click refuses to print while it
        /// is null or empty.
        /// </summary>
        private string _paramImpressaoMultipla;

        /// <summary>
        /// Raw filter values as text from the XML file. The multi-valued ones (filial, vendedor,
        /// tipoPedido, pessoa, item) are comma-separated handle lists. These values are only
        /// overwritten when the file exists, so otherwise they keep their last values, or null
        /// before any load.
        /// </summary>
        private string _dataInicial { get; set; }
        private string _dataFinal { get; set; }
        private string _numero { get; set; }
        private string _filial { get; set; }
        private string _vendedor { get; set; }
        private string _tipoPedido { get; set; }
        private string _pessoa { get; set; }
        private string _pedOcultos { get; set; }
        private string _item { get; set; }

        /// <summary>
        /// Comma-separated handles of the marked rows. It is rebuilt from empty on each print
        /// click.
        /// </summary>
        private string listaHandle = String.Empty;

        #endregion

        #region Cosntructor
        public FormRotImpressaoPedido()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        /// <summary>
        /// Only an OK result reloads the grid. The wait message is closed in finally, so it
        /// disappears even if LoadData throws. Fresh rows are then explicitly unmarked.
        /// </summary>
        private void btnFiltro_Click(object sender, EventArgs e)
        {
            using (var formFiltroPedido = new FormFiltroImpressaoPedidos())
            {
                formFiltroPedido.ShowDialog();

                if (formFiltroPedido.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);

                    try
                    {
                        LoadData();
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
        /// The file name is appended directly to PathConfig, so PathConfig must end with a
        /// directory separator. For each filter node only the first match is used. A missing node
        /// becomes an empty string, which LoadData treats as no filter.
        /// </summary>
        private void BeforeLoadData()
        {
            var file = string.Format("{0}FormFiltroImpressaoPedidos.xml", GlobalUsuario.PathConfig);

            if (System.IO.File.Exists(file))
            {
                var xml = new System.Xml.XmlDocument();
                xml.Load(file);

                var itens = xml.SelectNodes("Root/Filter/DataInicial");
                _dataInicial = itens.Count > 0
                    ? (itens.Item(0) as System.Xml.XmlElement).InnerText
                    : string.Empty;

                itens = xml.SelectNodes("Root/Filter/DataFinal");
                _dataFinal = itens.Count > 0
                    ? (itens.Item(0) as System.Xml.XmlElement).InnerText
                    : string.Empty;

                itens = xml.SelectNodes("Root/Filter/Numero");
                _numero = itens.Count > 0
                    ? (itens.Item(0) as System.Xml.XmlElement).InnerText
                    : string.Empty;

                itens = xml.SelectNodes("Root/Filter/Filial");
                _filial = itens.Count > 0
                    ? (itens.Item(0) as System.Xml.XmlElement).InnerText
                    : string.Empty;

                itens = xml.SelectNodes("Root/Filter/Vendedor");
                _vendedor = itens.Count > 0
                    ? (itens.Item(0) as System.Xml.XmlElement).InnerText
                    : string.Empty;

                itens = xml.SelectNodes("Root/Filter/TipoPedido");
                _tipoPedido = itens.Count > 0
                    ? (itens.Item(0) as System.Xml.XmlElement).InnerText
                    : string.Empty;

                itens = xml.SelectNodes("Root/Filter/Pessoa");
                _pessoa = itens.Count > 0
                    ? (itens.Item(0) as System.Xml.XmlElement).InnerText
                    : string.Empty;

                itens = xml.SelectNodes("Root/Filter/PedOcultos");
                _pedOcultos = itens.Count > 0
                    ? (itens.Item(0) as System.Xml.XmlElement).InnerText
                    : string.Empty;

                itens = xml.SelectNodes("Root/Filter/Item");
                _item = itens.Count > 0
                    ? (itens.Item(0) as System.Xml.XmlElement).InnerText
                    : string.Empty;
            }
        }

        /// <summary>
        /// Each non-empty filter is converted for ListPedidos, and each empty one becomes null. In
        /// every list, handles that resolve to null are dropped. For example, a filial value of
        /// "1,3" where handle 3 does not exist yields a one-element list.
        /// </summary>
        private void LoadData()
        {
            BeforeLoadData();

            IList<SigFiliais> Sigfiliais;
            if (!string.IsNullOrEmpty(_filial))
            {
                Sigfiliais = new List<SigFiliais>();
                var tmpFil = _filial.Split(new[] { ',' });
                for (var i = 0; i < tmpFil.Count(); i++)
                {
                    // Convert.ToInt32 throws a FormatException on a non-numeric entry, such as a
                    // space-padded or empty piece from "1,,3", and the exception propagates out of
                    // LoadData.
                    var tmpFil2 = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(tmpFil[i]));
                    if (tmpFil2 != null) Sigfiliais.Add(tmpFil2);
                }
            }
            else
                Sigfiliais = null;


            IList<Pessoas> _pessoas;
            if (!string.IsNullOrEmpty(_pessoa))
            {
                _pessoas = new List<Pessoas>();
                var tmpPes = _pessoa.Split(new[] { ',' });
                for (var i = 0; i < tmpPes.Count(); i++)
                {
                    var tmpPes2 = PessoasBLL.GetPessoasPorHandle(tmpPes[i]);
                    if (tmpPes2 != null) _pessoas.Add(tmpPes2);
                }
            }
            else
                _pessoas = null;

            // Convert.ToDateTime parses with the current culture, so the stored text must be in a
            // format that culture accepts.
            DateTime? dtInicial;
            if (string.IsNullOrEmpty(_dataInicial))
                dtInicial = null;
            else
                dtInicial = Convert.ToDateTime(_dataInicial);

            DateTime? dtFinal;
            if (string.IsNullOrEmpty(_dataFinal))
                dtFinal = null;
            else
                dtFinal = Convert.ToDateTime(_dataFinal);

            int? qxiNum;
            if (!string.IsNullOrEmpty(_numero))
                qxiNum = Convert.ToInt32(_numero);
            else
                qxiNum = null;

            var outraempresa = string.Empty;
            if (!string.IsNullOrEmpty(_pedOcultos) && _pedOcultos == "True")
                outraempresa = "1";
            else
                outraempresa = "0";

            IList<Vendedores> _vendedores;
            if (!string.IsNullOrEmpty(_vendedor))
            {
                _vendedores = new List<Vendedores>();
                var tmpven = _vendedor.Split(new[] { ',' });
                for (var i = 0; i < tmpven.Count(); i++)
                {
                    var tmpven2 = VendedorBLL.GetVendedorPorHandle(tmpven[i]);
                    if (tmpven2 != null) _vendedores.Add(tmpven2);
                }
            }
            else
                _vendedores = null;

            IList<Tipopedido> _tiposPedido;
            if (!string.IsNullOrEmpty(_tipoPedido))
            {
                _tiposPedido = new List<Tipopedido>();
                var tmpTipoped = _tipoPedido.Split(new[] { ',' });
                for (var i = 0; i < tmpTipoped.Count(); i++)
                {
                    var tmpTipoped2 = TipoPedidoBLL.GetTipoPedidoPorHandle(tmpTipoped[i]);
                    if (tmpTipoped2 != null) _tiposPedido.Add(tmpTipoped2);
                }
            }
            else
                _tiposPedido = null;

            // Item handles are resolved to ItensDTO, and only those that exist contribute their
            // Handle. The resulting list is then turned into order handles by
            // ListConsultaHandlePedidoPorItens.
            IList<int> lista = null;

            if (!string.IsNullOrEmpty(_item))
            {

                lista = new List<int>();

                var itens = _item.Split(new[] { ',' });

                foreach (var tmp in itens)
                {
                    ItensDTO item = ItensBLL.GetItensDTOPorHandle(tmp);
                    if (item != null)
                        lista.Add(item.Handle);
                }
            }
            else
            {
                lista = null;
            }

            // The hidden-orders flag is true only when _pedOcultos converts to true.
            // Convert.ToBoolean accepts only "True" or "False", ignoring case, and throws on any
            // other non-empty text.
            this.bsPedido.DataSource = new PedidoBLL().ListPedidos(Sigfiliais as ICollection, dtInicial, dtFinal,
                                                                          _pessoas as ICollection, _vendedores as ICollection, _tiposPedido as ICollection, qxiNum, 0, !string.IsNullOrEmpty(_pedOcultos) && Convert.ToBoolean(_pedOcultos), PedidoBLL.ListConsultaHandlePedidoPorItens(lista) as ICollection, null);
        }

        /// <summary>
        /// Writes the mark value into AuxProc for every data row index from 0 to DataRowCount minus
        /// 1. The focused row saved beforehand is put back afterwards, so the user's position
        /// survives a mark-all or unmark-all.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            var colunaAux = this.gridViewPedido.Columns.ColumnByFieldName("AuxProc");

            var handleAtual = this.gridViewPedido.FocusedRowHandle;

            var total = this.gridViewPedido.DataRowCount;

            for (int i = 0; i < total; i++)
            {
                this.gridViewPedido.SetRowCellValue(i, colunaAux, marcar);
            }

            this.gridViewPedido.FocusedRowHandle = handleAtual;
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
        /// The layout is stored under the view's Name. The restore button uses the same key, so the
        /// two buttons address the same saved layout.
        /// </summary>
        private void btnSalvarLayoutGrid_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewPedido, gridViewPedido.Name);
        }

        private void btnRestaurarLayoutGrid_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewPedido.Name);
        }

        /// <summary>
        /// Builds listaHandle from rows whose AuxProc converts to true, and Convert.ToBoolean turns
        /// a null cell into false. For example, marked handles 10 and 25 give "10,25," and then
        /// "10,25" once the trailing comma is trimmed.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            var colunaAux = this.gridViewPedido.Columns.ColumnByFieldName("AuxProc");
            var colunaHandle = this.gridViewPedido.Columns.ColumnByFieldName("Handle");
            listaHandle = String.Empty;

            var total = this.gridViewPedido.DataRowCount;

            var qtRegistro = 0;

            for (var i = 0; i < total; i++)
            {
                var aux = this.gridViewPedido.GetRowCellValue(i, colunaAux);

                if (Convert.ToBoolean(aux))
                {
                    var handle = this.gridViewPedido.GetRowCellValue(i, colunaHandle);
                    listaHandle += String.Format("{0},", handle);
                    qtRegistro = qtRegistro + 1;
                }
            }
            // The trailing comma exists only when at least one row was marked, so the trim runs
            // only for a non-empty list.
            if (listaHandle != String.Empty && listaHandle.Any())
                listaHandle = listaHandle.Remove(listaHandle.Length - 1); //Remove virgula no final do texto


            if (listaHandle != null)
            {
                // The limit counts characters of the joined text, not records. For example, 52
                // five-digit handles with 51 commas come to 311 characters and are rejected.
                if (listaHandle.Count() > 255)
                {
                    ControlMessage.ShowMessage("A quantidade de registros selecionados ultrapassou o  limite de 255 caracteres.");
                }
                else

              if (!listaHandle.Any())
                {
                    ControlMessage.ShowMessage("Por favor selecione pelo menos um registro.");
                }
                else
                {
                    // The report runs with the user's login, the configured company, the fixed
                    // "Trade" value, the parameter read on Load, and the handle list.
                    var app = new SistemasExternos();

                    //Pegando o id do relatorio na tabela de parametros
                    var produto = _paramImpressaoMultipla;

                    if (!String.IsNullOrEmpty(produto))
                        app.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", produto, listaHandle);
                    else
                        ControlMessage.ShowMessage("Por favor informe o caminho do relatório na tabela de parametros.");
                }
            }
        }

        /// <summary>
        /// Closing goes through the base form's Close.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        #endregion

        #region Other

        //Pegando os dados da tabela de parametros
        private void FormRotImpressaoPedido_Load(object sender, EventArgs e)
        {
            //Pegando o caminho do relatorio na tabela de parametros sistemas 
            _paramImpressaoMultipla = new ParametrosBLL().getValorParametro("RELATORIO", "IMPRESSAO_MULTIPLA");
        }

        #endregion
    }
}
