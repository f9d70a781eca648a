/*
 * Builds a financial document from one entry screen: a header, a person with its financial
 * account, bank, carrier, surcharge, history and a per-installment amount repeated a given number
 * of months. The bound TempFinanceiro in bsTempFin is the shared state; Leave handlers resolve the
 * text typed into each lookup editor and write the matching entity onto it, since most bindings
 * never write back. Save runs ValidateBeforeSave's ordered checks, then inserts one parcel per due
 * date, the single movement and the header, and hands the header's handle to
 * FinanceiroBLL.GerarFinanceiro. Temporary rows are deleted when the form is cleared for another
 * entry or closed without confirming.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Nucleo.Forms.Util;


namespace Zalneren.Forms.Forms.Manutencao
{
	public partial class FormManFinanceiroIncSimplificada : FormMan
    {
        /// <summary>
        /// Last person handle resolved by lkpPessoa_Leave; a differing handle is what triggers the
        /// person lookup side effects, and zeroing it forces them to run again.
        /// </summary>
        int _handlePessoa = 0;
        /// <summary>
        /// Handle of the person's customer or supplier account found in lkpPessoa_Leave, or 0 when
        /// the person has none.
        /// </summary>
        int _handlePessoaConta = 0;
        /// <summary>
        /// Last history handle applied; lkpHistorico_Leave rebuilds the complement text only when
        /// the resolved history differs from it.
        /// </summary>
        int _handleHistorico = 0;
        /// <summary>
        /// Last condition handle seen by lkpCondicao_Leave, used to avoid rewriting the editor text
        /// for the same condition.
        /// </summary>
        int _handleCondicao = 0;
        /// <summary>
        /// Last financial account handle seen by lkpContaFin_Leave; the matching accounting account
        /// is looked up only when the resolved account differs from it.
        /// </summary>
        int _handleContaFin = 0;
        /// <summary>
        /// Movements that lkpHistorico_Leave offers to update with a new history; LimparCampos
        /// replaces it with an empty list.
        /// </summary>
        IList<TempFinanceiroMovto> _tempMovtos;
        string _paramRpaAutomatico = string.Empty;
        ParametrosBLL parametrosBLL;
        /// <summary>
        /// Due dates, one per installment, built by edtQtdParcelas_Leave and shown in the
        /// installments grid; GerarParcelas reads them by index.
        /// </summary>
        IList<DataDTO> _listaVencimento;
        /// <summary>
        /// Parcels created by the last GerarParcelas run.
        /// </summary>
        IList<TempFinanceiroParcela> _listpGeraParcelas { get; set; }
        TipoDocumento _tpDoc = new TipoDocumento();

        private GridView gridView2;
        /// <summary>
        /// Last total written to the entity by edtTotal_Leave; LimparCampos resets it to 0.
        /// </summary>
        decimal _bkpValor { get; set; }
        /// <summary>
        /// Last competence date, without time, seen by edtData_Leave; a change rebuilds the due
        /// dates.
        /// </summary>
        DateTime _bkpData { get; set; }
		PanelControl pnlDocumento;
		MemoEdit edtHisComplemento;
		ComboBoxEdit lkpHistorico;
		LabelControl lblHistorico;
		LabelControl lblPessoa;
		ComboBoxEdit lkpPessoa;
		LabelControl lblPesConta;
		PanelControl pnlMovtosRateios;
		/// <summary>
		/// Its DataSource is the TempFinanceiro under edit; nearly every method casts DataSource to
		/// that type, so it must never be left null or of another type.
		/// </summary>
		BindingSource bsTempFin;
        /// <summary>
        /// Holds a single TempFinanceiroMovto rather than a list; lkpContaFin_Leave creates it, and
        /// ValidateBeforeSave rejects the save while it is missing or has no financial account.
        /// </summary>
        BindingSource bsTempMovtos;
        PanelControl pnlDocumentoParcelas;
        BindingSource bsRpCheque;
        /// <summary>
        /// Feeds the installments grid with the DataDTO due dates.
        /// </summary>
        BindingSource bsTempParcelas;
        BindingSource bsPesCtaDesc;
        BindingSource bsTempRateios;
        ContextMenuStrip cmsGridMovtos;
        ToolStripMenuItem mniGridMovtosSalvarLayout;
        ToolStripMenuItem mniGridMovtosRestaurarLayout;
        public ContextMenuStrip cmsGridRateios;
        ToolStripMenuItem mniGridRateiosSalvarLayout;
        ToolStripMenuItem mniGridRateiosRestaurarLayout;
        private PanelControl pnlCentral;
        private PanelControl pnlPessoa;
        private PanelControl pnlHistorico;
        private XtraTabControl tbcDocumentoCheque;
        private XtraTabPage tabDocumento;
        private LabelControl lblBanco;
        private ComboBoxEdit lkpPortador;
        private LabelControl lblPortador;
        private ComboBoxEdit lkpBanco;
        private LabelControl lblAcrescimo;
        private ComboBoxEdit lkpAcrescimo;
        private LabelControl lblDocumento;
        private TextEdit edtDocumento;
        private PanelControl panelControl2;
        private GroupBox grpParcelas;
        private LabelControl lblRepetirLancamento;
        private LookUpEdit lkpCondicao;
        private LabelControl lblCondicao;
        private SpinEdit edtTotal;
        private LabelControl lblTotal;
        private PanelControl pnlCabecalho;
        private ComboBoxEdit lkpFilial;
        private LabelControl lblData;
        private LabelControl lblConta;
        private LabelControl lblFilial;
        private DateEdit edtData;
        private RadioGroup rdgConta;
        private ComboBoxEdit lkpTipoDoc;
        private LabelControl lblTipDoc;
        private GridView gridView3;
        private SpinEdit edtQtdParcelas;
        private ComboBoxEdit lkpContaFin;
        private XtraTabPage tabParcelas;
        private PanelControl pnlManutencaoParc;
        public DevExpress.XtraGrid.GridControl grdTempParcelas;
        public GridView grdvwTempParcelas;
        private GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridView gridView1;
        

		/// <summary>
		/// Sets every data source before adding bindings, because each binding resolves its member
		/// path against the source already in place.
		/// </summary>
		public FormManFinanceiroIncSimplificada()
		{
			InitializeComponent();

			// A new empty header has Handle 0, so the first save inserts it instead of updating.
			bsTempFin.DataSource = new TempFinanceiro();
			bsRpCheque.DataSource = new RpCheque();
			_tempMovtos = new List<TempFinanceiroMovto>();
			bsPesCtaDesc.DataSource = new LgPlanoctas();
			parametrosBLL = new ParametrosBLL();
			
			// Most lookup bindings below use DataSourceUpdateMode.Never, so typing only changes
			// the editor; the Leave handlers write the resolved entity. Conta, Data,
			// HisComplemento, Total and Documento bind both ways.
			rdgConta.DataBindings.Add("EditValue", bsTempFin, "Conta");
			lkpFilial.DataBindings.Add("EditValue", bsTempFin, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
			lkpTipoDoc.DataBindings.Add("EditValue", bsTempFin, "TpDocHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
			edtData.DataBindings.Add("EditValue", bsTempFin, "Data");
			lkpPessoa.DataBindings.Add("EditValue", bsTempFin, "PesHandle.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
			lkpBanco.DataBindings.Add("EditValue", bsTempFin, "BanHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
			lkpAcrescimo.DataBindings.Add("EditValue", bsTempFin, "AcrHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
			lkpPortador.DataBindings.Add("EditValue", bsTempFin, "PorHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
			lkpHistorico.DataBindings.Add("EditValue", bsTempFin, "HisHandle.Historico_Descricao", true, DataSourceUpdateMode.Never);
			edtHisComplemento.DataBindings.Add("EditValue", bsTempFin, "HisComplemento");
            lkpCondicao.DataBindings.Add("EditValue", bsTempFin, "CndHandle.Handle",true, DataSourceUpdateMode.Never);
			edtTotal.DataBindings.Add("EditValue", bsTempFin, "Total");
            edtDocumento.DataBindings.Add("EditValue", bsTempFin, "Documento");
            
            // Only active conditions are loaded here, while LimparCampos and the condition search
            // reload every condition; ValidateBeforeSave rejects an inactive one at save time.
            var lsCondicoes = new EntityManagerBLL().Consultar<Condicoes>(c => c.Inativo == false).ToList();
            lkpCondicao.SetDataSource<Condicoes>(lsCondicoes, "Handle_Descricao", "Handle");
            // Reads the automatic RPA parameter and puts today's date into the competence field.
            setValoresPadroes();
		}

		/// <summary>
		/// Checks run in a fixed order and the first failure shows its message, moves focus to the
		/// related editor when it can take focus, and returns false; true only when every check
		/// passes.
		/// </summary>
		protected override bool ValidateBeforeSave()
		{
			if (string.IsNullOrEmpty(lkpFilial.Text))
			{
				ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
				return false;
			}

			if (string.IsNullOrEmpty(lkpTipoDoc.Text))
			{
				ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo Documento"));
                if (lkpTipoDoc.CanFocus)
                    lkpTipoDoc.Focus();
				return false;
			}

            // The date check shows its own message, so only focus is handled here.
            if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, false, "Data Competência"))
            {
                if (edtData.CanFocus)
                    edtData.Focus();
                return false;
            }
			
			if (string.IsNullOrEmpty(lkpPessoa.Text))
			{
				ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Pessoa"));
                if (lkpPessoa.CanFocus)
                    lkpPessoa.Focus();
				return false;
			}

			if (string.IsNullOrEmpty(lkpContaFin.Text))
			{
				ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Conta"));
                if (lkpContaFin.CanFocus)
                    lkpContaFin.Focus();
				return false;
			}

			// Requires the movement built by lkpContaFin_Leave with a financial account; a blank
			// or rejected account leaves it missing or null.
			if (!(bsTempMovtos.DataSource is TempFinanceiroMovto) || (bsTempMovtos.DataSource as TempFinanceiroMovto).LgPctaHandleFin == null)
			{
				ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Conta"));
                if (lkpContaFin.CanFocus)
                    lkpContaFin.Focus();
				return false;
			}

			if (string.IsNullOrEmpty(lkpBanco.Text))
			{
				ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Banco"));
                if (lkpBanco.CanFocus)
                    lkpBanco.Focus();
				return false;
			}

			if (string.IsNullOrEmpty(lkpPortador.Text))
			{
				ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Portador"));
                if (lkpPortador.CanFocus)
                    lkpPortador.Focus();
				return false;
			}

			if (string.IsNullOrEmpty(lkpHistorico.Text))
			{
				ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Histórico"));
                if (lkpHistorico.CanFocus)
                    lkpHistorico.Focus();
				return false;
			}

			// An empty complement sends focus to the history lookup, whose Leave handler is what
			// fills the complement.
			if (string.IsNullOrEmpty(edtHisComplemento.Text))
			{
				ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Histórico Complemento"));
                if (lkpHistorico.CanFocus)
                    lkpHistorico.Focus();
				return false;
			}

            if (string.IsNullOrEmpty(lkpCondicao.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Condição"));
                if (lkpCondicao.CanFocus)
                    lkpCondicao.Focus();
                return false;
            }

            // Needs the person's customer or supplier account set by lkpPessoa_Leave; a person
            // without one stops the save here.
            if (((TempFinanceiro)bsTempFin.DataSource).LgPctaHandlePessoa == null || ((TempFinanceiro)bsTempFin.DataSource).LgPctaHandlePessoa.Handle == 0)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Conta Financeira da Pessoa"));
                if (lkpPessoa.CanFocus)
                    lkpPessoa.Focus();
                return false;
            }

            // The condition entity is checked for being inactive, since the list may hold inactive
            // conditions after a reload.
            if (!string.IsNullOrEmpty(lkpCondicao.Text) && ((TempFinanceiro)bsTempFin.DataSource).CndHandle.Inativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                if (lkpCondicao.CanFocus)
                    lkpCondicao.Focus();
                return false;
            }

            // Total must be above zero; EditValue is cast to decimal, which the SpinEdit holds.
            if (string.IsNullOrEmpty(edtTotal.Text) || (decimal)edtTotal.EditValue <= 0)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Total"));
                if (edtTotal.CanFocus)
                    edtTotal.Focus();
                return false;
            }

            // The repeat count must be at least 1, since it sets how many parcels and due dates
            // are generated.
            if (string.IsNullOrEmpty(edtQtdParcelas.Text) || (decimal)edtQtdParcelas.EditValue <= 0)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Repetir Lançamento"));
                if (edtQtdParcelas.CanFocus)
                    edtQtdParcelas.Focus();
                return false;
            }

            // Blocked and inactive persons only get a warning in lkpPessoa_Leave, so they are
            // rejected here before anything is written.
            if (((TempFinanceiro)bsTempFin.DataSource).PesHandle != null)
            {
                if (((TempFinanceiro)bsTempFin.DataSource).PesHandle.Bloqueado)
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
                    if (lkpPessoa.CanFocus)
                        lkpPessoa.Focus();
                    return false;
                }
                if (!((TempFinanceiro)bsTempFin.DataSource).PesHandle.Ativo)
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
                    if (lkpPessoa.CanFocus)
                        lkpPessoa.Focus();
                    return false;
                }
            }

            if (((TempFinanceiro)bsTempFin.DataSource).BanHandle != null)
                if (((TempFinanceiro)bsTempFin.DataSource).BanHandle.Inativo)
                {
                    ControlMessage.ShowMessage(ResourceMessage.BancoInativo);
                    if (lkpBanco.CanFocus)
                        lkpBanco.Focus();
                    return false;
                }

			return true;
		}

        /// <summary>
        /// Returning false keeps the form open for another entry; true ends it. Parcels are
        /// generated before the movement and the header, and the header total is multiplied only in
        /// SalvarDocumento, after GerarMovimento has read the per-installment value.
        /// </summary>
        protected override bool Save()
        {
            if (!ControlMessage.ShowMessageConfirmation("Deseja gerar os documentos ?"))
                return false;

            //LIMPA QUALQUER DADO EM MEMORIA E GERA UM NOVO HANDLE PARA O TEMPFINANCEIRO ANTES DE SALVAR AS PARCELAS E MOVIMENTOS
            new EntityManagerBLL().Clear();

            // Creates the header first if it has no handle yet, since each parcel points to it.
            GerarParcelas();

            // Clears the persistence context again so the parcel inserts do not carry over into
            // the movement write.
            new EntityManagerBLL().Clear();

            GerarMovimento();

            // SalvarDocumento always returns true in its current form, so the else branch is the
            // path taken.
            bool bSalvarDocumento = SalvarDocumento();
            if (bSalvarDocumento == false)
                return false;
            else
            {

                // GerarFinanceiro receives the temporary header's handle and the logged user's
                // login and turns the temporary rows into the financial records.
                var temFin = (TempFinanceiro)bsTempFin.DataSource;
                if (temFin != null && temFin.Handle > 0)
                    FinanceiroBLL.GerarFinanceiro(((TempFinanceiro)bsTempFin.DataSource).Handle, GlobalUsuario.Usuario.Login, true, true);

                // With the parameter set to SIM, declining the prompt closes the form; any other
                // value, or accepting, clears the fields and keeps the form open.
                if (parametrosBLL.getValorParametro("GERAL", "PERGUNTAR_INCLUSAO_CONTINUA").ToUpper() == "SIM" && !ControlMessage.ShowMessageConfirmation("Deseja continuar incluindo registro?"))
                    return true;

                // Clearing deletes the temporary header that was just processed and resets its
                // handle, so the next entry inserts a fresh one.
                LimparCampos();
                lkpPessoa.Focus();
                return false;
            }
        }

        /// <summary>
        /// Builds and inserts one parcel per installment. For a count of 3 and a total of 100, it
        /// inserts parcels 001, 002 and 003, each worth 100, due on the three dates in
        /// _listaVencimento.
        /// </summary>
        private void GerarParcelas()
        {
            List<TempFinanceiroParcela> parcelas = new List<TempFinanceiroParcela>();
            TempFinanceiroParcela parcela;

            // Parses the editor text; a value that is not a whole number throws here.
            int qtd = Convert.ToInt32(edtQtdParcelas.Text);

            // Rebuilds the due dates when none exist or there are fewer than needed; otherwise
            // dates edited in the grid are kept.
            if (_listaVencimento == null || _listaVencimento.Count < qtd)
                edtQtdParcelas_Leave(this, EventArgs.Empty);

            if (((TempFinanceiro)bsTempFin.DataSource).Handle == 0)
                setIncluirTempFin();

            for (int i = 0; i < qtd; i++)
            {
                parcela = new TempFinanceiroParcela();
                parcela.Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_PARCELA",1);
                parcela.FinHandle = ((TempFinanceiro)bsTempFin.DataSource);
                // Numbers the parcel with three digits: 1 becomes "001" and 12 becomes "012".
                parcela.Parcela = (i + 1).ToString().PadLeft(3, '0');

                // Due date and date are the same generated date.
                parcela.Vencimento = _listaVencimento[i].Data;
                parcela.Data = _listaVencimento[i].Data;
                // Each parcel takes the amount typed, so the amount is per installment, not split
                // across them.
                parcela.Valor = (decimal)edtTotal.EditValue;

                // Cheque fields are set to zero and empty strings, as this form has no cheque
                // data.
                parcela.CheBanco = 0; 
                parcela.CheAgencia = "";
                parcela.CheConta = ""; 
                parcela.CheCheque = ""; 
                parcela.CheEmitente = ""; 
                parcela.CheEmitenteCpfCnpj = ""; 
                parcela.CheEmitenteFone = ""; 

                parcelas.Add(parcela);

                // Each parcel is inserted in its own transaction as it is built.
                new EntityManagerBLL().InsertAutoTransaction(parcela);
            }

            _listpGeraParcelas = parcelas;
        }

        /// <summary>
        /// Fills the single movement from the header. Its value is the per-installment total times
        /// the count, so 100 repeated 3 times gives 300. The header's total is still the
        /// per-installment value here, because SalvarDocumento multiplies it only after this step.
        /// </summary>
        private void GerarMovimento()
        {
            (bsTempMovtos.DataSource as TempFinanceiroMovto).Data = edtData.DateTime.Date;
            (bsTempMovtos.DataSource as TempFinanceiroMovto).PesHandle = ((TempFinanceiro)bsTempFin.DataSource).PesHandle;
            (bsTempMovtos.DataSource as TempFinanceiroMovto).Valor = ((TempFinanceiro)bsTempFin.DataSource).Total * (decimal)Convert.ToInt32(edtQtdParcelas.Text);
            (bsTempMovtos.DataSource as TempFinanceiroMovto).DtEnquadVencto = false;
            (bsTempMovtos.DataSource as TempFinanceiroMovto).HisHandle = ((TempFinanceiro)bsTempFin.DataSource).HisHandle;
            (bsTempMovtos.DataSource as TempFinanceiroMovto).HisComplemento = ((TempFinanceiro)bsTempFin.DataSource).HisComplemento;

            // A movement without a handle is inserted, with its fixed defaults; one that already
            // has a handle is updated.
            if (((TempFinanceiroMovto)bsTempMovtos.DataSource).Handle == 0)
                setIncluirTempMov();
            else
                new EntityManagerBLL().UpdateAutoTransaction((TempFinanceiroMovto)bsTempMovtos.DataSource, ((TempFinanceiroMovto)bsTempMovtos.DataSource).Handle);
        }

        /// <summary>
        /// Gives the movement a new handle, links it to the header, creates the header first if
        /// needed, and inserts it with fixed defaults: double entry, sequence 1, operation code 1,
        /// type Documento.
        /// </summary>
        private void setIncluirTempMov()
        {
            try
            {
                // The header must exist before the movement that refers to it.
                if (((TempFinanceiro)bsTempFin.DataSource).Handle == 0)
                    setIncluirTempFin();

                (bsTempMovtos.DataSource as TempFinanceiroMovto).Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_MOVTO", 1);
                (bsTempMovtos.DataSource as TempFinanceiroMovto).FinHandle = (TempFinanceiro)bsTempFin.DataSource;
                (bsTempMovtos.DataSource as TempFinanceiroMovto).Origem = ((TempFinanceiro)bsTempFin.DataSource).Origem;
                (bsTempMovtos.DataSource as TempFinanceiroMovto).TpDocHandle = ((TempFinanceiro)bsTempFin.DataSource).TpDocHandle;
                (bsTempMovtos.DataSource as TempFinanceiroMovto).NaoContabiliza = false;
                (bsTempMovtos.DataSource as TempFinanceiroMovto).Partida = "Dobrada";
                (bsTempMovtos.DataSource as TempFinanceiroMovto).Sequencia = 1;
                (bsTempMovtos.DataSource as TempFinanceiroMovto).Operacao = new FinanceiroBLL().getOperacaoPorCodigo(1);
                (bsTempMovtos.DataSource as TempFinanceiroMovto).Tipo = "Documento";

                new EntityManagerBLL().InsertAutoTransaction((TempFinanceiroMovto)bsTempMovtos.DataSource);
            }
            catch (Exception)
            {
                (bsTempMovtos.DataSource as TempFinanceiroMovto).Handle = 0;
                // A failed insert puts the handle back to 0 before rethrowing, so the next attempt
                // generates a new one instead of updating a row that was never written.
                throw;
            }
        }

        /// <summary>
        /// Resets the form for the next document: deletes the temporary header, clears each editor
        /// together with its entity property, zeroes the cached handles and restores the default
        /// date. The filial, document type, bank, surcharge and carrier are kept.
        /// </summary>
        private void LimparCampos()
        {
            bsRpCheque.DataSource = new RpCheque();
            _tempMovtos = new List<TempFinanceiroMovto>();
            bsPesCtaDesc.DataSource = new LgPlanoctas();

            // Deletes the header just used, then sets its handle to 0 so the next save inserts a
            // new header on the same object.
            ExcluirTempFinanceiro();
            (bsTempFin.DataSource as TempFinanceiro).Handle = 0;

            lkpPessoa.EditValue = null;
            lkpPessoa.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).PesHandle = null;
            
            lkpContaFin.EditValue = null;
            lkpContaFin.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).LgPctaHandlePessoa = null;

            edtDocumento.EditValue = null;
            edtDocumento.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).Documento = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).NotaNumero = string.Empty;
            
            
            lkpCondicao.EditValue = null;
            lkpCondicao.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).CndHandle = null;
            // Reloads every condition, inactive ones included, into the condition lookup.
            lkpCondicao.SetDataSource<Condicoes>(new EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");

            edtTotal.EditValue = 0;
            edtTotal.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).Total = 0;

            _bkpValor = 0;
            
            lkpHistorico.EditValue = null;
            lkpHistorico.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).HisHandle = null;

            edtHisComplemento.EditValue = null;
            edtHisComplemento.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).HisComplemento = string.Empty;

            // Zeroed caches make the next history and financial account Leave run their lookups
            // again, even for the same value.
            _handleHistorico = 0;
            _handleContaFin = 0;
            _listaVencimento = null;
            // Dropping the movement means lkpContaFin_Leave must create a new one before saving
            // passes validation.
            bsTempMovtos.DataSource = null;
            bsTempParcelas.DataSource = null;
            bsTempRateios.DataSource = null;

            setValoresPadroes();
        }

		/// <summary>
		/// Loads an existing temporary header by its handle; value must be an int.
		/// </summary>
		protected override void LoadKey(object value)
		{
            var tempFin = new FinanceiroBLL().getTempFinanceiroPorHandle((int)value);
            if (tempFin.LgPctaHandlePessoa != null)
                bsPesCtaDesc.DataSource = tempFin.LgPctaHandlePessoa;

            // Caches the history handle so leaving the history field with the same history does
            // not rebuild the complement.
            _handleHistorico = tempFin.HisHandle != null ? tempFin.HisHandle.Handle : 0;

			bsTempFin.DataSource = tempFin;
		}

        /// <summary>
        /// Generates a handle, sets the origin to Financeiro and inserts the header. On failure the
        /// handle goes back to 0 before rethrowing, so a retry inserts again.
        /// </summary>
        private void setIncluirTempFin()
        {
            try
            {
                (bsTempFin.DataSource as TempFinanceiro).Handle = new HandleBLL().GeraHandle("TempFINANCEIRO", 1);
                (bsTempFin.DataSource as TempFinanceiro).Origem = "Financeiro";
                new EntityManagerBLL().InsertAutoTransaction((TempFinanceiro)bsTempFin.DataSource);
            }
            catch (Exception)
            {
                (bsTempFin.DataSource as TempFinanceiro).Handle = 0;
                throw;
            }
        }

        /// <summary>
        /// Setting null before the list forces the grid to rebind even when the same list object is
        /// assigned again.
        /// </summary>
        private void AtualizarGridTempRateios(IList<TempFinanceiroMovtoRateio> listTempRateios)
        {
            bsTempRateios.DataSource = null;
            bsTempRateios.DataSource = listTempRateios;
        }

        #region Metodos dos componentes

        /// <summary>
        /// In insert mode the form is titled Gerar Documentos and focuses the Receber/Pagar choice
        /// for a new header, or the total when a header already exists; other modes are titled
        /// Consultar Documento.
        /// </summary>
        private void FormManFinanceiroInc_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
            {
                this.Text = "Gerar Documentos";

                // Selects the first option, Receber, when none is chosen, since lkpPessoa_Leave
                // picks the person's account by this choice.
                if (rdgConta.SelectedIndex == -1)
                    rdgConta.SelectedIndex = 0;

                if (((TempFinanceiro)bsTempFin.DataSource).Handle == 0)
                    rdgConta.Focus();
                else
                    edtTotal.Focus();
            }
            else
                this.Text = "Consultar Documento";
        }

        /// <summary>
        /// The ellipsis opens the search dialog; when the user did not cancel it (donotlookup
        /// false), the selected value is written into the editor's text. lkpFilial_Leave then
        /// resolves that text into the entity when the field loses focus.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais frm = new FormPesFiliais())
                {
                    frm.ShowDialog();

                    if (!(frm.donotlookup))
                    {
                        object handle = frm.GetValueSelectedByFieldName("handle");

                        if (handle != null)
                            lkpFilial.Text = handle.ToString();
                    }
                }

                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Same pattern as the filial search; lkpTipoDoc_Leave resolves the chosen description.
        /// </summary>
        private void lkpTipoDoc_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoDocumento frm = new FormPesTipoDocumento())
                {
                    frm.ShowDialog();

                    if (!(frm.donotlookup))
                    {
                        object descricao = frm.GetValueSelectedByFieldName("descricao");

                        if (descricao != null)
                            lkpTipoDoc.Text = descricao != null ? descricao.ToString() : "";
                    }
                }

                lkpTipoDoc.Focus();
            }
        }

        /// <summary>
        /// Same search pattern, limited to customers when Receber is selected and to suppliers
        /// otherwise.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormPesPessoas frm = new FormPesPessoas();
                frm.tipoPessoa = rdgConta.Text == "Receber" ? "CLIENTE" : "FORNECEDOR";

                using (frm)
                {
                    frm.chkInativos.Visible = false;
                    frm.ShowDialog();

                    if (!(frm.donotlookup))
                    {
                        object nome = frm.GetValueSelectedByFieldName("nome");

                        if (nome != null)
                        {
                            lkpPessoa.Text = nome.ToString();
                            // Zeroing the cached handle makes lkpPessoa_Leave treat the choice as
                            // a new person, even when it is the same one.
                            _handlePessoa = 0;
                        }
                    }
                }

                lkpPessoa.Focus();
            }
        }

        /// <summary>
        /// Same search pattern; lkpBanco_Leave resolves the chosen name.
        /// </summary>
        private void lkpBanco_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesBancos frm = new FormPesBancos())
                {
                    frm.ShowDialog();

                    if (!(frm.donotlookup))
                    {
                        object nome = frm.GetValueSelectedByFieldName("nome");

                        if (nome != null)
                            lkpBanco.Text = nome != null ? nome.ToString() : "";
                    }
                }

                lkpBanco.Focus();
            }
        }

        /// <summary>
        /// Same search pattern; lkpAcrescimo_Leave resolves the chosen description.
        /// </summary>
        private void lkpAcrescimo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesAcrescimos frm = new FormPesAcrescimos())
                {
                    frm.ShowDialog();

                    if (!(frm.donotlookup))
                    {
                        object descricao = frm.GetValueSelectedByFieldName("descricao");

                        if (descricao != null)
                            lkpAcrescimo.Text = descricao != null ? descricao.ToString() : "";
                    }
                }

                lkpAcrescimo.Focus();
            }
        }

        /// <summary>
        /// Same search pattern; lkpPortador_Leave resolves the chosen name.
        /// </summary>
        private void lkpPortador_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesPortador frm = new FormPesPortador())
                {
                    frm.ShowDialog();

                    if (!(frm.donotlookup))
                    {
                        object nome = frm.GetValueSelectedByFieldName("nome");

                        if (nome != null)
                            lkpPortador.Text = nome != null ? nome.ToString() : "";
                    }
                }

                lkpPortador.Focus();
            }
        }

        /// <summary>
        /// Same search pattern; lkpHistorico_Leave resolves the chosen code and builds the
        /// complement.
        /// </summary>
        private void lkpHistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesHistorico frm = new FormPesHistorico())
                {
                    frm.ShowDialog();

                    if (!(frm.donotlookup))
                    {
                        object ncdhistorico = frm.GetValueSelectedByFieldName("ncdhistorico");

                        if (ncdhistorico != null)
                            lkpHistorico.Text = ncdhistorico != null ? ncdhistorico.ToString() : "";
                    }
                }

                lkpHistorico.Focus();
            }
        }

        /// <summary>
        /// Besides the search pattern, the Delete button clears the selected condition.
        /// </summary>
        private void lkpCondicao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesCondicoes frm = new FormPesCondicoes())
                {
                    frm.ShowDialog();

                    // The condition list is reloaded with every condition before the selection is
                    // applied, so the handle picked in the dialog can be found.
                    var ls = new EntityManagerBLL().List<Condicoes>();
                    lkpCondicao.SetDataSource<Condicoes>(ls, "Handle_Descricao", "Handle");

                    if (!(frm.donotlookup))
                    {
                        object handle = frm.GetValueSelectedByFieldName("handle");

                        if (handle != null)
                            lkpCondicao.Text = handle.ToString();
                    }
                }

                lkpCondicao.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpCondicao.EditValue = null;
        }

        /// <summary>
        /// Runs only while the editor is enabled and editable. A filial that cannot be resolved
        /// leaves the header with a null filial and an empty editor.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

                (bsTempFin.DataSource as TempFinanceiro).FilHandle = filial;
                lkpFilial.Text = filial != null ? filial.HandleNome : "";

                // Copies the filial's group into the header only when it has none yet and the
                // configured client name differs from the one excluded here.
                if ((filial != null) && ((bsTempFin.DataSource as TempFinanceiro).GrgHandle == null) && (ParametrosBLL.getNomeCliente() != "TELBEBEX"))
                {
                    (bsTempFin.DataSource as TempFinanceiro).GrgHandle = filial.GrgHandle;
                }
            }
        }

        /// <summary>
        /// A resolved document type fills in its defaults: each dependent editor gets the default's
        /// text and that editor's Leave handler is called at once to resolve it, in this order:
        /// bank, surcharge, carrier, person, condition, account. An unresolved type changes
        /// nothing.
        /// </summary>
        private void lkpTipoDoc_Leave(object sender, EventArgs e)
        {
            if (lkpTipoDoc.Enabled && !lkpTipoDoc.Properties.ReadOnly)
            {
                TipoDocumento tpDoc = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDoc, "Handle_Descricao");
                if (tpDoc != null)
                {
                    lkpTipoDoc.Text = tpDoc.Handle_Descricao;

                    (bsTempFin.DataSource as TempFinanceiro).TpDocHandle = tpDoc;

                    lkpBanco.Text = tpDoc.BanHandle != null ? tpDoc.BanHandle.Handle_Nome : "";
                    lkpBanco_Leave(sender, e);
                    lkpAcrescimo.Text = tpDoc.AcrHandle != null ? tpDoc.AcrHandle.Handle_Descricao : "";
                    lkpAcrescimo_Leave(sender, e);
                    lkpPortador.Text = tpDoc.PorHandle != null ? tpDoc.PorHandle.Handle_Nome : "";
                    lkpPortador_Leave(sender, e);
                    // The person is filled by code, which lkpPessoa_Leave then resolves.
                    lkpPessoa.Text = tpDoc.PesHandle != null ? tpDoc.PesHandle.Codigo.ToString() : "";
                    lkpPessoa_Leave(sender, e);
                    lkpCondicao.Text = tpDoc.CndHandle != null ? tpDoc.CndHandle.Handle_Descricao : "";
                    lkpCondicao_Leave(sender, e);
                    // Resolves the type's default financial account through lkpContaFin_Leave,
                    // which also builds the movement and finds its accounting account.
                    lkpContaFin.Text = tpDoc.LgPctaHandleFin != null ? tpDoc.LgPctaHandleFin.Reduzido_Descricao.ToString() : "";
                    LgPlanoctas cta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpContaFin, "Handle", GlobalConfig.Config.PlnHandleFin);
                    lkpContaFin_Leave(sender, e);

                    // Clears the history and complement and zeroes the cached handle before
                    // applying the type's default history, which is resolved here directly; the
                    // complement is not rebuilt at this point.
                    lkpHistorico.EditValue = null;
                    lkpHistorico.Text = string.Empty;
                    edtHisComplemento.EditValue = null;
                    edtHisComplemento.Text = string.Empty;
                    (bsTempFin.DataSource as TempFinanceiro).HisComplemento = string.Empty;
                    _handleHistorico = 0;
                    lkpHistorico.Text = tpDoc.HisHandle != null ? tpDoc.HisHandle.Historico_Descricao.ToString() : "";
                    Historicos historico = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");

                    (bsTempFin.DataSource as TempFinanceiro).HisHandle = historico;
                    lkpHistorico.Text = historico == null ? "" : historico.Historico_Descricao;
                }
            }
        }

        /// <summary>
        /// Acts only when the resolved person differs from the cached handle; then it sets the
        /// person on the header, picks its account and copies its default condition.
        /// </summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento");
                Int32 handlepessoa = pessoa != null ? pessoa.Handle : 0;

                // A text that does not resolve leaves the header's person as it was, but the
                // cached handle becomes 0.
                if (pessoa != null && _handlePessoa != handlepessoa)
                {
                    // Blocked and inactive persons only trigger a warning and are still assigned;
                    // ValidateBeforeSave is what rejects them.
                    if (pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpPessoa.CanFocus)
                            lkpPessoa.Focus();
                    }
                    if (!pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpPessoa.CanFocus)
                            lkpPessoa.Focus();
                    }

                    (bsTempFin.DataSource as TempFinanceiro).PesHandle = pessoa;
                    lkpPessoa.Text = pessoa.Codigo_Nome_Documento;
                    PessoasLgPlanoctas mconta = new PessoasBLL().getContaDaPessoaPorTipo(pessoa, "Outros");
                    PessoasLgPlanoctas pconta = null;
                    // Receber uses the person's CLIENTE account and Pagar its FORNECEDOR account.
                    if (rdgConta.Text == "Receber")
                        pconta = new PessoasBLL().getContaDaPessoaPorTipo(pessoa, "CLIENTE");
                    else
                        pconta = new PessoasBLL().getContaDaPessoaPorTipo(pessoa, "FORNECEDOR");

                    // A missing account clears the header's person account, which
                    // ValidateBeforeSave then reports.
                    if (pconta != null && pconta.LgPctaHandle != null)
                    {
                        (bsTempFin.DataSource as TempFinanceiro).LgPctaHandlePessoa = pconta.LgPctaHandle;
                        _handlePessoaConta = pconta.LgPctaHandle.Handle;
                    }
                    else
                    {
                        (bsTempFin.DataSource as TempFinanceiro).LgPctaHandlePessoa = null;
                        _handlePessoaConta = 0;
                    }

                    //VALORES PADROES QUE VÊM DA PESSOA
                    if (pessoa.CndHandle != null)
                    {
                        (bsTempFin.DataSource as TempFinanceiro).CndHandle = pessoa.CndHandle;
                        // The person's default condition goes both to the header and to the
                        // editor, then goes through lkpCondicao_Leave, and any open dropdown is
                        // closed.
                        lkpCondicao.EditValue = pessoa.CndHandle.Handle;
                        lkpCondicao.Text = pessoa.CndHandle.Handle_Descricao;
                        lkpCondicao_Leave(sender, e);
                        lkpCondicao.CancelPopup();
                    }
                }
                _handlePessoa = handlepessoa;
            }
        }

        /// <summary>
        /// Not limited to enabled editors, unlike the other lookups. A newly resolved history is
        /// set on the header and its template is expanded into the complement using the person,
        /// document type, document number, competence month and bank.
        /// </summary>
        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            Historicos historico = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");

            if ((historico != null) && (historico.Handle != _handleHistorico))
            {
                (bsTempFin.DataSource as TempFinanceiro).HisHandle = historico;
                lkpHistorico.Text = historico.Historico_Descricao;

                string banco = string.Empty;
                string documento =  string.Empty;
                Pessoas pessoa = new Pessoas();
                string nomepessoa;

                // The bank text is expected as a handle and a name separated by "|"; the part
                // after the first bar is used as the bank name.
                if (!string.IsNullOrEmpty(lkpBanco.Text))
                {
                    string handle = lkpBanco.Text;
                    string[] _handle = handle.Split('|');
                    banco = _handle[1];
                }
                else
                {
                    banco = "";
                }

                if (!string.IsNullOrEmpty(lkpPessoa.Text))
                {
                    string handle = lkpPessoa.Text;
                    string[] _handle = handle.Split('|');
                    // The person text is expected to start with the numeric code before the first
                    // "|"; that code is used to load the person again.
                    pessoa = PessoasBLL.GetPessoaPorCodigo(Convert.ToInt32(_handle[0]));
                }
                else
                {
                    pessoa = null;
                }

                if (!string.IsNullOrEmpty(lkpTipoDoc.Text))
                {
                    string tp = lkpTipoDoc.Text;
                    string[] _docu = tp.Split('|');
                    // The document type text is expected as a handle and a description separated
                    // by "|"; the description is used.
                    documento = _docu[1];
                }
                else
                {
                    documento = "";
                }

                nomepessoa = "";

                // Type F persons are named by their Apelido and others by their Fantasia.
                if (pessoa != null)
                    nomepessoa = pessoa.Tipo == "F" ? pessoa.Apelido : pessoa.Fantasia;

                edtHisComplemento.Text = ControlComplementoHistorico.ComplementarHistorico(historico.CdescHistorico,
                                                                                             pessoa != null ? pessoa.Nome : "",
                                                                                             nomepessoa,
                                                                                             "", // referencia
                                                                                             "", // Portador
                                                                                             documento, // documento
                                                                                             "", // numero da nota
                                                                                             edtDocumento.Text, // finDocumento
                                                                                             "", // rpfLote
                                                                                             "",
                                                                                             edtData.Text.Length >= 3 ? edtData.Text.Substring(3) : "", // mes e ano
                                                                                             banco, "","");

                (bsTempFin.DataSource as TempFinanceiro).HisComplemento = edtHisComplemento.Text;
                
                // Movements in _tempMovtos are updated only when there are some and the user
                // confirms; each update clears the context first.
                if ((_tempMovtos != null) && (_tempMovtos.Count > 0) && (ControlMessage.ShowMessageConfirmation("Deseja aplicar este histórico nos enquadramentos ?")))
                {
                    foreach (TempFinanceiroMovto finMov in _tempMovtos)
                    {
                        finMov.HisHandle = historico;
                        finMov.HisComplemento = edtHisComplemento.Text;
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().UpdateAutoTransaction(finMov, finMov.Handle);
                    }
                }

                // Cached only after the complement is built, so leaving the field again with the
                // same history keeps any edits made to the complement.
                _handleHistorico = historico.Handle;
            }
        }

        /// <summary>
        /// Sets the resolved bank, or null when the text does not resolve, and shows its canonical
        /// text.
        /// </summary>
        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            if (lkpBanco.Enabled && !lkpBanco.Properties.ReadOnly)
            {
                Bancos banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");

                (bsTempFin.DataSource as TempFinanceiro).BanHandle = banco;
                lkpBanco.Text = banco != null ? banco.Handle_Nome : "";
            }
        }

        /// <summary>
        /// Sets the resolved surcharge, or null, and shows its canonical text.
        /// </summary>
        private void lkpAcrescimo_Leave(object sender, EventArgs e)
        {
            if (lkpAcrescimo.Enabled && !lkpAcrescimo.Properties.ReadOnly)
            {
                Acrescimos acrescimo = new LookupAcrescimos().LookupAcrescimosHandleDescricao<Acrescimos>(lkpAcrescimo, "Handle_Descricao");

                (bsTempFin.DataSource as TempFinanceiro).AcrHandle = acrescimo;
                lkpAcrescimo.Text = acrescimo != null ? acrescimo.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// Sets the resolved carrier, or null, and shows its canonical text.
        /// </summary>
        private void lkpPortador_Leave(object sender, EventArgs e)
        {
            if (lkpPortador.Enabled && !lkpPortador.Properties.ReadOnly)
            {
                Portadores portador = new LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle_Nome");

                (bsTempFin.DataSource as TempFinanceiro).PorHandle = portador;
                lkpPortador.Text = portador != null ? portador.Handle_Nome : "";
            }
        }

        /// <summary>
        /// Always writes the selected condition to the header, null included; the text is rewritten
        /// only when the condition handle changes.
        /// </summary>
        private void lkpCondicao_Leave(object sender, EventArgs e)
        {
            Condicoes cnd = lkpCondicao.GetSelectedObject<Condicoes>();
            (bsTempFin.DataSource as TempFinanceiro).CndHandle = cnd;

            if (cnd != null && (cnd.Handle != _handleCondicao))
            {
                lkpCondicao.Text = cnd.Handle_Descricao;

                _handleCondicao = cnd.Handle;
            }
        }

        /// <summary>
        /// Writes the total only when it changed since the last leave; the per-installment value
        /// stays on the header until SalvarDocumento multiplies it.
        /// </summary>
        private void edtTotal_Leave(object sender, EventArgs e)
        {
            if (edtTotal.Value != _bkpValor)
            {
                _bkpValor = edtTotal.Value;
                (bsTempFin.DataSource as TempFinanceiro).Total = edtTotal.Value;
            }
        }

        /// <summary>
        /// A changed date rebuilds the due dates, but only when some already exist, replacing any
        /// dates edited in the grid.
        /// </summary>
        private void edtData_Leave(object sender, EventArgs e)
        {
            DateTime dataAtual = DateTimeUtil.RemoveHoras(edtData.DateTime);
            if (dataAtual != _bkpData)
            {
                _bkpData = dataAtual;
                if (_listaVencimento != null)
                    edtQtdParcelas_Leave(sender, e);
            }
        }

        /// <summary>
        /// Copies a parsed date straight to the header; values that are not DateTime are ignored.
        /// </summary>
        private void edtCompetencia_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsTempFin.DataSource as TempFinanceiro).Data = (DateTime)e.Value;
        }

        #endregion

        /// <summary>
        /// Closing an insert without an OK result, and not cancelled, deletes the temporary header
        /// so nothing is left behind.
        /// </summary>
        private void FormManFinanceiroInc_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK && !e.Cancel && Operation == OperationForm.Insert)
            {
                ExcluirTempFinanceiro();
            }
        }

        /// <summary>
        /// Deletes only when a header has been inserted (handle above 0), and clears the context
        /// first so the delete works on this object.
        /// </summary>
        private void ExcluirTempFinanceiro()
        {
            if (bsTempFin.DataSource is TempFinanceiro && (bsTempFin.DataSource as TempFinanceiro).Handle > 0 )
            {
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction((TempFinanceiro)bsTempFin.DataSource);
            }
        }

        /// <summary>
        /// Takes the condition again after validation, so a value chosen without leaving the field
        /// still reaches the header.
        /// </summary>
        private void lkpCondicao_Validated(object sender, EventArgs e)
        {
            (bsTempFin.DataSource as TempFinanceiro).CndHandle = lkpCondicao.GetSelectedObject<Condicoes>();
        }

        /// <summary>
        /// Reads the automatic RPA parameter in upper case and sets the competence date to the
        /// current date.
        /// </summary>
        private void setValoresPadroes()
        {
            _paramRpaAutomatico = new ParametrosBLL().getValorParametro("FINANCEIRO", "RPA_AUTOMATICO").ToUpper();

            edtData.DateTime = DateTimeUtil.GetDataAtual();
        }

        /// <summary>
        /// Sets the competence, issue and posting dates to the entry date without time, multiplies
        /// the total by the repeat count, then inserts or updates the header. For 100 repeated 3
        /// times the header is saved with 300, matching the movement.
        /// </summary>
        private bool SalvarDocumento()
        {
            (bsTempFin.DataSource as TempFinanceiro).Data = DateTimeUtil.RemoveHoras(edtData.DateTime);
            (bsTempFin.DataSource as TempFinanceiro).DataEmissao = DateTimeUtil.RemoveHoras(edtData.DateTime);
            (bsTempFin.DataSource as TempFinanceiro).DataLanc = DateTimeUtil.RemoveHoras(edtData.DateTime);

            //O TOTAL PEGA TAMBÉM AS PARCELAS PARA INFORMAR TOTAL, TEM QUE MULTIPLICAR AQUI NO SAVE, PARA O GRID
            //INTERPRETAR O VALOR COM A QUANTIDADE DE PARCELAS, NA HORA SAVE ELE MULTIPLICA E SALVA O DOCUMENTO.
            (bsTempFin.DataSource as TempFinanceiro).Total = (bsTempFin.DataSource as TempFinanceiro).Total * Convert.ToInt32(edtQtdParcelas.Text);

            // A header without a handle is inserted; otherwise it is updated by its handle.
            if (((TempFinanceiro)bsTempFin.DataSource).Handle == 0)
                setIncluirTempFin();
            else
                new EntityManagerBLL().UpdateAutoTransaction(((TempFinanceiro)bsTempFin.DataSource), ((TempFinanceiro)bsTempFin.DataSource).Handle);

            return true;
        }

        /// <summary>
        /// Shows the allocations of the current movement; a movement without a handle, or none at
        /// all, clears the allocations grid.
        /// </summary>
        private void bsTempMovtos_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises this while a list is bound, before it has a current row.
            if (bsTempMovtos.Position < 0 && bsTempMovtos.Count > 0) return;

            IList<TempFinanceiroMovtoRateio> listTempRateios = null;

            if (bsTempMovtos.Current is TempFinanceiroMovto && (bsTempMovtos.Current as TempFinanceiroMovto).Handle != 0)
            {
                TempFinanceiroMovto movto = bsTempMovtos.Current as TempFinanceiroMovto;
                listTempRateios = new FinanceiroBLL().ListTempMovimentosRateioPorMovimento(movto);
            }

            AtualizarGridTempRateios(listTempRateios);
        }

        #region Salvar e Restaurar Layout

        private void mniGridMovtosSalvarLayout_Click(object sender, EventArgs e)
        {
            ;
        }

        private void mniGridMovtosRestaurarLayout_Click(object sender, EventArgs e)
        {
            ;
        }

        private void mniGridRateiosSalvarLayout_Click(object sender, EventArgs e)
        {
            ;
        }

        private void mniGridRateiosRestaurarLayout_Click(object sender, EventArgs e)
        {
            ;
        }

        #endregion

        private void tbcDocumentoCheque_Enter(object sender, EventArgs e)
        {
        }

        private void lkpPessoa_EditValueChanging(object sender, ChangingEventArgs e)
        {
            _handlePessoa = 0;
        }

        private void FormManFinanceiroInc_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The ellipsis opens the account search on the configured financial plan and writes the
        /// reduced code, or an empty text when cancelled; Delete also clears both accounts on the
        /// current movement.
        /// </summary>
        private void lkpContaFin_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormPesLgPlanoContas frm = new FormPesLgPlanoContas();
                frm.handlePlano = GlobalConfig.Config.PlnHandleFin;
                frm.ShowDialog();

                object nreduzido = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("nreduzido");
                lkpContaFin.Text = nreduzido != null ? nreduzido.ToString() : "";

                lkpContaFin.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpContaFin.EditValue = null;
                TempFinanceiroMovto movto = bsTempMovtos.Current as TempFinanceiroMovto;
                if (movto != null)
                {
                    movto.LgPctaHandleFin = null;
                    movto.LgPctaHandle = null;
                }
            }
        }

        /// <summary>
        /// Only analytic accounts (type A) are accepted and stored on the movement, which is
        /// created here when missing. A title account (type T) only shows a warning, and the
        /// movement keeps whatever account it had.
        /// </summary>
        private void lkpContaFin_Leave(object sender, EventArgs e)
        {
            if (lkpContaFin.Enabled && !lkpContaFin.Properties.ReadOnly)
            {
                LgPlanoctas conta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpContaFin, "Handle", GlobalConfig.Config.PlnHandleFin);

                if (conta != null && conta.CTpConta == "A")
                {
                    lkpContaFin.Text = conta.Reduzido_Descricao;

                    if (bsTempMovtos.DataSource as TempFinanceiroMovto == null)
                        bsTempMovtos.DataSource = new TempFinanceiroMovto();

                    (bsTempMovtos.DataSource as TempFinanceiroMovto).LgPctaHandleFin = conta;

                    // The accounting mirror is looked up only for a newly chosen account; without
                    // a mirror the financial account is removed again and the editor is cleared.
                    if (conta.Handle != _handleContaFin)
                    {
                        LgPlanoctas contacontabil = new LgPlanosBLL().getContaContabilPorContaFinanceira(conta);

                        if (contacontabil != null)
                        {
                            if (bsTempMovtos.DataSource as TempFinanceiroMovto == null)
                                bsTempMovtos.DataSource = new TempFinanceiroMovto();

                            (bsTempMovtos.DataSource as TempFinanceiroMovto).LgPctaHandle = contacontabil;
                        }
                        else
                        {
                            (bsTempMovtos.DataSource as TempFinanceiroMovto).LgPctaHandleFin = null;
                            lkpContaFin.Text = "";
                            ControlMessage.ShowMessageInformation("Conta financeira sem conta contábil espelho, troque a conta e verifique!");
                        }
                    }
                }
                else if (conta != null && conta.CTpConta == "T")
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtaTitulo);
                    if (lkpContaFin.CanFocus)
                        lkpContaFin.Focus();
                }

                // Cached even when rejected, so leaving again with the same account skips the
                // mirror lookup.
                _handleContaFin = conta != null ? conta.Handle : 0;
            }
        }

        /// <summary>
        /// Builds one due date per installment, each a whole month after the previous, starting at
        /// the competence date. A count of 3 gives offsets of 0, 1 and 2 months; AddMonths moves a
        /// day beyond a shorter month's end back to its last day.
        /// </summary>
        private void edtQtdParcelas_Leave(object sender, EventArgs e)
        {
            _listaVencimento = new List<DataDTO>();
            for (int i = 0; i < Convert.ToInt32(edtQtdParcelas.EditValue); i++)
            {
                DataDTO dataToAdd = new DataDTO
                {
                    Data = edtData.DateTime.AddMonths(i).Date
                };

                _listaVencimento.Add(dataToAdd);
            }

            // A count of 0 leaves the grid bound to its previous list, while _listaVencimento is
            // already empty.
            if (_listaVencimento.Count > 0) bsTempParcelas.DataSource = _listaVencimento;
        }

        /// <summary>
        /// Takes back the list bound to the grid, so due dates edited there are the ones
        /// GerarParcelas uses; any other kind of data source gives null, which GerarParcelas then
        /// rebuilds.
        /// </summary>
        private void repositoryItemDateEdit1_Leave(object sender, EventArgs e)
        {
            _listaVencimento = bsTempParcelas.DataSource as List<DataDTO>;
        }
    }
}
