/*
 * A DevExpress WinForms screen for substituting receivable or payable documents. LoadData fills
 * _listRecpag through FinanceiroBLL, using filters from a saved XML file, and the user ticks rows
 * (AuxProc "SIM") and may change the amount to substitute on each row. AtualizarLayout then moves
 * to the configuration tab, where AtualizarDadosSelecionados totals the selection, regenerates
 * parcels and movements, and fills the single TempFinanceiro held by bsTempFin, which the editors
 * are bound to. The constructor binds and sets defaults, and Shown restores grid layouts and runs
 * the filter. Closing with OK opens an insert form when the informed total exceeds the selected
 * balance.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotFinSubstituirDoctos : FormBase
    {
        /// <summary>
        /// Rows shown in grdRecpag. A row counts as selected only while its AuxProc is exactly
        /// "SIM". LoadData replaces the whole list, so selections and edited amounts are lost on
        /// each reload.
        /// </summary>
        IList<Recpag> _listRecpag { get; set; }

        IList<TempFinanceiroMovto> _listTempMovtos;
        IList<RpSubstituicaoMovto> _listSubstMovto;
        IList<TempFinanceiroMovtoRateio> _listTempFinanceiroMovtoRateio;
        /// <summary>
        /// When this list already holds entries, AtualizarDadosSelecionados calls AtualizarParcelas
        /// instead of building the parcels from scratch with setListaParcelas.
        /// </summary>
        IList<p_Gera_Parcelas> _listpGeraParcelas { get; set; }

        TipoDocumento _TipoDoctoMov = null;
        /// <summary>
        /// Set from the Conta node of the filter file, and reset to "Receber" whenever it ends up
        /// empty. Only the value "Pagar" selects the second option of rdgConta.
        /// </summary>
        string _Conta = "Receber";
        int _HandleRpSubstituicao = 0;
        int _HandleTempFinanceiro = 0;
        int _HandlePessoa = 0;
        int _HandleCondicao = 0;
        int _HandleHistorico = 0;
        /// <summary>
        /// The informed total for which parcels were last generated. Comparing against it lets a
        /// return to the configuration tab skip regeneration when the amount is unchanged.
        /// </summary>
        decimal _Total = 0;
        /// <summary>
        /// Copy of the default date placed on the TempFinanceiro by setValoresPadroes.
        /// </summary>
        DateTime? _Data = null;

        private PanelControl panelControlBarra;
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        private XtraTabControl tbcPrincipal;
        private XtraTabPage tabRegistros;
        private XtraTabPage tabConfiguracoes;
        private GroupControl gpbItensPedido;
        public GridControl grdRecpag;
        public GridView grdvwRecpag;
        private GridColumn gridColumnAuxProc;
        private RepositoryItemCheckEdit chkAuxProc;
        private GridColumn gridColumnHandle;
        private GridColumn gridColumnDocparc;
        private GridColumn gridColumnDocumento;
        private GridColumn gridColumnConta;
        private GridColumn gridColumnTipoDocto;
        private GridColumn gridColumnBanHandle;
        private GridColumn gridColumnSaldo;
        private GridColumn gridColumnPesHandle;
        private GridColumn gridColumnValor;
        private PanelControl pnlSelecionar;
        private SimpleButton btnNenhum;
        private SimpleButton btnTodos;
        public SimpleButton btnFiltrarRecpag;
        private PanelControl pnlConfiguracoes;
        private GroupControl grpEnquadramentos;
        private GroupControl grpParcelas;
        private PanelControl pnlParametros;
        private GroupControl grpParametros;
        private SplitterControl splitterControl1;
        private PanelControl pnlCondicao;
        private LabelControl lblCondicaoServico;
        public GridControl grdTempFinParcela;
        public GridView grdvwTempFinParcela;
        private GridColumn gridColumnId_Parcela;
        private GridColumn gridColumnVencimento;
        private GridColumn gridColumnValor_da_Parcela;
        public GridControl grdTempFinMovto;
        public GridView grdvwTempFinMovto;
        private GridColumn gridColumnValorMov;
        private GridColumn gridColumnCtaFin;
        private GridColumn gridColumnCtaCtb;
        private GridView gridView1;
        private GridColumn gridColumnCompetencia;
        private DateEdit edtData;
        private LabelControl lblData;
        private LabelControl lblTipoDoctoMov;
        private LabelControl lblTipoDocto;
        private MemoEdit memHistorico;
        private ComboBoxEdit lkpHistorico;
        private LabelControl lblHistorico;
        private LabelControl lblConta;
        private RadioGroup rdgConta;
        private ComboBoxEdit lkpFilial;
        private LabelControl lblFilial;
        private LabelControl lblPessoa;
        private ComboBoxEdit lkpPessoa;
        private SpinEdit edtTotalSelecionado;
        private LabelControl lblTotal;
        private ComboBoxEdit lkpPesConta;
        private LabelControl lblPesConta;
        private GridColumn gridColumnNome;
        private GridColumn gridColumnData;
        private GridColumn gridColumnDtVencprev;
        private BindingSource bsRecPag;
        public ContextMenuStrip cmsGridRecPag;
        private ToolStripMenuItem mniGridRecPagSalvar;
        private ToolStripMenuItem mniGridRecPagRestaurar;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mniGridRecPagExportar;
        private SimpleButton btnProcesso;
        private GridColumn gridColumnFilial;
        private GridColumn gridColumnDataEmissao;
        private GridColumn gridColumnDtVenc;
        private GridColumn gridColumnNotaNumero;
        private LabelControl lblAtencao;
        private LookUpEdit lkpCondicao;
        private BindingSource bsTempFinParcela;
        private TextEdit edtNotaNumero;
        private LabelControl lblNotaNumero;
        private TextEdit edtDocumento;
        private LabelControl lblDocumento;
        private ComboBoxEdit lkpAcrescimo;
        private LabelControl lblAcrescimo;
        private ComboBoxEdit lkpBanco;
        private LabelControl lblPortador;
        private ComboBoxEdit lkpPortador;
        private LabelControl lblBanco;
        private BindingSource bsTempFinMovto;
        private BindingSource bsTempFin;
        private ComboBoxEdit lkpTipoDoctoMov;
        private ComboBoxEdit lkpTipoDocto;
        public ContextMenuStrip cmsGridTempFinMovto;
        private ToolStripMenuItem mniGridTempFinMovtoSalvar;
        private ToolStripMenuItem mniGridTempFinMovtoRestaurar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mniGridTempFinMovtoExportar;
        public ContextMenuStrip cmsGridTempFinParcela;
        private ToolStripMenuItem mniGridTempFinParcelaSalvar;
        private ToolStripMenuItem mniGridTempFinParcelaRestaurar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mniGridTempFinParcelaExportar;
        private SimpleButton btnConsultarRecpag;
        private PanelControl panelControl1;
        private LabelControl lblSelecQtde;
        private SpinEdit edtSelecQtde;
        private LabelControl lblSelecTotal;
        private SpinEdit edtSelecTotal;
        private GridColumn gridColumn_SaldoSubstituir;
        private RepositoryItemSpinEdit edtSaldoSubstituir;
        private LabelControl lblSelecTotalSubst;
        private SpinEdit edtSelecTotalSubst;
        private SpinEdit edtTotalInformado;
        private GridColumn gridColumnCarga;
        public ComboBoxEdit lkpCarga;
        private LabelControl lblCarga;

        private IContainer components = null;

        public FormRotFinSubstituirDoctos()
        {
            InitializeComponent();

            // The binding sources get their data sources before any DataBindings.Add call, because
            // each binding resolves its property path against the object already assigned.
            bsTempFin.DataSource = new TempFinanceiro();
            bsTempFinMovto.DataSource = new List<TempFinanceiroMovto>();
            bsTempFinParcela.DataSource = new List<TempFinanceiroParcela>();
            _listpGeraParcelas = new List<p_Gera_Parcelas>();
            _listTempMovtos = new List<TempFinanceiroMovto>();

            // These bindings use the default update mode, so edits in the control are written back
            // to the TempFinanceiro property.
            rdgConta.DataBindings.Add("EditValue", bsTempFin, "Conta");
            edtData.DataBindings.Add("EditValue", bsTempFin, "Data");
            // Bindings with DataSourceUpdateMode.Never only display a property of the related
            // entity. Choosing another item in the combo does not write back through this binding.
            lkpFilial.DataBindings.Add("EditValue", bsTempFin, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpTipoDocto.DataBindings.Add("EditValue", bsTempFin, "TpDocHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpPessoa.DataBindings.Add("EditValue", bsTempFin, "PesHandle.Codigo_Nome", true, DataSourceUpdateMode.Never);
            lkpPesConta.DataBindings.Add("EditValue", bsTempFin, "LgPctaHandlePessoa.Handle", true, DataSourceUpdateMode.Never);
            edtDocumento.DataBindings.Add("EditValue", bsTempFin, "Documento");
            edtNotaNumero.DataBindings.Add("EditValue", bsTempFin, "NotaNumero");
            lkpAcrescimo.DataBindings.Add("EditValue", bsTempFin, "AcrHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpBanco.DataBindings.Add("EditValue", bsTempFin, "BanHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpPortador.DataBindings.Add("EditValue", bsTempFin, "PorHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpHistorico.DataBindings.Add("EditValue", bsTempFin, "HisHandle.Historico_Descricao", true, DataSourceUpdateMode.Never);
            memHistorico.DataBindings.Add("EditValue", bsTempFin, "HisComplemento");
            // lkpCondicao binds to the condition's Handle, which matches the value member "Handle"
            // given to SetDataSource below, so the lookup can show the bound condition's
            // description.
            lkpCondicao.DataBindings.Add("EditValue", bsTempFin, "CndHandle.Handle", true, DataSourceUpdateMode.Never);


            //carregar dados das combo's
            lkpCondicao.SetDataSource<Condicoes>(new EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");



            // Runs last because it casts bsTempFin.DataSource to TempFinanceiro, which is only
            // assigned above.
            setValoresPadroes();
        }
        private void FormRotFinSubstituirDoctos_Shown(object sender, EventArgs e)
        {
            //carregar as configurações dos grids
            grid_LoadConfXml(grdvwRecpag, grdvwRecpag.Name);
            // Each view's saved layout is looked up by the view's Name, so renaming a view makes
            // its saved layout no longer apply.
            grid_LoadConfXml(grdvwTempFinMovto, grdvwTempFinMovto.Name);
            grid_LoadConfXml(grdvwTempFinParcela, grdvwTempFinParcela.Name);


            // The handler is invoked directly with null sender and args so the record list is
            // loaded as soon as the form appears.
            btnFiltrarRecpag_Click(null, null);
        }
        private void FormRotFinSubstituirDoctos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close other than OK asks for confirmation. Only a Yes answer discards the
            // temporary financial data and lets the form close; No cancels the close.
            if (base.DialogResult != DialogResult.OK)
            {
                if (XtraMessageBox.Show(ResourceMessage.DesejaFecharTela, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                      ExcluirTempFinanceiro();
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = false;
                // Runs only on an OK close when the informed total is larger than the selected
                // balance. For example, a selected balance of 1000 with 1200 informed prepares a
                // temporary record for the difference, and a returned handle above zero opens
                // FormManFinanceiroInc in insert mode on it.
                if ((decimal)edtTotalInformado.EditValue > (decimal)edtTotalSelecionado.EditValue)
                {
                    try
                    {
                        var handleTempFin = prepararTempFinanceiroDiferenca();
                        if (handleTempFin > 0)
                        {
                            FormManFinanceiroInc frm = new FormManFinanceiroInc();
                            frm.KeyValue = handleTempFin;
                            frm.Operation = OperationForm.Insert;
                            frm.ShowDialog();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error text shows the inner exception's message on a second paragraph
                        // when there is one.
                        ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
                    }
                }
            }
        }
        /// <summary>
        /// Defaults on the bound TempFinanceiro: the filial from the global configuration, today's
        /// date with the time removed, and "Financeiro" as Origem.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsTempFin.DataSource as TempFinanceiro).FilHandle = GlobalConfig.Config.FilHandle;
            (bsTempFin.DataSource as TempFinanceiro).Data = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsTempFin.DataSource as TempFinanceiro).Origem = "Financeiro";

            // The date editor is also set directly, so it shows today even if the binding has not
            // refreshed after the entity was changed.
            edtData.DateTime = DateTimeUtil.RemoveHoras(DateTime.Now);
            _Data = (bsTempFin.DataSource as TempFinanceiro).Data;
        }
        /// <summary>
        /// layout is the caption the process button will show next. "Avançar &gt;&gt;" means the
        /// user is back on the records tab. "&lt;&lt; Voltar" means the user is moving forward to
        /// the configuration tab.
        /// </summary>
        private void AtualizarLayout(string layout)
        {
            btnProcesso.Text = layout;

            if (layout == "Avançar >>")
            {
                tbcPrincipal.SelectedTabPage = tabRegistros;
                btnConfirmar.Visible = false;
            }
            else if (layout == "<< Voltar")
            {
                // Moving forward requires at least one ticked row. Otherwise the caption is
                // restored and the records tab stays selected.
                if (!_listRecpag.Where(w => w.AuxProc == "SIM").Any())
                {
                    ControlMessage.ShowMessageError("Selecione um registro!");
                    btnProcesso.Text = "Avançar >>";
                    return;

                }

                tbcPrincipal.SelectedTabPage = tabConfiguracoes;
                // The confirm button is visible only on the configuration tab, so the form can be
                // confirmed only after the selected data has been recalculated.
                btnConfirmar.Visible = true;
                if (_listRecpag != null)
                    AtualizarDadosSelecionados();

                lkpTipoDocto.Focus();
            }
        }

        /// <summary>
        /// Recomputes the selection counters shown under the records grid from the grid cells, not
        /// from _listRecpag.
        /// </summary>
        private void AtualizarTotaisRecpagSelecionados()
        {
            // CloseEditor commits the cell being edited, so a checkbox or amount just changed is
            // counted in the totals.
            grdvwRecpag.CloseEditor();
            GridColumn colAuxProc = grdvwRecpag.Columns.ColumnByFieldName("AuxProc");
            GridColumn colSaldo = grdvwRecpag.Columns.ColumnByFieldName("Saldo");
            GridColumn colSaldoSubstituir = grdvwRecpag.Columns.ColumnByFieldName("_SaldoSubstituir");

            // DataRowCount covers the data rows of the view, so rows hidden by a grid filter are
            // left out of the totals.
            int rowCount = grdvwRecpag.DataRowCount;
            decimal qtdeMarcada = 0;
            decimal totMarcado = 0;
            decimal subMarcado = 0;

            for (int i = 0; i < rowCount; i++)
            {
                object rowValueAuxProc = grdvwRecpag.GetRowCellValue(i, colAuxProc);
                if ((string)rowValueAuxProc == "SIM")
                {
                    object rowValueSaldo = grdvwRecpag.GetRowCellValue(i, colSaldo);
                    object rowValueSaldoSubstituir = grdvwRecpag.GetRowCellValue(i, colSaldoSubstituir);

                    // For example, two ticked rows with Saldo 100 and 250 and amounts to
                    // substitute of 100 and 200 give a quantity of 2, a total of 350 and a
                    // substitution total of 300.
                    totMarcado += (decimal)rowValueSaldo;
                    subMarcado += (decimal)rowValueSaldoSubstituir;
                    qtdeMarcada++;
                }
            }

            edtSelecQtde.EditValue = qtdeMarcada;
            edtSelecTotal.EditValue = totMarcado;
            edtSelecTotalSubst.EditValue = subMarcado;
        }
        /// <summary>
        /// With aplicarFiltro set, filters come from the user's saved XML file, and a missing file
        /// leaves every filter empty. Without it, only the emission date is limited, to today.
        /// </summary>
        private void LoadData(bool aplicarFiltro)
        {
            IList<TipoDocumento> _listTpDocto = null;
            Pessoas pPesqPessoa = null;
            IList<Entity.SigFiliais> _listFiliais = null;
            DateTime? dtEmissaoIni = null, dtEmissaoFim = null;
            DateTime? dtVencIni = null, dtVencFim = null;
            string nrDocIni = "", nrDocFim = "", nrNotaIni = "", nrNotaFim = "", CargaIni = "", CargaFim = "";

            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);

            try
            {
                #region Filtros

                if (aplicarFiltro)
                {
                    string xml_Nome = "FormFiltroRotFinSubstituirDoctos";
                    string xml_pathArquivo = GlobalUsuario.PathConfig + xml_Nome + ".xml";

                    if (File.Exists(xml_pathArquivo))
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        XmlNodeList nodeList = null;
                        xmlDoc.Load(xml_pathArquivo);


                        nodeList = xmlDoc.SelectNodes("Root/Filter/Conta");
                        // A missing Conta node sets _Conta to empty, which the check after the
                        // filters turns back into "Receber".
                        _Conta = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        nodeList = xmlDoc.SelectNodes("Root/Filter/TiposDoctos");
                        string filTpDocto = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        nodeList = xmlDoc.SelectNodes("Root/Filter/Pessoa");
                        string filPessoa = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        nodeList = xmlDoc.SelectNodes("Root/Filter/Filiais");
                        string filFiliais = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        nodeList = xmlDoc.SelectNodes("Root/Filter/CargaIni");
                        CargaIni = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        nodeList = xmlDoc.SelectNodes("Root/Filter/CargaFim");
                        CargaFim = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        nodeList = xmlDoc.SelectNodes("Root/Filter/DtEmissaoIni");
                        string filDtEmissaoIni = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        nodeList = xmlDoc.SelectNodes("Root/Filter/DtEmissaoFim");
                        string filDtEmissaoFim = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        nodeList = xmlDoc.SelectNodes("Root/Filter/DtVenctoIni");
                        string filDtVencIni = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        nodeList = xmlDoc.SelectNodes("Root/Filter/DtVenctoFim");
                        string filDtVencFim = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        nodeList = xmlDoc.SelectNodes("Root/Filter/NrDoctoIni");
                        nrDocIni = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        nodeList = xmlDoc.SelectNodes("Root/Filter/NrDoctoFim");
                        nrDocFim = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        nodeList = xmlDoc.SelectNodes("Root/Filter/NrNotaIni");
                        nrNotaIni = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        nodeList = xmlDoc.SelectNodes("Root/Filter/NrNotaFim");
                        nrNotaFim = (nodeList.Count > 0) ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                        if (!string.IsNullOrEmpty(filTpDocto))
                        {
                            //listar os tipos de docto selecionados.
                            var sp = filTpDocto.Split(',');
                            _listTpDocto = new EntityManagerNHibernate().List<TipoDocumento>(new NHibernate.Criterion.ICriterion[] { NHibernate.Criterion.Restrictions.In("Handle", sp) }, true);
                        }
                        if (!string.IsNullOrEmpty(filPessoa))
                        {
                            //obter código da pessoa.
                            var symReg = filPessoa.Split('|');
                            var handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(symReg[0].Trim()));

                            pPesqPessoa = new PessoasBLL().getDadosPessoa(Convert.ToInt32(handlePessoa));
                        }
                        if (!string.IsNullOrEmpty(filFiliais))
                        {
                            //listar as filiais selecionados.
                            var sp = filFiliais.Split(',');
                            _listFiliais = new EntityManagerNHibernate().List<SigFiliais>(new NHibernate.Criterion.ICriterion[] { NHibernate.Criterion.Restrictions.In("Handle", sp) }, true);
                        }
                        // Dates are parsed with Convert.ToDateTime, so the saved text must match a
                        // format the current culture accepts.
                        if (!string.IsNullOrEmpty(filDtEmissaoIni))
                            dtEmissaoIni = Convert.ToDateTime(filDtEmissaoIni);
                        if (!string.IsNullOrEmpty(filDtEmissaoFim))
                            dtEmissaoFim = Convert.ToDateTime(filDtEmissaoFim);
                        if (!string.IsNullOrEmpty(filDtVencIni))
                            dtVencIni = Convert.ToDateTime(filDtVencIni);
                        if (!string.IsNullOrEmpty(filDtVencFim))
                            dtVencFim = Convert.ToDateTime(filDtVencFim);
                    }
                }
                else
                {
                    dtEmissaoIni = DateTimeUtil.GetDataAtual();
                    dtEmissaoFim = dtEmissaoIni;
                }
                #endregion

                if (string.IsNullOrEmpty(_Conta))
                    _Conta = "Receber";

                // Missing filters are passed as null collections, null dates or empty strings.
                _listRecpag = new FinanceiroBLL().ListRecpagSubstituicao(
                        _Conta, _listTpDocto as ICollection, pPesqPessoa, _listFiliais as ICollection,
                        dtEmissaoIni, dtEmissaoFim, dtVencIni, dtVencFim,
                        nrDocIni, nrDocFim,
                        nrNotaIni, nrNotaFim,
                        CargaIni, CargaFim
                    );

                foreach (var item in _listRecpag)
                {
                    // Every value other than "SIM" is normalised to "NÃO", so the checkbox column
                    // sees only these two values.
                    item.AuxProc = (item.AuxProc == "SIM") ? "SIM" : "NÃO";
                    // Each row starts by substituting its whole balance, so an untouched selection
                    // gives equal selected and informed totals.
                    item._SaldoSubstituir = item.Saldo;
                }

                // The grid is refreshed before the totals are recalculated, because
                // AtualizarTotaisRecpagSelecionados reads its values from the grid rows.
                AtualizarGridRecpag();
                AtualizarTotaisRecpagSelecionados();
            }
            finally
            {
                // The wait message is closed even when loading throws.
                ControlMessage.CloseMessageWait();
            }
        }

        /// <summary>
        /// Copies the selection into the configuration tab: account, totals, parcels, movements and
        /// the carga of the first selected row.
        /// </summary>
        private void AtualizarDadosSelecionados()
        {
            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);

            try
            {
                // Index 1 stands for "Pagar" and 0 for every other account value.
                rdgConta.SelectedIndex = (_Conta == "Pagar") ? 1 : 0;
                (bsTempFin.DataSource as TempFinanceiro).Conta = _Conta;
                // The selected total sums the full balances of the ticked rows, and the informed
                // total sums their amounts to substitute. The informed total becomes
                // TempFinanceiro.Total.
                edtTotalSelecionado.EditValue = (_listRecpag != null) ? _listRecpag.Where(x => x.AuxProc == "SIM").Sum(x => x.Saldo) : 0;
                edtTotalInformado.EditValue = (_listRecpag != null) ? _listRecpag.Where(x => x.AuxProc == "SIM").Sum(item => item._SaldoSubstituir) : 0;
                (bsTempFin.DataSource as TempFinanceiro).Total = (decimal)edtTotalInformado.EditValue;

                #region Gerar configurações automáticas: parcelas, movimentos...

                // Parcels are regenerated only when the informed total differs from _Total and a
                // condition is chosen. For example, the first pass with _Total 0 and 500 informed
                // builds the parcels and stores 500. Coming back with 500 still informed skips the
                // step.
                if (((decimal)edtTotalInformado.EditValue != _Total) && !string.IsNullOrEmpty(lkpCondicao.Text))
                {
                    if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                        AtualizarParcelas();
                    else
                        setListaParcelas();

                    _Total = (decimal)edtTotalInformado.EditValue;
                }

                #endregion

                #region Atualizar Movimentos

                var entBLL = new EntityManagerBLL();
                // Handle of the first ticked row, or 0 when none is ticked.
                var primeiroRecPag = _listRecpag.Where(x => x.AuxProc == "SIM").FirstOrDefault() == null ? 0 : _listRecpag.Where(x => x.AuxProc == "SIM").FirstOrDefault().Handle;
                // Takes the carga of the first movement linked to that row. When one exists,
                // lkpCarga shows its handle as both value and text.
                var car = entBLL.Consultar<Movimentos>(c => c.RPHandle.Handle == primeiroRecPag)
                    .Select(s => s.CarHandle).FirstOrDefault();

                if (car != null)
                {
                    lkpCarga.EditValue = car.Handle;
                    lkpCarga.Text = car.Handle.ToString();
                }

                // The movements are rebuilt after the carga is set, on every pass, unlike the
                // parcels.
                AtualizarMovimentos();

                #endregion

                // These last loads run inside the try block, so the wait message is closed even if
                // they fail.
                CarregarInfoUltimoDoctoVencido();
                CarregarConfiguracoesLancto();
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }
    }
}
