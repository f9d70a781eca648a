/*
 * Edits a single item of a note (`nota`/`itemNota`) and checks it before saving. `LoadKey`
 * resolves the item, barcode, lot, price table, commission and document model from the item and
 * the note. It then fills the screen and snapshots the price, total, quantity, discount and
 * surcharge values as they were at load. `ValidateBeforeSave` reads those snapshots together with
 * the editor values. It runs a fixed sequence of checks and stops at the first failure, which
 * shows a message, moves to the relevant tab and focuses the offending editor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Nucleo.Forms.Util;
using DevExpress.XtraLayout;
using Zalneren.Util;
using Newtonsoft.Json;
using DevExpress.XtraPrinting;
using System.Transactions;
using System.Net.Http;
using Newtonsoft.Json.Linq;

using System.Net.Http.Headers;
using Zalneren.EDoc;
using DevExpress.XtraGrid.Columns;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasItem : FormMan
    {


        /// <summary>
        /// Stock lot of the item being edited; `LoadKey` sets it from `itemNota.LteHandle`, or null
        /// when the item has no lot.
        /// </summary>
        private LoteEstoque _loteEstoque;

        /// <summary>
        /// Total captured at load: the value of `edtTotal` when the loaded item has a positive
        /// handle, otherwise null.
        /// </summary>
        private decimal? _Total;

        /// <summary>
        /// Value of `edtTotal` at load, taken unconditionally, unlike `_Total`.
        /// </summary>
        private decimal _TotalBkp;

        public string modeloTelaNota;


        /// <summary>
        /// Price table handle. `LoadKey` takes it from the item first, then from the note, and
        /// falls back to 0.
        /// </summary>
        private int _tabela;

        /// <summary>
        /// Commission percentage copied from `itemNota`; null when no item is loaded.
        /// </summary>
        private decimal? _percComissao;

        /// <summary>
        /// Price string at load: the item's own price, or the note's price when the item's is null
        /// or empty.
        /// </summary>
        private string _bkpPreco = "";

        /// <summary>
        /// Quantity at load. `ValidateBeforeSave` passes it to the stock check with the newly
        /// entered quantity, so the check can compare the edit against what was already recorded.
        /// </summary>
        private decimal _bkpQuantidade = 0;

        private decimal _bkpDescontoPerc = 0;

        private decimal _bkpDesconto = 0;
        private decimal _bkpAcrescimo = 0;

        /// <summary>
        /// True only when the note type has `UtilizaCc == 1` and the note carries an `LgCcHandle`;
        /// any other case, including a missing note type, gives false.
        /// </summary>
        private bool _utilizarCCustosNota = false;

        private string _paramQtdInicialIteNta;

        private string _paramArredondarVolumeItens;
        /// <summary>
        /// Passed as the last argument of the item discount validation in `ValidateBeforeSave`.
        /// </summary>
        private bool _paramConsiderarDiferencaComoDesconto;
        private bool _paramUtilizarModuloFracionamento;


        /// <summary>
        /// Set to an empty string by the constructor.
        /// </summary>
        public string tipoItem { get; set; }

        /// <summary>
        /// Defaults to true.
        /// </summary>
        public bool permitirEditarQtd = true;

        /// <summary>
        /// Replaced with a new empty list on every `LoadKey`.
        /// </summary>
        IList<f_CalculaImposto> listaImpostos { get; set; }


        private DevExpress.XtraTab.XtraTabControl pgcPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabDados;
        private DevExpress.XtraTab.XtraTabPage tabContasObserv;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.LabelControl lblClassifFiscal;
        private DevExpress.XtraEditors.LabelControl lblIteComplemento;
        private DevExpress.XtraEditors.LabelControl lblIteDescricao;
        private DevExpress.XtraEditors.LabelControl lblPreco;
        private System.Windows.Forms.GroupBox gpbNatOperacao;
        private DevExpress.XtraEditors.LabelControl lblCfopIssqn;
        private DevExpress.XtraEditors.LabelControl lblCfopSubst;
        private DevExpress.XtraEditors.LabelControl lblCfop;
        private DevExpress.XtraEditors.LabelControl lblIcmsCst;
        private DevExpress.XtraEditors.LabelControl lblValidade;
        private System.Windows.Forms.GroupBox gpbDescLonga;
        private DevExpress.XtraEditors.LabelControl lblLote;
        private System.Windows.Forms.GroupBox gpbPlanoConta;
        private DevExpress.XtraEditors.LabelControl lblCentroCusto;
        private DevExpress.XtraEditors.LabelControl lblContaContabil;
        private DevExpress.XtraEditors.LabelControl lblContaFinanceira;
        private DevExpress.XtraEditors.LabelControl lblContaContabilRec;
        private DevExpress.XtraEditors.LabelControl lblContaFinanceiraRec;
        private DevExpress.XtraEditors.LabelControl lblTribCFOP;
        public DevExpress.XtraEditors.SimpleButton btnAtualizarImpostos;
        private DevExpress.XtraEditors.LabelControl lblPesoLiquido;
        private DevExpress.XtraEditors.LabelControl lblPesoBruto;
        private DevExpress.XtraEditors.LabelControl lblQuantidade;
        private DevExpress.XtraEditors.LabelControl lblSubstTrib;
        private DevExpress.XtraEditors.LabelControl lblQtdVolume;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.LabelControl lblCofinsPerc;
        private DevExpress.XtraEditors.LabelControl lblPisPerc;
        private DevExpress.XtraEditors.LabelControl lblCofinsSuframa;
        private DevExpress.XtraEditors.LabelControl lblIcmsSuframa;
        private DevExpress.XtraEditors.LabelControl lblCofins;
        private DevExpress.XtraEditors.LabelControl lblPis;
        private DevExpress.XtraEditors.LabelControl lblIcmsOutro;
        private DevExpress.XtraEditors.LabelControl lblIcmsIsento;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblDesconto;
        private DevExpress.XtraEditors.LabelControl lblSubTotal;
        private DevExpress.XtraEditors.LabelControl lblDescontoPerc;
        private DevExpress.XtraEditors.LabelControl lblPercComissao;
        private DevExpress.XtraEditors.LabelControl lblIcms;
        private DevExpress.XtraEditors.LabelControl lblIpi;
        private DevExpress.XtraEditors.LabelControl lblIcmsPerc;
        private DevExpress.XtraEditors.LabelControl lblIpiPerc;
        private DevExpress.XtraEditors.LabelControl lblComissaoPerc;
        private DevExpress.XtraEditors.LabelControl lblDiferenca;
        public DevExpress.XtraEditors.SimpleButton btnConsultarEstoque;
        private DevExpress.XtraEditors.LabelControl lblTabela;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTabela;
        private DevExpress.XtraEditors.LabelControl lblIssPerc;
        private DevExpress.XtraEditors.LabelControl lblIss;
        private DevExpress.XtraTab.XtraTabPage tabInfImportacao;
        private System.Windows.Forms.GroupBox gpbII;
        private System.Windows.Forms.GroupBox gpbADI;
        private DevExpress.XtraEditors.LabelControl lblNfeI29vDescDI;
        private DevExpress.XtraEditors.LabelControl lblNfeI28cFabricante;
        private DevExpress.XtraEditors.LabelControl lblNfeI27nSeqAdic;
        private DevExpress.XtraEditors.LabelControl lblNfeI26nAdicao;
        private System.Windows.Forms.GroupBox gpbDI;
        private DevExpress.XtraEditors.LabelControl lblNfeI20dDI;
        private DevExpress.XtraEditors.LabelControl lblNfeI19nDI;
        private DevExpress.XtraEditors.LabelControl lblNfeI21xLocDesemb;
        private DevExpress.XtraEditors.LabelControl lblNfeI24cExportador;
        private DevExpress.XtraEditors.LabelControl lblNfeI23dDesemb;
        private DevExpress.XtraEditors.LabelControl lblNfeI22UfDesemb;
        private DevExpress.XtraEditors.LabelControl lblNfeP03vDespAdu;
        private DevExpress.XtraEditors.LabelControl lblNfeP02vBC;
        private DevExpress.XtraEditors.LabelControl lblNfeP04vII;
        private DevExpress.XtraEditors.LabelControl lbNfeP05vIOF;
        private DevExpress.XtraEditors.LabelControl lblNfeI23bVafrmm;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl lblNfeI23eUfTerceiro;
        private DevExpress.XtraEditors.LabelControl lblNfeI23dCnpj;
        private DevExpress.XtraEditors.LabelControl lblNfeI23cTpIntermedio;
        private DevExpress.XtraEditors.LabelControl lblNfeI23aTpViaTransp;
        private DevExpress.XtraEditors.LabelControl lblTribTributacaoFormula;
        private System.Windows.Forms.GroupBox gpbPartilhaICMS;
        private DevExpress.XtraEditors.LabelControl lblPartilhaValorUfDestino;
        private DevExpress.XtraEditors.LabelControl lblPartilhaValorFcpUfDestino;
        private DevExpress.XtraEditors.LabelControl lblPartilhaValorUfOrigem;
        private DevExpress.XtraEditors.LabelControl lblValorAcrescimo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.GroupBox gb_SubstituicaoTributaria;
        private DevExpress.XtraTab.XtraTabControl tbcImpostos;
        private DevExpress.XtraTab.XtraTabPage tabImpostosFederais;
        private DevExpress.XtraTab.XtraTabPage tabImpostos;
        private DevExpress.XtraEditors.LabelControl lblValorICMSSubstituto;
        private System.Windows.Forms.GroupBox gb_SubstituicaoTributariaND;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraTab.XtraTabPage tabBenef;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblCodBeneficio;
        private DevExpress.XtraTab.XtraTabPage tabIPI;
        private DevExpress.XtraEditors.LabelControl lblCodigoEnquadramentoLegalIPI;
        private DevExpress.XtraTab.XtraTabPage tabTribMonofasica;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblqBCMonoRet;
        private DevExpress.XtraTab.XtraTabPage TabSiagro;
        public DevExpress.XtraGrid.GridControl grdItensEmbalagem;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItensEmbalagem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private System.Windows.Forms.GroupBox gpbSiagro;
        private DevExpress.XtraEditors.LabelControl lblVolumeRec;
        private DevExpress.XtraEditors.LabelControl lblReceituario;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl pnlManutItens;
        public DevExpress.XtraEditors.SimpleButton btnExcluirItemNotaEmbalagem;
        public DevExpress.XtraEditors.SimpleButton btnAlterarItemNotaEmabalagem;
        public DevExpress.XtraEditors.SimpleButton btnIncluirItemNotaEmbalagem;
        private System.Windows.Forms.BindingSource bsItensEmbalagem;
        private DevExpress.XtraEditors.LabelControl lblCpfAgronomo;
        private DevExpress.XtraEditors.GroupControl gcTributosDevolvidos;
        private DevExpress.XtraEditors.LabelControl lblValorIpiDevolvido;
        private DevExpress.XtraEditors.LabelControl labelControl9;

        public FormManNotasItem()
        {
            // Designer controls must exist before anything below touches them.
            InitializeComponent();

            // Gives `_Item` a non-null empty item before any key is loaded.
            this._Item = new Itens();

            setValoresPadroes();

            tipoItem = "";
        }

        protected override void LoadKey(object value)
        {
            // Document model handle; 0 when the note has no type or the type has no model.
            _modelo = nota.TnoHandle != null && nota.TnoHandle.Modelo != null ? nota.TnoHandle.Modelo.Handle : 0;
            // A new empty `Itens` is used when there is no item note or it references no item, so
            // `_Item` stays non-null.
            _Item = itemNota != null && itemNota.IteHandle != null ? itemNota.IteHandle : new Itens();

            // Falls back to an empty `ItensBarra` when the item note has no barcode record.
            _ItemBarra = itemNota.ItemBarra != null ? itemNota.ItemBarra : new ItensBarra();
            // Called only after `_Item` and `_ItemBarra` have been assigned above.
            GetEmbalagens();
            _loteEstoque = itemNota != null && itemNota.LteHandle != null ? itemNota.LteHandle : null;
            // Example: with item price "" and note price "10,00", the snapshot becomes "10,00".
            _bkpPreco = !string.IsNullOrEmpty(itemNota.Preco) ? itemNota.Preco : nota.Preco;
            _utilizarCCustosNota = nota.TnoHandle != null && nota.TnoHandle.UtilizaCc == 1 && nota.LgCcHandle != null ? true : false;

            if (itemNota != null)
            {
                // Fills the screen editors before the total and difference are read from them
                // further down.
                AtualizarCamposTela();

                // The lot editor is enabled only when the item note references an item flagged
                // `Lote`.
                HabilitarCampoLote(itemNota.IteHandle != null && itemNota.IteHandle.Lote);
            }

            listaImpostos = new List<f_CalculaImposto>();

            // `EditValue` is unboxed straight to `decimal`, so this throws `InvalidCastException`
            // if the total editor holds anything other than a boxed decimal. A new item (handle 0)
            // leaves `_Total` null.
            this._Total = _Item.Handle > 0 ? this._Total = (decimal)edtTotal.EditValue : this._Total = null;
            _TotalBkp = (decimal)edtTotal.EditValue;

            // Runs after both total snapshots are taken and after the screen has been filled.
            setAtualizarDiferenca();

            // Example: item table 3 gives 3; item table 0 with note table 7 gives 7; neither gives
            // 0.
            _tabela = itemNota != null && itemNota.TabHandle > 0 ? itemNota.TabHandle : nota.TabHandle != null ? nota.TabHandle.Handle : 0;
            _percComissao = itemNota != null ? itemNota.PercComissao : null;

            // Snapshots of discount, discount percentage, surcharge and quantity as loaded, kept
            // alongside the editable values.
            _bkpDesconto = itemNota.Desconto;
            _bkpDescontoPerc = itemNota.DescPorc;
            _bkpAcrescimo = itemNota.ValorAcrescimo;
            _bkpQuantidade = itemNota.Quantidade;
            // Fills the CPF lookup from the trade list keyed "SIAGRO_CPF", passing the `Valor`
            // field for both field arguments.
            LookUpEditExtensions.SetDataSource(lkpCpf, new FuncoesBLL().getTradeListasOrderByDescricao("SIAGRO_CPF"), "Valor", "Valor");
        }

        /// <summary>
        /// Checks run in order and the first failure wins: a message is shown, the relevant tab may
        /// be selected, and the editor gets focus only if `CanFocus` allows it. Returns true only
        /// when every check passes.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // Must come first, because every later check reads members of `_Item`.
            if (_Item == null)
            {
                ControlMessage.ShowMessage("Não foi informado o Item.");
                pgcPrincipal.SelectedTabPage = tabDados;

                if (lkpItem.CanFocus)
                    lkpItem.Focus();

                return false;
            }

            // On output notes ("S"), an item flagged `Lote` cannot be saved with an empty lot
            // selection.
            if (nota.EntSai == "S" && _Item.Lote && string.IsNullOrEmpty(lkpLoteEstoque.Text))
            {
                ControlMessage.ShowMessage("Não foi informado o Lote.");
                pgcPrincipal.SelectedTabPage = tabDados;

                if (lkpLoteEstoque.CanFocus)
                    lkpLoteEstoque.Focus();

                return false;
            }

            // Rules that apply only when the model is a complementary note.
            if (ModelosBLL.getIsModeloNotaComplementar(_modelo))
            {
                // At least one of ICMS value, retained ICMS (ST) or IPI value must be nonzero. For
                // example, 0 / 0 / 5 passes, and 0 / 0 / 0 fails.
                if (((decimal)edtIcmsValor.EditValue == 0) && ((decimal)edtIcmsRetido.EditValue == 0) && ((decimal)edtIpiValor.EditValue == 0))
                {
                    ControlMessage.ShowMessage("Para a Nota Complementar deve ser informado o Valor do Icms ou Valor da ST ou Valor do Ipi.");
                    pgcPrincipal.SelectedTabPage = tabDados;

                    if (edtIcmsValor.CanFocus)
                        edtIcmsValor.Focus();

                    return false;
                }

                // A nonzero ICMS value requires an ICMS CST; a zero value needs none.
                if (((decimal)edtIcmsValor.EditValue) != 0 && string.IsNullOrEmpty(edtIcmsCst.Text))
                {
                    ControlMessage.ShowMessage("O CST do ICMS deve ser informado.");
                    pgcPrincipal.SelectedTabPage = tabDados;

                    if (edtIcmsCst.CanFocus)
                        edtIcmsCst.Focus();

                    return false;
                }

                // Same rule for IPI: a nonzero IPI value requires an IPI CST.
                if (((decimal)edtIpiValor.EditValue) != 0 && string.IsNullOrEmpty(edtIpiCst.Text))
                {
                    ControlMessage.ShowMessage("O CST do IPI deve ser informado.");
                    pgcPrincipal.SelectedTabPage = tabDados;

                    if (edtIpiCst.CanFocus)
                        edtIpiCst.Focus();

                    return false;
                }
            }

            // A note type with `UtilizaCc == 1` requires a cost center; only an empty lookup text
            // counts as missing. The Accounts/Notes tab is selected because the cost center editor
            // lives there.
            if (nota.TnoHandle != null && nota.TnoHandle.UtilizaCc == 1 && lkpCentroCusto.Text == "")
            {
                ControlMessage.ShowMessage("Para o Tipo de Nota informado na Nota é necessário um Centro de Custo!");
                pgcPrincipal.SelectedTabPage = tabContasObserv;

                if (lkpCentroCusto.CanFocus)
                    lkpCentroCusto.Focus();

                return false;

            }

            // Inactive items (`Inativo == 1`) are rejected; the current tab is left as it is.
            if (_Item.Inativo == 1)
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.ItemInativo);

                if (lkpItem.CanFocus)
                    lkpItem.Focus();

                return false;
            }

            // For document models 55 and 65, the item must have a fiscal classification; otherwise
            // the `ItemSemNcm` message is shown.
            if ((nota.ModeloDocto == 55 || nota.ModeloDocto == 65) && string.IsNullOrEmpty(_Item.ClasFiscal))
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.ItemSemNcm);

                if (lkpItem.CanFocus)
                    lkpItem.Focus();

                return false;
            }

            // Stock is checked only for output-note models whose note type moves stock (`Estoque
            // == 1`).
            if (ModelosBLL.getIsModeloSaidaNota(_modelo) && nota.TnoHandle.Estoque == 1)
            {
                // Receives branch, item handle and description, the entered quantity, and the
                // quantity snapshot taken at load. A false result stops the save and focuses the
                // quantity editor.
                if (!EstoqueUtil.ValidarEstoqueItem(nota.FilHandle.Handle, _Item.Handle, _Item.Descricao, ((decimal)edtQuantidade.EditValue), _bkpQuantidade))
                {
                    if (edtQuantidade.CanFocus)
                        edtQuantidade.Focus();

                    return false;
                }
            }

            // The discount check receives the model handle (0 if absent) and the branch. It also
            // gets the payment condition handle (0 if absent), the current total and quantity, the
            // item value from `getCalcularValorItem` and the discount percentage. It ends with the
            // flag that controls whether a difference is treated as discount. A rejection focuses
            // the discount percentage editor.
            if (!new FaturamentoUtil().ValidarDescontoItem(nota.Modelo != null ? nota.Modelo.Handle : 0, nota.FilHandle.Handle, nota.CndHandle != null ? nota.CndHandle.Handle : 0, ((decimal)edtTotal.EditValue), ((decimal)edtQuantidade.EditValue), getCalcularValorItem(), (decimal)edtDescontoPerc.EditValue, _paramConsiderarDiferencaComoDesconto))
            {
                if (this.edtDescontoPerc.CanFocus)
                    this.edtDescontoPerc.Focus();

                return false;
            }

            // Reached only after every check above has passed.
            return true;
        }
    }
}
