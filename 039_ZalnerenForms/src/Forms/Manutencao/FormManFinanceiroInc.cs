/*
 * Validates and prepares the entry of a financial document: a form with header fields, cheque
 * data, a payer or guarantor, accounting lines and installments. The constructor binds the header
 * editors to one TempFinanceiro held by bsTempFin and the cheque editors to a separate RpCheque
 * held by bsRpCheque. It loads the active payment conditions into lkpCondicao and applies default
 * values last. ValidateBeforeSave, overriding the base form's hook, checks the required fields,
 * date periods, totals, person, bank and guarantor in a fixed order, then calls ValidarParcelas.
 * It stops at the first failure, showing a message and focusing the control where it can. It reads
 * _tempMovtos and _listpGeraParcelas as the accounting lines and the generated installments whose
 * totals must agree with the document.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting.Caching;
using Newtonsoft.Json;
using NHibernate;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFinanceiroInc : Zalneren.Forms.FormMan
    {
        #region Atributos

        /// <summary>
        /// Starts as a new empty TipoDocumento, so the field is not null before a document type is
        /// chosen.
        /// </summary>
        private Zalneren.Entity.TipoDocumento _tpDoc = new Zalneren.Entity.TipoDocumento();
        /// <summary>
        /// Installments whose Valor_da_Parcela values ValidateBeforeSave sums. A null or empty list
        /// counts as 0. Since Total must already be above 0 and the line total must equal both the
        /// installment total and Total, a document with no installments cannot pass validation.
        /// </summary>
        private System.Collections.Generic.IList<Zalneren.Entity.p_Gera_Parcelas> _listpGeraParcelas { get; set; }
        private decimal _bkpValor { get; set; }
        private System.DateTime _bkpData { get; set; }
        private System.Int32 _handlePessoa;
        private System.Int32 _handleHistorico;
        private System.Int32 _handleCondicao;
        /// <summary>
        /// Accounting lines held outside any binding source. The constructor creates the list
        /// empty, and ValidateBeforeSave passes it to FinanceiroBLL to total the lines and the
        /// abatements.
        /// </summary>
        private System.Collections.Generic.IList<Zalneren.Entity.TempFinanceiroMovto> _tempMovtos;
        private System.String _paramRpaAutomatico;
        private Zalneren.BLL.ParametrosBLL parametrosBLL;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.DateEdit edtDataEmissao;
        private DevExpress.XtraEditors.LabelControl lblDataEmissao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDoc;
        private DevExpress.XtraEditors.LabelControl lblTipDoc;
        private DevExpress.XtraEditors.RadioGroup rdgConta;
        private DevExpress.XtraEditors.LabelControl lblConta;
        private DevExpress.XtraEditors.DateEdit edtDataLanc;
        private DevExpress.XtraEditors.LabelControl lblDataLanc;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.PanelControl pnlCabecalho;
        private DevExpress.XtraEditors.PanelControl pnlDocumento;
        private DevExpress.XtraEditors.MemoEdit edtHisComplemento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.LabelControl lblHistorico;
        private DevExpress.XtraEditors.TextEdit edtNotaNumero;
        private DevExpress.XtraEditors.LabelControl lblNotaNumero;
        private DevExpress.XtraEditors.TextEdit edtDocumento;
        private DevExpress.XtraEditors.LabelControl lblDocumento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAcrescimo;
        private DevExpress.XtraEditors.LabelControl lblAcrescimo;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPortador;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private System.Windows.Forms.GroupBox grpParcelas;
        private DevExpress.XtraEditors.LabelControl lblCondicao;
        private DevExpress.XtraEditors.SpinEdit edtTotal;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPesConta;
        private DevExpress.XtraEditors.LabelControl lblPesConta;
        private DevExpress.XtraEditors.PanelControl pnlMovtosRateios;
        private System.Windows.Forms.BindingSource bsTempFin;
        private DevExpress.XtraEditors.GroupControl grpEnquadramento;
        public DevExpress.XtraGrid.GridControl grdTempMovtos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwTempMovtos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl pnlManutMovtos;
        public DevExpress.XtraEditors.SimpleButton btnExcluirMovimentos;
        public DevExpress.XtraEditors.SimpleButton btnAlterarMovimentos;
        public DevExpress.XtraEditors.SimpleButton btnIncluirMovimentos;
        private System.Windows.Forms.BindingSource bsTempMovtos;
        private DevExpress.XtraTab.XtraTabControl tbcDocumentoCheque;
        private DevExpress.XtraTab.XtraTabPage tabDocumento;
        private DevExpress.XtraTab.XtraTabPage tabCheque;
        private DevExpress.XtraEditors.TextEdit edtChFone;
        private DevExpress.XtraEditors.LabelControl lblChFone;
        private DevExpress.XtraEditors.TextEdit edtChEmitDocumento;
        private DevExpress.XtraEditors.LabelControl lblChEmitDocumento;
        private DevExpress.XtraEditors.TextEdit edtChEmitente;
        private DevExpress.XtraEditors.LabelControl lblChEmitente;
        private DevExpress.XtraEditors.TextEdit edtChNumero;
        private DevExpress.XtraEditors.LabelControl lblChNumero;
        private DevExpress.XtraEditors.TextEdit edtChConta;
        private DevExpress.XtraEditors.LabelControl lblChConta;
        private DevExpress.XtraEditors.TextEdit edtChAgencia;
        private DevExpress.XtraEditors.LabelControl lblChAgencia;
        private DevExpress.XtraEditors.TextEdit edtChBanco;
        private DevExpress.XtraEditors.LabelControl lblChBanco;
        private DevExpress.XtraEditors.PanelControl pnlDocumentoParcelas;
        private System.Windows.Forms.GroupBox grpCheque;
        private DevExpress.XtraEditors.GroupControl grpRateios;
        public DevExpress.XtraGrid.GridControl grdTempRateios;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwTempRateios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private System.Windows.Forms.BindingSource bsRpCheque;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraGrid.GridControl grdTempParcelas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwTempParcelas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LookUpEdit lkpCondicao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.BindingSource bsTempParcelas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.TextEdit edtPesContaDescricao;
        private System.Windows.Forms.BindingSource bsPesCtaDesc;
        private System.Windows.Forms.BindingSource bsTempRateios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private System.Windows.Forms.ContextMenuStrip cmsGridMovtos;
        private System.Windows.Forms.ToolStripMenuItem mniGridMovtosSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridMovtosRestaurarLayout;
        public System.Windows.Forms.ContextMenuStrip cmsGridRateios;
        private System.Windows.Forms.ToolStripMenuItem mniGridRateiosSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridRateiosRestaurarLayout;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.PanelControl pnlCentral;
        private DevExpress.XtraEditors.PanelControl pnlPessoa;
        private DevExpress.XtraEditors.PanelControl pnlHistorico;
        private DevExpress.XtraEditors.LabelControl lblSaldoAdiantamentos;
        private DevExpress.XtraEditors.SpinEdit edtSaldoAdiantamentos;
        public DevExpress.XtraEditors.ComboBoxEdit lkpGrupoGerencial;
        private DevExpress.XtraEditors.LabelControl lblGrupoGerencial;
        private DevExpress.XtraEditors.PanelControl pnlManutencaoParc;
        public DevExpress.XtraEditors.SimpleButton btnExcParcela;
        public DevExpress.XtraEditors.SimpleButton btnAltParcela;
        public DevExpress.XtraEditors.SimpleButton btnIncParcela;
        private DevExpress.XtraTab.XtraTabPage TabSacadorAvalista;
        private DevExpress.XtraEditors.TextEdit edtCnpjCpfSacorAvalista;
        private DevExpress.XtraEditors.LabelControl lblCnpjCpfSacorAvalista;
        private DevExpress.XtraEditors.TextEdit edtNomeSacorAvalista;
        private DevExpress.XtraEditors.LabelControl lblNomeSacorAvalista;
        private DevExpress.XtraEditors.LabelControl lblSacadorAvalista;
        private DevExpress.XtraEditors.SimpleButton btnBuscarSacadorAvalista;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoCompetencia;
        private DevExpress.XtraEditors.LabelControl lblTipoCompetencia;


        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Construtor

        /// <summary>
        /// Builds the editors, attaches fresh entity objects to the binding sources, wires every
        /// editor to them, loads the condition list and only then applies defaults.
        /// </summary>
        public FormManFinanceiroInc()
        {
            // Must run first, because every following line uses controls and binding sources
            // created here.
            InitializeComponent();

            // Selects the first competence type so the combo does not start empty.
            cbbTipoCompetencia.SelectedIndex = 0;
            // The one TempFinanceiro every header binding targets. ValidateBeforeSave casts this
            // DataSource back to TempFinanceiro, so replacing it with another type would break
            // those checks.
            bsTempFin.DataSource = new Zalneren.Entity.TempFinanceiro();
            // Cheque data lives in its own RpCheque object, apart from the document header.
            bsRpCheque.DataSource = new Zalneren.Entity.RpCheque();
            _tempMovtos = new List<Zalneren.Entity.TempFinanceiroMovto>();
            // Source for the read-only account description shown next to lkpPesConta.
            bsPesCtaDesc.DataSource = new Zalneren.Entity.LgPlanoctas();
            parametrosBLL = new Zalneren.BLL.ParametrosBLL();

            // Plain properties such as Conta, the three dates, HisComplemento, Total, NotaNumero,
            // Documento and the guarantor fields use default two-way bindings, so edits write back
            // to TempFinanceiro. The lookup bindings below enable formatting and use
            // DataSourceUpdateMode.Never, so they only display a nested property of a related
            // entity and never write it back.
            rdgConta.DataBindings.Add("EditValue", bsTempFin, "Conta");
            // Display only: choosing a branch in lkpFilial leaves FilHandle unchanged. The editor
            // shows FilHandle.HandleNome from whatever entity is already set on the object.
            lkpFilial.DataBindings.Add("EditValue", bsTempFin, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpGrupoGerencial.DataBindings.Add("EditValue", bsTempFin, "GrgHandle.Handle_Reduzido", true, DataSourceUpdateMode.Never);
            lkpTipoDoc.DataBindings.Add("EditValue", bsTempFin, "TpDocHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            edtData.DataBindings.Add("EditValue", bsTempFin, "Data");
            edtDataEmissao.DataBindings.Add("EditValue", bsTempFin, "DataEmissao");
            edtDataLanc.DataBindings.Add("EditValue", bsTempFin, "DataLanc");
            lkpPessoa.DataBindings.Add("EditValue", bsTempFin, "PesHandle.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            // Shows only the handle of the person's account. The description comes from
            // bsPesCtaDesc through edtPesContaDescricao.
            lkpPesConta.DataBindings.Add("EditValue", bsTempFin, "LgPctaHandlePessoa.Handle", true, DataSourceUpdateMode.Never);
            edtPesContaDescricao.DataBindings.Add("EditValue", bsPesCtaDesc, "CDsConta", true, DataSourceUpdateMode.Never);
            lkpBanco.DataBindings.Add("EditValue", bsTempFin, "BanHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpAcrescimo.DataBindings.Add("EditValue", bsTempFin, "AcrHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpPortador.DataBindings.Add("EditValue", bsTempFin, "PorHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpHistorico.DataBindings.Add("EditValue", bsTempFin, "HisHandle.Historico_Descricao", true, DataSourceUpdateMode.Never);
            edtHisComplemento.DataBindings.Add("EditValue", bsTempFin, "HisComplemento");
            // Bound to the handle because the lookup's value member is Handle. The current
            // CndHandle therefore selects the matching row of the list loaded below.
            lkpCondicao.DataBindings.Add("EditValue", bsTempFin, "CndHandle.Handle", true, DataSourceUpdateMode.Never);
            // Two-way, so the value typed here is the Total that ValidateBeforeSave compares with
            // the line total.
            edtTotal.DataBindings.Add("EditValue", bsTempFin, "Total");
            edtNotaNumero.DataBindings.Add("EditValue", bsTempFin, "NotaNumero");
            edtDocumento.DataBindings.Add("EditValue", bsTempFin, "Documento");
            // Guarantor CPF/CNPJ and name are written back, but they are required only while
            // TabSacadorAvalista is visible.
            edtCnpjCpfSacorAvalista.DataBindings.Add("EditValue", bsTempFin, "CpfCnpjSacadorAvalista");
            edtNomeSacorAvalista.DataBindings.Add("EditValue", bsTempFin, "NomeSacadorAvalista");

            // Two-way bindings of the cheque tab fields to the RpCheque object.
            edtChBanco.DataBindings.Add("EditValue", bsRpCheque, "Banco");
            edtChAgencia.DataBindings.Add("EditValue", bsRpCheque, "Agencia");
            edtChConta.DataBindings.Add("EditValue", bsRpCheque, "Conta");
            edtChNumero.DataBindings.Add("EditValue", bsRpCheque, "Cheque");
            edtChEmitente.DataBindings.Add("EditValue", bsRpCheque, "Emitente");
            edtChEmitDocumento.DataBindings.Add("EditValue", bsRpCheque, "EmitenteCpfCnpj");
            edtChFone.DataBindings.Add("EditValue", bsRpCheque, "EmitenteFone");
            // Offers only conditions with Inativo false. An inactive condition already set on the
            // document is still rejected by the CndHandle.Inativo check in ValidateBeforeSave.
            List<Zalneren.Entity.Condicoes> condicoesList = (new Zalneren.BLL.EntityManagerBLL().Consultar<Zalneren.Entity.Condicoes>(c => c.Inativo == false)).ToList();
            // Displays Handle_Descricao and uses Handle as the value, which matches the
            // CndHandle.Handle binding above.
            lkpCondicao.SetDataSource(condicoesList, "Handle_Descricao", "Handle");

            // Called last, once all binding sources, bindings and the condition list are in place.
            setValoresPadroes();
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Returns true only if every check passes. Each failing branch shows a message, moves
        /// focus to the related control when it can take focus, and returns false, so the user sees
        /// one problem at a time. Three things run in order: first the editor texts, then the date
        /// periods, then the totals and entity states.
        /// </summary>
        protected override Boolean ValidateBeforeSave()
        {
            // The totals are computed before any check, even if an earlier field check fails. The
            // line total covers only sequence 1 of _tempMovtos.
            decimal _totalTempMovto = Zalneren.BLL.FinanceiroBLL.getTotalTempMovtosPorSequencia(_tempMovtos, 1);
            decimal _totalAbatimentos = Zalneren.BLL.FinanceiroBLL.getTotalAbatimentosTempMovtos(_tempMovtos);
            // Sums the installment values, or uses 0 when there are none. For example,
            // installments of 100.00 and 50.00 give 150.00.
            decimal _totalParcelas = _listpGeraParcelas != null && _listpGeraParcelas.Any() ? _listpGeraParcelas.Select(p => p.Valor_da_Parcela).Sum() : 0;                      

            // Required-field checks look at each editor's Text. For the display-only lookups this
            // is the text shown from the related entity on TempFinanceiro.
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
  
                // CanFocus guards against controls that cannot take focus, for example on a hidden
                // tab. The message is still shown.
                if (lkpFilial.CanFocus) lkpFilial.Focus();
                return false;
            }

            else if (String.IsNullOrEmpty(lkpGrupoGerencial.Text) && ParametrosBLL.getNomeCliente() == "TELBEBEX")
            {
                // The management group is required only when ParametrosBLL.getNomeCliente returns
                // one specific client name. For every other client an empty group passes.
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Grupo Gerencial"));

                if (lkpGrupoGerencial.CanFocus) lkpGrupoGerencial.Focus();
                return false;
            }

            else if (String.IsNullOrEmpty(lkpTipoDoc.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo Documento"));
                if (lkpTipoDoc.CanFocus) lkpTipoDoc.Focus();
                return false;
            }
            else if (!Zalneren.Forms.Util.GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, false, "Data Competência"))
            {
                // This branch shows no message of its own. It only refocuses the date when
                // GlobalConfig rejects it for the posting period, using the label passed as the
                // field name.
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }
            else if (!Zalneren.Forms.Util.GlobalConfig.getValidarDataPeriodoLancamento(edtDataEmissao.DateTime, false, "Data Emissão"))
            {
                if (edtDataEmissao.CanFocus) edtDataEmissao.Focus();
                return false;
            }
            else if (!Zalneren.Forms.Util.GlobalConfig.getValidarDataPeriodoLancamento(edtDataLanc.DateTime, false, "Data Lançamento"))
            {
                if (edtDataLanc.CanFocus) edtDataLanc.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(lkpPessoa.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Pessoa"));
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(lkpPesConta.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Conta"));
                if (lkpPesConta.CanFocus) lkpPesConta.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(lkpBanco.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Banco"));
                if (lkpBanco.CanFocus) lkpBanco.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(lkpPortador.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Portador"));
                if (lkpPortador.CanFocus) lkpPortador.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(lkpHistorico.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Histórico"));
                if (lkpHistorico.CanFocus) lkpHistorico.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(lkpCondicao.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Condição"));
                if (lkpCondicao.CanFocus) lkpCondicao.Focus();
                return false;
            }
            else if (!String.IsNullOrEmpty(lkpCondicao.Text) && (bsTempFin.DataSource as Zalneren.Entity.TempFinanceiro).CndHandle.Inativo)
            {
                // Reached only when the condition text is filled in. It reads CndHandle on the
                // bound TempFinanceiro and rejects a condition marked Inativo, even if the lookup
                // still shows it.
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.CondicaoInativa);
                if (lkpCondicao.CanFocus) lkpCondicao.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtTotal.Text) || (Decimal)edtTotal.EditValue <= 0)
            {
                // Total must be present and above zero. An EditValue of 0 or -10 is rejected with
                // the same required-field message.
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Total"));
                if (edtTotal.CanFocus) edtTotal.Focus();
                return false;
            }
                        
            else if (_totalTempMovto != _totalParcelas)
            {
                // Exact decimal comparison with no tolerance. For example, lines of 150.00 against
                // installments of 149.99 fail, and both values are shown formatted with N2.
                ControlMessage.ShowMessage("O Total dos Enquadramentos não pode ser diferente do Total das Parcelas.\n" +
                    "Total Enquadramentos = " + _totalTempMovto.ToString("N2") + "\n" +
                    "Total Parcelas = " + _totalParcelas.ToString("N2"));
                return false;
            }
            else if (_totalTempMovto != (bsTempFin.DataSource as Zalneren.Entity.TempFinanceiro).Total)
            {
                // The same line total must also match the Total bound to the document. Together
                // with the previous check, this makes lines, installments and document value all
                // equal.
                ControlMessage.ShowMessage("O Total dos Enquadramentos não pode ser diferente do Valor do Documento.\n" +
                    "Total Enquadramentos = " + _totalTempMovto.ToString("N2") + "\n" +
                    "Valor Documento = " + (bsTempFin.DataSource as Zalneren.Entity.TempFinanceiro).Total.ToString("N2"));
                return false;
            }
            else if (_totalAbatimentos > (bsTempFin.DataSource as Zalneren.Entity.TempFinanceiro).Total)
            {
                // Abatements may equal the document value but not exceed it. With a Total of
                // 100.00, abatements of 100.00 pass and 100.01 fail.
                ControlMessage.ShowMessage("O Total dos Abatimentos não pode ser maior que o Valor do Documento.\n" +
                    "Total Abatimentos = " + _totalAbatimentos.ToString("N2") + "\n" +
                    "Valor Documento = " + (bsTempFin.DataSource as Zalneren.Entity.TempFinanceiro).Total.ToString("N2"));
                return false;
            }
            else if ((bsTempFin.DataSource as Zalneren.Entity.TempFinanceiro).PesHandle != null)
            {
                // Checked only when a person entity is set. Blocked is tested before Ativo, so a
                // person who is both blocked and inactive gets the blocked message.
                if ((bsTempFin.DataSource as Zalneren.Entity.TempFinanceiro).PesHandle.Bloqueado)
                {
                    ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
                    if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    return false;
                }
                else if (!(bsTempFin.DataSource as Zalneren.Entity.TempFinanceiro).PesHandle.Ativo)
                {
                    ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
                    if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    return false;
                }
            }

            // A new if chain starts here, so when the person branch above finds no problem and
            // falls through without returning, the bank, guarantor and installment checks still
            // run.
            if ((bsTempFin.DataSource as Zalneren.Entity.TempFinanceiro).BanHandle != null && (bsTempFin.DataSource as Zalneren.Entity.TempFinanceiro).BanHandle.Inativo)
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.BancoInativo);
                if (lkpBanco.CanFocus) lkpBanco.Focus();
                return false;
            }
            else if(TabSacadorAvalista.PageVisible && String.IsNullOrEmpty(edtCnpjCpfSacorAvalista.Text))
            {
                // The guarantor CPF/CNPJ and name are required only while the guarantor tab is
                // visible. When it is hidden, empty values pass.
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "CPF/CNPJ do Sacador Avalista"));
                if (edtCnpjCpfSacorAvalista.CanFocus) edtCnpjCpfSacorAvalista.Focus();
                return false;
            }
            else if (TabSacadorAvalista.PageVisible && String.IsNullOrEmpty(edtNomeSacorAvalista.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Nome do Sacador Avalista"));
                if (edtNomeSacorAvalista.CanFocus) edtNomeSacorAvalista.Focus();
                return false;
            }
            else if (!ValidarParcelas())
                return false;

            // Reached only after every field, total and entity check has passed and
            // ValidarParcelas has returned true.
            return true;
        }

        #endregion
    }
}
