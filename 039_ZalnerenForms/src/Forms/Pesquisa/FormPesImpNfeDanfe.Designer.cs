using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using log4net;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.Componentes.eDoc;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Util;
using DevExpress.Utils;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesImpNfeDanfe : FormPes
    {
        private const int LogConsultaNotaDestinadaTela = 93;

        private List<int> _listHandleSelecionados;
        private List<string> _logExecucao;

        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private DevExpress.XtraEditors.SimpleButton btnConsultarDFe;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemAuxProc;
        private DevExpress.XtraEditors.GroupControl gpcSelecaoNFe;
        private DevExpress.XtraEditors.SimpleButton btnManifestarNFe;
        private DevExpress.XtraEditors.SimpleButton btnDownloadNFe;
        private DevExpress.XtraEditors.SpinEdit edtSelecQtdReg;
        private DevExpress.XtraEditors.LabelControl lblSelecQtdReg;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        public DevExpress.XtraEditors.SimpleButton btnImportarNFe;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraEditors.SimpleButton btnValidar;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private SimpleButton btnConsultarNota;
		private GridColumn gridColumn18;
        private System.ComponentModel.IContainer components = null;

        public FormPesImpNfeDanfe()
        {
            InitializeComponent();

            this.Key = "handle";
            this.Chave = "PesImpNfeDanfe";
            
            this.ClassForm = typeof(FormManImpNfeDanfe);

            if (this._listHandleSelecionados == null)
                this._listHandleSelecionados = new List<int>();

            if (this._logExecucao == null)
                this._logExecucao = new List<string>();
        }

        /// <summary>
        /// Processa a exclusão do registro pesquisado
        /// </summary>
        protected override void Delete(object value)
        {
            try
            {
                new EntityManagerBLL().Clear();
                new NFeBLL().ExcluirImpNfeDanfe((int)value);
            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possível excluir esta Nota Destinada.\n" + (ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message)));
            }
        }

        /// <summary>
        /// Exibe o filtro, retorna TRUE se utilizar o filtro.
        /// </summary>
        protected override bool ExecutarFiltro()
        {
            using (FormFiltroPesquisaImpNfeDanfe form = new FormFiltroPesquisaImpNfeDanfe { textoTelaFiltro = this.textoTela })
            {
                form.ShowDialog();

                if (form.DialogResult == DialogResult.OK)
                {
                    this.LoadData();
                    return true;
                }
            }

            return false;
        }

        private static string EscaparTextoSql(string valor)
        {
            return valor.Replace("'", "''");
        }

        private static string SomenteNumerosSql(string valor)
        {
            return new string(valor.Where(c => char.IsDigit(c) || c == ',').ToArray());
        }

        public override void BeforeLoadData()
        {
            string pathFiltroFile = String.Format("{0}FormFiltroPesquisaImpNfeDanfe.xml", GlobalUsuario.PathConfig);
            if (File.Exists(pathFiltroFile))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(pathFiltroFile);

                XmlNodeList nodeList = null;

                nodeList = xmlDoc.SelectNodes("Root/Filter/Filial");
                string txtFilHandle = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                nodeList = xmlDoc.SelectNodes("Root/Filter/CnpjEmitente");
                string txtCnpj = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                nodeList = xmlDoc.SelectNodes("Root/Filter/NomeEmitente");
                string txtNome = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                nodeList = xmlDoc.SelectNodes("Root/Filter/Chave");
                string txtChave = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                nodeList = xmlDoc.SelectNodes("Root/Filter/Numero");
                string txtNumero = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                nodeList = xmlDoc.SelectNodes("Root/Filter/Serie");
                string txtSerie = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                nodeList = xmlDoc.SelectNodes("Root/Filter/HandleInicial");
                string edtInicial = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                nodeList = xmlDoc.SelectNodes("Root/Filter/HandleFinal");
                string edtFinal = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                nodeList = xmlDoc.SelectNodes("Root/Filter/DtInclusaoInicial");
                string edtDtInclusaoInicial = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                nodeList = xmlDoc.SelectNodes("Root/Filter/DtInclusaoFinal");
                string edtDtInclusaoFinal = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                nodeList = xmlDoc.SelectNodes("Root/Filter/FeitoManifestoNFe");
                string chkFeitoManifestoNFe = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                nodeList = xmlDoc.SelectNodes("Root/Filter/NaoFeitoManifestoNFe");
                string chkNaoFeitoManifestoNFe = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                nodeList = xmlDoc.SelectNodes("Root/Filter/FeitoDownloadNFe");
                string chkFeitoDownloadNFe = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                nodeList = xmlDoc.SelectNodes("Root/Filter/NaoFeitoDownloadNFe");
                string chkNaoFeitoDownloadNFe = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                Filter = "NFE.HANDLE > 0";

                if (!String.IsNullOrEmpty(txtFilHandle))
                    Filter = string.Format("{0} AND NFE.FIL_HANDLE IN ({1})", Filter, SomenteNumerosSql(txtFilHandle));

                if (!String.IsNullOrEmpty(txtCnpj))
                    Filter = string.Format("{0} AND NFE.CNPJ_EMITENTE = '{1}'", Filter, EscaparTextoSql(txtCnpj));

                if (!String.IsNullOrEmpty(txtNome))
                    Filter = string.Format("{0} AND NFE.NOME_EMITENTE LIKE '%{1}%'", Filter, EscaparTextoSql(txtNome));

                if (!String.IsNullOrEmpty(txtChave))
                    Filter = string.Format("{0} AND NFE.CHAVE = '{1}'", Filter, EscaparTextoSql(txtChave));

                if (!String.IsNullOrEmpty(txtNumero))
                    Filter = string.Format("{0} AND NFE.NUMERO = '{1}'", Filter, EscaparTextoSql(txtNumero));

                if (!String.IsNullOrEmpty(txtSerie))
                    Filter = string.Format("{0} AND NFE.SERIE = '{1}'", Filter, EscaparTextoSql(txtSerie));

                if (!String.IsNullOrEmpty(edtInicial))
                    Filter = string.Format("{0} AND NFE.HANDLE >= {1}", Filter, SomenteNumerosSql(edtInicial));

                if (!String.IsNullOrEmpty(edtFinal))
                    Filter = string.Format("{0} AND NFE.HANDLE <= {1}", Filter, SomenteNumerosSql(edtFinal));

                if (!String.IsNullOrEmpty(edtDtInclusaoInicial))
                {
                    DateTime d = Convert.ToDateTime(edtDtInclusaoInicial);
                    Filter = string.Format("{0} AND NFE.I_DATA >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(d));
                }

                if (!String.IsNullOrEmpty(edtDtInclusaoFinal))
                {
                    DateTime d = Convert.ToDateTime(edtDtInclusaoFinal);
                    Filter = string.Format("{0} AND NFE.I_DATA <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(d));
                }

                if (!String.IsNullOrEmpty(chkFeitoManifestoNFe) && chkFeitoManifestoNFe.ToUpper() == "TRUE" && !String.IsNullOrEmpty(chkNaoFeitoManifestoNFe) && chkNaoFeitoManifestoNFe.ToUpper() == "FALSE")
                    Filter = string.Format("{0} AND NFE.MANIFESTO_DESTINATARIO = 1", Filter);

                if (!String.IsNullOrEmpty(chkFeitoManifestoNFe) && chkFeitoManifestoNFe.ToUpper() == "FALSE" && !String.IsNullOrEmpty(chkNaoFeitoManifestoNFe) && chkNaoFeitoManifestoNFe.ToUpper() == "TRUE")
                    Filter = string.Format("{0} AND COALESCE(NFE.MANIFESTO_DESTINATARIO,0) = 0", Filter);

                if (!String.IsNullOrEmpty(chkFeitoDownloadNFe) && chkFeitoDownloadNFe.ToUpper() == "TRUE" && !String.IsNullOrEmpty(chkNaoFeitoDownloadNFe) && chkNaoFeitoDownloadNFe.ToUpper() == "FALSE")
                    Filter = string.Format("{0} AND NFE.DOWNLOAD_RECEITA = 1", Filter);

                if (!String.IsNullOrEmpty(chkFeitoDownloadNFe) && chkFeitoDownloadNFe.ToUpper() == "FALSE" && !String.IsNullOrEmpty(chkNaoFeitoDownloadNFe) && chkNaoFeitoDownloadNFe.ToUpper() == "TRUE")
                    Filter = string.Format("{0} AND COALESCE(NFE.DOWNLOAD_RECEITA,0) = 0", Filter);
            }

            lblStatusFiltro.Visible = true;
            lblStatusFiltro.Text = !string.IsNullOrEmpty(Filter) && Filter != "NFE.HANDLE > 0" ? "Com Filtro" : "Sem Filtro";
        }

        public override void AfterLoadData()
        {
            this.AtualizarTotaisSelecionados();
        }

        #region Eventos

        private void MarcarRegistros(bool marcar)
        {
            GridColumn columnAux = gridViewPes.Columns.ColumnByFieldName("aux_proc");
            if (columnAux == null)
                ControlMessage.ShowMessageError("Não foi encontrada a coluna que marca os registros a processar.\nTente restaurar as configurações do grid.");
            else
            {
                for (int i = 0; i < gridViewPes.DataRowCount; i++)
                {
                    object value = marcar;
                    gridViewPes.SetRowCellValue(i, columnAux, value);
                }
            }

            this.AtualizarTotaisSelecionados();
        }

        private void ManterRegistrosSelecionados()
        {
            GridColumn columnAux = gridViewPes.Columns.ColumnByFieldName("aux_proc");
            GridColumn columnControle = gridViewPes.Columns.ColumnByFieldName("handle");

            if (columnAux == null)
                ControlMessage.ShowMessageError("Não foi encontrada a coluna que marca os registros a processar.\nTente restaurar as configurações do grid.");
            else if (columnControle == null)
                ControlMessage.ShowMessageError("Não foi encontrada a coluna 'Controle'.\nTente restaurar as configurações do grid.");
            else
            {
                for (int i = 0; i < gridViewPes.DataRowCount; i++)
                {
                    object controle = gridViewPes.GetRowCellValue(i, columnControle);
                    object value = _listHandleSelecionados.Contains((int)controle);
                    gridViewPes.SetRowCellValue(i, columnAux, value);
                }
            }
        }

        private void repositoryItemAuxProc_CheckStateChanged(object sender, EventArgs e)
        {
            this.AtualizarTotaisSelecionados();
        }

        private void AtualizarTotaisSelecionados()
        {
            _listHandleSelecionados.Clear();

            gridViewPes.CloseEditor();

            var total = 0.0m;

            GridColumn columnAux = gridViewPes.Columns.ColumnByFieldName("aux_proc");
            GridColumn columnControle = gridViewPes.Columns.ColumnByFieldName("handle");

            if (columnAux == null)
                ControlMessage.ShowMessageError("Não foi encontrada a coluna que marca os registros a processar.\nTente restaurar as configurações do grid.");
            else if (columnControle == null)
                ControlMessage.ShowMessageError("Não foi encontrada a coluna 'Controle'.\nTente restaurar as configurações do grid.");
            else
            {
                for (int i = 0; i < gridViewPes.DataRowCount; i++)
                {
                    object aux_proc = gridViewPes.GetRowCellValue(i, columnAux);
                    object controle = gridViewPes.GetRowCellValue(i, columnControle);

                    if ((bool)aux_proc)
                    {
                        _listHandleSelecionados.Add((int)controle);
                        total += 1;
                    }
                }
            }

            edtSelecQtdReg.EditValue = total.ToString();
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            this.MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            this.MarcarRegistros(false);
        }

        private void ExibirLogExecucao(string acao)
        {
            if (_logExecucao.Count > 0)
            {
                if (_logExecucao.Count < 5)
                {
                    string msgAux = "";

                    foreach (var msg in _logExecucao)
                        msgAux += "\n" + msg;

                    ControlMessage.ShowMessage(msgAux);
                }
                else
                {
                    string pathTrade = AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login);
                    string LogDiretorio = pathTrade+ "LogNFe_" + acao + ".txt";

                    if (File.Exists(LogDiretorio))
                        File.Delete(LogDiretorio);

                    File.WriteAllLines(LogDiretorio, _logExecucao);

                    if (File.Exists(LogDiretorio))
                        System.Diagnostics.Process.Start("notepad.exe", LogDiretorio);
                }
            }
        }

        private int getQtdRegistrosSelecionados()
        {
            int qtd = 0;

            if (_listHandleSelecionados != null || _listHandleSelecionados.Count > 0)
            {
                gridViewPes.CloseEditor();

                GridColumn columnAux = gridViewPes.Columns.ColumnByFieldName("aux_proc");

                for (int i = 0; i < gridViewPes.DataRowCount; i++)
                {
                    object aux_proc = gridViewPes.GetRowCellValue(i, columnAux);

                    if ((bool)aux_proc)
                        qtd++;
                }
            }

            return qtd;
        }

        #endregion

        #region Botões

        private void FormPesImpNfeDanfe_Shown(object sender, EventArgs e)
        {
            gridViewPes.OptionsBehavior.Editable = true;
        }

        private void btnManifestarNFe_Click(object sender, EventArgs e)
        {
            int qtd = getQtdRegistrosSelecionados();

            if (qtd > 0)
            {
                DateTime dataEvento = DateTimeUtil.GetDataHoraAtual();
                int seqEvento = 0;
                string txtCodOrgao = "";
                int idTpEvento = 0;
                string txtJustificativa = "";

                using (FormNFeManifestoDestinatario form = new FormNFeManifestoDestinatario())
                {
                    form.edtDtHrEvento.DateTime = dataEvento;

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        dataEvento = form.edtDtHrEvento.DateTime;
                        seqEvento = Convert.ToInt32(form.edtSeqEvento.EditValue);
                        txtCodOrgao = form.edtCodOrgao.Text;
                        idTpEvento = Convert.ToInt32(form.rdgTipoEvento.EditValue);
                        txtJustificativa = form.edtJustificativa.Text;
                    }
                    else
                        return;
                }

                var columnAux = gridViewPes.Columns.ColumnByFieldName("aux_proc");
                var columnControle = gridViewPes.Columns.ColumnByFieldName("handle");
                var txtHandle = "";

                _logExecucao.Clear();

                ControlMessage.ShowMessageWait("Manifestando NF-e, aguarde...");

                try
                {
                    using (Zalneren.Forms.Controllers.NFe.NFeController controller = new Zalneren.Forms.Controllers.NFe.NFeController())
                    {
                        for (int i = 0; i < gridViewPes.DataRowCount; i++)
                        {
                            var aux = gridViewPes.GetRowCellValue(i, columnAux);

                            if ((bool)aux) //Se os registros estiverem selecionados
                            {
                                txtHandle = Convert.ToString(gridViewPes.GetRowCellValue(i, columnControle));

                                var result = controller.GetManifestoDestinatario(txtHandle, idTpEvento, txtJustificativa, dataEvento, seqEvento, txtCodOrgao, GlobalUsuario.Usuario.Login);

                                if (result.isValid)
                                    _logExecucao.Add(txtHandle + " -> Manifesto Destinatário enviado.");
                                else if (!string.IsNullOrEmpty(result.msg))
                                    _logExecucao.Add(txtHandle + " -> " + result.msg);
                            }
                        }
                    }
                }
                finally
                {
                    if (!string.IsNullOrEmpty(txtHandle))
                    {
                        LoadData(Convert.ToInt32(txtHandle));
                        this.ManterRegistrosSelecionados();
                    }

                    ControlMessage.CloseMessageWait();
                    this.ExibirLogExecucao("Manifestar");
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnDownloadNFe_Click(object sender, EventArgs e)
        {
            int qtd = getQtdRegistrosSelecionados();

            if (qtd > 0)
            {
                var columnAux = gridViewPes.Columns.ColumnByFieldName("aux_proc");
                var columnControle = gridViewPes.Columns.ColumnByFieldName("handle");
                var txtHandle = "";

                _logExecucao.Clear();

                ControlMessage.ShowMessageWait("Download NF-e, aguarde...");

                try
                {
                    using (Zalneren.Forms.Controllers.NFe.NFeController controller = new Zalneren.Forms.Controllers.NFe.NFeController())
                    {
                        for (int i = 0; i < gridViewPes.DataRowCount; i++)
                        {
                            var aux = gridViewPes.GetRowCellValue(i, columnAux);

                            if ((bool)aux) //Se os registros estiverem selecionados
                            {
                                txtHandle = Convert.ToString(gridViewPes.GetRowCellValue(i, columnControle));

                                ImpnfeDanfe impNfeDanfe = new NFeBLL().getImpNfeDanfePorHandle(Convert.ToInt32(txtHandle));
                                var thConfigNFe = NFeBLL.getConfiguracoesPorFilial(impNfeDanfe.FilHandle);
                                var codigoMunicipioIbge = FiliaisBLL.getCodigoIbgeUfFilial(impNfeDanfe.FilHandle);

                                var result = controller.GetConsultarDistribuicaoDFeChave(thConfigNFe.FilHandle, impNfeDanfe.Chave, codigoMunicipioIbge, "Download", GlobalUsuario.Usuario.Login);

                                if (result.isValid)
                                    _logExecucao.Add(txtHandle + " -> Download NF-e efetuado.");
                                else if (!string.IsNullOrEmpty(result.msg))
                                    _logExecucao.Add(txtHandle + " -> " + result.msg);
                                else if (!result.isValid)
                                    _logExecucao.Add(txtHandle + " -> Download NF-e não efetuado, verifique se foi feito o manifesto destinatário.");
                            }
                        }
                    }
                }
                finally
                {
                    if (!string.IsNullOrEmpty(txtHandle))
                    {
                        LoadData(Convert.ToInt32(txtHandle));
                    }

                    ControlMessage.CloseMessageWait();
                    this.ExibirLogExecucao("Download");
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnConsultarDFe_Click(object sender, EventArgs e)
        {
            using (Zalneren.Forms.Forms.Util.FormNFeConsultaDFe form = new Zalneren.Forms.Forms.Util.FormNFeConsultaDFe())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {

                    Logger.append(string.Format("Consulta de notas iniciada com o tipo {0}", form.rdgTipoNSU.SelectedIndex), LogConsultaNotaDestinadaTela);

                    var NSUs = managerBll
                    .Consultar<ConfigNfe>(c => c.FilHandle.Handle == form._filial.Handle)
                    .Select(s => new
                    {
                        NotasDestinadasCstat = s.NotasDestinadasCstat,
                        NotasDestinadasData = s.NotasDestinadasData
                    }).ToList();
                    
                    if (NSUs.Count == 0)
                    {
                        ControlMessage.ShowMessage("Não foram encontradas as configurações de NF-e.\nFilial = " + form._filial.Handle.ToString());
                        return;
                    }

                    switch (NSUs[0].NotasDestinadasCstat)
                    {
                        case 137: //Ultima consulta executada sem registros
                            {
                                if (!ControlMessage.ShowMessageConfirmation(string.Format("Sua ultima consulta datada em: {0} as: {1} retornou o status 137 (Nenhum documento localizado)\n" +
                                    "É recomendado realizar a proxima consulta após 1 hora da consulta anterior\n" +
                                    "Deseja realizar uma nova consulta?", NSUs[0].NotasDestinadasData.Value.ToString("dd/MM/yyyy"), NSUs[0].NotasDestinadasData.Value.ToString("HH:mm"))))
                                {
                                    Logger.append(string.Format("Mensagem na tela: Sua ultima consulta retornou o status 137 (Nenhum documento localizado)"), LogConsultaNotaDestinadaTela);
                                    Logger.append("Click: Não", LogConsultaNotaDestinadaTela);

                                    return;
                                }
                                else
                                {
                                    Logger.append(string.Format("Mensagem na tela: Sua ultima consulta retornou o status 137 (Nenhum documento localizado)"), LogConsultaNotaDestinadaTela);
                                    Logger.append("Click: Sim", LogConsultaNotaDestinadaTela);
                                }
                            }
                            break;

                        case 656: //Consumo indevido
                            {
                                if (!LiberadoParaConsulta(form._filial))
                                {
                                    var date = Convert.ToDateTime(NSUs[0].NotasDestinadasData);
                                    DateTime currentTime = DateTime.Now;
                                    TimeSpan elapsedSpan = new TimeSpan((currentTime.Subtract(date).Ticks));

                                    ControlMessage.ShowMessage(String.Format("Devido ao retorno 656 (Consumo Indevido) por um grande volume de consultas, é estipulado pelo Sefaz o intervalo de 1 hora para uma nova consulta. " +
                                        "\nDesde sua última tentativa de consulta restam {0:N0} minutos para liberação.", 60 - elapsedSpan.TotalMinutes));

                                    Logger.append(String.Format("Mensagem na tela: Devido ao retorno 656 (Consumo Indevido) por um grande volume de consultas"), LogConsultaNotaDestinadaTela);
                                    Logger.append(String.Format("Tempo Restante: {0}", 60 - elapsedSpan.TotalMinutes), LogConsultaNotaDestinadaTela);

                                    return;
                                }
                            }

                            break;
                    }

                    bool executarNovamente = true;

                    do
                    {
                        _logExecucao.Clear();

                        ControlMessage.ShowMessageWait("Consultando DF-e, aguarde...");

                        try
                        {
                            using (Zalneren.Forms.Controllers.NFe.NFeController controller = new Zalneren.Forms.Controllers.NFe.NFeController())
                            {
                                ReturnApiDTO result = null;

                                if (form.rdgTipoNSU.SelectedIndex == 2)
                                    result = controller.GetConsultarDistribuicaoDFeChave(form._filial, form.edtValorConsulta.Text, form.edtCodOrgao.Text, "Consulta", GlobalUsuario.Usuario.Login);
                                else
                                    result = controller.GetConsultarDistribuicaoDFe(form._filial, form.edtValorConsulta.Text, form.rdgTipoNSU.SelectedIndex.ToString(), form.edtCodOrgao.Text, GlobalUsuario.Usuario.Login);

                                if (result.isValid && (form.rdgTipoNSU.SelectedIndex == 0 || form.rdgTipoNSU.SelectedIndex == 1))
                                {
                                    _logExecucao.Add("Consulta DF-e executada, quantidade de notas encontradas (" + result.qtdRegistros.ToString() + ")");
                                    Logger.append(String.Format("Mensagem na Tela: Consulta DF-e executada, quantidade de notas encontradas (" + result.qtdRegistros.ToString() + ")"), LogConsultaNotaDestinadaTela);
                                }
                                else if (result.isValid && form.rdgTipoNSU.SelectedIndex == 2)
                                {
                                    _logExecucao.Add("Consulta DF-e pela Chave executada com sucesso!");
                                    Logger.append("Mensagem na Tela: Consulta DF-e pela Chave executada com sucesso!", LogConsultaNotaDestinadaTela);
                                    executarNovamente = false;
                                }
                                else if (!string.IsNullOrEmpty(result.msg))
                                {
                                    _logExecucao.Add(result.msg);
                                    executarNovamente = false;
                                }
                                else
                                    executarNovamente = false;

                                ControlMessage.CloseMessageWait();
                                this.ExibirLogExecucao("ConsultaDFe");
                                string[] strings = null;

                                if (result.isValid)
                                {
                                    //Verifica se existem outros registros para serem consultados e pergunta se deseja executar novamente.
                                    strings = result.registroNSU.Split(';');
                                    if (strings[0] != null)
                                    {
                                        if (Convert.ToInt32(strings[0]) < Convert.ToInt32(strings[1]) && form.rdgTipoNSU.SelectedIndex == 0)
                                        {
                                            if (!ControlMessage.ShowMessageConfirmation("Existem mais " + (Convert.ToInt32(strings[1]) - Convert.ToInt32(strings[0])) + " NSUs para serem consultados deseja fazer outra consulta?"))
                                            {
                                                Logger.append(String.Format("Mensagem na Tela: Existem mais {0} NSUs para serem consultados deseja fazer outra consulta?", (Convert.ToInt32(strings[1]) - Convert.ToInt32(strings[0]))), LogConsultaNotaDestinadaTela);
                                                Logger.append("Click: Não", LogConsultaNotaDestinadaTela);
                                                executarNovamente = false;
                                            }

                                            form.edtValorConsulta.Text = strings[0];
                                        }
                                        else
                                            executarNovamente = false;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            TratarExcecao.Executar(ex);
                            executarNovamente = false;
                        }
                    }
                    while (executarNovamente);
                }
            }
        }

        private void btnImportarNFe_Click(object sender, EventArgs e)
        {
            using (FormRotImpNFe form = new FormRotImpNFe())
            {
                form.ShowDialog();
                this.LoadData();
            }
        }

            #region Botões que executam operações no arquivo Danfe

            private string getValorRegistroPosicionadoNoGrid(string coluna)
            {
                var handle = string.Empty;

                DataRow dtr = gridViewPes.GetFocusedDataRow();

                if (dtr != null)
                    handle = gridViewPes.GetFocusedRowCellValue(coluna).ToString();

                return handle;
            }

            private void executarOperacaoDanfe(string operacao) //visualizar - validar
            {
                var handle = getValorRegistroPosicionadoNoGrid("handle");

                if (!string.IsNullOrEmpty(handle))
                {
                    ImpnfeDanfe impNfeDanfe = new NFeBLL().getImpNfeDanfePorHandle(Convert.ToInt32(handle));
                    var thConfigNFe = NFeBLL.getConfiguracoesPorFilial(impNfeDanfe.FilHandle);

                    if (thConfigNFe == null)
                        ControlMessage.ShowMessage("Não foram encontradas as configurações de NF-e.\nFilial = " + impNfeDanfe.FilHandle.Handle.ToString());
                    else
                    {
                        var path = thConfigNFe.DownloadDiretorio + impNfeDanfe.Chave + "-NFe.xml";

                        if (!File.Exists(path))
                            ControlMessage.ShowMessage(String.Format(ResourceMessage.ArquivoNaoEncontrado, path) + "\n\nPara resolver é necessário realizar download do xml na pasta configurada para Downloads.");
                        else
                        {
                            if (operacao == "visualizar")
                            {
                                using (Zalneren.Forms.Controllers.NFe.NFeController controller = new Zalneren.Forms.Controllers.NFe.NFeController())
                                {
                                    ReturnApiDTO result = controller.GetVisualizarXmlNFe(path, impNfeDanfe.FilHandle.Handle.ToString());

                                    if (!result.isValid && !string.IsNullOrEmpty(result.msg))
                                        ControlMessage.ShowMessageError(result.msg);
                                }
                            }
                            else
                            {
                                using (Zalneren.Forms.Controllers.NFe.NFeController controller = new Zalneren.Forms.Controllers.NFe.NFeController())
                                {
                                    ReturnApiDTO result = controller.GetAuditarXmlNFe(path, impNfeDanfe.FilHandle.Handle.ToString());

                                    if (!result.isValid && !string.IsNullOrEmpty(result.msg))
                                        ControlMessage.ShowMessageError(result.msg);
                                }
                            }
                        }
                    }
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }

            private void btnVisualizar_Click(object sender, EventArgs e)
            {
                this.executarOperacaoDanfe("visualizar");
            }

            private void btnValidar_Click(object sender, EventArgs e)
            {
                this.executarOperacaoDanfe("validar");
            }

            #endregion

        private int getHandlePosicionadoNoGrid()
        {

            DataRow dtr = gridViewPes.GetFocusedDataRow();
            int handle = 0;

            try
            {
                handle = dtr != null ? (int)gridViewPes.GetFocusedRowCellValue("notatrade") : 0;
            }
            catch (Exception)
            {

            }

            return handle;
        }

        private void btnConsultarNota_Click(object sender, EventArgs e)
        {
            var handle = this.getHandlePosicionadoNoGrid();

            if (handle > 0)
            {
                FormManNotas fr = new FormManNotas();
                fr.KeyValue = handle;
                handleManutencao = handle;
                fr.Source = this;
                fr.Operation = OperationForm.View;
                fr.ShowDialog();
            }
        }

        private bool LiberadoParaConsulta(SigFiliais filHandle)
        {
            var NSUs = managerBll
                    .Consultar<ConfigNfe>(c => c.FilHandle.Handle == filHandle.Handle)
                    .Select(s => new
                    {
                        NotasDestinadasCstat = s.NotasDestinadasCstat,
                        NotasDestinadasData = s.NotasDestinadasData
                    }).ToList();

            DateTime date = Convert.ToDateTime(NSUs[0].NotasDestinadasData);

            if (date.AddMinutes(60)>=DateTime.Now)
                return false;

            return true;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesImpNfeDanfe));
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnConsultarDFe = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gpcSelecaoNFe = new DevExpress.XtraEditors.GroupControl();
            this.btnManifestarNFe = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownloadNFe = new DevExpress.XtraEditors.SimpleButton();
            this.edtSelecQtdReg = new DevExpress.XtraEditors.SpinEdit();
            this.lblSelecQtdReg = new DevExpress.XtraEditors.LabelControl();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportarNFe = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnValidar = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnConsultarNota = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSelecaoNFe)).BeginInit();
            this.gpcSelecaoNFe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtdReg.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnConsultarNota);
            this.panelControlBarra.Controls.Add(this.btnConsultarDFe);
            this.panelControlBarra.Controls.Add(this.btnVisualizar);
            this.panelControlBarra.Controls.Add(this.btnValidar);
            this.panelControlBarra.Controls.Add(this.btnImportarNFe);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnImportarNFe, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnValidar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnVisualizar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConsultarDFe, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConsultarNota, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            this.gridColumn15,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn18,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn16,
            this.gridColumn17});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(51, 22);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
            // 
            // gridControlPes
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
            this.gridControlPes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemAuxProc});
            this.gridControlPes.Size = new System.Drawing.Size(790, 365);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFiltro.Visible = true;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 54;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Filial";
            this.gridColumn2.FieldName = "fil_handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 39;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Chave";
            this.gridColumn3.FieldName = "chave";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Cnpj Emitente";
            this.gridColumn4.FieldName = "cnpj_emitente";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Nome Emitente";
            this.gridColumn5.FieldName = "nome_emitente";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 87;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Número";
            this.gridColumn6.FieldName = "numero";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 52;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Série";
            this.gridColumn7.FieldName = "serie";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 38;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Valor NF";
            this.gridColumn8.FieldName = "valor_nf";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            // 
            // btnConsultarDFe
            // 
            this.btnConsultarDFe.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConsultarDFe.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.refresh;
            this.btnConsultarDFe.Location = new System.Drawing.Point(325, 5);
            this.btnConsultarDFe.Name = "btnConsultarDFe";
            this.btnConsultarDFe.Size = new System.Drawing.Size(115, 30);
            this.btnConsultarDFe.TabIndex = 58;
            this.btnConsultarDFe.Text = "Consultar DF-e";
            this.btnConsultarDFe.ToolTip = "Consultar a relação de NF-e destinadas";
            this.btnConsultarDFe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConsultarDFe.Click += new System.EventHandler(this.btnConsultarDFe_Click);
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Manifesto Destinatário";
            this.gridColumn9.FieldName = "manifesto_destinatario";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 123;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Usu. Manifesto";
            this.gridColumn10.FieldName = "usu_manifesto";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.Width = 83;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Dt. Manifesto";
            this.gridColumn11.FieldName = "data_manifesto";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Download Receita";
            this.gridColumn12.FieldName = "download_receita";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Usu. Download";
            this.gridColumn13.FieldName = "usu_download";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Dt. Download";
            this.gridColumn14.FieldName = "data_download";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = " ";
            this.gridColumn15.ColumnEdit = this.repositoryItemAuxProc;
            this.gridColumn15.FieldName = "aux_proc";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            this.gridColumn15.Width = 36;
            // 
            // repositoryItemAuxProc
            // 
            this.repositoryItemAuxProc.AutoHeight = false;
            this.repositoryItemAuxProc.Name = "repositoryItemAuxProc";
            this.repositoryItemAuxProc.CheckStateChanged += new System.EventHandler(this.repositoryItemAuxProc_CheckStateChanged);
            // 
            // gpcSelecaoNFe
            // 
            this.gpcSelecaoNFe.Controls.Add(this.btnManifestarNFe);
            this.gpcSelecaoNFe.Controls.Add(this.btnDownloadNFe);
            this.gpcSelecaoNFe.Controls.Add(this.edtSelecQtdReg);
            this.gpcSelecaoNFe.Controls.Add(this.lblSelecQtdReg);
            this.gpcSelecaoNFe.Controls.Add(this.btnNenhum);
            this.gpcSelecaoNFe.Controls.Add(this.btnTodos);
            this.gpcSelecaoNFe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpcSelecaoNFe.Location = new System.Drawing.Point(0, 422);
            this.gpcSelecaoNFe.Name = "gpcSelecaoNFe";
            this.gpcSelecaoNFe.Size = new System.Drawing.Size(790, 56);
            this.gpcSelecaoNFe.TabIndex = 5;
            this.gpcSelecaoNFe.Text = "Registros a Processar";
            // 
            // btnManifestarNFe
            // 
            this.btnManifestarNFe.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnManifestarNFe.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.check;
            this.btnManifestarNFe.Location = new System.Drawing.Point(560, 23);
            this.btnManifestarNFe.Name = "btnManifestarNFe";
            this.btnManifestarNFe.Size = new System.Drawing.Size(116, 31);
            this.btnManifestarNFe.TabIndex = 80;
            this.btnManifestarNFe.Text = "Enviar Manifesto";
            this.btnManifestarNFe.ToolTip = "Enviar manifesto do destinatário (dos registros selecionados)";
            this.btnManifestarNFe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnManifestarNFe.Click += new System.EventHandler(this.btnManifestarNFe_Click);
            // 
            // btnDownloadNFe
            // 
            this.btnDownloadNFe.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDownloadNFe.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Download;
            this.btnDownloadNFe.Location = new System.Drawing.Point(676, 23);
            this.btnDownloadNFe.Name = "btnDownloadNFe";
            this.btnDownloadNFe.Size = new System.Drawing.Size(112, 31);
            this.btnDownloadNFe.TabIndex = 81;
            this.btnDownloadNFe.Text = "Download Xml";
            this.btnDownloadNFe.ToolTip = "Baixar o xml da NF-e da receita (dos registros selecionados com Manifesto Destinatário)";
            this.btnDownloadNFe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDownloadNFe.Click += new System.EventHandler(this.btnDownloadNFe_Click);
            // 
            // edtSelecQtdReg
            // 
            this.edtSelecQtdReg.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelecQtdReg.Location = new System.Drawing.Point(140, 28);
            this.edtSelecQtdReg.Name = "edtSelecQtdReg";
            this.edtSelecQtdReg.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtSelecQtdReg.Properties.IsFloatValue = false;
            this.edtSelecQtdReg.Properties.Mask.EditMask = "N00";
            this.edtSelecQtdReg.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtSelecQtdReg.Properties.ReadOnly = true;
            this.edtSelecQtdReg.Size = new System.Drawing.Size(44, 20);
            this.edtSelecQtdReg.StyleController = this.styleController;
            this.edtSelecQtdReg.TabIndex = 78;
            this.edtSelecQtdReg.TabStop = false;
            this.edtSelecQtdReg.ToolTip = "Quantidade de notas selecionadas";
            this.edtSelecQtdReg.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblSelecQtdReg
            // 
            this.lblSelecQtdReg.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecQtdReg.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.lblSelecQtdReg.Appearance.Options.UseBackColor = true;
            this.lblSelecQtdReg.Appearance.Options.UseForeColor = true;
            this.lblSelecQtdReg.Location = new System.Drawing.Point(81, 31);
            this.lblSelecQtdReg.Name = "lblSelecQtdReg";
            this.lblSelecQtdReg.Size = new System.Drawing.Size(55, 13);
            this.lblSelecQtdReg.TabIndex = 75;
            this.lblSelecQtdReg.Text = "Registros : ";
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(35, 23);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(33, 31);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(2, 23);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(33, 31);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnImportarNFe
            // 
            this.btnImportarNFe.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImportarNFe.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnImportarNFe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImportarNFe.Location = new System.Drawing.Point(650, 5);
            this.btnImportarNFe.Margin = new System.Windows.Forms.Padding(0);
            this.btnImportarNFe.Name = "btnImportarNFe";
            this.btnImportarNFe.Size = new System.Drawing.Size(105, 30);
            this.btnImportarNFe.TabIndex = 65;
            this.btnImportarNFe.Tag = "-1";
            this.btnImportarNFe.Text = "Importar NF-e";
            this.btnImportarNFe.ToolTip = "Abrir tela que importa NF-es (Layout Receita ou Xml)";
            this.btnImportarNFe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnImportarNFe.Click += new System.EventHandler(this.btnImportarNFe_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVisualizar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnVisualizar.Location = new System.Drawing.Point(440, 5);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(105, 30);
            this.btnVisualizar.TabIndex = 59;
            this.btnVisualizar.Text = "Visualizar NF-e";
            this.btnVisualizar.ToolTip = "Visualizar a Danfe da NF-e";
            this.btnVisualizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // btnValidar
            // 
            this.btnValidar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnValidar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.finalizado;
            this.btnValidar.Location = new System.Drawing.Point(545, 5);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new System.Drawing.Size(105, 30);
            this.btnValidar.TabIndex = 62;
            this.btnValidar.Text = "Validar NF-e";
            this.btnValidar.ToolTip = "Validar as informações da NF-e";
            this.btnValidar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnValidar.Click += new System.EventHandler(this.btnValidar_Click);
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Ano/Mês";
            this.gridColumn16.FieldName = "ano_mes";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 14;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Controle Nota";
            this.gridColumn17.FieldName = "notatrade";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 15;
            // 
            // btnConsultarNota
            // 
            this.btnConsultarNota.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConsultarNota.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.refresh;
            this.btnConsultarNota.Location = new System.Drawing.Point(210, 5);
            this.btnConsultarNota.Name = "btnConsultarNota";
            this.btnConsultarNota.Size = new System.Drawing.Size(115, 30);
            this.btnConsultarNota.TabIndex = 66;
            this.btnConsultarNota.Text = "Consultar Nota";
            this.btnConsultarNota.ToolTip = "Consultar a relação de NF-e destinadas";
            this.btnConsultarNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConsultarNota.Click += new System.EventHandler(this.btnConsultarNota_Click);
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Data Emissão";
            this.gridColumn18.FieldName = "datahoraemissao";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 16;
            // 
            // FormPesImpNfeDanfe
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 518);
            this.Controls.Add(this.gpcSelecaoNFe);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesImpNfeDanfe";
            this.Text = "Notas Destinadas";
            this.Shown += new System.EventHandler(this.FormPesImpNfeDanfe_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gpcSelecaoNFe, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSelecaoNFe)).EndInit();
            this.gpcSelecaoNFe.ResumeLayout(false);
            this.gpcSelecaoNFe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtdReg.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
