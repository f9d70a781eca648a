/*
 * Edits one per-branch FoodsConfigFilial record. The binding source holds a single entity, created
 * empty in the constructor or replaced by LoadKey, and Save stamps audit fields on it and persists
 * it. Most lookup editors are bound one way, from the entity to the control, so the entity changes
 * only in their Leave handlers: each resolves the typed text through a lookup helper, stores the
 * result on the entity and rewrites the text. The Plus buttons open search forms, write the chosen
 * key into the editor and refocus it, so the following Leave does the resolving. Note and order
 * type lookups are filtered by the branch handle read from lkpFilial's text, and picking a
 * different branch clears those nine fields.
 */
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Linq;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFoodsConfigFilial : FormMan
    {

        /// <summary>
        /// Handle of the branch the note and order type fields were last chosen for.
        /// lkpFilial_Leave compares it with each newly resolved branch to decide whether those
        /// fields must be cleared. It starts at 0, so on a new record the first branch picked
        /// counts as a change, unless that branch's Handle is itself 0. LoadKey resets it from the
        /// loaded record.
        /// </summary>
        public int _HandleFilial = 0;

        /// <summary>
        /// Starts with an empty FoodsConfigFilial, so the form can create a new record. It binds
        /// every editor and attaches the not-empty rules. LoadKey later swaps the DataSource, and
        /// the same bindings then show the loaded entity.
        /// </summary>
        public FormManFoodsConfigFilial()
        {
            InitializeComponent();
            // The bindings below point at this binding source rather than at an entity instance.
            // That is why LoadKey only has to replace DataSource, and why the handlers always
            // reach the current entity through bsFoodsConfigFilial.DataSource.
            bsFoodsConfigFilial.DataSource = new FoodsConfigFilial();
            // With DataSourceUpdateMode.Never, the control shows the entity's display property,
            // such as HandleFiliais.HandleNome, but typing never writes back to it. The matching
            // Leave handler is the only place where the entity's reference is changed. If a nested
            // object is null, formatting is enabled, so the editor should simply show an empty
            // value.
            lkpFilial.DataBindings.Add("EditValue", bsFoodsConfigFilial, "HandleFiliais.HandleNome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpTipoNotaDelivery.DataBindings.Add("EditValue", bsFoodsConfigFilial, "HandleTipoNotaDelivery.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpTipoNotaMesa.DataBindings.Add("EditValue", bsFoodsConfigFilial, "HandleTipoNotaMesa.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpTipoNotaCartao.DataBindings.Add("EditValue", bsFoodsConfigFilial, "HandleTipoNotaCartao.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpTipoNotaBalcao.DataBindings.Add("EditValue", bsFoodsConfigFilial, "HandleTipoNotaBalcao.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpTipoPedidoCartao.DataBindings.Add("EditValue", bsFoodsConfigFilial, "HandleTipoPedidoCartao.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpTipoPedidoDelivery.DataBindings.Add("EditValue", bsFoodsConfigFilial, "HandleTipoPedidoDelivery.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpTipoPedidoMesa.DataBindings.Add("EditValue", bsFoodsConfigFilial, "HandleTipoPedidoMesa.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpTipoPedidoBalcao.DataBindings.Add("EditValue", bsFoodsConfigFilial, "HandleTipoPedidoBalcao.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpTipoPedidoAgendamento.DataBindings.Add("EditValue", bsFoodsConfigFilial, "HandleTipoPedidoAgendamento.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpVendedor.DataBindings.Add("EditValue", bsFoodsConfigFilial, "HandleVendedor.Handle_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpConsumidor.DataBindings.Add("EditValue", bsFoodsConfigFilial, "HandleConsumidor.Codigo_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpTransportadora.DataBindings.Add("EditValue", bsFoodsConfigFilial, "HandleTransportadora.Handle_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // The combo box and both check boxes use the default two-way binding, so their values
            // reach the entity without any handler. The combo box text editor is hidden, so only
            // the two listed values can be chosen.
            cbbValorConsideradoNoRateioItens.DataBindings.Add("EditValue", bsFoodsConfigFilial, "ValorConsideradoNoRateioItens");
            chkAbrirTelaSelecaoVendedor.DataBindings.Add("Checked", bsFoodsConfigFilial, "AbrirTelaSelecaoVendedor");
            chkManterTelaLancamentoAberta.DataBindings.Add("Checked", bsFoodsConfigFilial, "ManterTelaLancamentoAberta");

            // Twelve editors must not be empty. lkpTipoPedidoAgendamento, lkpTransportadora and
            // the two check boxes get no rule here.
            dxValidationProvider.SetValidationRule(lkpFilial, this.ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoNotaDelivery, this.ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoNotaMesa, this.ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoNotaCartao, this.ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoNotaBalcao, this.ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoPedidoDelivery, this.ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoPedidoMesa, this.ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoPedidoCartao, this.ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoPedidoBalcao, this.ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpVendedor, this.ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpConsumidor, this.ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbValorConsideradoNoRateioItens, this.ValidationRuleNotEmpty);
        }

        #region FormMan

        /// <summary>
        /// Always returns true; any exception thrown by the BLL calls propagates to the caller.
        /// Clear is called on a new EntityManagerBLL before anything is saved.
        /// </summary>
        protected override bool Save()
        {
            new Zalneren.BLL.EntityManagerBLL().Clear();
            // A Handle of 0 means the entity was never loaded through LoadKey. In that case
            // IUsuario and IDataHora receive the current login and time; otherwise AUsuario and
            // ADataHora do. So each save sets only one of the two pairs.
            if ((bsFoodsConfigFilial.DataSource as FoodsConfigFilial).Handle == 0)
            {
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).IUsuario = GlobalUsuario.Usuario.Login;
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).IDataHora = DateTime.Now;
            }
            else
            {
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).AUsuario = GlobalUsuario.Usuario.Login;
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).ADataHora = DateTime.Now;
            }
            // Saves the entity object that is current at this moment, including the nested
            // references set by the Leave handlers. A separate EntityManagerBLL instance is used
            // for this call.
            new Zalneren.BLL.EntityManagerBLL().SaveAutoTransaction(bsFoodsConfigFilial.DataSource);
            return true;

        }

        /// <summary>
        /// The key arrives as object and is unboxed to int. Anything other than a boxed int throws
        /// InvalidCastException before any loading is done.
        /// </summary>
        protected override void LoadKey(object value)
        {
            FoodsConfigFilial foodsConfigFilial = new Zalneren.BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<FoodsConfigFilial>((int)value);
            // A record with no branch gives 0. As a result, the first branch chosen afterwards is
            // treated as a change, and the type fields are cleared.
            _HandleFilial = foodsConfigFilial.HandleFiliais != null ? foodsConfigFilial.HandleFiliais.Handle : 0;            
            // Replacing DataSource refreshes every bound editor from the loaded entity.
            bsFoodsConfigFilial.DataSource = foodsConfigFilial;

        }

        #endregion

        #region Filial
        /// <summary>
        /// Runs only when the branch editor is enabled and editable. If the lookup finds no branch,
        /// nothing changes: the entity keeps its previous branch and the typed text stays as it is.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                // Resolves the editor's text into a SigFiliais by using the HandleNome field. A
                // null result means no match.
                SigFiliais filiais = Zalneren.Forms.Util.LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                // Leaving the field with the same branch still selected does nothing, so the
                // chosen types survive. For example, with _HandleFilial at 5, resolving branch 5
                // keeps all nine fields, while resolving branch 7 clears them.
                if (filiais != null && filiais.Handle != _HandleFilial)
                {
                    (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleFiliais = filiais;
                    // Rewrites the editor with the branch's HandleNome. The other handlers read
                    // the handle back from this text.
                    lkpFilial.Text = filiais != null ? filiais.HandleNome : "";
                    _HandleFilial = filiais.Handle;
                    (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoNotaDelivery = null;
                    // Note and order types are looked up per branch, so each of the nine type
                    // references is set to null on the entity and cleared in its editor. The
                    // editor must be cleared as well, because the one-way binding does not refresh
                    // it from the entity.
                    lkpTipoNotaDelivery.EditValue = null;

                    (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoNotaMesa = null;
                    lkpTipoNotaMesa.EditValue = null;

                    (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoNotaCartao = null;
                    lkpTipoNotaCartao.EditValue = null;

                    (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoNotaBalcao = null;
                    lkpTipoNotaBalcao.EditValue = null;

                    (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoPedidoDelivery = null;
                    lkpTipoPedidoDelivery.EditValue = null;

                    (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoPedidoMesa = null;
                    lkpTipoPedidoMesa.EditValue = null;

                    (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoPedidoCartao = null;
                    lkpTipoPedidoCartao.EditValue = null;

                    (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoPedidoBalcao = null;
                    lkpTipoPedidoBalcao.EditValue = null;

                    (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoPedidoAgendamento = null;
                    lkpTipoPedidoAgendamento.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Reacts only to the Plus button, which the designer also maps to F5. It opens the branch
        /// search and writes the selected "handle" into the text. Refocusing the editor means the
        /// user's next Leave resolves that text and runs the branch-change logic.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais formPes = new FormPesFiliais())
                {
                    formPes.ShowDialog();

                    // When donotlookup is set on the search form, nothing is taken from it and the
                    // current text is kept.
                    object filHandle = !((formPes.donotlookup))
                                           ? formPes.GetValueSelectedByFieldName("handle")
                                           : null;

                    if (filHandle != null)
                        lkpFilial.Text = filHandle.ToString();
                }
                lkpFilial.Focus();
            }
        }
        #endregion

        #region Lookup Tipo Nota

        /// <summary>
        /// Fills HandleTipoNotaDelivery from a note type lookup restricted to the current branch.
        /// The branch check runs before the Enabled and ReadOnly test, so leaving this field while
        /// the branch is blank shows the required-field message even when the field cannot be
        /// edited.
        /// </summary>
        private void lkpTipoNotaDelivery_Leave(object sender, EventArgs e)
        {
            if (!ValidarFilialPreenchida()) return;
            // The branch handle is taken as the text before the first '|'. For example,
            // "12|Centro" splits into "12" and "Centro", and filHandle[0] converts to 12. Text
            // without '|' is converted whole, and a non-numeric first part makes Convert.ToInt32
            // throw FormatException.
            string[] filHandle = lkpFilial.Text.Split('|');
            if (lkpTipoNotaDelivery.Enabled && !lkpTipoNotaDelivery.Properties.ReadOnly)
            {
                // A null result, meaning nothing matched, clears both the entity reference and the
                // editor text. Any typed text that does not resolve is therefore thrown away.
                Tiponota tiponota = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNotaDelivery, "Handle_Descricao", Convert.ToInt32(filHandle[0]));
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoNotaDelivery = tiponota;
                lkpTipoNotaDelivery.Text = tiponota != null ? tiponota.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// Same flow as the delivery note type, but it writes HandleTipoNotaMesa.
        /// </summary>
        private void lkpTipoNotaMesa_Leave(object sender, EventArgs e)
        {
            if (!ValidarFilialPreenchida()) return;
            string[] filHandle = lkpFilial.Text.Split('|');
            if (lkpTipoNotaMesa.Enabled && !lkpTipoNotaMesa.Properties.ReadOnly)
            {
                Tiponota tiponota = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNotaMesa, "Handle_Descricao", Convert.ToInt32(filHandle[0]));
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoNotaMesa = tiponota;
                lkpTipoNotaMesa.Text = tiponota != null ? tiponota.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// Same flow as the delivery note type, but it writes HandleTipoNotaCartao.
        /// </summary>
        private void lkpTipoNotaCartao_Leave(object sender, EventArgs e)
        {
            if (!ValidarFilialPreenchida()) return;
            string[] filHandle = lkpFilial.Text.Split('|');
            if (lkpTipoNotaCartao.Enabled && !lkpTipoNotaCartao.Properties.ReadOnly)
            {
                Tiponota tiponota = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNotaCartao, "Handle_Descricao", Convert.ToInt32(filHandle[0]));
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoNotaCartao = tiponota;
                lkpTipoNotaCartao.Text = tiponota != null ? tiponota.Handle_Descricao : "";
            }
        }

        #endregion

        #region Lookup Tipo Pedido

        /// <summary>
        /// Same flow as the note type handlers, but it uses the order type lookup filtered by
        /// branch and writes HandleTipoPedidoDelivery.
        /// </summary>
        private void lkpTipoPedidoDelivery_Leave(object sender, EventArgs e)
        {
            if (!ValidarFilialPreenchida()) return;
            string[] filHandle = lkpFilial.Text.Split('|');
            if (lkpTipoPedidoDelivery.Enabled && !lkpTipoPedidoDelivery.Properties.ReadOnly)
            {
                Tipopedido tipopedido = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(lkpTipoPedidoDelivery, "Handle_Descricao", Convert.ToInt32(filHandle[0]));
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoPedidoDelivery = tipopedido;
                lkpTipoPedidoDelivery.Text = tipopedido != null ? tipopedido.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// Order type lookup filtered by branch, stored in HandleTipoPedidoMesa.
        /// </summary>
        private void lkpTipoPedidoMesa_Leave(object sender, EventArgs e)
        {
            if (!ValidarFilialPreenchida()) return;
            string[] filHandle = lkpFilial.Text.Split('|');
            if (lkpTipoPedidoMesa.Enabled && !lkpTipoPedidoMesa.Properties.ReadOnly)
            {
                Tipopedido tipopedido = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(lkpTipoPedidoMesa, "Handle_Descricao", Convert.ToInt32(filHandle[0]));
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoPedidoMesa = tipopedido;
                lkpTipoPedidoMesa.Text = tipopedido != null ? tipopedido.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// Order type lookup filtered by branch, stored in HandleTipoPedidoCartao.
        /// </summary>
        private void lkpTipoPedidoCartao_Leave(object sender, EventArgs e)
        {
            if (!ValidarFilialPreenchida()) return;
            string[] filHandle = lkpFilial.Text.Split('|');
            if (lkpTipoPedidoCartao.Enabled && !lkpTipoPedidoCartao.Properties.ReadOnly)
            {
                Tipopedido tipopedido = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(lkpTipoPedidoCartao, "Handle_Descricao", Convert.ToInt32(filHandle[0]));
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoPedidoCartao = tipopedido;
                lkpTipoPedidoCartao.Text = tipopedido != null ? tipopedido.Handle_Descricao : "";
            }
        }

        #endregion

        #region Lookup Vendedor

        /// <summary>
        /// Not tied to the branch, so no branch check is done. It resolves by Handle_Nome and
        /// stores the result in HandleVendedor, or null when nothing matched.
        /// </summary>
        private void lkpVendedor_Leave(object sender, EventArgs e)
        {
            if (lkpVendedor.Enabled && !lkpVendedor.Properties.ReadOnly)
            {
                Vendedores vendedores = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedor, "Handle_Nome");
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleVendedor = vendedores;
                lkpVendedor.Text = vendedores != null ? vendedores.Handle_Nome : "";
            }
        }

        #endregion

        #region Lookup Consumidor

        /// <summary>
        /// Not tied to the branch. It resolves through Codigo_Nome with an extra empty-string
        /// argument and stores the person in HandleConsumidor.
        /// </summary>
        private void lkpConsumidor_Leave(object sender, EventArgs e)
        {
            if (lkpConsumidor.Enabled && !lkpConsumidor.Properties.ReadOnly)
            {
                Pessoas pessoas = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpConsumidor, "Codigo_Nome", "");
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleConsumidor = pessoas;
                lkpConsumidor.Text = pessoas != null ? pessoas.Codigo_Nome : "";
            }
        }

        #endregion

        #region Button Click

        /// <summary>
        /// Requires a branch before the search opens, because FormPesTipoNota receives filHandle to
        /// restrict its list. If the branch is blank, the method returns after the message, without
        /// opening the search or refocusing this editor.
        /// </summary>
        private void lkpTipoNotaDelivery_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!ValidarFilialPreenchida()) return;
                string[] filHandle = lkpFilial.Text.Split('|');
                using (FormPesTipoNota formPes = new FormPesTipoNota())
                {
                    // filtrarMostra is set on every FormPesTipoNota opened in this file and on
                    // none of the FormPesTipoPedido searches.
                    formPes.filtrarMostra = true;
                    formPes.filHandle = Convert.ToInt32(filHandle[0]);
                    formPes.ShowDialog();

                    // The selected "handle" is written as plain text. It becomes an entity only
                    // when lkpTipoNotaDelivery_Leave runs its branch-filtered lookup.
                    object filHandleSelecionado = !(formPes.donotlookup)
                                           ? formPes.GetValueSelectedByFieldName("handle")
                                           : null;

                    if (filHandleSelecionado != null)
                        lkpTipoNotaDelivery.Text = filHandleSelecionado.ToString();
                }
                // Returning focus here keeps the chosen value pending until the user leaves the
                // editor, and that Leave stores it on the entity.
                lkpTipoNotaDelivery.Focus();
            }
        }

        /// <summary>
        /// Same as the delivery note type search, but the result goes to lkpTipoNotaMesa.
        /// </summary>
        private void lkpTipoNotaMesa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!ValidarFilialPreenchida()) return;
                string[] filHandle = lkpFilial.Text.Split('|');
                using (FormPesTipoNota formPes = new FormPesTipoNota())
                {
                    formPes.filtrarMostra = true;
                    formPes.filHandle = Convert.ToInt32(filHandle[0]);
                    formPes.ShowDialog();

                    object filHandleSelecionado = !(formPes.donotlookup)
                                           ? formPes.GetValueSelectedByFieldName("handle")
                                           : null;

                    if (filHandleSelecionado != null)
                        lkpTipoNotaMesa.Text = filHandleSelecionado.ToString();
                }
                lkpTipoNotaMesa.Focus();
            }
        }

        /// <summary>
        /// Same as the delivery note type search, but the result goes to lkpTipoNotaCartao.
        /// </summary>
        private void lkpTipoNotaCartao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!ValidarFilialPreenchida()) return;
                string[] filHandle = lkpFilial.Text.Split('|');
                using (FormPesTipoNota formPes = new FormPesTipoNota())
                {
                    formPes.filtrarMostra = true;
                    formPes.filHandle = Convert.ToInt32(filHandle[0]);
                    formPes.ShowDialog();

                    object filHandleSelecionado = !(formPes.donotlookup)
                                           ? formPes.GetValueSelectedByFieldName("handle")
                                           : null;

                    if (filHandleSelecionado != null)
                        lkpTipoNotaCartao.Text = filHandleSelecionado.ToString();
                }
                lkpTipoNotaCartao.Focus();
            }
        }

        /// <summary>
        /// Opens the order type search for the current branch; unlike the note type searches, it
        /// does not set filtrarMostra. The selected handle is resolved later by
        /// lkpTipoPedidoDelivery_Leave.
        /// </summary>
        private void lkpTipoPedidoDelivery_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!ValidarFilialPreenchida()) return;
                string[] filHandle = lkpFilial.Text.Split('|');
                using (FormPesTipoPedido formPes = new FormPesTipoPedido())
                {
                    formPes.filHandle = Convert.ToInt32(filHandle[0]);
                    formPes.ShowDialog();

                    object filHandleSelecionado = !(formPes.donotlookup)
                                           ? formPes.GetValueSelectedByFieldName("handle")
                                           : null;

                    if (filHandleSelecionado != null)
                        lkpTipoPedidoDelivery.Text = filHandleSelecionado.ToString();
                }
                lkpTipoPedidoDelivery.Focus();
            }
        }

        /// <summary>
        /// Branch-filtered order type search whose result goes to lkpTipoPedidoMesa.
        /// </summary>
        private void lkpTipoPedidoMesa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!ValidarFilialPreenchida()) return;
                string[] filHandle = lkpFilial.Text.Split('|');
                using (FormPesTipoPedido formPes = new FormPesTipoPedido())
                {
                    formPes.filHandle = Convert.ToInt32(filHandle[0]);
                    formPes.ShowDialog();

                    object filHandleSelecionado = !(formPes.donotlookup)
                                           ? formPes.GetValueSelectedByFieldName("handle")
                                           : null;

                    if (filHandleSelecionado != null)
                        lkpTipoPedidoMesa.Text = filHandleSelecionado.ToString();
                }
                lkpTipoPedidoMesa.Focus();
            }
        }

        /// <summary>
        /// Branch-filtered order type search whose result goes to lkpTipoPedidoCartao.
        /// </summary>
        private void lkpTipoPedidoCartao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!ValidarFilialPreenchida()) return;
                string[] filHandle = lkpFilial.Text.Split('|');
                using (FormPesTipoPedido formPes = new FormPesTipoPedido())
                {
                    formPes.filHandle = Convert.ToInt32(filHandle[0]);
                    formPes.ShowDialog();

                    object filHandleSelecionado = !(formPes.donotlookup)
                                           ? formPes.GetValueSelectedByFieldName("handle")
                                           : null;

                    if (filHandleSelecionado != null)
                        lkpTipoPedidoCartao.Text = filHandleSelecionado.ToString();
                }
                lkpTipoPedidoCartao.Focus();
            }
        }

        /// <summary>
        /// Seller search with no branch filter. The selected "handle" is resolved by
        /// lkpVendedor_Leave through Handle_Nome.
        /// </summary>
        private void lkpVendedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesVendedor formPes = new FormPesVendedor())
                {
                    formPes.ShowDialog();

                    object kitHandle = (!(formPes.donotlookup))
                                           ? formPes.GetValueSelectedByFieldName("handle")
                                           : null;

                    if (kitHandle != null)
                        lkpVendedor.Text = kitHandle.ToString();
                }
                lkpVendedor.Focus();
            }
        }

        /// <summary>
        /// Unlike the other searches, this one reads the "codigo" column, which matches the
        /// Codigo_Nome lookup used in lkpConsumidor_Leave.
        /// </summary>
        private void lkpConsumidor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPessoas formPes = new FormPesPessoas())
                {
                    // The chkInativos box is hidden on the search form before it is shown.
                    formPes.chkInativos.Visible = false;
                    formPes.ShowDialog();

                    object kitHandle = (!(formPes.donotlookup))
                                           ? formPes.GetValueSelectedByFieldName("codigo")
                                           : null;

                    if (kitHandle != null)
                        lkpConsumidor.Text = kitHandle.ToString();
                }
                lkpConsumidor.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Guard shared by every branch-dependent handler. It returns false, with a message built
        /// from ResourceMessage.CampoObrigatorio and the word "Filial", only when the branch text
        /// is null or empty. Text made only of spaces passes this check and later fails in
        /// Convert.ToInt32.
        /// </summary>
        private bool ValidarFilialPreenchida()
        {
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                // Focus moves back to the branch only when the control can take it, which avoids
                // calling Focus on a hidden or disabled editor.
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Branch-filtered note type search whose result goes to lkpTipoNotaBalcao, with
        /// filtrarMostra set as in the other note type searches.
        /// </summary>
        private void lkpTipoNotaBalcao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!ValidarFilialPreenchida()) return;
                string[] filHandle = lkpFilial.Text.Split('|');
                using (FormPesTipoNota formPes = new FormPesTipoNota())
                {
                    formPes.filtrarMostra = true;
                    formPes.filHandle = Convert.ToInt32(filHandle[0]);
                    formPes.ShowDialog();

                    object filHandleSelecionado = !(formPes.donotlookup)
                                           ? formPes.GetValueSelectedByFieldName("handle")
                                           : null;

                    if (filHandleSelecionado != null)
                        lkpTipoNotaBalcao.Text = filHandleSelecionado.ToString();
                }
                lkpTipoNotaBalcao.Focus();
            }
        }

        /// <summary>
        /// Note type lookup filtered by branch, stored in HandleTipoNotaBalcao. Like the other
        /// branch-dependent Leave handlers, it checks the branch before the Enabled and ReadOnly
        /// test.
        /// </summary>
        private void lkpTipoNotaBalcao_Leave(object sender, EventArgs e)
        {
            if (!ValidarFilialPreenchida()) return;
            string[] filHandle = lkpFilial.Text.Split('|');
            if (lkpTipoNotaBalcao.Enabled && !lkpTipoNotaBalcao.Properties.ReadOnly)
            {
                Tiponota tiponota = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNotaBalcao, "Handle_Descricao", Convert.ToInt32(filHandle[0]));
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoNotaBalcao = tiponota;
                lkpTipoNotaBalcao.Text = tiponota != null ? tiponota.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// Branch-filtered order type search whose result goes to lkpTipoPedidoBalcao.
        /// </summary>
        private void lkpTipoPedidoBalcao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!ValidarFilialPreenchida()) return;
                string[] filHandle = lkpFilial.Text.Split('|');
                using (FormPesTipoPedido formPes = new FormPesTipoPedido())
                {
                    formPes.filHandle = Convert.ToInt32(filHandle[0]);
                    formPes.ShowDialog();

                    object filHandleSelecionado = !(formPes.donotlookup)
                                           ? formPes.GetValueSelectedByFieldName("handle")
                                           : null;

                    if (filHandleSelecionado != null)
                        lkpTipoPedidoBalcao.Text = filHandleSelecionado.ToString();
                }
                lkpTipoPedidoBalcao.Focus();
            }
        }

        /// <summary>
        /// Order type lookup filtered by branch, stored in HandleTipoPedidoBalcao.
        /// </summary>
        private void lkpTipoPedidoBalcao_Leave(object sender, EventArgs e)
        {
            if (!ValidarFilialPreenchida()) return;
            string[] filHandle = lkpFilial.Text.Split('|');
            if (lkpTipoPedidoBalcao.Enabled && !lkpTipoPedidoBalcao.Properties.ReadOnly)
            {
                Tipopedido tipopedido = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(lkpTipoPedidoBalcao, "Handle_Descricao", Convert.ToInt32(filHandle[0]));
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoPedidoBalcao = tipopedido;
                lkpTipoPedidoBalcao.Text = tipopedido != null ? tipopedido.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// Carrier search with no branch filter. The selected "handle" is written as text for
        /// lkpTransportadora_Leave to resolve.
        /// </summary>
        private void lkpTransportadora_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTransportadora formPes = new FormPesTransportadora())
                {
                    formPes.ShowDialog();

                    object kitHandle = (!(formPes.donotlookup))
                                           ? formPes.GetValueSelectedByFieldName("handle")
                                           : null;

                    if (kitHandle != null)
                        lkpTransportadora.Text = kitHandle.ToString();
                }
                lkpTransportadora.Focus();
            }
        }

        /// <summary>
        /// Not tied to the branch and not validated as required. An unmatched text clears
        /// HandleTransportadora and empties the editor.
        /// </summary>
        private void lkpTransportadora_Leave(object sender, EventArgs e)
        {
            if (lkpTransportadora.Enabled && !lkpTransportadora.Properties.ReadOnly)
            {
                // Resolves the text through the static LookupTransportadoras helper by using
                // Handle_Nome.
                Transportadoras transportadoras = Zalneren.Forms.Util.LookupTransportadoras.Lookup<Transportadoras>(lkpTransportadora, "Handle_Nome");
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTransportadora = transportadoras;
                lkpTransportadora.Text = transportadoras != null ? transportadoras.Handle_Nome : "";
            }
        }

        /// <summary>
        /// Branch-filtered order type search whose result goes to lkpTipoPedidoAgendamento.
        /// </summary>
        private void lkpTipoPedidoAgendamento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (!ValidarFilialPreenchida()) return;
                string[] filHandle = lkpFilial.Text.Split('|');
                using (FormPesTipoPedido formPes = new FormPesTipoPedido())
                {
                    formPes.filHandle = Convert.ToInt32(filHandle[0]);
                    formPes.ShowDialog();

                    object filHandleSelecionado = !(formPes.donotlookup)
                                           ? formPes.GetValueSelectedByFieldName("handle")
                                           : null;

                    if (filHandleSelecionado != null)
                        lkpTipoPedidoAgendamento.Text = filHandleSelecionado.ToString();
                }
                lkpTipoPedidoAgendamento.Focus();
            }
        }

        /// <summary>
        /// Order type lookup filtered by branch, stored in HandleTipoPedidoAgendamento. This field
        /// has no not-empty rule, so leaving it blank sets the reference to null without blocking
        /// the save.
        /// </summary>
        private void lkpTipoPedidoAgendamento_Leave(object sender, EventArgs e)
        {
            if (!ValidarFilialPreenchida()) return;
            string[] filHandle = lkpFilial.Text.Split('|');
            if (lkpTipoPedidoAgendamento.Enabled && !lkpTipoPedidoAgendamento.Properties.ReadOnly)
            {
                Tipopedido tipopedido = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(lkpTipoPedidoAgendamento, "Handle_Descricao", Convert.ToInt32(filHandle[0]));
                (bsFoodsConfigFilial.DataSource as FoodsConfigFilial).HandleTipoPedidoAgendamento = tipopedido;
                lkpTipoPedidoAgendamento.Text = tipopedido != null ? tipopedido.Handle_Descricao : "";
            }
        }
    }
}
