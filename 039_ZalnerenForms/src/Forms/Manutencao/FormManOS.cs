/*
 * Edits a service order (Os) held in bsOs, with the linked vehicle and equipment records shown
 * through bsDadosVeic and bsDadosEquip. The constructor builds the controls, loads parameters,
 * puts a new empty entity in each binding source, binds editors to them, fills the status and
 * condition lookups, sets validation rules and zeroes the totals. Lookups bound with
 * DataSourceUpdateMode.Never only display values, so edtStatusOrdem_Validated copies the chosen
 * status into the Os by hand. The editors bound with two arguments write back to the Os when they
 * validate. The layout and external-number rules read parameter fields after setCarregarParametros
 * has run, so that call must stay ahead of them.
 */
#region Using


using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using NHibernate.Criterion;
using Zalneren.Forms.Util;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Functions;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlTypes;
using System.Net.Http;
using FileHelpers;
using System.Reflection.Emit;
using Newtonsoft.Json;
using Zalneren.EDoc;
using Microsoft.SqlServer.Server;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.DAL;
using NHibernate.Event;
using Zalneren.Util;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManOS : FormMan
    {
                        IList<OsItens> _listItens { get; set; }

        IList<p_Gera_Parcelas> _listpGeraParcelas { get; set; }
        /// <summary>
        /// Flag cleared near the end of the constructor, so a newly built form starts with it
        /// false.
        /// </summary>
        private Boolean _Alteracao { get; set; }
        private Boolean _Validar { get; set; }
        /// <summary>
        /// Private auto-property separate from the bound Os, so edits made in the date editor do
        /// not change it.
        /// </summary>
        private DateTime bkpDataOs { get; set; }
        private Decimal bkpTotalProdutos { get; set; }
        private Decimal bkpTotalServicos { get; set; }
        private Decimal bkpPercDesconto { get; set; }
        /// <summary>
        /// Starts empty, so any check of it before a value is assigned sees an empty string rather
        /// than null.
        /// </summary>
        private string autorizador = string.Empty;
        private string autorizadorDescontoOs = string.Empty;
        /// <summary>
        /// Starts as an empty list rather than null, so code can enumerate it before anything is
        /// added.
        /// </summary>
        private IList<fOS_ValidarLimiteDescontoItens> _statusItem = new List<fOS_ValidarLimiteDescontoItens>();

        String _situacao = String.Empty;

        /// <summary>
        /// The status lookup is bound with DataSourceUpdateMode.Never, so picking a status never
        /// reaches the Os by binding. This handler copies the selected OsStatus object into
        /// HandleOsStatus once the editor validates. It needs bsOs.DataSource to hold an Os, which
        /// the constructor sets. Otherwise the as-cast yields null and the assignment throws.
        /// </summary>
        private void edtStatusOrdem_Validated(object sender, EventArgs e)
        {
            (bsOs.DataSource as Os).HandleOsStatus = lkpStatusOrdem.GetSelectedObject<OsStatus>(); 
        }

        public FormManOS()
        {
            // Must come first, because every control and binding source touched below is created
            // here.
            InitializeComponent();
            // Runs before the validation block, because the layout and external-number checks read
            // _paramModeloLayout and _paramValidarNExterno.
            setCarregarParametros();
            // New empty entities give each binding source an object whose properties the bindings
            // below can resolve as soon as they are added.
            bsOs.DataSource = new Entity.Os();
            bsDadosVeic.DataSource = new Entity.Veiculos();
            bsDadosEquip.DataSource = new Entity.Equipamento();
            
            // Bound with formatting on and DataSourceUpdateMode.Never, so the branch name is shown
            // from the navigated path HandleFiliais.HandleNome, but typing in the editor never
            // writes back to the Os.
            lkpFilial.DataBindings.Add("EditValue", bsOs, "HandleFiliais.HandleNome", true, DataSourceUpdateMode.Never);
            // The two-argument overload uses the default update mode, so the date is written to
            // Os.Data when the editor validates. This makes it one of the editable fields, unlike
            // the display-only lookups.
            edtData.DataBindings.Add("EditValue", bsOs, "Data");
            // Value is the status Handle, which matches the ValueMember given to this lookup
            // below, so the bound handle selects the right row. Writing back is left to
            // edtStatusOrdem_Validated.
            lkpStatusOrdem.DataBindings.Add("EditValue", bsOs, "HandleOsStatus.Handle", true, DataSourceUpdateMode.Never);
            // Both payment-condition lookups show the Handle of their own Os reference and never
            // write back. Selections must be pushed into the Os elsewhere.
            lkpCondicao.DataBindings.Add("EditValue", bsOs, "HandleCondicoes.Handle", true, DataSourceUpdateMode.Never);
            lkpCondicaoServico.DataBindings.Add("EditValue", bsOs, "HandleCondicoesServicos.Handle", true, DataSourceUpdateMode.Never);
            edtProblemaRelat.DataBindings.Add("Text", bsOs, "ProblemaRelatado");
            edtProblemaEncont.DataBindings.Add("Text", bsOs, "ProblemaEncontrado");
            // Client is shown as the combined Codigo_Nome_Documento text of HandlePessoas and is
            // read-only through binding.
            lkpCliente.DataBindings.Add("EditValue", bsOs, "HandlePessoas.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            edtAprovadorPor.DataBindings.Add("EditValue", bsOs, "AprovadoPor");
            edtObservacao.DataBindings.Add("EditValue", bsOs, "Observacao");
            edtContato.DataBindings.Add("EditValue", bsOs, "Contato");
            // The order number editor is bound two-way to Handle, so a value typed here updates
            // the Os key property on validation.
            edtOS.DataBindings.Add("EditValue", bsOs, "Handle");
            // Both note-type combos show Handle_Descricao of their references and, like the other
            // lookups, never push edits back.
            lkpTipoNota.DataBindings.Add("EditValue", bsOs, "HandleTipoNota.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTipoNotaServico.DataBindings.Add("EditValue", bsOs, "HandleTipoNotaServico.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpVendedor.DataBindings.Add("EditValue", bsOs, "HandleVendedor.Handle_Nome", true, DataSourceUpdateMode.Never);
            edtHora.DataBindings.Add("EditValue", bsOs, "Hora");
            // Check state maps straight to the boolean FinanceiroAgrupado and writes back on
            // validation.
            chkAgrupar.DataBindings.Add("Checked", bsOs, "FinanceiroAgrupado");
            edtPrioridade.DataBindings.Add("EditValue", bsOs, "Prioridade");
            
            //Dados Veiculo
            lkpVeicPlaca.DataBindings.Add("EditValue", bsDadosVeic, "Placa", true, DataSourceUpdateMode.Never);
            // Vehicle description, brand and year come from the vehicle record and are
            // display-only. Fleet number, odometer and driver just below belong to the Os and are
            // editable.
            edtVeicDescricao.DataBindings.Add("EditValue", bsDadosVeic, "Descricao", true, DataSourceUpdateMode.Never);
            edtVeicMarca.DataBindings.Add("EditValue", bsDadosVeic, "HandleMarca.Descricao", true, DataSourceUpdateMode.Never);
            edtVeicAno.DataBindings.Add("EditValue", bsDadosVeic, "AnoFabricacao", true, DataSourceUpdateMode.Never);
            // Bound to bsOs, not bsDadosVeic, so the fleet number is stored on the order rather
            // than on the vehicle.
            edtVeicNumeroFrota.DataBindings.Add("EditValue", bsOs, "NumeroFrotaVeiculo");
            edtHodometro.DataBindings.Add("EditValue", bsOs, "Hodometro");
            edtMotorista.DataBindings.Add("EditValue", bsOs, "Motorista");
            // Component is shown through HandleComponente.DescricaoComponente and does not write
            // back.
            lkpComponente.DataBindings.Add("EditValue", bsOs, "HandleComponente.DescricaoComponente", true, DataSourceUpdateMode.Never);

            //Dados Equipamento
            lkpEquipSerie.DataBindings.Add("EditValue", bsDadosEquip, "Serie", true, DataSourceUpdateMode.Never);
            edtEquipDescricao.DataBindings.Add("EditValue", bsDadosEquip, "Descricao", true, DataSourceUpdateMode.Never);
            edtEquipMarca.DataBindings.Add("EditValue", bsDadosEquip, "HandleMarca.Descricao", true, DataSourceUpdateMode.Never);
            edtEquipModelo.DataBindings.Add("EditValue", bsDadosEquip, "Modelo", true, DataSourceUpdateMode.Never);
            edtEquipNrPatrimonio.DataBindings.Add("EditValue", bsDadosEquip, "Npatrimonio", true, DataSourceUpdateMode.Never);
            chkGarantia.DataBindings.Add("Checked", bsOs, "Garantia");

            //Dados Veiculos Placas
            edtVeiculoPlaca1.DataBindings.Add("EditValue", bsOs, "VeiculoPlaca1");
            edtVeiculoChassi1.DataBindings.Add("EditValue", bsOs, "VeiculoChassi1");
            edtVeiculoPlaca2.DataBindings.Add("EditValue", bsOs, "VeiculoPlaca2");
            edtVeiculoChassi2.DataBindings.Add("EditValue", bsOs, "VeiculoChassi2");
            edtVeiculoPlaca3.DataBindings.Add("EditValue", bsOs, "VeiculoPlaca3");
            edtVeiculoChassi3.DataBindings.Add("EditValue", bsOs, "VeiculoChassi3");
            edtVeiculoOutrosDados.DataBindings.Add("EditValue", bsOs, "VeiculoOutrosDados");

            //Dados Equipamento Balanca
            lkpEquipamentoBalanca.DataBindings.Add("EditValue", bsDadosEquip, "Serie", true, DataSourceUpdateMode.Never);
            edtEquipamentoLacre.DataBindings.Add("EditValue", bsOs, "EquipamentoLacre");
            edtEquipamentoSelo.DataBindings.Add("EditValue", bsOs, "EquipamentoSelo");
            edtEquipamentoLacreAnterior.DataBindings.Add("EditValue", bsOs, "EquipamentoLacreAnterior");
            edtEquipamentoSeloAnterior.DataBindings.Add("EditValue", bsOs, "EquipamentoSeloAnterior");
            
            edtObsEntrega.DataBindings.Add("EditValue", bsOs, "ObservacaoEntrega");
            // Freight choice is written into Os.Frete from the radio group's EditValue.
            rdgFretePago.DataBindings.Add("EditValue", bsOs, "Frete");

            // Loads every OsStatus with Descricao as the visible text and Handle as the value,
            // matching the HandleOsStatus.Handle binding above.
            lkpStatusOrdem.SetDataSource<OsStatus>(new EntityManagerBLL().List<OsStatus>(), "Descricao", "Handle");
            
            // Each condition lookup gets its own list from a separate List call, so the product
            // and service lookups do not share one list instance.
            lkpCondicao.SetDataSource<Condicoes>(new EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");

            lkpCondicaoServico.SetDataSource<Condicoes>(new EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");

            // These four rules apply whatever the parameters are: branch and date must be
            // non-empty, and status and client must have a selection.
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtData, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpStatusOrdem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpCliente, ValidationRuleNotSelected);


            // Exact, case-sensitive string tests. Only one of the three layouts can add a rule.
            // Any other value, including the empty default, adds no serial, plate or plate-list
            // rule.
            if (_paramModeloLayout == "EQUIPAMENTO")
                dxValidationProvider.SetValidationRule(lkpEquipSerie, ValidationRuleNotSelected);
            else if (_paramModeloLayout == "VEICULO")
                dxValidationProvider.SetValidationRule(lkpVeicPlaca, ValidationRuleNotSelected);
            else if (_paramModeloLayout == "VEICULOS_PLACAS")
            {
                // Only the first plate is required, but all three plate editors get the same regex
                // mask from the resource, so any plate that is filled must match it.
                dxValidationProvider.SetValidationRule(edtVeiculoPlaca1, ValidationRuleNotEmpty);
                edtVeiculoPlaca1.Properties.Mask.EditMask = Properties.ResourceMask.RegEx_Placa;
                edtVeiculoPlaca2.Properties.Mask.EditMask = Properties.ResourceMask.RegEx_Placa;
                edtVeiculoPlaca3.Properties.Mask.EditMask = Properties.ResourceMask.RegEx_Placa;
            }
                

            // Only the exact text SIM makes the external number mandatory. Any other value leaves
            // it optional.
            if (_paramValidarNExterno == "SIM")
                dxValidationProvider.SetValidationRule(edtNumeroExterno, ValidationRuleNotEmpty);
            
            _Alteracao = false;
            // Runs after the bindings and rules exist, so defaults set on the controls or on the
            // bound Os appear through the bindings already in place.
            setValoresPadroes();
            // Picks the first price option. This needs the combo to have at least one item
            // defined.
            cbbPreco.SelectedIndex = 0;
            // The totals editors are not bound to bsOs here, so they are zeroed one by one to
            // start from 0 instead of empty.
            edtTotalGeral.EditValue = 0;
            edtSubTotal.EditValue = 0;
            edtTotalProdutos.EditValue = 0;
            edtTotalServicos.EditValue = 0;
            edtDescontoPercentual.EditValue = 0;
            edtDesconto.EditValue = 0;
            edtAcrescimoPercentual.EditValue = 0;
            edtAcrescimo.EditValue = 0;
        }
        
        /// <summary>
        /// Parameter fields start as empty strings. Field initializers run before the constructor
        /// body, so each comparison in the constructor sees an empty string unless
        /// setCarregarParametros assigns the field first.
        /// </summary>
        string _paramAgruparFinanceiro = "";
        string _paramTipoNotaProduto = "";
        string _paramTipoNotaServico = "";
        string _paramCndPagtoProduto = "";
        string _paramCndPgtoServico = "";
        string _paramStatusInicial = "";
        string _paramModeloLayout = "";
        string _paramValidarNExterno = "";
        string _paramValidarAlteracaoData = "";
        string _paramModalidadeFrete = "";
        string _paramAplicarDescAcrescEm = "";
        string _paramFiltrarVeiculosCliente = "";
        /// <summary>
        /// Branch handle starts at 0 and is not set anywhere in the constructor.
        /// </summary>
        int _HandleFilial = 0;
        /// <summary>
        /// Starts false for every new form.
        /// </summary>
        bool continuaInclusao = false;

        /// <summary>
        /// Standard designer container field, declared null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblOS;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LookUpEdit lkpStatusOrdem;
        /// <summary>
        /// Although prefixed like a lookup, this is a ComboBoxEdit bound only to the client display
        /// text, so its value never reaches HandlePessoas by binding.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpCliente;
        /// <summary>
        /// Central binding source for the Os being edited. The constructor gives it a new Os, and
        /// every two-way field binding writes into that object.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOs;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblContato;
        private DevExpress.XtraEditors.TextEdit edtContato;
        /// <summary>
        /// Holds the vehicle record whose placa, description, brand and year are shown read-only.
        /// </summary>
        private System.Windows.Forms.BindingSource bsDadosVeic;
        /// <summary>
        /// Binding sources for the order's item, product and service lists. None of them is given a
        /// data source in the constructor.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOsItens;
        private System.Windows.Forms.BindingSource bsOsProdutos;
        private System.Windows.Forms.BindingSource bsOsServicos;
        private DevExpress.XtraTab.XtraTabControl pgcOrdemServico;
        private DevExpress.XtraTab.XtraTabPage tbsAbertura;
        private DevExpress.XtraTab.XtraTabPage tbsServicos;
        public DevExpress.XtraEditors.PanelControl pnlBottomServico;
        public DevExpress.XtraEditors.SimpleButton btnExcluirServico;
        public DevExpress.XtraEditors.SimpleButton btnAlterarServico;
        public DevExpress.XtraEditors.SimpleButton btnIncluirServiço;
        private DevExpress.XtraTab.XtraTabPage tbsProdutos;
        public DevExpress.XtraEditors.PanelControl pnlBottomProduto;
        public DevExpress.XtraEditors.SimpleButton btnExcluirProduto;
        public DevExpress.XtraEditors.SimpleButton btnAlterarProduto;
        public DevExpress.XtraEditors.SimpleButton btnIncluirProduto;
        private DevExpress.XtraTab.XtraTabPage tbsParcelas;
        /// <summary>
        /// Spin editor bound two-way to the order's Handle.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtOS;
        private DevExpress.XtraEditors.PanelControl pnlAbertura;
        private System.Windows.Forms.GroupBox gpbProblemaRelatado;
        private DevExpress.XtraEditors.MemoEdit edtProblemaRelat;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.PanelControl pnlServico;
        public DevExpress.XtraGrid.GridControl grdServico;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwServico;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.PanelControl pnlProduto;
        public DevExpress.XtraGrid.GridControl grdProduto;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwProduto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.PanelControl pnlParcelas;
        private System.Windows.Forms.GroupBox gpbTotaisOS;
        private System.Windows.Forms.GroupBox gpbCondPgto;
        public DevExpress.XtraGrid.GridControl grdParcelas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwParcelas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.LabelControl lblDesconto;
        private DevExpress.XtraEditors.LabelControl lblTotalProdutos;
        private DevExpress.XtraEditors.LabelControl lblTotalGeral;
        private DevExpress.XtraEditors.LabelControl lblAcrescimo;
        private DevExpress.XtraEditors.LabelControl lblTotalServicos;
        private DevExpress.XtraEditors.LabelControl lblSubTotal;
        private DevExpress.XtraEditors.LookUpEdit lkpCondicao;
        private System.Windows.Forms.GroupBox gpbProblemaEncontrado;
        private DevExpress.XtraEditors.MemoEdit edtProblemaEncont;
        /// <summary>
        /// Product, service, subtotal and grand-total editors are zeroed in the constructor rather
        /// than bound to the Os.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtTotalProdutos;
        private DevExpress.XtraEditors.SpinEdit edtSubTotal;
        private DevExpress.XtraEditors.SpinEdit edtTotalServicos;
        private DevExpress.XtraEditors.SpinEdit edtTotalGeral;
        /// <summary>
        /// Discount and surcharge amounts and their percentages also start at 0 from the
        /// constructor and are not bound to the Os.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtAcrescimo;
        private DevExpress.XtraEditors.SpinEdit edtDesconto;
        private DevExpress.XtraEditors.SpinEdit edtAcrescimoPercentual;
        private DevExpress.XtraEditors.SpinEdit edtDescontoPercentual;
        private DevExpress.XtraEditors.LabelControl lblPercentualAcrescimo;
        private DevExpress.XtraEditors.LabelControl lblPercentualDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPecaCliente;
        private DevExpress.XtraTab.XtraTabPage tbsOrcamento;
        private DevExpress.XtraEditors.PanelControl pnlAprovacao;
        private System.Windows.Forms.GroupBox gpbAprovacao;
        private DevExpress.XtraEditors.DateEdit edtDataAprovacao;
        private DevExpress.XtraEditors.LabelControl lblDataAprovacao;
        private DevExpress.XtraEditors.TextEdit edtAprovadorPor;
        private DevExpress.XtraEditors.LabelControl lblDataValidade;
        private DevExpress.XtraEditors.LabelControl lblAprovadoPor;
        private DevExpress.XtraEditors.DateEdit edtDataValidade;
        private System.Windows.Forms.GroupBox gbbOrdemServico;
        private DevExpress.XtraEditors.LabelControl lblDataConclusao;
        private DevExpress.XtraEditors.DateEdit edtDataConclusao;
        private DevExpress.XtraEditors.LabelControl lblDataOrcamento;
        private DevExpress.XtraEditors.DateEdit edtDataOrcamento;
        private System.Windows.Forms.GroupBox gpbTipoNota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGarantia;
        private System.Windows.Forms.GroupBox gbbPreco;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPreco;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private System.Windows.Forms.GroupBox gpbTipoNotaServico;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpVendedor;
        private DevExpress.XtraEditors.LabelControl lblNumeroExterno;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.LabelControl lblHoraOS;
        /// <summary>
        /// Time editor bound two-way to Os.Hora, separate from the date in edtData.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit edtHora;
        private System.Windows.Forms.GroupBox gpbCondPgtoServico;
        private DevExpress.XtraEditors.LookUpEdit lkpCondicaoServico;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private System.Windows.Forms.GroupBox gpbAgruparFinanceiro;
        /// <summary>
        /// Bound to Os.FinanceiroAgrupado in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkAgrupar;
        public DevExpress.XtraEditors.SimpleButton btnEstornarServicoTerceiro;
        public DevExpress.XtraEditors.SimpleButton btnFaturarServicoTerceiro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.LabelControl lblPrevisaoEntrega;
        private DevExpress.XtraEditors.DateEdit edtDataPrevisaoEntrega;
        private DevExpress.XtraTab.XtraTabControl pgcModeloLayout;
        private DevExpress.XtraTab.XtraTabPage tabVeiculo;
        private System.Windows.Forms.GroupBox gbbVeiculo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtMotorista;
        private DevExpress.XtraEditors.ComboBoxEdit lkpComponente;
        private DevExpress.XtraEditors.LabelControl lblComponente;
        private DevExpress.XtraEditors.LabelControl lblMotorista;
        private DevExpress.XtraEditors.SpinEdit edtHodometro;
        private DevExpress.XtraEditors.LabelControl lblHodometro;
        private DevExpress.XtraEditors.TextEdit edtVeicAno;
        private DevExpress.XtraEditors.TextEdit edtVeicMarca;
        private DevExpress.XtraEditors.LabelControl lblAno;
        private DevExpress.XtraEditors.LabelControl lblMarca;
        private DevExpress.XtraEditors.TextEdit edtVeicDescricao;
        /// <summary>
        /// Plate combo that gets the required-selection rule only when the layout parameter is
        /// VEICULO.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpVeicPlaca;
        private DevExpress.XtraEditors.LabelControl lblPlaca;
        private DevExpress.XtraTab.XtraTabPage tabEquipamento;
        private System.Windows.Forms.GroupBox gpbEquipamento;
        private DevExpress.XtraEditors.TextEdit edtEquipNrPatrimonio;
        private DevExpress.XtraEditors.LabelControl lblEquipNrPatrimonio;
        private DevExpress.XtraEditors.TextEdit edtEquipModelo;
        private DevExpress.XtraEditors.TextEdit edtEquipMarca;
        private DevExpress.XtraEditors.LabelControl lblEquipModelo;
        private DevExpress.XtraEditors.LabelControl lblEquipMarca;
        private DevExpress.XtraEditors.TextEdit edtEquipDescricao;
        /// <summary>
        /// Serial combo that gets the required-selection rule only when the layout parameter is
        /// EQUIPAMENTO.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpEquipSerie;
        private DevExpress.XtraEditors.LabelControl lblEquipSerie;
        /// <summary>
        /// Holds the equipment record shown read-only in both the equipment block and the scale
        /// block.
        /// </summary>
        private System.Windows.Forms.BindingSource bsDadosEquip;
        private DevExpress.XtraEditors.TextEdit edtPrioridade;
        private DevExpress.XtraEditors.LabelControl lblPrioridade;
        private DevExpress.XtraTab.XtraTabPage tbsLog;
        /// <summary>
        /// Binding source for the order log grid. The constructor gives it no data source.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOsLog;
        private DevExpress.XtraEditors.PanelControl pnlLog;
        public DevExpress.XtraGrid.GridControl grdLog;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwLog;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private System.Windows.Forms.GroupBox gpbObservacao;
        private DevExpress.XtraEditors.MemoEdit edtObservacao;
        private DevExpress.XtraEditors.TextEdit edtVeicNumeroFrota;
        private DevExpress.XtraEditors.CheckEdit chkGarantia;
        /// <summary>
        /// Required only when the external-number parameter is SIM.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtNumeroExterno;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaServico;
        private System.Windows.Forms.GroupBox gpbEntrega;
        private DevExpress.XtraEditors.MemoEdit edtObsEntrega;
        private DevExpress.XtraEditors.LabelControl lblObsEntrega;
        public DevExpress.XtraEditors.SimpleButton btnAgruparItens;
        private DevExpress.XtraEditors.LabelControl lblFretePago;
        /// <summary>
        /// Radio group whose EditValue is stored in Os.Frete.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdgFretePago;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private System.Windows.Forms.ContextMenuStrip cmsItensOS;
        private System.Windows.Forms.ToolStripMenuItem mniExportarExcel;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraTab.XtraTabPage tabVeiculosPlacas;
        private System.Windows.Forms.GroupBox grpVeiculo3Placas;
        private DevExpress.XtraEditors.TextEdit edtVeiculoChassi1;
        private DevExpress.XtraEditors.LabelControl lblVeiculoChassi1;
        /// <summary>
        /// First plate editor, which is required and masked under the VEICULOS_PLACAS layout. The
        /// second and third plate editors get only the mask.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtVeiculoPlaca1;
        private DevExpress.XtraEditors.LabelControl lblVeiculoPlaca1;
        private DevExpress.XtraEditors.TextEdit edtVeiculoChassi3;
        private DevExpress.XtraEditors.LabelControl lblVeiculoChassi3;
        private DevExpress.XtraEditors.TextEdit edtVeiculoPlaca3;
        private DevExpress.XtraEditors.LabelControl lblVeiculoPlaca3;
        private DevExpress.XtraEditors.TextEdit edtVeiculoChassi2;
        private DevExpress.XtraEditors.LabelControl lblVeiculoChassi2;
        private DevExpress.XtraEditors.TextEdit edtVeiculoPlaca2;
        private DevExpress.XtraEditors.LabelControl lblVeiculoPlaca2;
        private DevExpress.XtraEditors.LabelControl lblVeiculoOutrosDados;
        private DevExpress.XtraEditors.TextEdit edtVeiculoOutrosDados;
        private DevExpress.XtraTab.XtraTabPage tabEquipamentoBalanca;
        /// <summary>
        /// Portaria and IPEM editors for the scale equipment are not bound in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtPortariaEquipamentoBalanca;
        private DevExpress.XtraEditors.LabelControl lblPortariaEquipamentoBalanca;
        private DevExpress.XtraEditors.TextEdit edtNumeroIpemEquipamentoBalanca;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit edtEquipamentoSelo;
        private DevExpress.XtraEditors.LabelControl lblSeloEquipamentoBalanca;
        private DevExpress.XtraEditors.TextEdit edtEquipamentoSeloAnterior;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtEquipamentoLacre;
        private DevExpress.XtraEditors.LabelControl lblEquipamentoLacre;
        private DevExpress.XtraEditors.TextEdit edtEquipamentoLacreAnterior;
        private DevExpress.XtraEditors.LabelControl lblLacreAtualEquipamento;
        private DevExpress.XtraEditors.LabelControl lblMarcaEquipamentoBalanca;
        private DevExpress.XtraEditors.TextEdit edtMarcaEquipamentoBalanca;
        private DevExpress.XtraEditors.TextEdit edtDescricaoEquipamentoBalanca;
        /// <summary>
        /// Second editor on bsDadosEquip.Serie, so changing the current equipment updates this
        /// combo and lkpEquipSerie together.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpEquipamentoBalanca;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabPage tabAnexo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public DevExpress.XtraGrid.GridControl grdAnexos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwAnexos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        public DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnExcluirAnexo;
        public DevExpress.XtraEditors.SimpleButton btnAlterarAnexo;
        public DevExpress.XtraEditors.SimpleButton btnIncluirAnexo;
        /// <summary>
        /// Binding source for the attachment grid. It has no data source set in the constructor.
        /// </summary>
        private System.Windows.Forms.BindingSource bsAnexos;
        public DevExpress.XtraEditors.SimpleButton btnVisualizar;
    }
}
