/*
 * Edits one Balanca record: its weights, density, prices, freight, client and vehicle data, plus a
 * grid of installments. A single Balanca in bsBalanca and a Veiculos in bsVeiculo feed most
 * controls. The constructor wires the bindings, fills the condition and status lookups, sets
 * validation rules and then calls setValoresPadroes. LoadKey swaps in stored objects, rebuilds the
 * installment grid and copies key values into private fields. Save stamps status, times and audit
 * data on the bound Balanca, inserts or updates it, then saves installments and runs the report
 * only if that succeeds.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;
using Zalneren.Component.Infra.Util;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing.Printing;
using DevExpress.XtraEditors.Controls;
using Zalneren.Component;
using DevExpress.XtraEditors;
using Nucleo.Forms;
using Nucleo.Forms.Util;
using DevExpress.XtraReports.Wizard;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Zalneren.Entity.Functions;

namespace Zalneren.Forms.Forms.Manutencao {
    public partial class FormManBalanca : FormMan {

        #region Atributos..
        /// <summary>
        /// The handle fields are filled only by LoadKey from the loaded Balanca, so a form that
        /// never loads a record keeps them at 0.
        /// </summary>
        private int _HandleCliente;
        private int _HandleVeiculo;
        private int _HandleItem;
        private int _HandleObra;
        private int _HandleTipoNota;
        private int _Handle_Transportadora;
        /// <summary>
        /// Copies of the loaded weights, density factor and values, taken in LoadKey before the
        /// user can edit the bound controls.
        /// </summary>
        private decimal _FatorDensidade;
        private decimal _PesoInicial;
        private decimal _PesoFinal;
        private decimal _PesoDesconto;
        private decimal _ValorTonelada;
        private decimal _ValorTotal;
        /// <summary>
        /// LoadKey fills only one of these two, chosen by whether the loaded Densidade is "Seco";
        /// the other stays at its previous value.
        /// </summary>
        private decimal _FatorDensidadeSeco;
        private decimal _FatorDensidadeMolhado;
        /// <summary>
        /// Save writes _PesoLeituraInicial into a record being inserted and _PesoLeituraFinal into
        /// one being updated, so these fields, not the bound controls, decide the stored reading
        /// weights.
        /// </summary>
        private decimal _PesoLeituraInicial;
        private decimal _PesoLeituraFinal;
        /// <summary>
        /// Holds the record's Data as it was at load time.
        /// </summary>
        private DateTime _bkpData;
        private string _modalidadeFrete;
        private string _densidade;
        private string _paramTransportadora;
        private string _paramListaGrupos1Pedras;
        private string _paramUltimoPesoInicial;
        private string _paramTipoNotaPadrao;
        #endregion

        #region Componentes..
        /// <summary>
        /// bsBalanca always holds a single Balanca object, not a list; LoadKey and Save cast its
        /// DataSource back to Balanca.
        /// </summary>
        private BindingSource bsBalanca;
        /// <summary>
        /// bsVeiculo holds the vehicle shown in the read-only vehicle fields; LoadKey replaces it
        /// with the loaded record's vehicle data.
        /// </summary>
        private BindingSource bsVeiculo;
        private BindingSource bsBalancaParcelas;
        private GroupBox gpbBalanca;
        private TimeEdit edtHora;
        private TextEdit edtFilial;
        private LabelControl lblFilial;
        protected ComboBoxEdit lkpMotorista;
        protected LabelControl lblMotorista;
        private LabelControl lblHora;
        public ComboBoxEdit lkpItem;
        protected LabelControl lblItem;
        private LabelControl lblTipoNota;
        private LookUpEdit lkpCondicao;
        private LabelControl lblCondicao;
        private LabelControl lblData;
        private DateEdit edtData;
        private TextEdit edtMarca;
        private LabelControl lblMarca;
        private TextEdit edtVeiculoDescricao;
        private ComboBoxEdit lkpPlacaVeiculo;
        private LabelControl lblPlaca;
        protected ComboBoxEdit lkpCliente;
        protected LabelControl lblCliente;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private ComboBoxEdit cbbDensidade;
        private LabelControl lblDensidade;
        private LookUpEdit lkpBalancaStatus;
        private LabelControl lblBalancaStatus;
        private SpinEdit edtFatorDensidade;
        private LabelControl lblFatorDensidade;
        private GroupBox gpbParcelas;
        public GridControl grdParcelas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwParcelas;
        private GridColumn gridColumn14;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private MemoEdit edtObservacao;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private LabelControl labelControl3;
        public ComboBoxEdit lkpObra;
        private TextEdit edtFantasia;
        protected LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private GroupBox gpbValores;
        private SpinEdit edtValorM3;
        private LabelControl lblValorM3;
        private SpinEdit edtPesoLiquidoTon;
        private LabelControl lblPesoLiquidoTon;
        private SpinEdit edtPesoLiquidoM3;
        private LabelControl lblPesoLiquidoM3;
        private SpinEdit edtValorTotal;
        private LabelControl lblValorTotal;
        private SpinEdit edtValorTon;
        private LabelControl lblValorTon;
        private SpinEdit edtPesoLiquido;
        private SpinEdit edtPesoDesconto;
        private SpinEdit edtPesoFinal;
        private LabelControl lblPesoFinal;
        private SpinEdit edtPesoInicial;
        private LabelControl lblPesoInicial;
        private SpinEdit edtQtdeCarregar;
        private LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private LabelControl labelControl4;
        private LabelControl labelControl6;
        protected ComboBoxEdit lkpBalSaida;
        private LabelControl labelControl5;
        protected ComboBoxEdit lkpBalEntrada;
        private System.Windows.Forms.ContextMenuStrip cmsFixarBalEntrada;
        private System.Windows.Forms.ToolStripMenuItem btnFixarBalEntrada;
        private System.Windows.Forms.ContextMenuStrip cmsFixarBalSaida;
        private System.Windows.Forms.ToolStripMenuItem btnFixarBalSaida;
        private DevExpress.Utils.ToolTipController toolTipController2;
        protected ComboBoxEdit lkpTipoNota;
        private SpinEdit edtValorFrete;
        private LabelControl lblValorFrete;
        private LabelControl lblValorProduto;
        private SpinEdit edtValorProduto;
        private SpinEdit edtTotalFrete;
        private LabelControl labelControl8;
        private SpinEdit edtTotalProd;
        private LabelControl lblTotalProduto;
        private LabelControl labelControl7;
        private ComboBoxEdit cbbFrete;
        private ComboBoxEdit lkpTransportadora;
        private SpinEdit edtPesoTotal;

        #endregion

        /// <summary>
        /// Rebuilt from the stored installments on each LoadKey and bound to grdParcelas.
        /// </summary>
        private IList<p_Gera_Parcelas> _listaParcelas { get; set; }

        /// <summary>
        /// Starts as an empty list, so code reading it before it is filled sees zero prices rather
        /// than null.
        /// </summary>
        private IList<fBalanca_BuscaPreco> _precoBalanca = new List<fBalanca_BuscaPreco>();
        
        private System.ComponentModel.IContainer components = null;

        #region Construtor..
        public FormManBalanca() {
            InitializeComponent();

            // Empty objects of the right types let every binding below resolve its property paths
            // before any record is loaded.
            bsBalanca.DataSource = new Balanca();
            bsVeiculo.DataSource = new Veiculos();


            // Bindings added with DataSourceUpdateMode.Never only display a nested property such
            // as HandleCliente.Codigo_Nome_Documento and never write edits back. The shorter Add
            // overload used for Data, Hora, weights and values writes back to the Balanca when the
            // control validates.
            edtFilial.DataBindings.Add("EditValue", bsBalanca, "HandleFiliais.Nome", true, DataSourceUpdateMode.Never);
            edtData.DataBindings.Add("EditValue", bsBalanca, "Data");
            edtHora.DataBindings.Add("EditValue", bsBalanca, "Hora");
            lkpPlacaVeiculo.DataBindings.Add("EditValue", bsVeiculo, "Placa", true, DataSourceUpdateMode.Never);
            edtVeiculoDescricao.DataBindings.Add("EditValue", bsVeiculo, "Descricao", true, DataSourceUpdateMode.Never);
            edtMarca.DataBindings.Add("EditValue", bsVeiculo, "HandleMarca.Descricao", true, DataSourceUpdateMode.Never);
            lkpCliente.DataBindings.Add("EditValue", bsBalanca, "HandleCliente.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            lkpTipoNota.DataBindings.Add("EditValue", bsBalanca, "HandleTipoNota.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpMotorista.DataBindings.Add("EditValue", bsBalanca, "HandleMotorista.Codigo_Nome", true, DataSourceUpdateMode.Never);
            // Condition and status bind to Handle rather than a text path, matching the value
            // member "Handle" given to their lookups below.
            lkpCondicao.DataBindings.Add("EditValue", bsBalanca, "HandleCondicoes.Handle", true, DataSourceUpdateMode.Never);
            lkpItem.DataBindings.Add("EditValue", bsBalanca, "HandleItem.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            lkpBalancaStatus.DataBindings.Add("EditValue", bsBalanca, "HandleBalancaStatus.Handle", true, DataSourceUpdateMode.Never);
            cbbDensidade.DataBindings.Add("EditValue", bsBalanca, "Densidade");
            edtFatorDensidade.DataBindings.Add("EditValue", bsBalanca, "FatorDensidade");
            edtPesoInicial.DataBindings.Add("EditValue", bsBalanca, "PesoInicial");
            edtPesoFinal.DataBindings.Add("EditValue", bsBalanca, "PesoFinal");
            edtPesoTotal.DataBindings.Add("EditValue", bsBalanca, "PesoTotal");
            edtPesoDesconto.DataBindings.Add("EditValue", bsBalanca, "PesoDesconto");
            edtPesoLiquido.DataBindings.Add("EditValue", bsBalanca, "PesoLiquido");
            edtPesoLiquidoM3.DataBindings.Add("EditValue", bsBalanca, "PesoLiquidoM3");
            edtPesoLiquidoTon.DataBindings.Add("EditValue", bsBalanca, "PesoLiquidoTonelada");
            edtValorM3.DataBindings.Add("EditValue", bsBalanca, "ValorM3");
            edtValorTon.DataBindings.Add("EditValue", bsBalanca, "ValorTonelada");
            edtValorTotal.DataBindings.Add("EditValue", bsBalanca, "ValorTotal");
            edtObservacao.DataBindings.Add("EditValue", bsBalanca, "Observacao");
            lkpObra.DataBindings.Add("EditValue", bsBalanca, "HandleObra.Handle_Descricao", true, DataSourceUpdateMode.Never);
            edtQtdeCarregar.DataBindings.Add("EditValue", bsBalanca, "QtdeCarregar");
            lkpBalEntrada.DataBindings.Add("EditValue", bsBalanca, "HandleBalancaEntrada.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpBalSaida.DataBindings.Add("EditValue", bsBalanca, "HandleBalancaSaida.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTransportadora.DataBindings.Add("EditValue", bsBalanca, "TransHandle.Handle_Nome", true, DataSourceUpdateMode.Never);

            edtTotalFrete.DataBindings.Add("EditValue", bsBalanca, "ValorTotalFrete");
            edtTotalProd.DataBindings.Add("EditValue", bsBalanca, "ValorTotalProduto");
            edtValorFrete.DataBindings.Add("EditValue", bsBalanca, "ValorFreteTonelada");
            edtValorProduto.DataBindings.Add("EditValue", bsBalanca, "ValorProdutoTonelada");

            // Both lookups list every stored Condicoes and BalancaStatus, show a description and
            // use Handle as the edit value.
            this.lkpCondicao.SetDataSource<Condicoes>(new EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");
            this.lkpBalancaStatus.SetDataSource<BalancaStatus>(new EntityManagerBLL().List<BalancaStatus>(), "Descricao", "Handle");

            // Combo boxes must have a selection and the date must be filled before the form can
            // pass validation.
            dxValidationProvider.SetValidationRule(lkpCliente, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpMotorista, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpTipoNota, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(cbbDensidade, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(cbbFrete, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpObra, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtData, ValidationRuleNotEmpty);

            // Runs last, after bindings and validation rules exist, so default values reach the
            // bound Balanca.
            setValoresPadroes();
        }

        #endregion

        #region Métodos..

        /// <summary>
        /// value must box an int handle; any other type makes the cast throw. The loaded Balanca
        /// replaces the bound object, and its vehicle, item and condition are used without null
        /// checks, so the record must have all three.
        /// </summary>
        protected override void LoadKey(object value) {
            Balanca _bll = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Balanca>((int)value);
            bsBalanca.DataSource = _bll;
            bsVeiculo.DataSource = new VeiculoBLL().getDadosVeiculo(_bll.HandleVeiculos.Handle);
            // For a stored record the quantity to load is locked and skipped by the Tab key.
            edtQtdeCarregar.Properties.ReadOnly = true;
            edtQtdeCarregar.TabStop = false;

            if (_bll.HandleCliente != null) {
                // A null or empty Fantasia shows as an empty string. When the record has no client
                // this line is skipped and the field is left as it is.
                edtFantasia.EditValue = !string.IsNullOrEmpty(_bll.HandleCliente.Fantasia) ? _bll.HandleCliente.Fantasia : "";
            }

            // Each stored installment becomes a p_Gera_Parcelas numbered from 1 in list order, so
            // three installments get 1, 2 and 3. Only due date, value, document-type handle and
            // the record's condition handle carry over. Every other argument is 0, empty or false.
            IList<BalancaParcelas> _parcelas = BalancaBLL.ListParcelasBalanca(_bll);

            int seq = 1;
            _listaParcelas = new List<p_Gera_Parcelas>();
            foreach (var p in _parcelas) {
                p_Gera_Parcelas parcela = new p_Gera_Parcelas(seq, p.DataVencimento, "", 0, 0,
                                p.Valor, p.HandleTipoDocumento.Handle, 0, 0, 0, 0, 0, 0, 0, 0,
                                false, string.Empty, _bll.HandleCondicoes.Handle);
                _listaParcelas.Add(parcela);
                seq++;
            }

            // Freight codes "1", "2", "3" and "9" select items 0 to 3 of cbbFrete; any other
            // value, including null, leaves the current selection unchanged.
            switch (_bll.ModalidadeFrete) {
                case "1":
                    cbbFrete.SelectedIndex = 0;
                    break;
                case "2":
                    cbbFrete.SelectedIndex = 1;
                    break;
                case "3":
                    cbbFrete.SelectedIndex = 2;
                    break;
                case "9":
                    cbbFrete.SelectedIndex = 3;
                    break;
            }

            // Clearing DataSource first makes the grid drop its old binding before it reads the
            // new list.
            grdParcelas.DataSource = null;
            grdParcelas.DataSource = _listaParcelas;

            // The loaded values are copied into fields so they stay available after the user edits
            // the bound controls. Client, Obra, invoice type and carrier become 0 when unset.
            this._HandleCliente = (this.bsBalanca.DataSource as Balanca).HandleCliente != null ? (this.bsBalanca.DataSource as Balanca).HandleCliente.Handle : 0;
            // Item and vehicle are read without the null check used for client, Obra, invoice type
            // and carrier.
            this._HandleItem = (this.bsBalanca.DataSource as Balanca).HandleItem.Handle;
            this._HandleObra = (this.bsBalanca.DataSource as Balanca).HandleObra != null ? (this.bsBalanca.DataSource as Balanca).HandleObra.Handle : 0;
            this._HandleVeiculo = (this.bsBalanca.DataSource as Balanca).HandleVeiculos.Handle;
            this._FatorDensidade = (this.bsBalanca.DataSource as Balanca).FatorDensidade;
            this._PesoInicial = (this.bsBalanca.DataSource as Balanca).PesoInicial;
            this._PesoFinal = (this.bsBalanca.DataSource as Balanca).PesoFinal;
            this._PesoDesconto = (this.bsBalanca.DataSource as Balanca).PesoDesconto;
            this._ValorTonelada = (this.bsBalanca.DataSource as Balanca).ValorTonelada;
            this._ValorTotal = (this.bsBalanca.DataSource as Balanca).ValorTotal;
            this._bkpData = (this.bsBalanca.DataSource as Balanca).Data;
            this._modalidadeFrete = (this.bsBalanca.DataSource as Balanca).ModalidadeFrete;
            this._densidade = (this.bsBalanca.DataSource as Balanca).Densidade;
            this._HandleTipoNota = (this.bsBalanca.DataSource as Balanca).HandleTipoNota != null ? (this.bsBalanca.DataSource as Balanca).HandleTipoNota.Handle : 0;
            this._PesoLeituraInicial = (this.bsBalanca.DataSource as Balanca).PesoLeituraInicial;
            this._PesoLeituraFinal = (this.bsBalanca.DataSource as Balanca).PesoLeituraFinal;
            this._Handle_Transportadora = (this.bsBalanca.DataSource as Balanca).TransHandle != null ? (this.bsBalanca.DataSource as Balanca).TransHandle.Handle : 0;

            // The comparison is exact and case-sensitive, so any value other than "Seco",
            // including null, is stored as the Molhado factor.
            if (_bll.Densidade == "Seco") {
                this._FatorDensidadeSeco = _bll.FatorDensidade;
            } else {
                this._FatorDensidadeMolhado = _bll.FatorDensidade;
            }

        }

        /// <summary>
        /// Steps run in a fixed order: normalize Hora, copy the item description, set status, stamp
        /// the final reading time, insert or update, save installments, run the report. A failure
        /// in any step stops the later ones.
        /// </summary>
        protected override bool Save() {
            // _bll is the same object as bsBalanca.DataSource, so every change made below through
            // the cast is also visible to SalvarParcelas through _bll.
            Balanca _bll = (Balanca)bsBalanca.DataSource;

            (this.bsBalanca.DataSource as Balanca).Hora = DateTimeUtil.RemoveData((this.bsBalanca.DataSource as Balanca).Hora);
            (this.bsBalanca.DataSource as Balanca).DescricaoItem = (this.bsBalanca.DataSource as Balanca).HandleItem.Descricao;

            // Status comes from the control's EditValue, not the entity: handle 2 when the final
            // weight is positive, otherwise handle 1. For example, a final weight of 0 gives
            // handle 1. The unboxing cast throws if EditValue is null or not a decimal.
            if ((decimal)edtPesoFinal.EditValue > 0) {
                (this.bsBalanca.DataSource as Balanca).HandleBalancaStatus = BalancaBLL.GetBalancaStatusPorHandle(2);
            } else {
                (this.bsBalanca.DataSource as Balanca).HandleBalancaStatus = BalancaBLL.GetBalancaStatusPorHandle(1);
            }

            // HoraLeituraFinal is stamped only on the first save with a positive final weight;
            // later saves keep that time.
            if ((this.bsBalanca.DataSource as Balanca).PesoFinal > 0 && (this.bsBalanca.DataSource as Balanca).HoraLeituraFinal == null) {
                (this.bsBalanca.DataSource as Balanca).HoraLeituraFinal = DateTimeUtil.RemoveData(DateTime.Now);
            }

            // Handle 0 marks a record not yet stored, so it is inserted; any other handle is
            // updated.
            if ((this.bsBalanca.DataSource as Balanca).Handle == 0) {
                // The insert path takes a new handle from GeraHandle("Balanca", 1) and sets the
                // initial reading weight, reading date and time, and insert user, date and time.
                // If any step throws, Handle goes back to 0 so the next Save retries as an insert
                // instead of updating a row that was never written.
                try {
                    (this.bsBalanca.DataSource as Balanca).Handle = new HandleBLL().GeraHandle("Balanca", 1);
                    (this.bsBalanca.DataSource as Balanca).PesoLeituraInicial = this._PesoLeituraInicial;
                    (this.bsBalanca.DataSource as Balanca).DataLeitura = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (this.bsBalanca.DataSource as Balanca).HoraLeitura = DateTimeUtil.RemoveData(DateTime.Now);
                    (this.bsBalanca.DataSource as Balanca).IUsuario = GlobalUsuario.Usuario.Login;
                    (this.bsBalanca.DataSource as Balanca).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (this.bsBalanca.DataSource as Balanca).IHora = DateTimeUtil.RemoveData(DateTime.Now);

                    // Clear runs on a separate EntityManagerBLL instance before the insert on
                    // another instance, and the update path repeats the same pattern.
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().InsertAutoTransaction(this.bsBalanca.DataSource as Balanca);
                } catch (Exception) {
                    (this.bsBalanca.DataSource as Balanca).Handle = 0;
                    // A bare throw rethrows the original exception with its stack trace after
                    // Handle has been reset.
                    throw;
                }
            } else {
                (this.bsBalanca.DataSource as Balanca).PesoLeituraFinal = this._PesoLeituraFinal;
                (this.bsBalanca.DataSource as Balanca).AUsuario = GlobalUsuario.Usuario.Login;
                (this.bsBalanca.DataSource as Balanca).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (this.bsBalanca.DataSource as Balanca).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                // The update path sets the final reading weight and change user, date and time,
                // and has no reset on failure, so an exception leaves those fields changed on the
                // bound object.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction(this.bsBalanca.DataSource as Balanca, (this.bsBalanca.DataSource as Balanca).Handle);
            }

            // Installments are saved after the Balanca has been inserted or updated. A false
            // result ends Save with the Balanca already written and no report run.
            if (!SalvarParcelas(_bll)) {
                return false;
            }

            // The report runs only after both the Balanca and its installments have been saved.
            ExecutarRelatorio();

            return true;
        }

        #endregion
    }
}
