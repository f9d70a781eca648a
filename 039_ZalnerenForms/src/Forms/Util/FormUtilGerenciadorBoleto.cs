/*
 * Implements a form for listing bank payment slips and preparing them for printing, remittance and
 * sending, filled by a manager object chosen from the screen origin. On load, the origin picks an
 * IGerenciadorBoleto implementation, which loads the assignors and, except on the filter screen,
 * the slips into bsBoleto. The remittance, protest, write-off, email and bot-task editors are then
 * filled from the bank configuration of the first slip in listaBoleto. Selection lives in the
 * "Selecionado" column as "SIM" or "NÃO". Actions collect the marked rows through
 * GetListaBoletoSelecionado, which splits them by invoice status into a returned list and
 * listaBoletoErro.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.Component.Boleto.Zalneren.Interface;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.ImpBoleto;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util.GerenciadorBoleto;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormUtilGerenciadorBoleto : FormBase
    {
        /// <summary>
        /// Created once in the load handler according to origemTelaBoleto; every later load or
        /// filter call goes through it.
        /// </summary>
        private IGerenciadorBoleto gerenciadorBoleto;
        /// <summary>
        /// Null means no origin was given to the constructor, so the load handler takes it from
        /// modeloTela instead.
        /// </summary>
        private OrigemTelaBoletoEnum? origemTelaBoleto = null;
        /// <summary>
        /// Passed to CarregarListaBoletos on every screen except the filter screen; the
        /// parameterless constructor sets it to an empty string.
        /// </summary>
        private readonly string origemHandle;
        private readonly string urlApi;
        /// <summary>
        /// Bank collection settings of the first loaded slip, read by GetParametroRemessa to
        /// prefill the editors.
        /// </summary>
        private BancosCfgcobranca bancoCfg = null;
        public string DestinoImpressao;
        public bool UsarDevExpress = false;      
        /// <summary>
        /// When true, the load handler marks every row, prints and closes the form without user
        /// interaction.
        /// </summary>
        public bool ForcarImpressao = false;
        /// <summary>
        /// Rebuilt by each GetListaBoletoSelecionado call with the marked slips whose invoice
        /// failed the status check.
        /// </summary>
        private IList<BoletoDTO> listaBoletoErro;
        private decimal validRowCount = 0;
        private List<string> _logExecucao;

        private BindingSource bsCedente;
        protected PanelControl panelControlBarra;
        private BindingSource bsBoleto;
        public SimpleButton btnImprimirBoleto;
        private SimpleButton btnNenhum;
        private SimpleButton btnTodos;
        private Panel pnlFiltro;
        private Panel pnlBoletos;
        public GridControl gridControlBoletos;
        private GridColumn gridColumn13;
        private RepositoryItemCheckEdit chkSelecionado;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn12;
        private SimpleButton btnFiltrar;
        public DateEdit edtPeriodoIni;
        private LabelControl lblMovimentacaoDe;
        private LabelControl lblMovimentacaoAte;
        public DateEdit edtPeriodoFim;
        private LabelControl labelControl12;
        private ContextMenuStrip cmsGridBoletos;
        private ToolStripMenuItem mniGridItensSalvarLayout;
        private ToolStripMenuItem mniGridItensRestaurarLayout;
        public SimpleButton btnEnviarDocNet;
        private LabelControl lblPessoa;
        private LabelControl lblPortador;
        public SimpleButton btnLoteRemessa;
        private GridColumn gridColumn14;
        public SimpleButton btnPrepararLoteRemessa;
        public SimpleButton btnEnviarBoletoEmail;
        private LabelControl lblCodigoProtesto;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl lblCodigoBaixaDevolucao;
        private LabelControl lblAtualizarValores;
        private ComboBoxEdit cbbImpressao;
        private LabelControl lblComposicaoBarra;
        private XtraTabControl xtabControl;
        private XtraTabPage tabDocumentos;
        private XtraTabPage tabConfig;
        private TextEdit edtAssuntoEmail;
        private Label lblCorpoEmail;
        private Label lblAssuntoEmail;
        private MemoEdit edtCorpoEmail;
        private TextEdit edtCopiaEmail;
        private Label label1;
        private LabelControl labelControl1;
        private XtraTabPage tabAcoes;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        public DateEdit edtEmissaoIni;
        private LabelControl lblEmissaoDe;
        private LabelControl lblEmissaoAte;
        public DateEdit edtEmissaoFim;
        private GridColumn gridColumn17;
        private LabelControl labelControl2;
        public SimpleButton btnReenviarBoletos;
        private ToolStripMenuItem exportarParaExcelToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem exportarParaTextoToolStripMenuItem;
        private ToolStripMenuItem exportarParaPDFToolStripMenuItem;
        private ToolStripMenuItem exportarParaHTMLToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem imprimirToolStripMenuItem;
        private GridColumn gridColumnDocNossoNumero;
        private ToolStripMenuItem mostrarFiltroToolStripMenuItem;
        public SimpleButton sbEnviarCobrancaWhatsapp;
        private GridColumn gridColumn18;
        public SimpleButton btnGerarPdf;
        private LookUpEdit lkpBotTarefa;
        private LabelControl lblBotTarefa;
        public SimpleButton btnCancelarBoleto;
        private IContainer components = null;

        /// <summary>
        /// Used when the origin comes from modeloTela at load time, so the filter panel keeps its
        /// designer visibility and no origin handle is set.
        /// </summary>
        public FormUtilGerenciadorBoleto()
        {
            InitializeComponent();
            this.origemHandle = "";
            urlApi = new ParametrosBLL().getValorParametro("SISTEMA", "URL_API_PUBLIBOT");
            // The comparison is case-insensitive because the parameter value is lowercased first;
            // the result only controls whether the DocNet button is visible.
            bool isZalneren = new ParametrosBLL().getValorParametro("GERAL", "CLIENTE").ToLower() == "zalneren";
            btnEnviarDocNet.Visible = isZalneren;
            // This index is later passed to CarregarListaBoletos as the print-status option of the
            // filter.
            cbbImpressao.SelectedIndex = 1;
        }

        /// <summary>
        /// Fixes the origin up front, so the load handler skips the modeloTela fallback, and shows
        /// the filter panel only for the filter origin.
        /// </summary>
        public FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum origemTela, string origemHandle)
        {
            InitializeComponent();
            this.origemTelaBoleto = origemTela;
            this.origemHandle = origemHandle;
            pnlFiltro.Visible = (origemTela == OrigemTelaBoletoEnum.Filtro);
            bool isZalneren = new ParametrosBLL().getValorParametro("GERAL", "CLIENTE").ToLower() == "zalneren";
            btnEnviarDocNet.Visible = isZalneren;
        }
        /// <summary>
        /// Steps run in a fixed order: resolve the origin, create the manager, load assignors, then
        /// load slips and derive remittance settings from them before binding the grid and
        /// restoring its saved layout.
        /// </summary>
        private void FormUtilImpBoletoEmpresa_Load(object sender, EventArgs e)
        {
            if (!origemTelaBoleto.HasValue)
                origemTelaBoleto = (OrigemTelaBoletoEnum)this.modeloTela;

            gridViewBoletos.Focus();

            switch (origemTelaBoleto)
            {
                case OrigemTelaBoletoEnum.Nota:
                    gerenciadorBoleto = new GerenciadorBoletoNota();
                    break;
                case OrigemTelaBoletoEnum.Recpag:
                    gerenciadorBoleto = new GerenciadorBoletoRecPag();
                    break;
                case OrigemTelaBoletoEnum.OrdemServico:
                    gerenciadorBoleto = new GerenciadorBoletoOS();
                    break;
                case OrigemTelaBoletoEnum.Honorarios:
                    gerenciadorBoleto = new GerenciadorBoletoHonorarios();
                    break;
                case OrigemTelaBoletoEnum.Filtro:
                    gerenciadorBoleto = new GerenciadorBoletoFiltro();
                    break;
                case OrigemTelaBoletoEnum.Pessoas:
                    gerenciadorBoleto = new GerenciadorBoletoPessoas();
                    break;
                // Any origin outside the listed cases falls back to the invoice manager.
                default:
                    gerenciadorBoleto = new GerenciadorBoletoNota();
                    break;
            }
            // Assignors are loaded for every origin, including the filter screen, because the
            // filter needs them before any slip exists.
            listaCedente = gerenciadorBoleto.CarregarListaCedente();
            bsCedente.DataSource = listaCedente;

            //Se é a tela de filtro nao carrega os boletos automaticamente
            if (origemTelaBoleto == OrigemTelaBoletoEnum.Filtro)
                return;

            listaBoleto = gerenciadorBoleto.CarregarListaBoletos(origemHandle);
            // Starts with an empty error list so code reading it before any selection pass does
            // not see null.
            listaBoletoErro = new List<BoletoDTO>();
            // Must run after listaBoleto is set, since it reads the first slip to choose the bank
            // configuration.
            this.GetParametroRemessa();
            AtualizarInformacaoCedente();            
            bsBoleto.DataSource = listaBoleto;
            edtCliente.EditValue = null;
            grid_LoadConfXml(gridViewBoletos, gridViewBoletos.Name);
            // Marking happens after binding so SetRowCellValue reaches the loaded rows; the click
            // handler is called with null arguments.
            if (ForcarImpressao)
            {
                MarcarRegistros(true);
                btnImprimirBoleto_Click(null, null);
                Close();
            }
        }
        /// <summary>
        /// With no slips every remittance, email and bot-task editor is cleared; otherwise all of
        /// them are filled from the first slip's bank, so a list holding several banks shows only
        /// the first bank's defaults.
        /// </summary>
        private void GetParametroRemessa()
        {
            if (listaBoleto == null || !listaBoleto.Any())
            {
                lkpCodigoProtesto.EditValue = null;
                lkpCodigoBaixa.EditValue = null;
                edtDiasProtesto.EditValue = null;
                lkpCodigoRemessa.EditValue = null;
                edtDiasBaixaDevolucao.EditValue = null;
                edtCorpoEmail.EditValue = null;
                edtCopiaEmail.EditValue = null;
                edtAssuntoEmail.EditValue = null;
                lkpBotTarefa.EditValue = null;
            }
            else
            {
                // Only the first slip decides the bank; the other slips are not consulted here.
                BoletoDTO boleto = listaBoleto.FirstOrDefault();
                Bancos banco = new BancosBLL().getBancoPorPorHandle(boleto.DocBancoHandle);
                bancoCfg = new BancosBLL().getCfgCobrancaPorBanco(banco);
                edtAssuntoEmail.EditValue = bancoCfg.AssuntoEmailBoleto;
                edtCorpoEmail.EditValue = bancoCfg.CorpoEmailBoleto;
                edtCopiaEmail.EditValue = bancoCfg.CopiaEmailBoleto;
                // The bank number is padded and parsed back, so DocBanco 1 becomes "001" and then
                // 1 for the lookup, while the list type becomes "BCO_001".
                List<TradeListas> lista = CodigoDeProtesto.CarregaTodas(Convert.ToInt32(boleto.DocBanco.ToString().PadLeft(3, '0'))).Select(s =>
                   new TradeListas()
                   {
                       Ativo = true,
                       Tipo = string.Format("BCO_{0}", boleto.DocBanco.ToString().PadLeft(3, '0')),
                       Descricao = s.Descricao,
                       Valor = s.Codigo.ToString()
                   }
                ).ToList();
                // EditValue is cleared before the data source changes so a code from a previous
                // bank is not held while the new list is bound, then the configured code is set.
                lkpCodigoProtesto.EditValue = null;
                lkpCodigoProtesto.SetDataSource(lista, "Descricao", "Valor");
                lkpCodigoProtesto.EditValue = bancoCfg.CodigoProtesto;
                edtDiasProtesto.EditValue = bancoCfg.DiasProtesto;

                List<TradeListas> listaBaixa = CodigoDeBaixa.CarregaTodas(Convert.ToInt32(boleto.DocBanco.ToString().PadLeft(3, '0'))).Select(s =>
                  new TradeListas()
                  {
                      Ativo = true,
                      Tipo = string.Format("BCO_{0}", boleto.DocBanco.ToString().PadLeft(3, '0')),
                      Descricao = s.Descricao,
                      Valor = s.Codigo.ToString()
                  }
             ).ToList();
                lkpCodigoBaixa.EditValue = null;
                lkpCodigoBaixa.SetDataSource(listaBaixa, "Descricao", "Valor");
                lkpCodigoBaixa.EditValue = bancoCfg.CodigoBaixaDevolucao;
                edtDiasBaixaDevolucao.EditValue = bancoCfg.DiasBaixaDevolucao;

                // Remittance occurrences have no stored default here; the first occurrence
                // returned for the bank is preselected, which requires the list to hold at least
                // one item.
                var listaRemessa = Ocorrencia.CarregaTodas(Convert.ToInt32(boleto.DocBanco.ToString().PadLeft(3, '0'))).Select(s =>
                  new TradeListas()
                  {
                      Ativo = true,
                      Tipo = string.Format("BCO_{0}", boleto.DocBanco.ToString().PadLeft(3, '0')),
                      Descricao = s.Descricao,
                      Valor = s.Codigo.ToString()
                  }
             ).ToList();
                lkpCodigoRemessa.EditValue = null;
                lkpCodigoRemessa.SetDataSource(listaRemessa, "Descricao", "Valor");
                lkpCodigoRemessa.EditValue = listaRemessa.First().Valor;

                // Every bot task with a positive handle is offered, whatever the bank.
                var listaBotTarefa = managerBll.Consultar<BotTarefa>(C => C.Handle > 0).Select(s =>
                       new TradeListas()
                       {
                           Ativo = true,
                           Handle = s.Handle,
                           Descricao = s.Nome,
                           Valor = s.Handle.ToString()
                       }).ToList();
                lkpBotTarefa.EditValue = null;
                // Unlike the bank-code lookups, this one uses Handle as its value member, so the
                // preset is the numeric HandleBotTarefa.
                lkpBotTarefa.SetDataSource(listaBotTarefa, "Descricao", "Handle");
                lkpBotTarefa.EditValue = bancoCfg.HandleBotTarefa;
            }
        }
        private void btnImprimirBoleto_Click(object sender, EventArgs e)
        {
            GerarBoletoPdfOuVisualiza(true);
        }
        /// <summary>
        /// Looks up the invoice linked to the receivable or payable record with this handle and
        /// decides whether its slip may be used. No matching row, a handle of zero or below, or a
        /// manual document model (ModeloDocto 0) all give true. Otherwise the status must be
        /// exactly "AUTORIZADA": a model 55 invoice with "AUTORIZADA" passes, one with "CANCELADA"
        /// fails.
        /// </summary>
        private bool validarBoletoNotaStatus(int handle)
        {
            // For model 70 the status comes from the NFS-e situation, becoming an empty string
            // when there is no NFS-e row, and that never equals "AUTORIZADA"; other models use
            // NFE_STATUS.
            string strQuery = "SELECT NTA.MODELO_DOCTO AS ModeloDocto\r\n" +
                              "                           , CASE WHEN NTA.MODELO = 70 THEN COALESCE(NFSE.Situacao, '') ELSE NTA.NFE_STATUS END AS Status\r\n" +
                              "                           FROM RECPAG RP\r\n" +
                              "                           INNER JOIN NOTAS NTA ON NTA.HANDLE = RP.NTA_HANDLE\r\n" +
                              "                           LEFT JOIN NOTA_NFSE NFSE ON NFSE.NTA_HANDLE = NTA.HANDLE\r\n" +
                              "                           WHERE RP.HANDLE = " + handle + "";

            var StatusNota = managerBll.NativeQuery(strQuery).ToListOf<StatusNotaDto>().FirstOrDefault();
            //Se o modelo_docto for igual a 0 (Manual) e o handle não for igual a 0,
            //i.é lançado pelo rec/pag, não realizar a verificação de status 
            if (StatusNota != null)
            {
                if (StatusNota.ModeloDocto == 0 && handle > 0)
                {
                    return true;
                }
                else
                {
                    if (StatusNota.Status != "AUTORIZADA" && handle > 0)
                    {
                        return false;
                    }
                }
            }
            return true;

        }
        /// <summary>
        /// Stops the operation when no slip is selected; the caller's catch shows the message.
        /// </summary>
        private void validBoleto()
        {
            throw new Exception("Nenhum boleto selecionado.");
        }

        /// <summary>
        /// Walks every grid row index below DataRowCount, takes those whose "Selecionado" cell is
        /// exactly "SIM", and maps each row's Handle back to the slip object in listaBoleto. Slips
        /// passing validarBoletoNotaStatus are returned; the rest go to a fresh listaBoletoErro, so
        /// each call replaces the previous error list.
        /// </summary>
        private List<BoletoDTO> GetListaBoletoSelecionado()
        {
            List<BoletoDTO> retorno = new List<BoletoDTO>();
            this.listaBoletoErro = new List<BoletoDTO>();
            var colunaSelecionado = gridViewBoletos.Columns.ColumnByFieldName("Selecionado");
            var colunaHandle = gridViewBoletos.Columns.ColumnByFieldName("Handle");
            for (int i = 0; i < gridViewBoletos.DataRowCount; i++)
            {
                // Reading from the grid rather than the list follows the view's current rows and
                // cell values.
                var v = gridViewBoletos.GetRowCellValue(i, colunaSelecionado);
                if (v == null || Convert.ToString(v) != "SIM")
                    continue;
                int handle = Convert.ToInt32(gridViewBoletos.GetRowCellValue(i, colunaHandle));
                BoletoDTO item = listaBoleto.FirstOrDefault(f => f.Handle == handle);
                // The status query runs once per marked row, before the item is checked, so a
                // handle missing from listaBoleto still costs a database round trip.
                var validBoleto = validarBoletoNotaStatus(handle);
                // Só carregar o boleto para impressão se os handles existirem na lista da grid de boletos para impressão
                if (item != null)
                {
                    if (validBoleto)
                        retorno.Add(item);
                    else
                        this.listaBoletoErro.Add(item);
                }
            }
            return retorno;
        }
        /// <summary>
        /// Applies the editor values to every slip in listaBoleto marked "SIM" on the DTO itself
        /// whose bank handle equals the assignor's bank, so marked slips of other banks keep their
        /// values. Null day editors become 0 through Convert.ToInt32.
        /// </summary>
        private void AtualizarInformacoesListaBoleto(CedenteDTO cedente)
        {
            foreach (BoletoDTO bd in listaBoleto.Where(w => w.Selecionado == "SIM" && w.DocBancoHandle == cedente.BancoHandle))
            {
                bd.CodigoProtesto = Convert.ToString(lkpCodigoProtesto.EditValue);
                bd.DiasProtesto = Convert.ToInt32(edtDiasProtesto.EditValue);
                bd.CodigoBaixaDevolucao = Convert.ToString(lkpCodigoBaixa.EditValue);
                bd.DiasBaixaDevolucao = Convert.ToInt32(edtDiasBaixaDevolucao.EditValue);
                bd.CodigoRemessa = Convert.ToString(lkpCodigoRemessa.EditValue);
                // A new due date is only applied when the change option is checked; slips not yet
                // overdue need a confirmation per slip, while overdue slips are recalculated
                // without asking.
                if (chkAlterarPrevisao.Checked)
                {
                    if (!bd.EstaVencido)
                    {
                        if (ControlMessage.ShowMessageConfirmation("O Boleto informado não está Vencido, deseja realmente alterar a data de Vencimento?"))
                        {
                            CalcularJurosMulta(bd, cedente, Convert.ToDateTime(edtNovaPrevisao.EditValue),
                                               chkJuros.Checked, chkMulta.Checked);
                        }
                    }
                    else
                    {
                        CalcularJurosMulta(bd, cedente, Convert.ToDateTime(edtNovaPrevisao.EditValue),
                                           chkJuros.Checked, chkMulta.Checked);
                    }
                }
            }
        }
        /// <summary>
        /// Writes "SIM" or "NÃO" into the "Selecionado" cell of each row index below DataRowCount;
        /// if a restored grid layout lacks that column nothing is changed and an error is shown
        /// instead.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            var coluna = gridViewBoletos.Columns.ColumnByFieldName("Selecionado");
            if (coluna == null)
                ControlMessage.ShowMessageError("Não foi encontrada a coluna que marca os registros a processar.\nTente restaurar as configurações do grid.");
            else
            {
                for (int i = 0; i < gridViewBoletos.DataRowCount; i++)
                {
                    object sim_nao = marcar ? "SIM" : "NÃO";
                    gridViewBoletos.SetRowCellValue(i, coluna, sim_nao);
                }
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
        /// Requires a bank and valid date ranges before any loading starts; the due-date check is
        /// called with true and the issue-date check with false as last argument, and a validation
        /// error puts focus back on the first due-date editor.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(lkpBanco.Text))
            {
                ControlMessage.ShowMessageError("Deve ser selecionado um banco antes de filtrar os registros.");
                lkpBanco.Focus();
                return;
            }
            try
            {
                ValidarPeriodoData.Executar("vencimento", (DateTime?)edtPeriodoIni.EditValue, (DateTime?)edtPeriodoFim.EditValue, true);
                ValidarPeriodoData.Executar("emissão", (DateTime?)edtEmissaoIni.EditValue, (DateTime?)edtEmissaoFim.EditValue, false);
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
                edtPeriodoIni.Focus();
                return;
            }
            // The wait message is closed in finally so a loading exception cannot leave it on
            // screen.
            ControlMessage.ShowMessageWait("Filtrando os registros...");
            try
            {
                filtrandoRegistros();
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }
        /// <summary>
        /// The filter screen builds its query from the editors; other origins reload by origin
        /// handle. Afterwards the remittance editors are refilled from the new first slip and the
        /// grid is rebound.
        /// </summary>
        private void filtrandoRegistros()
        {
            this.listaBoleto = null;
            if (origemTelaBoleto == OrigemTelaBoletoEnum.Filtro)
            {
                // The bank lookup value carries the handle before a pipe, so "12|..." yields
                // handle 12; a value without a pipe is used whole.
                string handleBanco = ((string)lkpBanco.EditValue).Split('|')[0];
                string cliente = Convert.ToString(edtCliente.EditValue);
                string portador = Convert.ToString(edtPortador.EditValue);
                // An unset document type tag is sent as 0.
                int tipoDocto = lkpTipoDocto.Tag == null ? 0 : (int)lkpTipoDocto.Tag;
                // The due-date editors are cast to non-nullable DateTime, so they must hold
                // values, which the earlier period validation is meant to ensure; the issue dates
                // stay nullable.
                this.listaBoleto = gerenciadorBoleto.CarregarListaBoletos(
                    Convert.ToInt32(handleBanco),
                                       cliente,
                                       portador,
                                       (DateTime)edtPeriodoIni.EditValue,
                                       (DateTime)edtPeriodoFim.EditValue,
                                       cbbImpressao.SelectedIndex,
                                       (DateTime?)edtEmissaoIni.EditValue,
                                       (DateTime?)edtEmissaoFim.EditValue,
                                       tipoDocto);
            }
            else
                this.listaBoleto = gerenciadorBoleto.CarregarListaBoletos(origemHandle);
            this.GetParametroRemessa();
            // The active filter is switched off while rebinding and back on afterwards; the source
            // is set to null first so the binding source rebinds even if the same list instance is
            // assigned.
            this.gridViewBoletos.ActiveFilterEnabled = false;
            this.bsBoleto.DataSource = null;
            this.bsBoleto.DataSource = this.listaBoleto;
            // Only the filter screen reapplies the saved layout after each reload; other origins
            // keep the layout loaded at form load.
            if (origemTelaBoleto == OrigemTelaBoletoEnum.Filtro)
                grid_LoadConfXml(gridViewBoletos, gridViewBoletos.Name);
            this.gridViewBoletos.ActiveFilterEnabled = true;
        }
    }
}
