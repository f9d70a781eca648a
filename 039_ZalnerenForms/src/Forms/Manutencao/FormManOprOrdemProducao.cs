/*
 * Edits one production order. An OprOrdemProducao is bound to the header editors through
 * bsOrdemProducao, and its raw-material lines live in the shared _materiaPrima list, which
 * bsMateriaPrima feeds to the grid. The constructor loads the ORDEM_PRODUCAO parameters first.
 * Defaults are then applied by writing text into lookups and calling their Leave handlers
 * directly, which resolve the text into entities on the order. Picking a finished product copies
 * its technical-sheet components into the list, and leaving the quantity editors recomputes the
 * planned and consumed quantities from the sheet ratios. The ValidateBeforeSave and Save overrides
 * check the order, stamp it and persist it together with the list.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Maintenance form for a production order. The lookup handlers split lkpFilial.Text on '|' and
    /// use its first part as the branch handle, so the branch must be resolved before any note-type
    /// lookup runs.
    /// </summary>
    public class FormManOprOrdemProducao : FormMan
    {
        #region Atributos

        /// <summary>
        /// When set to "Concluída", the Shown handler forces both the status combo and the order
        /// status to that value, whatever the operation.
        /// </summary>
        public string _status { get; set; }

        /// <summary>
        /// Working list of raw-material lines that the grid shows after AtualizarGridMateriaPrima
        /// rebinds it. LoadKey assigns whatever the BLL returns; ExecutarManutencaoMateriaPrima and
        /// setAtualizarMateriaPrima check it for null before use.
        /// </summary>
        private IList<OprMateriaPrima> _materiaPrima;
        /// <summary>
        /// Loop flag for btnIncluirMateriaPrima_Click; it stays true only while each insertion
        /// dialog closes with OK.
        /// </summary>
        private bool _continuaInclusao;
        /// <summary>
        /// Handle of the finished product whose sheet was last copied, 0 when none.
        /// lkpProdutoAcabado_Leave re-imports the sheet only when the looked-up item's handle
        /// differs from this value.
        /// </summary>
        private int _HandleItem;
        /// <summary>
        /// Parameter values read once in the constructor and applied in setValoresPadroes when they
        /// are non-empty.
        /// </summary>
        private string _paramTipoNotaSaidaMP;
        private string _paramTipoNotaEntradaPA;
        private string _paramTipoNotaEntradaPerda;
        /// <summary>
        /// Holds an item handle as text; setValoresPadroes converts it with Convert.ToInt32.
        /// </summary>
        private string _paramItemPerda;
        #endregion

        #region Construtores

        public FormManOprOrdemProducao()
        {
            InitializeComponent();
            setCarregarParametros();
            // A fresh order entity must be in place before the bindings below are added, because
            // every binding resolves its property path against it.
            bsOrdemProducao.DataSource = new OprOrdemProducao();
            _materiaPrima = new List<OprMateriaPrima>();

            // Lookups use DataSourceUpdateMode.Never because they only display a composite text
            // property. The entity reference itself is assigned by the matching Leave or
            // ButtonClick handler.
            lkpFilial.DataBindings.Add("EditValue", bsOrdemProducao, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpProdutoAcabado.DataBindings.Add("EditValue", bsOrdemProducao, "PaIteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            // Plain value bindings use the default update mode, so the entity receives the editor
            // value when the editor validates.
            edtDtLancamento.DataBindings.Add("EditValue", bsOrdemProducao, "DataLancamento");
            edtDtInicio.DataBindings.Add("EditValue", bsOrdemProducao, "DataInicioProd");
            edtDtTermino.DataBindings.Add("EditValue", bsOrdemProducao, "DataTerminoProd");
            edtQtdeSolicitada.DataBindings.Add("EditValue", bsOrdemProducao, "QtdeSolicitada");
            edtQtdeProduzida.DataBindings.Add("EditValue", bsOrdemProducao, "QtdeProduzida");
            edtQtdePerda.DataBindings.Add("EditValue", bsOrdemProducao, "QtdePerda");
            lkpTipoNotaEntradaPA.DataBindings.Add("EditValue", bsOrdemProducao, "TnoEntradaPa.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTipoNotaEntradaPerda.DataBindings.Add("EditValue", bsOrdemProducao, "TnoEntradaPerda.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTipoNotaSaidaMP.DataBindings.Add("EditValue", bsOrdemProducao, "TnoSaidaMp.Handle_Descricao", true, DataSourceUpdateMode.Never);
            cbbStatus.DataBindings.Add("EditValue", bsOrdemProducao, "Status");
            lkpItemPerda.DataBindings.Add("EditValue", bsOrdemProducao, "PaIteHandlePerda.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            
            lkpOperador1.DataBindings.Add("EditValue", bsOrdemProducao, "Operador.Codigo_Nome", true, DataSourceUpdateMode.Never);

            edtQtdeProduzidaOp1.DataBindings.Add("EditValue", bsOrdemProducao, "QtdeProduzidaOp1");
            edtQtdePerdaOp1.DataBindings.Add("EditValue", bsOrdemProducao, "QtdePerdaOp1");

            lkpOperador2.DataBindings.Add("EditValue", bsOrdemProducao, "Operador2.Codigo_Nome", true, DataSourceUpdateMode.Never);
            
            edtQtdeProduzidaOp2.DataBindings.Add("EditValue", bsOrdemProducao, "QtdeProduzidaOp2");
            edtQtdePerdaOp2.DataBindings.Add("EditValue", bsOrdemProducao, "QtdePerdaOp2");


            // Only these five editors get declarative rules. Data Término and Item Perda depend on
            // other values, so ValidateBeforeSave checks them by hand.
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpProdutoAcabado, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtQtdeSolicitada, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(lkpTipoNotaSaidaMP, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoNotaEntradaPA, ValidationRuleNotEmpty);


            // Runs last: its Leave calls write into the bound entity and read the loaded parameter
            // fields.
            setValoresPadroes();
        }

        /// <summary>
        /// Reads the four ORDEM_PRODUCAO parameters. An empty result leaves the matching lookup
        /// blank in setValoresPadroes.
        /// </summary>
        private void setCarregarParametros()
        {
            ParametrosBLL _bllParam = new ParametrosBLL();
            _paramTipoNotaSaidaMP = _bllParam.getValorParametro("ORDEM_PRODUCAO", "TIPO_NOTA_SAIDA_MP");
            _paramTipoNotaEntradaPA = _bllParam.getValorParametro("ORDEM_PRODUCAO", "TIPO_NOTA_ENTRADA_PA");
            _paramTipoNotaEntradaPerda = _bllParam.getValorParametro("ORDEM_PRODUCAO", "TIPO_NOTA_ENTRADA_PERDA");
            _paramItemPerda = _bllParam.getValorParametro("ORDEM_PRODUCAO", "ITEM_PERDA");
        }

        private void setValoresPadroes()
        {

            // The branch is resolved first because each note-type Leave handler below parses
            // lkpFilial.Text for the branch handle. The handlers ignore sender and args, so nulls
            // are passed.
            lkpFilial.Text = Zalneren.Forms.Util.GlobalConfig.Config.FilHandle.HandleNome;
            lkpFilial_Leave(null, null);

            // The entity is written directly as well, so DataLancamento is set without waiting for
            // the binding to push the editor value.
            edtDtLancamento.DateTime = DateTime.Now;
            (bsOrdemProducao.DataSource as OprOrdemProducao).DataLancamento = edtDtLancamento.DateTime;

            // Each note-type default is typed in as text and resolved by its Leave handler against
            // the current branch. If nothing is found, the entity field stays unset.
            if (!string.IsNullOrEmpty(_paramTipoNotaSaidaMP))
            {
                lkpTipoNotaSaidaMP.Text = _paramTipoNotaSaidaMP;
                lkpTipoNotaSaidaMP_Leave(null, null);
            }

            if (!string.IsNullOrEmpty(_paramTipoNotaEntradaPA))
            {
                lkpTipoNotaEntradaPA.Text = _paramTipoNotaEntradaPA;
                lkpTipoNotaEntradaPA_Leave(null, null);
            }

            if (!string.IsNullOrEmpty(_paramTipoNotaEntradaPerda))
            {
                lkpTipoNotaEntradaPerda.Text = _paramTipoNotaEntradaPerda;
                lkpTipoNotaEntradaPerda_Leave(null, null);
            }

            if (!string.IsNullOrEmpty(_paramItemPerda))
            {
                // ITEM_PERDA is parsed as an item handle, and Convert.ToInt32 throws
                // FormatException on non-numeric text. A null result leaves the loss item blank.
                var itemPerda = new ItensBLL().LoadItens(Convert.ToInt32(_paramItemPerda));
                if (itemPerda != null)
                {
                    lkpItemPerda.Text = itemPerda.Codigo_Descricao;
                    lkpItemPerda_Leave(null, null);
                }
            }
        }

        /// <summary>
        /// Loads an existing order by key into the binding source. The four operator dates have no
        /// bindings, so they are pushed into their editors here and copied back in Save.
        /// </summary>
        protected override void LoadKey(object value)
        {
            OprOrdemProducao ordem = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<OprOrdemProducao>((int)value);
            bsOrdemProducao.DataSource = ordem;

            edtDtIniProdOp1.EditValue = ordem.DataInicioProdOp1;
            edtDtTerminoProdOp1.EditValue = ordem.DataTerminoProdOp1;

            edtDtIniProdOp2.EditValue = ordem.DataInicioProdOp2;
            edtDtTerminoProdOp2.EditValue = ordem.DataTerminoProdOp2;


            // Replaces the working list with the order's stored lines. The grid source is set only
            // when the result is non-null.
            _materiaPrima = new OrdemProducaoBLL().ListMateriaPrimaPorOrdemProducao(ordem);
            if (_materiaPrima != null)
                bsMateriaPrima.DataSource = _materiaPrima;

            // Seeds _HandleItem with the loaded product, so the first Leave of the product field
            // does not re-import its sheet.
            _HandleItem = (bsOrdemProducao.DataSource as OprOrdemProducao).PaIteHandle != null
                ? (bsOrdemProducao.DataSource as OprOrdemProducao).PaIteHandle.Handle : 0;
        }

        #endregion

        #region Sobreescritos

        /// <summary>
        /// Checks run in order, and the first failure returns false. Failures focus the offending
        /// editor when it can take focus.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // The posting date is checked only when it has text. The second argument is true for
            // an Update.
            if (!string.IsNullOrEmpty(edtDtLancamento.Text) && !GlobalConfig.getValidarDataPeriodoLancamento(edtDtLancamento.DateTime, Operation == OperationForm.Update))
            {
                if (edtDtLancamento.CanFocus)
                    edtDtLancamento.Focus();

                return false;
            }

            // An order needs at least one raw-material line.
            if (!_materiaPrima.Any())
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Matéria Prima.");
                return false;
            }

            // A concluded order needs a termination date.
            if ((bsOrdemProducao.DataSource as OprOrdemProducao).Status == "Concluída")
            { 
                if(string.IsNullOrEmpty(edtDtTermino.Text))
                {
                    ControlMessage.ShowMessage("Não foi informada a Data Término.");
                    if (edtDtTermino.CanFocus)
                        edtDtTermino.Focus();

                    return false;
                }

            }

            // The EditValue cast assumes the boxed decimal the designer sets. Any loss above zero
            // makes Item Perda mandatory.
            if ((decimal)edtQtdePerda.EditValue > 0)
            {
                if (string.IsNullOrEmpty(lkpItemPerda.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Item Perda"));
                    if (lkpItemPerda.CanFocus)
                        lkpItemPerda.Focus();

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Copies editor-only operator dates into the entity, where a null EditValue becomes null.
        /// It then stamps insert or alteration audit fields and persists the order with its lines.
        /// It returns true on every path that does not throw.
        /// </summary>
        protected override bool Save()
        {
            (bsOrdemProducao.DataSource as OprOrdemProducao).DataInicioProdOp1 = (edtDtIniProdOp1.EditValue != null)
                        ? (DateTime?)edtDtIniProdOp1.DateTime : null;

            (bsOrdemProducao.DataSource as OprOrdemProducao).DataTerminoProdOp1 = (edtDtTerminoProdOp1.EditValue != null)
                        ? (DateTime?)edtDtTerminoProdOp1.DateTime : null;

            (bsOrdemProducao.DataSource as OprOrdemProducao).DataInicioProdOp2 = (edtDtIniProdOp2.EditValue != null)
                        ? (DateTime?)edtDtIniProdOp2.DateTime : null;

            (bsOrdemProducao.DataSource as OprOrdemProducao).DataTerminoProdOp2 = (edtDtTerminoProdOp2.EditValue != null)
                        ? (DateTime?)edtDtTerminoProdOp2.DateTime : null;

            // A Handle of 0 marks an order not yet persisted, so the I* fields are filled.
            // Otherwise the A* fields are filled with the current login, date and time.
            if ((bsOrdemProducao.DataSource as OprOrdemProducao).Handle == 0)
            {
                (bsOrdemProducao.DataSource as OprOrdemProducao).IUsuario = GlobalUsuario.Usuario.Login;
                (bsOrdemProducao.DataSource as OprOrdemProducao).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsOrdemProducao.DataSource as OprOrdemProducao).IHora = DateTimeUtil.RemoveData(DateTime.Now);
            }
            else
            {
                (bsOrdemProducao.DataSource as OprOrdemProducao).AUsuario = GlobalUsuario.Usuario.Login;
                (bsOrdemProducao.DataSource as OprOrdemProducao).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsOrdemProducao.DataSource as OprOrdemProducao).AHora = DateTimeUtil.RemoveData(DateTime.Now);
            }

            // The as-cast yields null if the grid source is not a List<OprMateriaPrima>. After
            // AtualizarGridMateriaPrima it is the _materiaPrima instance.
            var mp = bsMateriaPrima.DataSource as List<OprMateriaPrima>;
            (bsOrdemProducao.DataSource as OprOrdemProducao).MateriaPrima = mp;
            // The entity manager is cleared before the auto-transaction save, each call on its own
            // EntityManagerBLL instance.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(bsOrdemProducao.DataSource);
            return true;
        }
        #endregion

        #region Pesquisas

        /// <summary>
        /// Resolves the typed branch only when the editor is editable. Unlike the other lookups, a
        /// miss assigns null to FilHandle and empties the text.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                var _entity = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                (bsOrdemProducao.DataSource as OprOrdemProducao).FilHandle = _entity;
                lkpFilial.Text = (_entity != null ? _entity.HandleNome : "");
            }
        }

        #endregion

        #region Eventos

        #region DatePicker
        /// <summary>
        /// The parsed date goes straight into the entity. Null or non-DateTime values are ignored,
        /// so clearing the editor keeps the previous date on the order.
        /// </summary>
        private void edtDtLancamento_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsOrdemProducao.DataSource as OprOrdemProducao).DataLancamento = (DateTime?)e.Value;
        }

        private void edtDtInicio_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsOrdemProducao.DataSource as OprOrdemProducao).DataInicioProd = (DateTime?)e.Value;
        }

        private void edtDtTermino_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsOrdemProducao.DataSource as OprOrdemProducao).DataTerminoProd = (DateTime?)e.Value;
        }
        #endregion

        #region Pesquisas

        /// <summary>
        /// The ellipsis opens the branch search. The chosen handle is only written as text; the
        /// focus returned here lets the later Leave resolve it into the entity.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais f = new FormPesFiliais())
                {
                    f.ShowDialog();
                    if (!f.donotlookup)
                    {
                        object _customValue = f.GetValueSelectedByFieldName("handle");
                        if (_customValue != null)
                            lkpFilial.Text = _customValue.ToString();
                    }
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Resolves the product. Only when its handle differs from _HandleItem does it rebuild
        /// raw-material lines from the item's technical sheet, then record the item on the order.
        /// </summary>
        private void lkpProdutoAcabado_Leave(object sender, EventArgs e)
        {
            if (lkpProdutoAcabado.Enabled && !lkpProdutoAcabado.Properties.ReadOnly)
            {
                var _entity = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpProdutoAcabado, "Codigo_Descricao", "Produto");

                if (_entity != null)
                { 
                    if (_HandleItem != _entity.Handle)
                    {
                        var _itensFicha = new ItensBLL().ListFichaPorItemPA(_entity);

                        if (_itensFicha != null)
                        {
                            foreach (var item in _itensFicha)
                            {
                                OprMateriaPrima materiaPrima = new OprMateriaPrima();
                                materiaPrima.OpHandle = (OprOrdemProducao)bsOrdemProducao.DataSource;
                                materiaPrima.MpIteHandle = item.IteHandle;
                                // ValorCusto source depends on the sheet line: "Informado" uses
                                // the sheet value, "Fator" the item's VendaValor, "Último Custo"
                                // its CustoValor. Any other value leaves ValorCusto at its
                                // default.
                                switch (item.TipoValor)
                                {
                                    case "Informado":
                                        materiaPrima.ValorCusto = item.Valor;
                                        break;
                                    case "Fator":
                                        materiaPrima.ValorCusto = item.IteHandle.VendaValor;
                                        break;
                                    case "Último Custo":
                                        materiaPrima.ValorCusto = item.IteHandle.CustoValor;
                                        break;
                                }

                                // Lines already in the list for the same raw-material handle are
                                // kept and not duplicated. For example, if item 5 is already
                                // present, the sheet's item 5 is skipped.
                                bool itemExiste = _materiaPrima.Any(x => x.MpIteHandle != null && x.MpIteHandle.Handle == materiaPrima.MpIteHandle.Handle);
                                if (!itemExiste)
                                    _materiaPrima.Add(materiaPrima);
                            }
                        }
                        else
                            ControlMessage.ShowMessage("Este produto não possui ficha técnica.");

                        AtualizarGridMateriaPrima();

                        lkpProdutoAcabado.Text = _entity.Codigo_Descricao;
                        OprOrdemProducao ordem = (OprOrdemProducao)bsOrdemProducao.DataSource;
                        ordem.PaIteHandle = _entity;
                        // Recorded last, so a later Leave with the same product skips the import.
                        _HandleItem = _entity.Handle;
                    }
                }
            }
        }

        /// <summary>
        /// The ellipsis search lists only items with a technical sheet. Any button press resets
        /// _HandleItem, so the next Leave re-imports the sheet.
        /// </summary>
        private void lkpProdutoAcabado_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesItens f = new FormPesItens())
                {
                    f._filtrarItemComFichaTecnica = true;
                    f.ShowDialog();
                    if (!f.donotlookup)
                    {
                        object _customValue = f.GetValueSelectedByFieldName("codigo");
                        if (_customValue != null)
                            lkpProdutoAcabado.Text = _customValue.ToString();
                    }
                }
                lkpProdutoAcabado.Focus();
            }

            _HandleItem = 0;
            // Delete clears both the order's product and the editor text.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                (bsOrdemProducao.DataSource as OprOrdemProducao).PaIteHandle = null;
                lkpProdutoAcabado.Text = string.Empty;
            }
        }

        /// <summary>
        /// Resolves the MP exit note type within the branch. The branch handle is the text before
        /// the first '|' of lkpFilial, e.g. "12|Matriz" gives 12. Non-numeric or empty branch text
        /// makes Convert.ToInt32 throw. A miss leaves the entity unchanged.
        /// </summary>
        private void lkpTipoNotaSaidaMP_Leave(object sender, EventArgs e)
        {
            if (lkpTipoNotaSaidaMP.Enabled && !lkpTipoNotaSaidaMP.Properties.ReadOnly)
            {
                string[] filHandle = new string[0];
                filHandle = lkpFilial.Text.Split('|');

                var _entity = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNotaSaidaMP, "Handle_Descricao", Convert.ToInt32(filHandle[0]));
                if (_entity != null)
                {
                    lkpTipoNotaSaidaMP.Text = _entity.Handle_Descricao;
                    (bsOrdemProducao.DataSource as OprOrdemProducao).TnoSaidaMp = _entity;
                }
            }
        }

        /// <summary>
        /// The note-type search is filtered by the branch found from lkpFilial's handle, or by 0
        /// when that branch is not found.
        /// </summary>
        private void lkpTipoNotaSaidaMP_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                string[] filHandle = new string[0];
                filHandle = lkpFilial.Text.Split('|');

                SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(filHandle[0]));

                using (FormPesTipoNota f = new FormPesTipoNota())
                {
                    f.filtrarMostra = true;
                    f.filHandle = filial != null ? filial.Handle : 0;
                    f.ShowDialog();
                    if (!f.donotlookup)
                    {
                        object _customValue = f.GetValueSelectedByFieldName("handle");
                        if (_customValue != null)
                            lkpTipoNotaSaidaMP.Text = _customValue.ToString();
                    }
                }
                lkpTipoNotaSaidaMP.Focus();
            }
            // Delete clears the exit note type on both the order and the editor.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                (bsOrdemProducao.DataSource as OprOrdemProducao).TnoSaidaMp = null;
                lkpTipoNotaSaidaMP.Text = string.Empty;
            }
        }

        /// <summary>
        /// Same branch-filtered lookup as the MP exit note type, writing TnoEntradaPa.
        /// </summary>
        private void lkpTipoNotaEntradaPA_Leave(object sender, EventArgs e)
        {
            if (lkpTipoNotaEntradaPA.Enabled && !lkpTipoNotaEntradaPA.Properties.ReadOnly)
            {
                string[] filHandle = new string[0];
                filHandle = lkpFilial.Text.Split('|');

                var _entity = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNotaEntradaPA, "Handle_Descricao", Convert.ToInt32(filHandle[0]));
                if (_entity != null)
                {
                    lkpTipoNotaEntradaPA.Text = _entity.Handle_Descricao;
                    (bsOrdemProducao.DataSource as OprOrdemProducao).TnoEntradaPa = _entity;
                }
            }
        }

        /// <summary>
        /// Same search and clear behaviour as the MP exit note type, for the PA entry note type.
        /// </summary>
        private void lkpTipoNotaEntradaPA_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                string[] filHandle = new string[0];
                filHandle = lkpFilial.Text.Split('|');

                SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(filHandle[0]));

                using (FormPesTipoNota f = new FormPesTipoNota())
                {
                    f.filtrarMostra = true;
                    f.filHandle = filial != null ? filial.Handle : 0;
                    f.ShowDialog();
                    if (!f.donotlookup)
                    {
                        object _customValue = f.GetValueSelectedByFieldName("handle");
                        if (_customValue != null)
                            lkpTipoNotaEntradaPA.Text = _customValue.ToString();
                    }
                }
                lkpTipoNotaEntradaPA.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                (bsOrdemProducao.DataSource as OprOrdemProducao).TnoEntradaPa = null;
                lkpTipoNotaEntradaPA.Text = string.Empty;
            }
        }

        /// <summary>
        /// Same branch-filtered lookup, writing TnoEntradaPerda.
        /// </summary>
        private void lkpTipoNotaEntradaPerda_Leave(object sender, EventArgs e)
        {
            if (lkpTipoNotaEntradaPerda.Enabled && !lkpTipoNotaEntradaPerda.Properties.ReadOnly)
            {
                string[] filHandle = new string[0];
                filHandle = lkpFilial.Text.Split('|');

                var _entity = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNotaEntradaPerda, "Handle_Descricao", Convert.ToInt32(filHandle[0]));
                if (_entity != null)
                {
                    lkpTipoNotaEntradaPerda.Text = _entity.Handle_Descricao;
                    (bsOrdemProducao.DataSource as OprOrdemProducao).TnoEntradaPerda = _entity;
                }
            }
        }

        #region Matéria Prima

        /// <summary>
        /// Opens the raw-material line dialog for the given operation and merges an OK result into
        /// _materiaPrima. A new order is saved first, so the dialog gets an order with a Handle.
        /// </summary>
        private DialogResult ExecutarManutencaoMateriaPrima(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;

            if ((bsOrdemProducao.DataSource as OprOrdemProducao).Handle == 0)
                Save();

            OprMateriaPrima item;
            // Insert works on a fresh line; any other operation works on the focused grid row.
            if (op == OperationForm.Insert)
                item = new OprMateriaPrima();
            else
                item = (OprMateriaPrima)grdvwMateriaPrima.GetFocusedRow();

            // KeyValue is null for a line not yet persisted (Handle 0). MateriaPrima is always the
            // binding source's current line, even on Insert.
            using (FormManOprMateriaPrima f = new FormManOprMateriaPrima
            {
                OrdemProducao = bsOrdemProducao.DataSource as OprOrdemProducao,
                MateriaPrima = bsMateriaPrima.Current as OprMateriaPrima,
                KeyValue = (item.Handle > 0 ? item.Handle : (int?)null),
                Operation = op
            })
            {
                f.ShowDialog();
                result = f.DialogResult;

                if (result == DialogResult.OK)
                {
                    if (_materiaPrima == null)
                        _materiaPrima = new List<OprMateriaPrima>();

                    // Insert appends the dialog's line. Otherwise the current line is replaced in
                    // place, which requires it to be an element of _materiaPrima, because IndexOf
                    // returns -1 when it is not.
                    if (op == OperationForm.Insert)
                        _materiaPrima.Add(f.bsMateriaPrima.DataSource as OprMateriaPrima);
                    else
                    {
                        int posicao = _materiaPrima.IndexOf(bsMateriaPrima.Current as OprMateriaPrima);
                        _materiaPrima[posicao] = (f.bsMateriaPrima.DataSource as OprMateriaPrima);
                    }


                    AtualizarGridMateriaPrima();

                    // Refocuses the grid on the edited line's Handle, which is 0 for a new line.
                    grid_setPosicionarRegistroNoGrid(grdvwMateriaPrima, 0, "Handle", item.Handle);
                }
            }

            return result;
        }

        /// <summary>
        /// List&lt;T&gt; raises no change notifications, so both data sources are set to null and
        /// back to force the grid to re-read the list after in-place edits.
        /// </summary>
        private void AtualizarGridMateriaPrima()
        {
            bsMateriaPrima.DataSource = null;
            bsMateriaPrima.DataSource = _materiaPrima;
            grdMateriaPrima.DataSource = null;
            grdMateriaPrima.DataSource = bsMateriaPrima;
        }
        /// <summary>
        /// Editing needs a focused row and a non-empty list.
        /// </summary>
        private void btnAlterarMateriaPrima_Click(object sender, EventArgs e)
        {
            if (grdvwMateriaPrima.GetFocusedRow() != null && _materiaPrima.Count > 0)
                ExecutarManutencaoMateriaPrima(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Keeps opening the insertion dialog until one closes without OK. An exception stops the
        /// loop and is rethrown.
        /// </summary>
        private void btnIncluirMateriaPrima_Click(object sender, EventArgs e)
        {
            _continuaInclusao = true;
            while (_continuaInclusao)
            {
                try
                {
                    _continuaInclusao = (ExecutarManutencaoMateriaPrima(OperationForm.Insert) == DialogResult.OK);
                }
                catch (Exception ex)
                {
                    _continuaInclusao = false;
                    throw ex;
                }
            }
        }
        #endregion

        /// <summary>
        /// Same search and clear behaviour as the other note types, for the loss entry note type.
        /// </summary>
        private void lkpTipoNotaEntradaPerda_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                string[] filHandle = new string[0];
                filHandle = lkpFilial.Text.Split('|');

                SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(filHandle[0]));

                using (FormPesTipoNota f = new FormPesTipoNota())
                {
                    f.filtrarMostra = true;
                    f.filHandle = filial != null ? filial.Handle : 0;
                    f.ShowDialog();
                    if (!f.donotlookup)
                    {
                        object _customValue = f.GetValueSelectedByFieldName("handle");
                        if (_customValue != null)
                            lkpTipoNotaEntradaPerda.Text = _customValue.ToString();
                    }
                }
                lkpTipoNotaEntradaPerda.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                (bsOrdemProducao.DataSource as OprOrdemProducao).TnoEntradaPerda = null;
                lkpTipoNotaEntradaPerda.Text = string.Empty;
            }
        }

        #endregion

        #region Controle de Eventos de Form

        /// <summary>
        /// On Insert with no status chosen, index 0 ("Planejada") is selected. The entity is set
        /// directly because the combo is read-only.
        /// </summary>
        private void FormManOprOrdemProducao_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
            {
                if (cbbStatus.SelectedIndex == -1)
                {
                    cbbStatus.SelectedIndex = 0;
                    (bsOrdemProducao.DataSource as OprOrdemProducao).Status = "Planejada";
                }
            }

            // Index 3 is "Concluída" in the combo's item order set in InitializeComponent. This
            // runs after the insert default, so it wins.
            if (_status == "Concluída")
            {
                cbbStatus.SelectedIndex = 3;
                (bsOrdemProducao.DataSource as OprOrdemProducao).Status = "Concluída";
            }
        }

        #endregion

        /// <summary>
        /// Deletes the persisted line at once through its own auto-transaction, independently of
        /// Save. RemoveCurrent then drops it from the list that bsMateriaPrima wraps, and focus
        /// moves to the previous row index, e.g. from 3 to 2.
        /// </summary>
        private void btnExcluirMateriaPrima_Click(object sender, EventArgs e)
        {
            if (bsMateriaPrima.Current != null && _materiaPrima.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int indiceFocused = grdvwMateriaPrima.FocusedRowHandle;
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction(bsMateriaPrima.Current);
                    bsMateriaPrima.RemoveCurrent();
                    AtualizarGridMateriaPrima();

                    grid_setPosicionarRegistroNoGrid(grdvwMateriaPrima, indiceFocused - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Runs only for a focused line with a persisted Handle above 0. The dialog receives the
        /// live list and the order, and its listaAtualizada is merged back only when it closes with
        /// Cancel.
        /// </summary>
        private void MnuAlterarQtdeIni_Click(object sender, EventArgs e)
        {
            int handleItem = grdvwMateriaPrima.RowCount > 0 ? (int)grdvwMateriaPrima.GetFocusedRowCellValue("Handle") : 0;

            if (handleItem > 0)
            {
                using (FormRotEditarQtdeOprMateriaPrima f = new FormRotEditarQtdeOprMateriaPrima())
                {
                    f.listmateriaprima = _materiaPrima;
                    f.ordem = (OprOrdemProducao)bsOrdemProducao.DataSource;
                    f.ShowDialog();

                    if (f.DialogResult == DialogResult.Cancel)
                    {
                        IList<OprMateriaPrima> listaAtualizada = new List<OprMateriaPrima>();
                        listaAtualizada = f.listaAtualizada;

                        if (listaAtualizada != null)
                        {
                            // Initial and consumed quantities are merged separately, then the grid
                            // is refreshed once.
                            AtualizaQtdeIni(listaAtualizada);
                            AtualizaQtdeConsumida(listaAtualizada);
                            AtualizarGridMateriaPrima();
                        }
                    }
                }
            }
        }

        private void AtualizaQtdeIni(IList<OprMateriaPrima> listaAtualizada)
        {
            var handleForamAlterados = _materiaPrima.Where(item => listaAtualizada.Any(e => e.Handle == item.Handle && e.QtdeInicial != item.QtdeInicial));
            if (handleForamAlterados.Any())
            {
                foreach (var handleMudanca in handleForamAlterados)
                {
                    int index = _materiaPrima.IndexOf(handleMudanca);
                    OprMateriaPrima materiaPrima = _materiaPrima[index];
                    var materiaPrimaAtualizada = listaAtualizada.FirstOrDefault(item => item.Handle == handleMudanca.Handle);
                    materiaPrima.QtdeInicial = materiaPrimaAtualizada.QtdeInicial;
                }
            }
        }

        /// <summary>
        /// Same merge as AtualizaQtdeIni, applied to QtdeConsumida.
        /// </summary>
        private void AtualizaQtdeConsumida(IList<OprMateriaPrima> listaAtualizada)
        {
            var handleForamAlterados = _materiaPrima.Where(item => listaAtualizada.Any(e => e.Handle == item.Handle && e.QtdeConsumida != item.QtdeConsumida));
            if (handleForamAlterados.Any())
            {
                foreach (var handleMudanca in handleForamAlterados)
                {
                    int index = _materiaPrima.IndexOf(handleMudanca);
                    OprMateriaPrima materiaPrima = _materiaPrima[index];
                    var materiaPrimaAtualizada = listaAtualizada.FirstOrDefault(item => item.Handle == handleMudanca.Handle);
                    materiaPrima.QtdeConsumida = materiaPrimaAtualizada.QtdeConsumida;
                }
            }
        }

        /// <summary>
        /// Resolves the loss item and assigns it to PaIteHandlePerda. A miss leaves both the editor
        /// and the entity unchanged.
        /// </summary>
        private void lkpItemPerda_Leave(object sender, EventArgs e)
        {
            if (lkpItemPerda.Enabled && !lkpItemPerda.Properties.ReadOnly)
            {
                var _entity = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItemPerda, "Codigo_Descricao", "Produto");

                if (_entity != null)
                {
                    lkpItemPerda.Text = _entity.Codigo_Descricao;
                    OprOrdemProducao ordem = (OprOrdemProducao)bsOrdemProducao.DataSource;
                    ordem.PaIteHandlePerda = _entity;
                }
            }
        }

        /// <summary>
        /// Unlike the product search, the loss item search is not restricted to items with a
        /// technical sheet.
        /// </summary>
        private void lkpItemPerda_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesItens f = new FormPesItens())
                {
                    f.ShowDialog();
                    if (!f.donotlookup)
                    {
                        object _customValue = f.GetValueSelectedByFieldName("codigo");
                        if (_customValue != null)
                            lkpItemPerda.Text = _customValue.ToString();
                    }
                }
                lkpItemPerda.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                (bsOrdemProducao.DataSource as OprOrdemProducao).PaIteHandlePerda = null;
                lkpItemPerda.Text = string.Empty;
            }
        }

        /// <summary>
        /// Any edit of the product text resets _HandleItem, so the next Leave re-imports the sheet
        /// even for the same item. The duplicate check keeps existing lines from being repeated.
        /// </summary>
        private void lkpProdutoAcabado_EditValueChanging(object sender, ChangingEventArgs e)
        {
            _HandleItem = 0;
        }

        /// <summary>
        /// In View mode the dialog opens as View; otherwise it opens as Update.
        /// </summary>
        private void grdvwMateriaPrima_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwMateriaPrima.RowCount > 0)
                ExecutarManutencaoMateriaPrima((Operation == OperationForm.View) ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// The total loss is recomputed unless the status text is "Planejada"; the line quantities
        /// are recomputed in every case.
        /// </summary>
        private void edtQtdeSolicitada_Leave(object sender, EventArgs e)
        {
            setAtualizarMateriaPrima(cbbStatus.Text != "Planejada");
        }
        private void edtQtdeProduzida_Leave(object sender, EventArgs e)
        {
            setAtualizarMateriaPrima(cbbStatus.Text != "Planejada");
        }

        /// <summary>
        /// Passes false so the loss just set is not overwritten.
        /// </summary>
        private void edtQtdePerda_Leave(object sender, EventArgs e)
        {
            setAtualizarMateriaPrima(false);
        }
        
        /// <summary>
        /// Recomputes every line's planned and consumed quantities from the product's sheet ratios,
        /// optionally recomputing the total loss first. The product is found by the code before the
        /// first '|' of lkpProdutoAcabado.Text.
        /// </summary>
        private void setAtualizarMateriaPrima(bool calcularPerda)
        {
            if (_materiaPrima != null && _materiaPrima.Any())
            {
                string[] cod_desc = new string[0];
                cod_desc = lkpProdutoAcabado.Text.Split('|');
                string handleItem = new ItensBLL().GetHandleItemPorCodigo(cod_desc[0]);
                Itens itemPa = new EntityManagerBLL().Load<Itens>(Convert.ToInt32(handleItem));

                // Operator losses win when either is above zero, e.g. 3 + 2 gives 5. Otherwise
                // loss = solicited − produced, e.g. 100 − 90 gives 10.
                if (calcularPerda)
                {
                    if ((decimal)edtQtdePerdaOp1.EditValue > 0 || (decimal)edtQtdePerdaOp2.EditValue > 0)
                        (bsOrdemProducao.DataSource as OprOrdemProducao).QtdePerda = (decimal)edtQtdePerdaOp1.EditValue + (decimal)edtQtdePerdaOp2.EditValue;

                    else
                        (bsOrdemProducao.DataSource as OprOrdemProducao).QtdePerda = (decimal)edtQtdeSolicitada.EditValue - (decimal)edtQtdeProduzida.EditValue;
                    
                    edtQtdePerda.EditValue = (bsOrdemProducao.DataSource as OprOrdemProducao).QtdePerda;
                }

                // For each line, planned = solicited × ratio and consumed = (produced + loss) ×
                // ratio. With a ratio of 0.5, 100 solicited gives 50 and 90 + 10 gives 50. A line
                // with no sheet entry gets 0 for both. Consumed reads edtQtdePerda after the loss
                // above is written.
                foreach (OprMateriaPrima mp in _materiaPrima)
                {
                    FichaTecnica ficha = ItensBLL.getFichaPorItemPaMateriaPrima(itemPa, mp.MpIteHandle);
                    mp.QtdeInicial = ficha != null ? (decimal)edtQtdeSolicitada.EditValue * ficha.Quantidade : 0;
                    
                    mp.QtdeConsumida = ficha != null ? ((decimal)edtQtdeProduzida.EditValue + (decimal)edtQtdePerda.EditValue) * ficha.Quantidade : 0;
                }
            }

            // The grid is refreshed even when the list is empty or null.
            AtualizarGridMateriaPrima();
        }

        /// <summary>
        /// Resolves operator 1 by code or name and assigns Operador. A miss leaves the entity
        /// unchanged.
        /// </summary>
        private void lkpOperador1_Leave(object sender, EventArgs e)
        {
            if (lkpOperador1.Enabled && !lkpOperador1.Properties.ReadOnly)
            {
                var _entity = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpOperador1, "Codigo_Nome", "");

                if (_entity != null)
                {
                    lkpOperador1.Text = _entity.Codigo_Nome;
                    OprOrdemProducao ordem = (OprOrdemProducao)bsOrdemProducao.DataSource;
                    ordem.Operador = _entity;
                }
            }
        }

        /// <summary>
        /// Ellipsis writes the chosen person's code into the editor; Delete clears Operador.
        /// </summary>
        private void lkpOperador1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas f = new FormPesPessoas())
                {
                    f.ShowDialog();
                    if (!f.donotlookup)
                    {
                        object _customValue = f.GetValueSelectedByFieldName("codigo");
                        if (_customValue != null)
                            lkpOperador1.Text = _customValue.ToString();
                    }
                }
                lkpOperador1.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                (bsOrdemProducao.DataSource as OprOrdemProducao).Operador = null;
                lkpOperador1.Text = string.Empty;
            }
        }

        /// <summary>
        /// Same lookup as operator 1, assigning Operador2.
        /// </summary>
        private void lkpOperador2_Leave(object sender, EventArgs e)
        {
            if (lkpOperador2.Enabled && !lkpOperador2.Properties.ReadOnly)
            {
                var _entity = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpOperador2, "Codigo_Nome", "");

                if (_entity != null)
                {
                    lkpOperador2.Text = _entity.Codigo_Nome;
                    OprOrdemProducao ordem = (OprOrdemProducao)bsOrdemProducao.DataSource;
                    ordem.Operador2 = _entity;
                }
            }
        }

        /// <summary>
        /// Same search and clear behaviour as operator 1, for Operador2.
        /// </summary>
        private void lkpOperador2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas f = new FormPesPessoas())
                {
                    f.ShowDialog();
                    if (!f.donotlookup)
                    {
                        object _customValue = f.GetValueSelectedByFieldName("codigo");
                        if (_customValue != null)
                            lkpOperador2.Text = _customValue.ToString();
                    }
                }
                lkpOperador2.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                (bsOrdemProducao.DataSource as OprOrdemProducao).Operador2 = null;
                lkpOperador2.Text = string.Empty;
            }
        }

        #region Operacional

        /// <summary>
        /// Total produced = operator 1 + operator 2, written to both the read-only editor and the
        /// entity. The produced-leave logic then runs so the line quantities follow.
        /// </summary>
        private void AtualizarQtdeProduzida(DevExpress.XtraEditors.SpinEdit qtdeproduzidaOp1, DevExpress.XtraEditors.SpinEdit qtdeproduzidaOp2, object sender, EventArgs e)
        {
            decimal soma = qtdeproduzidaOp1.Value + qtdeproduzidaOp2.Value;
            edtQtdeProduzida.EditValue = soma;
            (bsOrdemProducao.DataSource as OprOrdemProducao).QtdeProduzida = soma;
            edtQtdeProduzida_Leave(sender, e);
        }

        /// <summary>
        /// Total loss = operator 1 + operator 2. When that sum is zero and solicited ≠ produced,
        /// the difference is used instead, e.g. 100 and 95 give 5. The loss-leave logic then
        /// updates the lines without recomputing the loss.
        /// </summary>
        private void AtualizarQtdePerda(DevExpress.XtraEditors.SpinEdit qtdePerdaOp1, DevExpress.XtraEditors.SpinEdit qtdePerdaOp2, object sender, EventArgs e)
        {
            decimal soma = qtdePerdaOp1.Value + qtdePerdaOp2.Value;
            if (soma == 0 && (decimal)edtQtdeSolicitada.EditValue != (decimal)edtQtdeProduzida.EditValue)
                soma = (decimal)edtQtdeSolicitada.EditValue - (decimal)edtQtdeProduzida.EditValue;

            edtQtdePerda.EditValue = soma;
            (bsOrdemProducao.DataSource as OprOrdemProducao).QtdePerda = soma;
            edtQtdePerda_Leave(sender, e);
        }

        /// <summary>
        /// Both operator fields are reread on every leave, so the total does not depend on which
        /// field changed.
        /// </summary>
        private void edtQtdeProduzidaOp1_Leave(object sender, EventArgs e)
        {
            AtualizarQtdeProduzida(edtQtdeProduzidaOp1, edtQtdeProduzidaOp2, sender, e);
        }

        private void edtQtdeProduzidaOp2_Leave(object sender, EventArgs e)
        {
            AtualizarQtdeProduzida(edtQtdeProduzidaOp1, edtQtdeProduzidaOp2, sender, e);
        }

        /// <summary>
        /// Operator date handlers mirror the header ones: they push parsed dates into the entity
        /// and ignore null. Save also copies these editors.
        /// </summary>
        private void edtDtIniProdOp1_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsOrdemProducao.DataSource as OprOrdemProducao).DataInicioProdOp1 = (DateTime?)e.Value;
        }

        private void edtDtTerminoProdOp1_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsOrdemProducao.DataSource as OprOrdemProducao).DataTerminoProdOp1 = (DateTime?)e.Value;
        }

        private void edtDtIniProdOp2_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsOrdemProducao.DataSource as OprOrdemProducao).DataInicioProdOp2 = (DateTime?)e.Value;

        }

        private void edtDtTerminoProdOp2_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsOrdemProducao.DataSource as OprOrdemProducao).DataTerminoProdOp2 = (DateTime?)e.Value;

        }

        /// <summary>
        /// Either operator's loss field triggers the same total recomputation.
        /// </summary>
        private void edtQtdePerdaOp1_Leave(object sender, EventArgs e)
        {
            AtualizarQtdePerda(edtQtdePerdaOp1, edtQtdePerdaOp2, sender, e);
        }

        private void edtQtdePerdaOp2_Leave(object sender, EventArgs e)
        {
            AtualizarQtdePerda(edtQtdePerdaOp1, edtQtdePerdaOp2, sender, e);
        }

        #endregion
        #endregion

        #region Componentes

        /// <summary>
        /// Container for the binding sources and the context menu, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The total produced and total loss editors are read-only, so they change
        /// only through the operator handlers. The status combo lists Planejada, Executando,
        /// Cancelada and Concluída in the index order the Shown handler relies on. The hidden
        /// Handle grid column is what MnuAlterarQtdeIni_Click and the grid repositioning read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManOprOrdemProducao));
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpProdutoAcabado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblProdutoAcabado = new DevExpress.XtraEditors.LabelControl();
            this.edtDtLancamento = new DevExpress.XtraEditors.DateEdit();
            this.lblDtLancamento = new DevExpress.XtraEditors.LabelControl();
            this.lblDtInicio = new DevExpress.XtraEditors.LabelControl();
            this.edtDtInicio = new DevExpress.XtraEditors.DateEdit();
            this.lblDtTermino = new DevExpress.XtraEditors.LabelControl();
            this.edtDtTermino = new DevExpress.XtraEditors.DateEdit();
            this.lblQtdeSolicitada = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdeSolicitada = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdeProduzidaOp1 = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdeProduzidaOp1 = new DevExpress.XtraEditors.SpinEdit();
            this.lblTipoNotaSaidaMP = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNotaSaidaMP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNotaEntradaPA = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNotaEntradaPA = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNotaEntradaPerda = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNotaEntradaPerda = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpOrdemProducao = new DevExpress.XtraEditors.GroupControl();
            this.edtQtdePerda = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdePerda = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdeProduzida = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdeProduzida = new DevExpress.XtraEditors.LabelControl();
            this.grpOperador2 = new DevExpress.XtraEditors.GroupControl();
            this.edtQtdePerdaOp2 = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdePerdaOp2 = new DevExpress.XtraEditors.LabelControl();
            this.edtDtTerminoProdOp2 = new DevExpress.XtraEditors.DateEdit();
            this.lblDtTerminoProdOp2 = new DevExpress.XtraEditors.LabelControl();
            this.edtDtIniProdOp2 = new DevExpress.XtraEditors.DateEdit();
            this.lblDtIniProdOp2 = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdeProduzidaOp2 = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdeProduzidaOp2 = new DevExpress.XtraEditors.LabelControl();
            this.lkpOperador2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOperador2 = new DevExpress.XtraEditors.LabelControl();
            this.grpOperador1 = new DevExpress.XtraEditors.GroupControl();
            this.edtQtdePerdaOp1 = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdePerdaOp1 = new DevExpress.XtraEditors.LabelControl();
            this.edtDtTerminoProdOp1 = new DevExpress.XtraEditors.DateEdit();
            this.lblDtTerminoProdOp1 = new DevExpress.XtraEditors.LabelControl();
            this.edtDtIniProdOp1 = new DevExpress.XtraEditors.DateEdit();
            this.lblDtIniProdOp1 = new DevExpress.XtraEditors.LabelControl();
            this.lblOperador1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpOperador1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItemPerda = new DevExpress.XtraEditors.LabelControl();
            this.lkpItemPerda = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpMateriaPrima = new DevExpress.XtraEditors.GroupControl();
            this.grdMateriaPrima = new DevExpress.XtraGrid.GridControl();
            this.cmsMateriaPrima = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MnuAlterarQtdeIni = new System.Windows.Forms.ToolStripMenuItem();
            this.bsMateriaPrima = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwMateriaPrima = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutItens = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirMateriaPrima = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarMateriaPrima = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirMateriaPrima = new DevExpress.XtraEditors.SimpleButton();
            this.bsOrdemProducao = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProdutoAcabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLancamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLancamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtTermino.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtTermino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeSolicitada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeProduzidaOp1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaSaidaMP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaEntradaPA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaEntradaPerda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrdemProducao)).BeginInit();
            this.grpOrdemProducao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdePerda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeProduzida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOperador2)).BeginInit();
            this.grpOperador2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdePerdaOp2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtTerminoProdOp2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtTerminoProdOp2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtIniProdOp2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtIniProdOp2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeProduzidaOp2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOperador2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOperador1)).BeginInit();
            this.grpOperador1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdePerdaOp1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtTerminoProdOp1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtTerminoProdOp1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtIniProdOp1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtIniProdOp1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOperador1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemPerda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMateriaPrima)).BeginInit();
            this.grpMateriaPrima.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMateriaPrima)).BeginInit();
            this.cmsMateriaPrima.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMateriaPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMateriaPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).BeginInit();
            this.pnlManutItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemProducao)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(499, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(579, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 523);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(664, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Size = new System.Drawing.Size(664, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(664, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lkpFilial
            // 
            this.lkpFilial.EditValue = "";
            this.lkpFilial.Location = new System.Drawing.Point(139, 6);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(310, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(7, 10);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lkpProdutoAcabado
            // 
            this.lkpProdutoAcabado.Location = new System.Drawing.Point(139, 29);
            this.lkpProdutoAcabado.Name = "lkpProdutoAcabado";
            this.lkpProdutoAcabado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpProdutoAcabado.Properties.Appearance.Options.UseBackColor = true;
            this.lkpProdutoAcabado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject3, "", null, null, true)});
            this.lkpProdutoAcabado.Size = new System.Drawing.Size(515, 20);
            this.lkpProdutoAcabado.StyleController = this.styleController;
            this.lkpProdutoAcabado.TabIndex = 5;
            this.lkpProdutoAcabado.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpProdutoAcabado_ButtonClick);
            this.lkpProdutoAcabado.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lkpProdutoAcabado_EditValueChanging);
            this.lkpProdutoAcabado.Leave += new System.EventHandler(this.lkpProdutoAcabado_Leave);
            // 
            // lblProdutoAcabado
            // 
            this.lblProdutoAcabado.Location = new System.Drawing.Point(7, 33);
            this.lblProdutoAcabado.Name = "lblProdutoAcabado";
            this.lblProdutoAcabado.Size = new System.Drawing.Size(90, 13);
            this.lblProdutoAcabado.TabIndex = 4;
            this.lblProdutoAcabado.Text = "Produto Acabado :";
            // 
            // edtDtLancamento
            // 
            this.edtDtLancamento.CausesValidation = false;
            this.edtDtLancamento.EditValue = null;
            this.edtDtLancamento.Location = new System.Drawing.Point(139, 52);
            this.edtDtLancamento.Name = "edtDtLancamento";
            this.edtDtLancamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtLancamento.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtLancamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtLancamento.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtLancamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtLancamento.Properties.DisplayFormat.FormatString = "g";
            this.edtDtLancamento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDtLancamento.Properties.EditFormat.FormatString = "g";
            this.edtDtLancamento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDtLancamento.Properties.Mask.EditMask = "g";
            this.edtDtLancamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtLancamento.Size = new System.Drawing.Size(112, 20);
            this.edtDtLancamento.StyleController = this.styleController;
            this.edtDtLancamento.TabIndex = 7;
            this.edtDtLancamento.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtLancamento_ParseEditValue);
            // 
            // lblDtLancamento
            // 
            this.lblDtLancamento.Location = new System.Drawing.Point(7, 56);
            this.lblDtLancamento.Name = "lblDtLancamento";
            this.lblDtLancamento.Size = new System.Drawing.Size(94, 13);
            this.lblDtLancamento.TabIndex = 6;
            this.lblDtLancamento.Text = "Data Lançamento : ";
            // 
            // lblDtInicio
            // 
            this.lblDtInicio.Location = new System.Drawing.Point(275, 56);
            this.lblDtInicio.Name = "lblDtInicio";
            this.lblDtInicio.Size = new System.Drawing.Size(58, 13);
            this.lblDtInicio.TabIndex = 8;
            this.lblDtInicio.Text = "Data Início :";
            // 
            // edtDtInicio
            // 
            this.edtDtInicio.CausesValidation = false;
            this.edtDtInicio.EditValue = null;
            this.edtDtInicio.Location = new System.Drawing.Point(337, 52);
            this.edtDtInicio.Name = "edtDtInicio";
            this.edtDtInicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtInicio.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtInicio.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtInicio.Properties.DisplayFormat.FormatString = "g";
            this.edtDtInicio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDtInicio.Properties.Mask.EditMask = "g";
            this.edtDtInicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtInicio.Size = new System.Drawing.Size(112, 20);
            this.edtDtInicio.StyleController = this.styleController;
            this.edtDtInicio.TabIndex = 9;
            this.edtDtInicio.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtInicio_ParseEditValue);
            // 
            // lblDtTermino
            // 
            this.lblDtTermino.Location = new System.Drawing.Point(464, 56);
            this.lblDtTermino.Name = "lblDtTermino";
            this.lblDtTermino.Size = new System.Drawing.Size(71, 13);
            this.lblDtTermino.TabIndex = 10;
            this.lblDtTermino.Text = "Data Término :";
            // 
            // edtDtTermino
            // 
            this.edtDtTermino.CausesValidation = false;
            this.edtDtTermino.EditValue = null;
            this.edtDtTermino.Location = new System.Drawing.Point(542, 52);
            this.edtDtTermino.Name = "edtDtTermino";
            this.edtDtTermino.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtTermino.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtTermino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtTermino.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtTermino.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtTermino.Properties.DisplayFormat.FormatString = "g";
            this.edtDtTermino.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDtTermino.Properties.EditFormat.FormatString = "g";
            this.edtDtTermino.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDtTermino.Properties.Mask.EditMask = "g";
            this.edtDtTermino.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtTermino.Size = new System.Drawing.Size(112, 20);
            this.edtDtTermino.StyleController = this.styleController;
            this.edtDtTermino.TabIndex = 11;
            this.edtDtTermino.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtTermino_ParseEditValue);
            // 
            // lblQtdeSolicitada
            // 
            this.lblQtdeSolicitada.Location = new System.Drawing.Point(7, 79);
            this.lblQtdeSolicitada.Name = "lblQtdeSolicitada";
            this.lblQtdeSolicitada.Size = new System.Drawing.Size(111, 13);
            this.lblQtdeSolicitada.TabIndex = 12;
            this.lblQtdeSolicitada.Text = "Quantidade Solicitada :";
            // 
            // edtQtdeSolicitada
            // 
            this.edtQtdeSolicitada.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdeSolicitada.Location = new System.Drawing.Point(139, 75);
            this.edtQtdeSolicitada.Name = "edtQtdeSolicitada";
            this.edtQtdeSolicitada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtQtdeSolicitada.Properties.DisplayFormat.FormatString = "N02";
            this.edtQtdeSolicitada.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdeSolicitada.Properties.EditFormat.FormatString = "N02";
            this.edtQtdeSolicitada.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdeSolicitada.Properties.Mask.EditMask = "N02";
            this.edtQtdeSolicitada.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdeSolicitada.Size = new System.Drawing.Size(112, 20);
            this.edtQtdeSolicitada.StyleController = this.styleController;
            this.edtQtdeSolicitada.TabIndex = 13;
            this.edtQtdeSolicitada.Leave += new System.EventHandler(this.edtQtdeSolicitada_Leave);
            // 
            // lblQtdeProduzidaOp1
            // 
            this.lblQtdeProduzidaOp1.Location = new System.Drawing.Point(309, 30);
            this.lblQtdeProduzidaOp1.Name = "lblQtdeProduzidaOp1";
            this.lblQtdeProduzidaOp1.Size = new System.Drawing.Size(81, 13);
            this.lblQtdeProduzidaOp1.TabIndex = 2;
            this.lblQtdeProduzidaOp1.Text = "Qtde Produzida :";
            // 
            // edtQtdeProduzidaOp1
            // 
            this.edtQtdeProduzidaOp1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdeProduzidaOp1.Location = new System.Drawing.Point(396, 26);
            this.edtQtdeProduzidaOp1.Name = "edtQtdeProduzidaOp1";
            this.edtQtdeProduzidaOp1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtQtdeProduzidaOp1.Properties.DisplayFormat.FormatString = "N02";
            this.edtQtdeProduzidaOp1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdeProduzidaOp1.Properties.EditFormat.FormatString = "N02";
            this.edtQtdeProduzidaOp1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdeProduzidaOp1.Properties.Mask.EditMask = "N02";
            this.edtQtdeProduzidaOp1.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdeProduzidaOp1.Size = new System.Drawing.Size(87, 20);
            this.edtQtdeProduzidaOp1.StyleController = this.styleController;
            this.edtQtdeProduzidaOp1.TabIndex = 3;
            this.edtQtdeProduzidaOp1.Leave += new System.EventHandler(this.edtQtdeProduzidaOp1_Leave);
            // 
            // lblTipoNotaSaidaMP
            // 
            this.lblTipoNotaSaidaMP.Location = new System.Drawing.Point(7, 284);
            this.lblTipoNotaSaidaMP.Name = "lblTipoNotaSaidaMP";
            this.lblTipoNotaSaidaMP.Size = new System.Drawing.Size(102, 13);
            this.lblTipoNotaSaidaMP.TabIndex = 20;
            this.lblTipoNotaSaidaMP.Text = "Tipo Nota Saída MP : ";
            // 
            // lkpTipoNotaSaidaMP
            // 
            this.lkpTipoNotaSaidaMP.Location = new System.Drawing.Point(139, 280);
            this.lkpTipoNotaSaidaMP.Name = "lkpTipoNotaSaidaMP";
            this.lkpTipoNotaSaidaMP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject7, "", null, null, true)});
            this.lkpTipoNotaSaidaMP.Size = new System.Drawing.Size(515, 20);
            this.lkpTipoNotaSaidaMP.StyleController = this.styleController;
            this.lkpTipoNotaSaidaMP.TabIndex = 21;
            this.lkpTipoNotaSaidaMP.ToolTip = "Tipo Nota Saída Matéria Prima";
            this.lkpTipoNotaSaidaMP.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoNotaSaidaMP.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaSaidaMP_ButtonClick);
            this.lkpTipoNotaSaidaMP.Leave += new System.EventHandler(this.lkpTipoNotaSaidaMP_Leave);
            // 
            // lblTipoNotaEntradaPA
            // 
            this.lblTipoNotaEntradaPA.Location = new System.Drawing.Point(7, 307);
            this.lblTipoNotaEntradaPA.Name = "lblTipoNotaEntradaPA";
            this.lblTipoNotaEntradaPA.Size = new System.Drawing.Size(113, 13);
            this.lblTipoNotaEntradaPA.TabIndex = 22;
            this.lblTipoNotaEntradaPA.Text = "Tipo Nota Entrada PA : ";
            // 
            // lkpTipoNotaEntradaPA
            // 
            this.lkpTipoNotaEntradaPA.Location = new System.Drawing.Point(139, 303);
            this.lkpTipoNotaEntradaPA.Name = "lkpTipoNotaEntradaPA";
            this.lkpTipoNotaEntradaPA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, "", null, null, true)});
            this.lkpTipoNotaEntradaPA.Size = new System.Drawing.Size(515, 20);
            this.lkpTipoNotaEntradaPA.StyleController = this.styleController;
            this.lkpTipoNotaEntradaPA.TabIndex = 23;
            this.lkpTipoNotaEntradaPA.ToolTip = "Tipo de Nota Entrada Produto Acabado";
            this.lkpTipoNotaEntradaPA.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoNotaEntradaPA.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaEntradaPA_ButtonClick);
            this.lkpTipoNotaEntradaPA.Leave += new System.EventHandler(this.lkpTipoNotaEntradaPA_Leave);
            // 
            // lblTipoNotaEntradaPerda
            // 
            this.lblTipoNotaEntradaPerda.Location = new System.Drawing.Point(7, 330);
            this.lblTipoNotaEntradaPerda.Name = "lblTipoNotaEntradaPerda";
            this.lblTipoNotaEntradaPerda.Size = new System.Drawing.Size(128, 13);
            this.lblTipoNotaEntradaPerda.TabIndex = 24;
            this.lblTipoNotaEntradaPerda.Text = "Tipo Nota Entrada Perda : ";
            // 
            // lkpTipoNotaEntradaPerda
            // 
            this.lkpTipoNotaEntradaPerda.Location = new System.Drawing.Point(139, 326);
            this.lkpTipoNotaEntradaPerda.Name = "lkpTipoNotaEntradaPerda";
            this.lkpTipoNotaEntradaPerda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject11, "", null, null, true)});
            this.lkpTipoNotaEntradaPerda.Size = new System.Drawing.Size(515, 20);
            this.lkpTipoNotaEntradaPerda.StyleController = this.styleController;
            this.lkpTipoNotaEntradaPerda.TabIndex = 25;
            this.lkpTipoNotaEntradaPerda.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaEntradaPerda_ButtonClick);
            this.lkpTipoNotaEntradaPerda.Leave += new System.EventHandler(this.lkpTipoNotaEntradaPerda_Leave);
            // 
            // grpOrdemProducao
            // 
            this.grpOrdemProducao.Controls.Add(this.edtQtdePerda);
            this.grpOrdemProducao.Controls.Add(this.lblQtdePerda);
            this.grpOrdemProducao.Controls.Add(this.edtQtdeProduzida);
            this.grpOrdemProducao.Controls.Add(this.lblQtdeProduzida);
            this.grpOrdemProducao.Controls.Add(this.grpOperador2);
            this.grpOrdemProducao.Controls.Add(this.grpOperador1);
            this.grpOrdemProducao.Controls.Add(this.lblItemPerda);
            this.grpOrdemProducao.Controls.Add(this.edtQtdeSolicitada);
            this.grpOrdemProducao.Controls.Add(this.lblQtdeSolicitada);
            this.grpOrdemProducao.Controls.Add(this.lkpItemPerda);
            this.grpOrdemProducao.Controls.Add(this.lblStatus);
            this.grpOrdemProducao.Controls.Add(this.cbbStatus);
            this.grpOrdemProducao.Controls.Add(this.lblFilial);
            this.grpOrdemProducao.Controls.Add(this.lkpTipoNotaEntradaPerda);
            this.grpOrdemProducao.Controls.Add(this.edtDtTermino);
            this.grpOrdemProducao.Controls.Add(this.lkpFilial);
            this.grpOrdemProducao.Controls.Add(this.lblTipoNotaEntradaPerda);
            this.grpOrdemProducao.Controls.Add(this.lblProdutoAcabado);
            this.grpOrdemProducao.Controls.Add(this.lkpTipoNotaEntradaPA);
            this.grpOrdemProducao.Controls.Add(this.lkpProdutoAcabado);
            this.grpOrdemProducao.Controls.Add(this.lblTipoNotaEntradaPA);
            this.grpOrdemProducao.Controls.Add(this.lblDtLancamento);
            this.grpOrdemProducao.Controls.Add(this.lkpTipoNotaSaidaMP);
            this.grpOrdemProducao.Controls.Add(this.edtDtLancamento);
            this.grpOrdemProducao.Controls.Add(this.lblTipoNotaSaidaMP);
            this.grpOrdemProducao.Controls.Add(this.lblDtInicio);
            this.grpOrdemProducao.Controls.Add(this.edtDtInicio);
            this.grpOrdemProducao.Controls.Add(this.lblDtTermino);
            this.grpOrdemProducao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpOrdemProducao.Location = new System.Drawing.Point(0, 28);
            this.grpOrdemProducao.Name = "grpOrdemProducao";
            this.grpOrdemProducao.ShowCaption = false;
            this.grpOrdemProducao.Size = new System.Drawing.Size(664, 375);
            this.grpOrdemProducao.TabIndex = 0;
            this.grpOrdemProducao.Text = "groupControl1";
            // 
            // edtQtdePerda
            // 
            this.edtQtdePerda.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdePerda.Location = new System.Drawing.Point(401, 257);
            this.edtQtdePerda.Name = "edtQtdePerda";
            this.edtQtdePerda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            this.edtQtdePerda.Properties.DisplayFormat.FormatString = "N02";
            this.edtQtdePerda.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdePerda.Properties.EditFormat.FormatString = "N02";
            this.edtQtdePerda.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdePerda.Properties.Mask.EditMask = "N02";
            this.edtQtdePerda.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdePerda.Properties.ReadOnly = true;
            this.edtQtdePerda.Size = new System.Drawing.Size(87, 20);
            this.edtQtdePerda.StyleController = this.styleController;
            this.edtQtdePerda.TabIndex = 19;
            this.edtQtdePerda.TabStop = false;
            this.edtQtdePerda.Leave += new System.EventHandler(this.edtQtdePerda_Leave);
            // 
            // lblQtdePerda
            // 
            this.lblQtdePerda.Location = new System.Drawing.Point(307, 261);
            this.lblQtdePerda.Name = "lblQtdePerda";
            this.lblQtdePerda.Size = new System.Drawing.Size(89, 13);
            this.lblQtdePerda.TabIndex = 18;
            this.lblQtdePerda.Text = "Qtde Perda Total :";
            // 
            // edtQtdeProduzida
            // 
            this.edtQtdeProduzida.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdeProduzida.Location = new System.Drawing.Point(139, 257);
            this.edtQtdeProduzida.Name = "edtQtdeProduzida";
            this.edtQtdeProduzida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.edtQtdeProduzida.Properties.DisplayFormat.FormatString = "N02";
            this.edtQtdeProduzida.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdeProduzida.Properties.EditFormat.FormatString = "N02";
            this.edtQtdeProduzida.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdeProduzida.Properties.Mask.EditMask = "N02";
            this.edtQtdeProduzida.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdeProduzida.Properties.ReadOnly = true;
            this.edtQtdeProduzida.Size = new System.Drawing.Size(110, 20);
            this.edtQtdeProduzida.StyleController = this.styleController;
            this.edtQtdeProduzida.TabIndex = 17;
            this.edtQtdeProduzida.TabStop = false;
            this.edtQtdeProduzida.Leave += new System.EventHandler(this.edtQtdeProduzida_Leave);
            // 
            // lblQtdeProduzida
            // 
            this.lblQtdeProduzida.Location = new System.Drawing.Point(7, 261);
            this.lblQtdeProduzida.Name = "lblQtdeProduzida";
            this.lblQtdeProduzida.Size = new System.Drawing.Size(108, 13);
            this.lblQtdeProduzida.TabIndex = 16;
            this.lblQtdeProduzida.Text = "Qtde Produzida Total :";
            // 
            // grpOperador2
            // 
            this.grpOperador2.Controls.Add(this.edtQtdePerdaOp2);
            this.grpOperador2.Controls.Add(this.lblQtdePerdaOp2);
            this.grpOperador2.Controls.Add(this.edtDtTerminoProdOp2);
            this.grpOperador2.Controls.Add(this.lblDtTerminoProdOp2);
            this.grpOperador2.Controls.Add(this.edtDtIniProdOp2);
            this.grpOperador2.Controls.Add(this.lblDtIniProdOp2);
            this.grpOperador2.Controls.Add(this.edtQtdeProduzidaOp2);
            this.grpOperador2.Controls.Add(this.lblQtdeProduzidaOp2);
            this.grpOperador2.Controls.Add(this.lkpOperador2);
            this.grpOperador2.Controls.Add(this.lblOperador2);
            this.grpOperador2.Location = new System.Drawing.Point(5, 178);
            this.grpOperador2.Name = "grpOperador2";
            this.grpOperador2.Size = new System.Drawing.Size(652, 74);
            this.grpOperador2.TabIndex = 15;
            this.grpOperador2.Text = "Operador 2";
            // 
            // edtQtdePerdaOp2
            // 
            this.edtQtdePerdaOp2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdePerdaOp2.Location = new System.Drawing.Point(559, 26);
            this.edtQtdePerdaOp2.Name = "edtQtdePerdaOp2";
            this.edtQtdePerdaOp2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", null, null, true)});
            this.edtQtdePerdaOp2.Properties.DisplayFormat.FormatString = "N02";
            this.edtQtdePerdaOp2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdePerdaOp2.Properties.EditFormat.FormatString = "N02";
            this.edtQtdePerdaOp2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdePerdaOp2.Properties.Mask.EditMask = "N02";
            this.edtQtdePerdaOp2.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdePerdaOp2.Size = new System.Drawing.Size(87, 20);
            this.edtQtdePerdaOp2.StyleController = this.styleController;
            this.edtQtdePerdaOp2.TabIndex = 5;
            this.edtQtdePerdaOp2.Leave += new System.EventHandler(this.edtQtdePerdaOp2_Leave);
            // 
            // lblQtdePerdaOp2
            // 
            this.lblQtdePerdaOp2.Location = new System.Drawing.Point(492, 30);
            this.lblQtdePerdaOp2.Name = "lblQtdePerdaOp2";
            this.lblQtdePerdaOp2.Size = new System.Drawing.Size(62, 13);
            this.lblQtdePerdaOp2.TabIndex = 4;
            this.lblQtdePerdaOp2.Text = "Qtde Perda :";
            // 
            // edtDtTerminoProdOp2
            // 
            this.edtDtTerminoProdOp2.CausesValidation = false;
            this.edtDtTerminoProdOp2.EditValue = null;
            this.edtDtTerminoProdOp2.Location = new System.Drawing.Point(267, 49);
            this.edtDtTerminoProdOp2.Name = "edtDtTerminoProdOp2";
            this.edtDtTerminoProdOp2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtTerminoProdOp2.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtTerminoProdOp2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtTerminoProdOp2.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtTerminoProdOp2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtTerminoProdOp2.Properties.DisplayFormat.FormatString = "g";
            this.edtDtTerminoProdOp2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDtTerminoProdOp2.Properties.EditFormat.FormatString = "g";
            this.edtDtTerminoProdOp2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDtTerminoProdOp2.Properties.Mask.EditMask = "g";
            this.edtDtTerminoProdOp2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtTerminoProdOp2.Size = new System.Drawing.Size(112, 20);
            this.edtDtTerminoProdOp2.StyleController = this.styleController;
            this.edtDtTerminoProdOp2.TabIndex = 9;
            this.edtDtTerminoProdOp2.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtTerminoProdOp2_ParseEditValue);
            // 
            // lblDtTerminoProdOp2
            // 
            this.lblDtTerminoProdOp2.Location = new System.Drawing.Point(191, 53);
            this.lblDtTerminoProdOp2.Name = "lblDtTerminoProdOp2";
            this.lblDtTerminoProdOp2.Size = new System.Drawing.Size(71, 13);
            this.lblDtTerminoProdOp2.TabIndex = 8;
            this.lblDtTerminoProdOp2.Text = "Data Término :";
            // 
            // edtDtIniProdOp2
            // 
            this.edtDtIniProdOp2.CausesValidation = false;
            this.edtDtIniProdOp2.EditValue = null;
            this.edtDtIniProdOp2.Location = new System.Drawing.Point(71, 49);
            this.edtDtIniProdOp2.Name = "edtDtIniProdOp2";
            this.edtDtIniProdOp2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtIniProdOp2.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtIniProdOp2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtIniProdOp2.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtIniProdOp2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtIniProdOp2.Properties.DisplayFormat.FormatString = "g";
            this.edtDtIniProdOp2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDtIniProdOp2.Properties.Mask.EditMask = "g";
            this.edtDtIniProdOp2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtIniProdOp2.Size = new System.Drawing.Size(112, 20);
            this.edtDtIniProdOp2.StyleController = this.styleController;
            this.edtDtIniProdOp2.TabIndex = 7;
            this.edtDtIniProdOp2.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtIniProdOp2_ParseEditValue);
            // 
            // lblDtIniProdOp2
            // 
            this.lblDtIniProdOp2.Location = new System.Drawing.Point(7, 53);
            this.lblDtIniProdOp2.Name = "lblDtIniProdOp2";
            this.lblDtIniProdOp2.Size = new System.Drawing.Size(58, 13);
            this.lblDtIniProdOp2.TabIndex = 6;
            this.lblDtIniProdOp2.Text = "Data Início :";
            // 
            // edtQtdeProduzidaOp2
            // 
            this.edtQtdeProduzidaOp2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdeProduzidaOp2.Location = new System.Drawing.Point(396, 26);
            this.edtQtdeProduzidaOp2.Name = "edtQtdeProduzidaOp2";
            this.edtQtdeProduzidaOp2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", null, null, true)});
            this.edtQtdeProduzidaOp2.Properties.DisplayFormat.FormatString = "N02";
            this.edtQtdeProduzidaOp2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdeProduzidaOp2.Properties.EditFormat.FormatString = "N02";
            this.edtQtdeProduzidaOp2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdeProduzidaOp2.Properties.Mask.EditMask = "N02";
            this.edtQtdeProduzidaOp2.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdeProduzidaOp2.Size = new System.Drawing.Size(87, 20);
            this.edtQtdeProduzidaOp2.StyleController = this.styleController;
            this.edtQtdeProduzidaOp2.TabIndex = 3;
            this.edtQtdeProduzidaOp2.Leave += new System.EventHandler(this.edtQtdeProduzidaOp2_Leave);
            // 
            // lblQtdeProduzidaOp2
            // 
            this.lblQtdeProduzidaOp2.Location = new System.Drawing.Point(309, 30);
            this.lblQtdeProduzidaOp2.Name = "lblQtdeProduzidaOp2";
            this.lblQtdeProduzidaOp2.Size = new System.Drawing.Size(81, 13);
            this.lblQtdeProduzidaOp2.TabIndex = 2;
            this.lblQtdeProduzidaOp2.Text = "Qtde Produzida :";
            // 
            // lkpOperador2
            // 
            this.lkpOperador2.Location = new System.Drawing.Point(71, 26);
            this.lkpOperador2.Name = "lkpOperador2";
            this.lkpOperador2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpOperador2.Properties.Appearance.Options.UseBackColor = true;
            this.lkpOperador2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject16, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject17, "", null, null, true)});
            this.lkpOperador2.Size = new System.Drawing.Size(226, 20);
            this.lkpOperador2.StyleController = this.styleController;
            this.lkpOperador2.TabIndex = 1;
            this.lkpOperador2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpOperador2_ButtonClick);
            this.lkpOperador2.Leave += new System.EventHandler(this.lkpOperador2_Leave);
            // 
            // lblOperador2
            // 
            this.lblOperador2.Location = new System.Drawing.Point(7, 30);
            this.lblOperador2.Name = "lblOperador2";
            this.lblOperador2.Size = new System.Drawing.Size(53, 13);
            this.lblOperador2.TabIndex = 0;
            this.lblOperador2.Text = "Operador :";
            // 
            // grpOperador1
            // 
            this.grpOperador1.Controls.Add(this.edtQtdePerdaOp1);
            this.grpOperador1.Controls.Add(this.lblQtdePerdaOp1);
            this.grpOperador1.Controls.Add(this.edtDtTerminoProdOp1);
            this.grpOperador1.Controls.Add(this.lblDtTerminoProdOp1);
            this.grpOperador1.Controls.Add(this.edtDtIniProdOp1);
            this.grpOperador1.Controls.Add(this.lblDtIniProdOp1);
            this.grpOperador1.Controls.Add(this.lblOperador1);
            this.grpOperador1.Controls.Add(this.lkpOperador1);
            this.grpOperador1.Controls.Add(this.lblQtdeProduzidaOp1);
            this.grpOperador1.Controls.Add(this.edtQtdeProduzidaOp1);
            this.grpOperador1.Location = new System.Drawing.Point(5, 99);
            this.grpOperador1.Name = "grpOperador1";
            this.grpOperador1.Size = new System.Drawing.Size(652, 74);
            this.grpOperador1.TabIndex = 14;
            this.grpOperador1.Text = "Operador 1";
            // 
            // edtQtdePerdaOp1
            // 
            this.edtQtdePerdaOp1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdePerdaOp1.Location = new System.Drawing.Point(559, 26);
            this.edtQtdePerdaOp1.Name = "edtQtdePerdaOp1";
            this.edtQtdePerdaOp1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject18, "", null, null, true)});
            this.edtQtdePerdaOp1.Properties.DisplayFormat.FormatString = "N02";
            this.edtQtdePerdaOp1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdePerdaOp1.Properties.EditFormat.FormatString = "N02";
            this.edtQtdePerdaOp1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdePerdaOp1.Properties.Mask.EditMask = "N02";
            this.edtQtdePerdaOp1.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdePerdaOp1.Size = new System.Drawing.Size(87, 20);
            this.edtQtdePerdaOp1.StyleController = this.styleController;
            this.edtQtdePerdaOp1.TabIndex = 5;
            this.edtQtdePerdaOp1.Leave += new System.EventHandler(this.edtQtdePerdaOp1_Leave);
            // 
            // lblQtdePerdaOp1
            // 
            this.lblQtdePerdaOp1.Location = new System.Drawing.Point(492, 30);
            this.lblQtdePerdaOp1.Name = "lblQtdePerdaOp1";
            this.lblQtdePerdaOp1.Size = new System.Drawing.Size(62, 13);
            this.lblQtdePerdaOp1.TabIndex = 4;
            this.lblQtdePerdaOp1.Text = "Qtde Perda :";
            // 
            // edtDtTerminoProdOp1
            // 
            this.edtDtTerminoProdOp1.CausesValidation = false;
            this.edtDtTerminoProdOp1.EditValue = null;
            this.edtDtTerminoProdOp1.Location = new System.Drawing.Point(267, 49);
            this.edtDtTerminoProdOp1.Name = "edtDtTerminoProdOp1";
            this.edtDtTerminoProdOp1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtTerminoProdOp1.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtTerminoProdOp1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtTerminoProdOp1.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtTerminoProdOp1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtTerminoProdOp1.Properties.DisplayFormat.FormatString = "g";
            this.edtDtTerminoProdOp1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDtTerminoProdOp1.Properties.EditFormat.FormatString = "g";
            this.edtDtTerminoProdOp1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDtTerminoProdOp1.Properties.Mask.EditMask = "g";
            this.edtDtTerminoProdOp1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtTerminoProdOp1.Size = new System.Drawing.Size(112, 20);
            this.edtDtTerminoProdOp1.StyleController = this.styleController;
            this.edtDtTerminoProdOp1.TabIndex = 9;
            this.edtDtTerminoProdOp1.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtTerminoProdOp1_ParseEditValue);
            // 
            // lblDtTerminoProdOp1
            // 
            this.lblDtTerminoProdOp1.Location = new System.Drawing.Point(191, 53);
            this.lblDtTerminoProdOp1.Name = "lblDtTerminoProdOp1";
            this.lblDtTerminoProdOp1.Size = new System.Drawing.Size(71, 13);
            this.lblDtTerminoProdOp1.TabIndex = 8;
            this.lblDtTerminoProdOp1.Text = "Data Término :";
            // 
            // edtDtIniProdOp1
            // 
            this.edtDtIniProdOp1.CausesValidation = false;
            this.edtDtIniProdOp1.EditValue = null;
            this.edtDtIniProdOp1.Location = new System.Drawing.Point(71, 49);
            this.edtDtIniProdOp1.Name = "edtDtIniProdOp1";
            this.edtDtIniProdOp1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtIniProdOp1.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtIniProdOp1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtIniProdOp1.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtIniProdOp1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtIniProdOp1.Properties.DisplayFormat.FormatString = "g";
            this.edtDtIniProdOp1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDtIniProdOp1.Properties.Mask.EditMask = "g";
            this.edtDtIniProdOp1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtIniProdOp1.Size = new System.Drawing.Size(112, 20);
            this.edtDtIniProdOp1.StyleController = this.styleController;
            this.edtDtIniProdOp1.TabIndex = 7;
            this.edtDtIniProdOp1.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtIniProdOp1_ParseEditValue);
            // 
            // lblDtIniProdOp1
            // 
            this.lblDtIniProdOp1.Location = new System.Drawing.Point(7, 53);
            this.lblDtIniProdOp1.Name = "lblDtIniProdOp1";
            this.lblDtIniProdOp1.Size = new System.Drawing.Size(58, 13);
            this.lblDtIniProdOp1.TabIndex = 6;
            this.lblDtIniProdOp1.Text = "Data Início :";
            // 
            // lblOperador1
            // 
            this.lblOperador1.Location = new System.Drawing.Point(7, 30);
            this.lblOperador1.Name = "lblOperador1";
            this.lblOperador1.Size = new System.Drawing.Size(53, 13);
            this.lblOperador1.TabIndex = 0;
            this.lblOperador1.Text = "Operador :";
            // 
            // lkpOperador1
            // 
            this.lkpOperador1.Location = new System.Drawing.Point(71, 26);
            this.lkpOperador1.Name = "lkpOperador1";
            this.lkpOperador1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpOperador1.Properties.Appearance.Options.UseBackColor = true;
            this.lkpOperador1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject19, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject20, "", null, null, true)});
            this.lkpOperador1.Size = new System.Drawing.Size(226, 20);
            this.lkpOperador1.StyleController = this.styleController;
            this.lkpOperador1.TabIndex = 1;
            this.lkpOperador1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpOperador1_ButtonClick);
            this.lkpOperador1.Leave += new System.EventHandler(this.lkpOperador1_Leave);
            // 
            // lblItemPerda
            // 
            this.lblItemPerda.Location = new System.Drawing.Point(7, 353);
            this.lblItemPerda.Name = "lblItemPerda";
            this.lblItemPerda.Size = new System.Drawing.Size(60, 13);
            this.lblItemPerda.TabIndex = 26;
            this.lblItemPerda.Text = "Item Perda :";
            // 
            // lkpItemPerda
            // 
            this.lkpItemPerda.Location = new System.Drawing.Point(139, 349);
            this.lkpItemPerda.Name = "lkpItemPerda";
            this.lkpItemPerda.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItemPerda.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItemPerda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject22, "", null, null, true)});
            this.lkpItemPerda.Size = new System.Drawing.Size(515, 20);
            this.lkpItemPerda.StyleController = this.styleController;
            this.lkpItemPerda.TabIndex = 27;
            this.lkpItemPerda.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItemPerda_ButtonClick);
            this.lkpItemPerda.Leave += new System.EventHandler(this.lkpItemPerda_Leave);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(468, 9);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 13);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "Status : ";
            // 
            // cbbStatus
            // 
            this.cbbStatus.Location = new System.Drawing.Point(542, 6);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Properties.ImmediatePopup = true;
            this.cbbStatus.Properties.Items.AddRange(new object[] {
            "Planejada",
            "Executando",
            "Cancelada",
            "Concluída"});
            this.cbbStatus.Properties.ReadOnly = true;
            this.cbbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbStatus.Size = new System.Drawing.Size(112, 20);
            this.cbbStatus.StyleController = this.styleController;
            this.cbbStatus.TabIndex = 3;
            this.cbbStatus.TabStop = false;
            // 
            // grpMateriaPrima
            // 
            this.grpMateriaPrima.Controls.Add(this.grdMateriaPrima);
            this.grpMateriaPrima.Controls.Add(this.pnlManutItens);
            this.grpMateriaPrima.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMateriaPrima.Location = new System.Drawing.Point(0, 403);
            this.grpMateriaPrima.Name = "grpMateriaPrima";
            this.grpMateriaPrima.Size = new System.Drawing.Size(664, 120);
            this.grpMateriaPrima.TabIndex = 1;
            this.grpMateriaPrima.Text = "Matéria Prima";
            // 
            // grdMateriaPrima
            // 
            this.grdMateriaPrima.ContextMenuStrip = this.cmsMateriaPrima;
            this.grdMateriaPrima.DataSource = this.bsMateriaPrima;
            this.grdMateriaPrima.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMateriaPrima.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdMateriaPrima.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdMateriaPrima.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdMateriaPrima.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdMateriaPrima.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdMateriaPrima.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdMateriaPrima.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdMateriaPrima.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdMateriaPrima.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdMateriaPrima.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdMateriaPrima.Location = new System.Drawing.Point(2, 20);
            this.grdMateriaPrima.LookAndFeel.UseWindowsXPTheme = true;
            this.grdMateriaPrima.MainView = this.grdvwMateriaPrima;
            this.grdMateriaPrima.Name = "grdMateriaPrima";
            this.grdMateriaPrima.Size = new System.Drawing.Size(631, 98);
            this.grdMateriaPrima.TabIndex = 10035;
            this.grdMateriaPrima.TabStop = false;
            this.grdMateriaPrima.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwMateriaPrima});
            // 
            // cmsMateriaPrima
            // 
            this.cmsMateriaPrima.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuAlterarQtdeIni});
            this.cmsMateriaPrima.Name = "cmsMateriaPrima";
            this.cmsMateriaPrima.Size = new System.Drawing.Size(180, 26);
            // 
            // MnuAlterarQtdeIni
            // 
            this.MnuAlterarQtdeIni.Name = "MnuAlterarQtdeIni";
            this.MnuAlterarQtdeIni.Size = new System.Drawing.Size(179, 22);
            this.MnuAlterarQtdeIni.Text = "Alterar Quantidades";
            this.MnuAlterarQtdeIni.Click += new System.EventHandler(this.MnuAlterarQtdeIni_Click);
            // 
            // grdvwMateriaPrima
            // 
            this.grdvwMateriaPrima.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwMateriaPrima.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwMateriaPrima.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwMateriaPrima.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwMateriaPrima.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwMateriaPrima.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwMateriaPrima.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwMateriaPrima.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.grdvwMateriaPrima.GridControl = this.grdMateriaPrima;
            this.grdvwMateriaPrima.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwMateriaPrima.Name = "grdvwMateriaPrima";
            this.grdvwMateriaPrima.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwMateriaPrima.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwMateriaPrima.OptionsBehavior.Editable = false;
            this.grdvwMateriaPrima.OptionsPrint.ExpandAllDetails = true;
            this.grdvwMateriaPrima.OptionsView.ColumnAutoWidth = false;
            this.grdvwMateriaPrima.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwMateriaPrima.OptionsView.ShowFooter = true;
            this.grdvwMateriaPrima.OptionsView.ShowGroupedColumns = true;
            this.grdvwMateriaPrima.OptionsView.ShowGroupPanel = false;
            this.grdvwMateriaPrima.DoubleClick += new System.EventHandler(this.grdvwMateriaPrima_DoubleClick);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Handle";
            this.gridColumn6.FieldName = "Handle";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "MpIteHandle.Codigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição";
            this.gridColumn2.FieldName = "MpIteHandle.Descricao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 250;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Qtde Planejada";
            this.gridColumn3.DisplayFormat.FormatString = "N02";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "QtdeInicial";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 99;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Qtde Consumida";
            this.gridColumn4.DisplayFormat.FormatString = "N02";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "QtdeConsumida";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Valor Custo";
            this.gridColumn5.DisplayFormat.FormatString = "{0:n04}";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "ValorCusto";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorCusto", "{0:n04}")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 85;
            // 
            // pnlManutItens
            // 
            this.pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutItens.Controls.Add(this.btnExcluirMateriaPrima);
            this.pnlManutItens.Controls.Add(this.btnAlterarMateriaPrima);
            this.pnlManutItens.Controls.Add(this.btnIncluirMateriaPrima);
            this.pnlManutItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutItens.Location = new System.Drawing.Point(633, 20);
            this.pnlManutItens.Name = "pnlManutItens";
            this.pnlManutItens.Size = new System.Drawing.Size(29, 98);
            this.pnlManutItens.TabIndex = 10036;
            // 
            // btnExcluirMateriaPrima
            // 
            this.btnExcluirMateriaPrima.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirMateriaPrima.Image")));
            this.btnExcluirMateriaPrima.Location = new System.Drawing.Point(2, 29);
            this.btnExcluirMateriaPrima.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirMateriaPrima.Name = "btnExcluirMateriaPrima";
            this.btnExcluirMateriaPrima.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirMateriaPrima.TabIndex = 2;
            this.btnExcluirMateriaPrima.Tag = "-1";
            this.btnExcluirMateriaPrima.ToolTip = "Excluir a Matéria Prima- ALT + E";
            this.btnExcluirMateriaPrima.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirMateriaPrima.Click += new System.EventHandler(this.btnExcluirMateriaPrima_Click);
            // 
            // btnAlterarMateriaPrima
            // 
            this.btnAlterarMateriaPrima.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarMateriaPrima.Image")));
            this.btnAlterarMateriaPrima.Location = new System.Drawing.Point(2, 3);
            this.btnAlterarMateriaPrima.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarMateriaPrima.Name = "btnAlterarMateriaPrima";
            this.btnAlterarMateriaPrima.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarMateriaPrima.TabIndex = 1;
            this.btnAlterarMateriaPrima.Tag = "-1";
            this.btnAlterarMateriaPrima.ToolTip = "Alterar a Matéria Prima - ALT + A";
            this.btnAlterarMateriaPrima.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarMateriaPrima.Click += new System.EventHandler(this.btnAlterarMateriaPrima_Click);
            // 
            // btnIncluirMateriaPrima
            // 
            this.btnIncluirMateriaPrima.Enabled = false;
            this.btnIncluirMateriaPrima.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirMateriaPrima.Image")));
            this.btnIncluirMateriaPrima.Location = new System.Drawing.Point(2, 63);
            this.btnIncluirMateriaPrima.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirMateriaPrima.Name = "btnIncluirMateriaPrima";
            this.btnIncluirMateriaPrima.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirMateriaPrima.TabIndex = 0;
            this.btnIncluirMateriaPrima.TabStop = false;
            this.btnIncluirMateriaPrima.Tag = "-1";
            this.btnIncluirMateriaPrima.ToolTip = "Incluir Matéria Prima - ALT + I";
            this.btnIncluirMateriaPrima.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirMateriaPrima.Visible = false;
            this.btnIncluirMateriaPrima.Click += new System.EventHandler(this.btnIncluirMateriaPrima_Click);
            // 
            // FormManOprOrdemProducao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(664, 561);
            this.Controls.Add(this.grpMateriaPrima);
            this.Controls.Add(this.grpOrdemProducao);
            this.Name = "FormManOprOrdemProducao";
            this.nameForm = "FormMan";
            this.Text = "Ordem de Produção";
            this.Shown += new System.EventHandler(this.FormManOprOrdemProducao_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.grpOrdemProducao, 0);
            this.Controls.SetChildIndex(this.grpMateriaPrima, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProdutoAcabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLancamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtLancamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtTermino.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtTermino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeSolicitada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeProduzidaOp1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaSaidaMP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaEntradaPA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaEntradaPerda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrdemProducao)).EndInit();
            this.grpOrdemProducao.ResumeLayout(false);
            this.grpOrdemProducao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdePerda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeProduzida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOperador2)).EndInit();
            this.grpOperador2.ResumeLayout(false);
            this.grpOperador2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdePerdaOp2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtTerminoProdOp2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtTerminoProdOp2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtIniProdOp2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtIniProdOp2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeProduzidaOp2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOperador2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOperador1)).EndInit();
            this.grpOperador1.ResumeLayout(false);
            this.grpOperador1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdePerdaOp1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtTerminoProdOp1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtTerminoProdOp1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtIniProdOp1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtIniProdOp1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOperador1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemPerda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMateriaPrima)).EndInit();
            this.grpMateriaPrima.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMateriaPrima)).EndInit();
            this.cmsMateriaPrima.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsMateriaPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMateriaPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).EndInit();
            this.pnlManutItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemProducao)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpProdutoAcabado;
        private DevExpress.XtraEditors.LabelControl lblProdutoAcabado;
        private DevExpress.XtraEditors.DateEdit edtDtLancamento;
        private DevExpress.XtraEditors.LabelControl lblDtLancamento;
        private DevExpress.XtraEditors.LabelControl lblDtInicio;
        private DevExpress.XtraEditors.DateEdit edtDtInicio;
        private DevExpress.XtraEditors.LabelControl lblDtTermino;
        private DevExpress.XtraEditors.DateEdit edtDtTermino;
        private DevExpress.XtraEditors.LabelControl lblQtdeSolicitada;
        private DevExpress.XtraEditors.SpinEdit edtQtdeSolicitada;
        private DevExpress.XtraEditors.LabelControl lblQtdeProduzidaOp1;
        private DevExpress.XtraEditors.SpinEdit edtQtdeProduzidaOp1;
        private DevExpress.XtraEditors.LabelControl lblTipoNotaSaidaMP;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaSaidaMP;
        private DevExpress.XtraEditors.LabelControl lblTipoNotaEntradaPA;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaEntradaPA;
        private DevExpress.XtraEditors.LabelControl lblTipoNotaEntradaPerda;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaEntradaPerda;
        private DevExpress.XtraEditors.GroupControl grpOrdemProducao;
        private DevExpress.XtraEditors.GroupControl grpMateriaPrima;
        public DevExpress.XtraGrid.GridControl grdMateriaPrima;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwMateriaPrima;
        /// <summary>
        /// Holds the single OprOrdemProducao that all bindings and handlers read and write.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOrdemProducao;
        private DevExpress.XtraEditors.PanelControl pnlManutItens;
        public DevExpress.XtraEditors.SimpleButton btnExcluirMateriaPrima;
        public DevExpress.XtraEditors.SimpleButton btnAlterarMateriaPrima;
        public DevExpress.XtraEditors.SimpleButton btnIncluirMateriaPrima;
        /// <summary>
        /// Wraps _materiaPrima after each refresh; its Current is the line the edit and delete
        /// actions use.
        /// </summary>
        private System.Windows.Forms.BindingSource bsMateriaPrima;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// Read-only status combo; its item order gives the indexes set in the Shown handler.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbbStatus;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private System.Windows.Forms.ContextMenuStrip cmsMateriaPrima;
        private System.Windows.Forms.ToolStripMenuItem MnuAlterarQtdeIni;
        /// <summary>
        /// Hidden Handle column read when a raw-material line is selected.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItemPerda;
        private DevExpress.XtraEditors.LabelControl lblItemPerda;
        private DevExpress.XtraEditors.LabelControl lblOperador1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpOperador1;
        private DevExpress.XtraEditors.GroupControl grpOperador1;
        private DevExpress.XtraEditors.GroupControl grpOperador2;
        private DevExpress.XtraEditors.SpinEdit edtQtdeProduzidaOp2;
        private DevExpress.XtraEditors.LabelControl lblQtdeProduzidaOp2;
        private DevExpress.XtraEditors.ComboBoxEdit lkpOperador2;
        private DevExpress.XtraEditors.LabelControl lblOperador2;
        private DevExpress.XtraEditors.LabelControl lblQtdeProduzida;
        /// <summary>
        /// Read-only total fed by AtualizarQtdeProduzida.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtQtdeProduzida;
        /// <summary>
        /// Read-only total fed by AtualizarQtdePerda and setAtualizarMateriaPrima.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtQtdePerda;
        private DevExpress.XtraEditors.LabelControl lblQtdePerda;
        private DevExpress.XtraEditors.DateEdit edtDtTerminoProdOp1;
        private DevExpress.XtraEditors.LabelControl lblDtTerminoProdOp1;
        private DevExpress.XtraEditors.DateEdit edtDtIniProdOp1;
        private DevExpress.XtraEditors.LabelControl lblDtIniProdOp1;
        private DevExpress.XtraEditors.DateEdit edtDtTerminoProdOp2;
        private DevExpress.XtraEditors.LabelControl lblDtTerminoProdOp2;
        private DevExpress.XtraEditors.DateEdit edtDtIniProdOp2;
        private DevExpress.XtraEditors.LabelControl lblDtIniProdOp2;
        private DevExpress.XtraEditors.SpinEdit edtQtdePerdaOp2;
        private DevExpress.XtraEditors.LabelControl lblQtdePerdaOp2;
        private DevExpress.XtraEditors.SpinEdit edtQtdePerdaOp1;
        private DevExpress.XtraEditors.LabelControl lblQtdePerdaOp1;

        #endregion
    }
}
