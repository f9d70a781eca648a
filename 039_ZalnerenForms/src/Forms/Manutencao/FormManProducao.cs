/*
 * Edits one production record (Producao) held as the data source of bsProducao. The constructor
 * binds the editors to it. The branch, person and item lookups never write back through their
 * binding, so their event handlers resolve the typed text into an entity and assign it directly.
 * On show, an insert fetches the next number. Save then copies the date editors into the record
 * and either inserts it with a generated handle or updates it, stamping audit fields either way.
 * Choosing an order through the search copies its branch, person and item into the record and
 * locks those three lookups until the order's Delete button clears it.
 */
#region using

using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Properties;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Overrides FormMan's Save, LoadKey and AfterPersist hooks and wires the rest through control
    /// events set up in InitializeComponent.
    /// </summary>
    public class FormManProducao : FormMan
    {
        #region Constructor

        public FormManProducao()
        {
            InitializeComponent();

            // Gives the bindings below a target at construction; LoadKey replaces it with a stored
            // record when one is opened.
            bsProducao.DataSource = new Producao();

            edtNumero.DataBindings.Add("EditValue", bsProducao, "Numero");
            edtNumSerie.DataBindings.Add("EditValue", bsProducao, "NumSerie");
            // The three lookups bind with DataSourceUpdateMode.Never, so their display text never
            // flows back. FilHandle, PesHandle and IteHandle are set only by the Validated, Leave
            // and ButtonClick handlers.
            lkpFilial.DataBindings.Add("EditValue", bsProducao, "FilHandle.HandleNome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpPessoa.DataBindings.Add("EditValue", bsProducao, "PesHandle.Codigo_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never); 
            lkpItem.DataBindings.Add("EditValue", bsProducao, "IteHandle.Codigo_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtDtInicio.DataBindings.Add("EditValue", bsProducao, "DataInicio");
            edtHoraInicio.DataBindings.Add("EditValue", bsProducao, "HoraInicio");
            edtDtPrevisao.DataBindings.Add("EditValue", bsProducao, "DataPrevisao");
            edtDtConclusao.DataBindings.Add("EditValue", bsProducao, "DataConclusao");
            edtHoraConclusao.DataBindings.Add("EditValue", bsProducao, "HoraConclusao");
            edtObs.DataBindings.Add("EditValue", bsProducao, "Observacao");
            // Unlike the other lookups, the order editor binds GpedHandle with the default two-way
            // update.
            lkpPedido.DataBindings.Add("EditValue", bsProducao, "GpedHandle");    
             
            //Validações
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected); 
            dxValidationProvider.SetValidationRule(lkpPessoa, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotSelected);
            // Start date and start hour must be filled; order, planned and conclusion dates carry
            // no rule here.
            dxValidationProvider.SetValidationRule(edtDtInicio, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtHoraInicio, ValidationRuleNotEmpty);
        }

        #endregion
        #region Fields
        /// <summary>
        /// Order handle handed to the order-item search. It is taken from the order text when that
        /// parses as an int, and reset to 0 by the order's Delete button.
        /// </summary>
        private int _handlePedido = 0;
        /// <summary>
        /// Next number loaded in FormManProducao_Shown; Save writes it into Numero only on the
        /// insert path.
        /// </summary>
        private int _numero;
        /// <summary>
        /// Order item chosen in the last order search when it closed with OK, otherwise 0; only a
        /// value above 0 loads an item.
        /// </summary>
        private int _itePedSelecionado = 0;
        #endregion
        #region Members //Métodos

        /// <summary>
        /// Each date statement turns empty editor text into null and otherwise takes the editor's
        /// value. For example, a cleared planned date gives DataPrevisao null even though
        /// ParseEditValue wrote nothing. HoraInicio is not rewritten here and depends on its
        /// binding and parse handler. Failures surface as exceptions; the method itself returns
        /// true on both paths.
        /// </summary>
        protected override bool Save()
        {
            ((Producao)bsProducao.DataSource).DataInicio = (!string.IsNullOrEmpty(edtDtInicio.Text) ? (System.DateTime?)(((Producao)bsProducao.DataSource).DataInicio = edtDtInicio.DateTime) : null);
            ((Producao)bsProducao.DataSource).DataPrevisao = (!string.IsNullOrEmpty(edtDtPrevisao.Text) ? (System.DateTime?)(((Producao)bsProducao.DataSource).DataPrevisao = edtDtPrevisao.DateTime) : null);
            ((Producao)bsProducao.DataSource).DataConclusao = (!string.IsNullOrEmpty(edtDtConclusao.Text) ? (System.DateTime?)(((Producao)bsProducao.DataSource).DataConclusao = edtDtConclusao.DateTime) : null);
            ((Producao)bsProducao.DataSource).HoraConclusao = (!string.IsNullOrEmpty(edtHoraConclusao.Text) ? (System.DateTime?)(((Producao)bsProducao.DataSource).HoraConclusao = edtHoraConclusao.Time) : null);

            // A Handle of 0 marks a record not yet inserted.
            if (((Producao)bsProducao.DataSource).Handle == 0) // Registro Novo.
            {
                // If any step fails, Handle goes back to 0, so a retried Save takes the insert
                // path again and generates a new handle instead of updating a row that was never
                // written.
                try
                {
                    ((Producao)bsProducao.DataSource).Handle = new HandleBLL().GeraHandle("Producao", 1);
                    ((Producao)bsProducao.DataSource).Numero = _numero;

                    ((Producao)bsProducao.DataSource).IUsu = GlobalUsuario.Usuario.Login;
                    ((Producao)bsProducao.DataSource).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    ((Producao)bsProducao.DataSource).IHora = DateTimeUtil.RemoveData(DateTime.Now);

                    // The insert runs only after the handle, number and audit user, date and hour
                    // are all set on the record.
                    new EntityManagerBLL().InsertAutoTransaction(((Producao)bsProducao.DataSource));
                }
                catch (Exception)
                {
                    ((Producao)bsProducao.DataSource).Handle = 0;

                    // A bare throw keeps the original exception and stack for the caller.
                    throw;
                }
            }
            else
            {
                ((Producao)bsProducao.DataSource).AUsu = GlobalUsuario.Usuario.Login;
                ((Producao)bsProducao.DataSource).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                ((Producao)bsProducao.DataSource).AHora = DateTimeUtil.RemoveData(DateTime.Now);

                // The update is keyed by the record's existing Handle, after the change audit
                // fields are stamped.
                new EntityManagerBLL().UpdateAutoTransaction(((Producao)bsProducao.DataSource), ((Producao)bsProducao.DataSource).Handle);
            }

            return true;
        }

        /// <summary>
        /// Casts the key to int and replaces the binding source's data source, so every bound
        /// editor shows the loaded record.
        /// </summary>
        protected override void LoadKey(object value)
        {
            Producao producao = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Producao>((int)value);
            bsProducao.DataSource = producao;
        }

        /// <summary>
        /// After an insert this is the handle generated in Save.
        /// </summary>
        protected override object AfterPersist()
        {
            return ((Producao)bsProducao.DataSource).Handle;
        }
        #endregion
        

        /// <summary>
        /// When the editor parses to a DateTime, it is written straight to the record. Null or
        /// other value types leave the record as it was, which is why Save still handles cleared
        /// text.
        /// </summary>
        private void edtDtInicio_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                ((Producao)bsProducao.DataSource).DataInicio = (DateTime)e.Value;
        }


        private void edtDtPrevisao_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                ((Producao)bsProducao.DataSource).DataPrevisao = (DateTime)e.Value;

        }

        private void edtDtConclusao_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                ((Producao)bsProducao.DataSource).DataConclusao = (DateTime)e.Value;
        }

        /// <summary>
        /// Skipped while the lookup is disabled or read-only, as after an order fills it. A failed
        /// lookup empties the text and sets FilHandle to null.
        /// </summary>
        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                lkpFilial.Text = (filial != null) ? filial.HandleNome : "";

                ((Producao)bsProducao.DataSource).FilHandle = filial;
            }
        }

        /// <summary>
        /// The ellipsis search writes only the chosen handle as text. Turning that text into a
        /// branch is left to lkpFilial_Validated when focus later leaves the field.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var pesFilial = new FormPesFiliais())
                {
                    pesFilial.ShowDialog();

                    // When the search sets donotlookup, it counts as no selection and the text
                    // stays unchanged.
                    object handle = pesFilial.donotlookup ? null : pesFilial.GetValueSelectedByFieldName("handle");
                    if (handle != null)
                        lkpFilial.Text = handle != null ? handle.ToString() : "";
                }

                lkpFilial.Focus();
            }

            // Because the binding never writes back, Delete clears both the editor and the
            // record's FilHandle.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpFilial.EditValue = null;
                ((Producao)bsProducao.DataSource).FilHandle = null;
            }
        }

        /// <summary>
        /// Only inserts fetch a number. Save reads _numero, not the read-only edtNumero, so the
        /// value shown here is the one stored.
        /// </summary>
        private void FormManProducao_Shown(object sender, EventArgs e)
        {
            if (base.Operation == OperationForm.Insert)
            {
                _numero = new EntityManagerBLL().LoadNextCodigo("PRODUCAO", "NUMERO");
                edtNumero.EditValue = _numero;
            }
        }

        /// <summary>
        /// A blocked or inactive person still gets assigned after the message and refocus. When no
        /// person is found, the text and PesHandle are left unchanged, unlike the branch lookup,
        /// which clears both.
        /// </summary>
        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "");

                if (pessoa != null)
                {
                    lkpPessoa.Text = pessoa.Codigo_Nome;

                    if (pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(Properties.ResourceMessage.PessoaBloqueada);
                        if (lkpPessoa.CanFocus)
                            lkpPessoa.Focus();
                    }

                    if (!pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(Properties.ResourceMessage.PessoaInativa);
                        if (lkpPessoa.CanFocus)
                            lkpPessoa.Focus();
                    }

                    Producao producao = (Producao)bsProducao.DataSource;
                    producao.PesHandle = pessoa;
                }
            }
        }

        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas pesPessoa = new FormPesPessoas())
                {
                    pesPessoa.ShowDialog();

                    // The handle goes into the text, and lkpPessoa_Validated resolves it once
                    // focus leaves.
                    object handle = pesPessoa.donotlookup ? null : pesPessoa.GetValueSelectedByFieldName("handle");
                    if (handle != null)
                        lkpPessoa.Text = handle != null ? handle.ToString() : "";
                }
                lkpPessoa.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpPessoa.EditValue = null;
                ((Producao)bsProducao.DataSource).PesHandle = null;
            }

        }

        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesItens pesItens = new FormPesItens())
                {

                    pesItens.ShowDialog();

                    // The item search returns its codigo field rather than handle; lkpItem_Leave
                    // resolves it.
                    object handle = pesItens.donotlookup ? null : pesItens.GetValueSelectedByFieldName("codigo");
                    if (handle != null)
                        lkpItem.Text = handle != null ? handle.ToString() : string.Empty;
                }

                lkpItem.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpItem.EditValue = null;
                ((Producao)bsProducao.DataSource).IteHandle = null;
            }

        }

        private void lkpPedido_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // An order text that holds an int becomes the order the search opens with; other text
            // leaves the handle as it was.
            int pedidoDigitado;
            if (int.TryParse(lkpPedido.Text, out pedidoDigitado))
                _handlePedido = pedidoDigitado;

            // The order-item search opens on _handlePedido, shows its confirm button, ignores
            // double-click and lists only output orders.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPedidoItem pesPedidoItem = new FormPesPedidoItem())
                {
                    pesPedidoItem.handlePedido = _handlePedido;
                    pesPedidoItem.btnConfirmar.Visible = true;
                    pesPedidoItem.cancelarDoubleClick = true;
                    pesPedidoItem.filtrarSomentePedSaida = true;
                    pesPedidoItem.ShowDialog();

                    object handle = pesPedidoItem.donotlookup ? null : pesPedidoItem.GetValueSelectedByFieldName("handle");

                    // Only an OK close keeps the chosen order item; any other close resets it to 0
                    // so an earlier choice is not reused.
                    _itePedSelecionado = pesPedidoItem.DialogResult == System.Windows.Forms.DialogResult.OK ? pesPedidoItem.ItePedselecionado : 0;

                    if (handle != null)
                    {
                        lkpPedido.Text = handle.ToString();

                        // The selected handle is cast to int. Branch and person are copied into
                        // both the editors and the record, since their bindings never write back.
                        GPedidos gPedidos = new PedidoBLL().LoadPedido((int)handle);
                       
                        if (gPedidos != null)
                        {
                            if (gPedidos.FilHandle != null)
                            {
                                lkpFilial.EditValue = gPedidos.FilHandle;
                                lkpFilial.Text = gPedidos.FilHandle.HandleNome;
                                ((Producao)bsProducao.DataSource).FilHandle = gPedidos.FilHandle;
                            }
                            if (gPedidos.PesHandle != null)
                            {
                                lkpPessoa.EditValue = gPedidos.PesHandle.Codigo_Nome;
                                lkpPessoa.Text = gPedidos.PesHandle.Codigo_Nome;
                                ((Producao)bsProducao.DataSource).PesHandle = gPedidos.PesHandle;
                            }
                            // The item is filled only when an order item was confirmed and it
                            // loads; otherwise the item lookup keeps whatever it held.
                            if (_itePedSelecionado > 0)
                            {
                                Itens item = new ItensBLL().LoadItens(_itePedSelecionado);
                                if (item != null)
                                {
                                    lkpItem.Text = item.Codigo_Descricao;
                                    ((Producao)bsProducao.DataSource).IteHandle = item;
                                }
                            }

                            // Locks the three lookups whenever the order loaded, even if some of
                            // its parts were null.
                            DesabilitarCampos();
                        }
                    }

                    lkpPedido.Focus();
                }
            }

            // Clearing the order unlocks the three lookups and makes them tabbable again. The
            // branch, person and item already copied stay on the record.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpPedido.EditValue = null;
                _handlePedido = 0;
                lkpFilial.Properties.ReadOnly = false;
                lkpPessoa.Properties.ReadOnly = false;
                lkpItem.Properties.ReadOnly = false;
                lkpFilial.TabStop = true;
                lkpPessoa.TabStop = true;
                lkpItem.TabStop = true;
            }
        }

        #region Desabilitar Campos do Pedido
        /// <summary>
        /// Makes branch, person and item read-only and drops them from the tab order. Their
        /// Validated and Leave handlers check ReadOnly and then stop re-resolving the order's
        /// values.
        /// </summary>
        private void DesabilitarCampos()
        {
            lkpFilial.Properties.ReadOnly = true;
            lkpPessoa.Properties.ReadOnly = true;
            lkpItem.Properties.ReadOnly = true;
            lkpFilial.TabStop = false;
            lkpPessoa.TabStop = false;
            lkpItem.TabStop = false;
        }
        #endregion

        /// <summary>
        /// Writes a parsed start hour to the record; Save does not touch HoraInicio, so this and
        /// the binding are what set it.
        /// </summary>
        private void edtHoraInicio_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                ((Producao)bsProducao.DataSource).HoraInicio = (DateTime)e.Value;
        }

        /// <summary>
        /// Save later overwrites HoraConclusao from the editor text, null when the text is empty.
        /// </summary>
        private void edtHoraConclusao_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                ((Producao)bsProducao.DataSource).HoraConclusao = (DateTime)e.Value;
        }

        /// <summary>
        /// A typed order is resolved by its handle, and when found, sets EditValue and GpedHandle.
        /// Unlike the search button, it neither fills nor locks the other lookups.
        /// </summary>
        private void lkpPedido_Validated(object sender, EventArgs e)
        {
            if (lkpPedido.Enabled && !lkpPedido.Properties.ReadOnly)
            {

                GPedidos pedido = new LookupGpedidos().LookupGpedidosHandle<GPedidos>(lkpPedido, "Handle");
                if (pedido != null)
                {
                    lkpPedido.EditValue = pedido.Handle;
                    ((Producao)bsProducao.DataSource).GpedHandle = pedido.Handle;
                }
            }
        }

        /// <summary>
        /// Item text is resolved on Leave rather than Validated, passing "Produto" as the last
        /// argument. A miss leaves the text and IteHandle unchanged.
        /// </summary>
        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                Itens item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", "Produto");

                if (item != null)
                {
                    lkpItem.Text = item.Codigo_Descricao;
                    ((Producao)bsProducao.DataSource).IteHandle = item;
                }
            }
        }

        #region Designer

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtNumSerie;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPedido;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit edtDtInicio;
        private DevExpress.XtraEditors.TimeEdit edtHoraInicio;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit edtDtPrevisao;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit edtDtConclusao;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TimeEdit edtHoraConclusao;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.MemoEdit edtObs;
        private System.Windows.Forms.BindingSource bsProducao;
        /// <summary>
        /// Container disposed by Dispose; it stays null here because no component below is added to
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only during explicit disposal, then lets FormMan release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this hooks the event handlers: ButtonClick on all four lookups,
        /// Validated on order, branch and person, Leave on item, ParseEditValue on every date and
        /// hour editor, and Shown on the form. It also turns CausesValidation off on the three date
        /// editors and makes number and series read-only and skipped by Tab.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtNumSerie = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lkpPedido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtDtInicio = new DevExpress.XtraEditors.DateEdit();
            this.edtHoraInicio = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.edtDtPrevisao = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.edtDtConclusao = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.edtHoraConclusao = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.edtObs = new DevExpress.XtraEditors.MemoEdit();
            this.bsProducao = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtPrevisao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtPrevisao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtConclusao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtConclusao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraConclusao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducao)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(497, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(577, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 275);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(662, 2);
            this.panelControlLinhaBottom.TabIndex = 24;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 277);
            this.panelControlBarra.Size = new System.Drawing.Size(662, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(662, 28);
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Número : ";
            // 
            // edtNumero
            // 
            this.edtNumero.Cursor = System.Windows.Forms.Cursors.Default;
            this.edtNumero.Location = new System.Drawing.Point(65, 47);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtNumero.Properties.Appearance.Options.UseBackColor = true;
            this.edtNumero.Properties.MaxLength = 8;
            this.edtNumero.Properties.ReadOnly = true;
            this.edtNumero.Size = new System.Drawing.Size(63, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 1;
            this.edtNumero.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(134, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Núm Série : ";
            // 
            // edtNumSerie
            // 
            this.edtNumSerie.EditValue = "";
            this.edtNumSerie.Location = new System.Drawing.Point(192, 47);
            this.edtNumSerie.Name = "edtNumSerie";
            this.edtNumSerie.Properties.MaxLength = 20;
            this.edtNumSerie.Properties.ReadOnly = true;
            this.edtNumSerie.Size = new System.Drawing.Size(194, 20);
            this.edtNumSerie.StyleController = this.styleController;
            this.edtNumSerie.TabIndex = 3;
            this.edtNumSerie.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(398, 50);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Pedido : ";
            // 
            // lkpPedido
            // 
            this.lkpPedido.Location = new System.Drawing.Point(446, 47);
            this.lkpPedido.Name = "lkpPedido";
            this.lkpPedido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpPedido.Properties.Appearance.Options.UseBackColor = true;
            this.lkpPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "", null, null, true)});
            this.lkpPedido.Size = new System.Drawing.Size(201, 20);
            this.lkpPedido.StyleController = this.styleController;
            this.lkpPedido.TabIndex = 5;
            this.lkpPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPedido_ButtonClick);
            this.lkpPedido.Validated += new System.EventHandler(this.lkpPedido_Validated);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 76);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Filial : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(65, 73);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject4, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(582, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 7;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 102);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(44, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Pessoa : ";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(65, 99);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpPessoa.Properties.Appearance.Options.UseBackColor = true;
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject6, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(582, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 9;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Validated += new System.EventHandler(this.lkpPessoa_Validated);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 128);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Item : ";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(65, 125);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject8, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(582, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 11;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 154);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(33, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Data : ";
            // 
            // edtDtInicio
            // 
            this.edtDtInicio.CausesValidation = false;
            this.edtDtInicio.EditValue = null;
            this.edtDtInicio.Location = new System.Drawing.Point(65, 151);
            this.edtDtInicio.Name = "edtDtInicio";
            this.edtDtInicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtInicio.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtInicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtInicio.Size = new System.Drawing.Size(85, 20);
            this.edtDtInicio.StyleController = this.styleController;
            this.edtDtInicio.TabIndex = 13;
            this.edtDtInicio.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtInicio_ParseEditValue);
            // 
            // edtHoraInicio
            // 
            this.edtHoraInicio.EditValue = new System.DateTime(2011, 12, 6, 0, 0, 0, 0);
            this.edtHoraInicio.Location = new System.Drawing.Point(192, 151);
            this.edtHoraInicio.Name = "edtHoraInicio";
            this.edtHoraInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.edtHoraInicio.Size = new System.Drawing.Size(53, 20);
            this.edtHoraInicio.StyleController = this.styleController;
            this.edtHoraInicio.TabIndex = 15;
            this.edtHoraInicio.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtHoraInicio_ParseEditValue);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(156, 154);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(30, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Hora :";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(254, 154);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(51, 13);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Previsão : ";
            // 
            // edtDtPrevisao
            // 
            this.edtDtPrevisao.CausesValidation = false;
            this.edtDtPrevisao.EditValue = null;
            this.edtDtPrevisao.Location = new System.Drawing.Point(306, 151);
            this.edtDtPrevisao.Name = "edtDtPrevisao";
            this.edtDtPrevisao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtPrevisao.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtPrevisao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtPrevisao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtPrevisao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtPrevisao.Size = new System.Drawing.Size(85, 20);
            this.edtDtPrevisao.StyleController = this.styleController;
            this.edtDtPrevisao.TabIndex = 17;
            this.edtDtPrevisao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtPrevisao_ParseEditValue);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(404, 154);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(59, 13);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "Conclusão : ";
            // 
            // edtDtConclusao
            // 
            this.edtDtConclusao.CausesValidation = false;
            this.edtDtConclusao.EditValue = null;
            this.edtDtConclusao.Location = new System.Drawing.Point(466, 151);
            this.edtDtConclusao.Name = "edtDtConclusao";
            this.edtDtConclusao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtConclusao.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtConclusao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtConclusao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtConclusao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtConclusao.Size = new System.Drawing.Size(85, 20);
            this.edtDtConclusao.StyleController = this.styleController;
            this.edtDtConclusao.TabIndex = 19;
            this.edtDtConclusao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtConclusao_ParseEditValue);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(560, 154);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(30, 13);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "Hora :";
            // 
            // edtHoraConclusao
            // 
            this.edtHoraConclusao.EditValue = new System.DateTime(2011, 12, 6, 0, 0, 0, 0);
            this.edtHoraConclusao.Location = new System.Drawing.Point(594, 151);
            this.edtHoraConclusao.Name = "edtHoraConclusao";
            this.edtHoraConclusao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.edtHoraConclusao.Size = new System.Drawing.Size(53, 20);
            this.edtHoraConclusao.StyleController = this.styleController;
            this.edtHoraConclusao.TabIndex = 21;
            this.edtHoraConclusao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtHoraConclusao_ParseEditValue);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 182);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(68, 13);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "Observação : ";
            // 
            // edtObs
            // 
            this.edtObs.Location = new System.Drawing.Point(12, 201);
            this.edtObs.Name = "edtObs";
            this.edtObs.Size = new System.Drawing.Size(635, 63);
            this.edtObs.StyleController = this.styleController;
            this.edtObs.TabIndex = 23;
            // 
            // FormManProducao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(662, 313);
            this.Controls.Add(this.edtObs);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.edtHoraConclusao);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.edtDtConclusao);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.edtDtPrevisao);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.edtHoraInicio);
            this.Controls.Add(this.edtDtInicio);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.lkpPedido);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtNumSerie);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormManProducao";
            this.Text = "Ordem de Produção";
            this.Shown += new System.EventHandler(this.FormManProducao_Shown);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtNumero, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtNumSerie, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.lkpPedido, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.lkpPessoa, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.edtDtInicio, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtHoraInicio, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.edtDtPrevisao, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.edtDtConclusao, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.edtHoraConclusao, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.edtObs, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtPrevisao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtPrevisao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtConclusao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtConclusao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraConclusao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
