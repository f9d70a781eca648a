/*
 * Edits one price entry that ties a product and a work site (obra) to a pricing period, held as a
 * single PessoasVigenciaItem in the binding source bsPessoasVigenciaPrecoItem. The constructor
 * binds the editors and validation rules, and LoadKey swaps in a stored entry when one is opened.
 * Picking a product copies that product's default factors and prices into the entry. Leaving a
 * per-ton or freight editor recomputes the dependent freight and product prices. The FormMan base
 * drives saving: ValidateBeforeSave runs first, then Save stamps and persists the entry, and
 * AfterPersist returns its key.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Maintenance form built on FormMan; it overrides the load, validate, save and after-persist
    /// steps, and all its logic works on the entity in bsPessoasVigenciaPrecoItem.
    /// </summary>
    public class FormManPessoasVigenciaItem : FormMan
    {
        /// <summary>
        /// Handle of the product last applied to the entry, or 0 when none is applied or the
        /// product text has been edited since; lkpItem_Validated copies product defaults only when
        /// the looked-up handle differs from this value.
        /// </summary>
        private int _HandleItem;
        /// <summary>
        /// Group filter read from the BALANCA/GRUPOS1_PEDRAS parameter; when non-empty it narrows
        /// both the product lookup and the product search dialog.
        /// </summary>
        private string lista_grupos1;

        /// <summary>
        /// Pricing period the entry belongs to; the caller must set it before saving, because Save
        /// assigns it to VigHandle and the duplicate check also uses it.
        /// </summary>
        public PessoasVigencia vigencia { get; set; } 

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts with an empty entity so the bindings have a target before any record is loaded.
        /// </summary>
        public FormManPessoasVigenciaItem()
        {
            InitializeComponent();

            bsPessoasVigenciaPrecoItem.DataSource = new PessoasVigenciaItem();

            // Product and obra are bound with DataSourceUpdateMode.Never, so typing in these
            // combos never writes to the entity; lkpItem_Validated and lkpObra_Leave set IteHandle
            // and ObrHandle after a successful lookup.
            lkpItem.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "IteHandle.Codigo_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpObra.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "ObrHandle.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtToneladasContratadas.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "BalancaToneladasContratadas");

            edtBalancaFatorSeco.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "BalancaFatorSeco");
            edtBalancaFatorMolhado.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "BalancaFatorMolhado");

            edtValorRetiradaTonSeco.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "BalancaValorRetiradaTonSeco");
            edtValorRetiradaTonMolhado.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "BalancaValorRetiradaTonMolhado");
            edtValorRetiradaSeco.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "BalancaValorRetiradaSeco");
            edtValorRetiradaMolhado.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "BalancaValorRetiradaMolhado");

            edtValorEntregaTonSeco.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "BalancaValorEntregaTonSeco");
            edtValorEntregaTonMolhado.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "BalancaValorEntregaTonMolhado");
            edtValorFreteSeco.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "BalancaValorFreteSeco");
            edtValorFreteMolhado.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "BalancaValorFreteMolhado");
            edtValorEntregaSeco.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "BalancaValorEntregaSeco");
            edtValorEntregaMolhado.DataBindings.Add("EditValue", bsPessoasVigenciaPrecoItem, "BalancaValorEntregaMolhado");

            // The eight per-ton and product price editors must be greater than zero; the two
            // freight editors have no rule here and are checked only for negatives in
            // ValidateBeforeSave.
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpObra, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtValorRetiradaTonSeco, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtValorRetiradaTonMolhado, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtValorRetiradaSeco, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtValorRetiradaMolhado, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtValorEntregaTonSeco, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtValorEntregaTonMolhado, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtValorEntregaSeco, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtValorEntregaMolhado, ValidationRuleGreaterZero);

            // Must run after binding so lista_grupos1 is set before the user can open the product
            // lookup.
            setValoresPadroes();
        }


        #region Metodos

        /// <summary>
        /// Replaces the bound entity with the stored one and records its product handle, so
        /// validating the unchanged product later does not overwrite the saved prices with product
        /// defaults.
        /// </summary>
        protected override void LoadKey(object value)
        {
            bsPessoasVigenciaPrecoItem.DataSource = new EntityManagerBLL().Load<PessoasVigenciaItem>(value);
            _HandleItem = (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).IteHandle != null ? (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).IteHandle.Handle : 0;
        }

        /// <summary>
        /// Returns false at the first failing check and shows a message; the entry's own Handle is
        /// passed so the duplicate check can tell a new entry from the one being edited.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (new PessoaVigenciaBLL().ValidaInclusaoItemVigencia((bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).IteHandle,
                                                                   (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).ObrHandle,
                                                                   vigencia,
                                                                   (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).Handle))
            {
                ControlMessage.ShowMessage("Já existe Item e Obra informado para essa vigência.");
                return false;
            }

            // Freight becomes negative when the delivery per-ton price is lower than the pickup
            // per-ton price, for example 80 - 100 = -20 in AtualizarValoresFrete; such entries are
            // rejected and focus moves to the editor at fault.
            if ((bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).BalancaValorFreteSeco < 0)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoValorNegativo);
                if (edtValorFreteSeco.CanFocus)
                    edtValorFreteSeco.Focus();
                return false;
            }

            if ((bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).BalancaValorFreteMolhado < 0)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoValorNegativo);
                if (edtValorFreteMolhado.CanFocus)
                    edtValorFreteMolhado.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// A Handle of 0 marks a new entry, which gets the inclusion user, date and time; an
        /// existing entry gets the alteration fields instead. Date and time are stored separately
        /// through the two DateTimeUtil calls.
        /// </summary>
        protected override bool Save()
        {
            (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).VigHandle = vigencia;
            if ((bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).Handle == 0)
            {
                (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).IUsuario = GlobalUsuario.Usuario.Login;
                (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).IData = DateTimeUtil.RemoveHoras(System.DateTime.Now);
                (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).IHora = DateTimeUtil.RemoveData(System.DateTime.Now);
            }
            else
            {
                (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).AUsuario = GlobalUsuario.Usuario.Login;
                (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).AData = DateTimeUtil.RemoveHoras(System.DateTime.Now);
                (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).AHora = DateTimeUtil.RemoveData(System.DateTime.Now);
            }
            new EntityManagerBLL().SaveAutoTransaction(bsPessoasVigenciaPrecoItem.DataSource);

            return true;
        }

        /// <summary>
        /// Returns the entry's Handle after saving, so a new entry's key is available to the
        /// caller.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).Handle;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Runs only when the product combo is editable. It resolves the typed text to a product,
        /// using the group filter when lista_grupos1 is set and the "Produto" lookup otherwise.
        /// </summary>
        private void lkpItem_Validated(object sender, System.EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                Itens r = new Itens();
                if (!string.IsNullOrEmpty(lista_grupos1))
                    r = new LookupItem().LookupItemPorCodigoNomeFiltroGrupos1<Itens>(lkpItem, "Codigo_Descricao", lista_grupos1);
                else
                    r = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", "Produto");

                // Defaults are copied only for a different product. Revalidating the same product
                // keeps any prices the user has edited, and a failed lookup changes nothing except
                // resetting _HandleItem to 0.
                if (r != null && _HandleItem != r.Handle)
                {
                    lkpItem.Text = r.Codigo_Descricao;
                    
                    // The local reuses the field's name but holds the bound entity; the product's
                    // factors and twelve prices go to the entity and to each editor, so the screen
                    // shows the new values at once.
                    var bsPessoasVigenciaPrecoItem = ((PessoasVigenciaItem)this.bsPessoasVigenciaPrecoItem.DataSource);
                    bsPessoasVigenciaPrecoItem.IteHandle = r;
                    bsPessoasVigenciaPrecoItem.BalancaFatorSeco = r.BalancaFatorSeco;
                    bsPessoasVigenciaPrecoItem.BalancaFatorMolhado = r.BalancaFatorMolhado;
                    bsPessoasVigenciaPrecoItem.BalancaValorEntregaMolhado = r.BalancaValorEntregaMolhado;
                    bsPessoasVigenciaPrecoItem.BalancaValorEntregaSeco = r.BalancaValorEntregaSeco;
                    bsPessoasVigenciaPrecoItem.BalancaValorEntregaTonMolhado = r.BalancaValorEntregaTonMolhado;
                    bsPessoasVigenciaPrecoItem.BalancaValorEntregaTonSeco = r.BalancaValorEntregaTonSeco;
                    bsPessoasVigenciaPrecoItem.BalancaValorFreteMolhado = r.BalancaValorFreteMolhado;
                    bsPessoasVigenciaPrecoItem.BalancaValorFreteSeco = r.BalancaValorFreteSeco;
                    bsPessoasVigenciaPrecoItem.BalancaValorRetiradaMolhado = r.BalancaValorRetiradaMolhado;
                    bsPessoasVigenciaPrecoItem.BalancaValorRetiradaSeco = r.BalancaValorRetiradaSeco;
                    bsPessoasVigenciaPrecoItem.BalancaValorRetiradaTonMolhado = r.BalancaValorRetiradaTonMolhado;
                    bsPessoasVigenciaPrecoItem.BalancaValorRetiradaTonSeco = r.BalancaValorRetiradaTonSeco;

                    edtBalancaFatorSeco.EditValue = r.BalancaFatorSeco;
                    edtBalancaFatorMolhado.EditValue = r.BalancaFatorMolhado;
                    edtValorEntregaMolhado.EditValue = r.BalancaValorEntregaMolhado;
                    edtValorEntregaSeco.EditValue = r.BalancaValorEntregaSeco;
                    edtValorEntregaTonMolhado.EditValue = r.BalancaValorEntregaTonMolhado;
                    edtValorEntregaTonSeco.EditValue = r.BalancaValorEntregaTonSeco;
                    edtValorFreteMolhado.EditValue = r.BalancaValorFreteMolhado;
                    edtValorFreteSeco.EditValue = r.BalancaValorFreteSeco;
                    edtValorRetiradaMolhado.EditValue = r.BalancaValorRetiradaMolhado;
                    edtValorRetiradaSeco.EditValue = r.BalancaValorRetiradaSeco;
                    edtValorRetiradaTonMolhado.EditValue = r.BalancaValorRetiradaTonMolhado;
                    edtValorRetiradaTonSeco.EditValue = r.BalancaValorRetiradaTonSeco;
                }

                // Records the applied product, or 0 after a failed lookup, so the next validation
                // of the same text does not copy defaults again.
                _HandleItem = r != null ? r.Handle : 0;
            }
        }

        /// <summary>
        /// The ellipsis button opens the product search with the same group filter and writes the
        /// chosen code into the combo. _HandleItem is cleared so the next validation applies that
        /// product's defaults; focus returns to the combo so that validation happens when the user
        /// leaves it.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesItens frm = new FormPesItens())
                {
                    frm._filtrarListaHandleGrupos1 = lista_grupos1;
                    frm.ShowDialog();

                    // The search form's donotlookup flag counts as no selection, so the combo text
                    // is left unchanged.
                    var result = (frm.donotlookup) ? null : frm.GetValueSelectedByFieldName("codigo");
                    if (result != null)
                    {
                        lkpItem.Text = result.ToString();

                        _HandleItem = 0;
                    }
                }
                lkpItem.Focus();
            }
        }

        /// <summary>
        /// Resolves the obra text on every exit from the combo; when no obra matches, the previous
        /// ObrHandle is kept and the Obra "not selected" rule is what flags the field.
        /// </summary>
        private void lkpObra_Leave(object sender, System.EventArgs e)
        {
            var r = new LookupObra().LookupObraPorCodigoNome<Obra>(lkpObra, "Handle_Descricao");
            if (r != null)
            {
                lkpObra.Text = r.Handle_Descricao;
                var bsPessoasVigenciaPrecoItem = ((PessoasVigenciaItem)this.bsPessoasVigenciaPrecoItem.DataSource);
                bsPessoasVigenciaPrecoItem.ObrHandle = r;
            }
        }

        /// <summary>
        /// The ellipsis button writes the chosen obra handle as text and refocuses the combo; that
        /// handle is resolved to an obra only when lkpObra_Leave runs on exit.
        /// </summary>
        private void lkpObra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesObra frm = new FormPesObra())
                {
                    frm.ShowDialog();

                    var result = (frm.donotlookup) ? null : frm.GetValueSelectedByFieldName("handle");
                    if (result != null)
                    {
                        lkpObra.Text = result.ToString();
                    }
                }
                lkpObra.Focus();
            }
        }

        /// <summary>
        /// Delivery product price is the per-ton price minus freight, forced to 0 when the per-ton
        /// price is not positive: 100 and 30 give 70, while 0 and 30 give 0.
        /// </summary>
        private void calculaEntPrecoProdutoSeco(decimal valorTon, decimal valorFrete)
        {
            edtValorEntregaSeco.EditValue = valorTon > 0 ? valorTon - valorFrete : 0;
            (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).BalancaValorEntregaSeco = Convert.ToDecimal(edtValorEntregaSeco.EditValue);
        }

        private void calculaEntPrecoProdutoMolhado(decimal valorTon, decimal valorFrete)
        {
            edtValorEntregaMolhado.EditValue = valorTon > 0 ? valorTon - valorFrete : 0;
            (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).BalancaValorEntregaMolhado = Convert.ToDecimal(edtValorEntregaMolhado.EditValue);
        }

        /// <summary>
        /// Pickup product price has no guard, so a per-ton price of 0 with freight 30 gives -30;
        /// the result goes to the editor and then to the entity.
        /// </summary>
        private void calculaRetPrecoProdutoSeco(decimal valorTon, decimal valorFrete)
        {
            edtValorRetiradaSeco.EditValue = valorTon - valorFrete;
            (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).BalancaValorRetiradaSeco = Convert.ToDecimal(edtValorRetiradaSeco.EditValue);
        }

        private void calculaRetPrecoProdutoMolhado(decimal valorTon, decimal valorFrete)
        {
            edtValorRetiradaMolhado.EditValue = valorTon - valorFrete;
            (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).BalancaValorRetiradaMolhado = Convert.ToDecimal(edtValorRetiradaMolhado.EditValue);
        }

        private void edtValorFreteSeco_Leave(object sender, System.EventArgs e)
        {
            calculaEntPrecoProdutoSeco((decimal)edtValorEntregaTonSeco.EditValue, (decimal)edtValorFreteSeco.EditValue);
        }

        private void edtValorFreteMolhado_Leave(object sender, System.EventArgs e)
        {
            calculaEntPrecoProdutoMolhado((decimal)edtValorEntregaTonMolhado.EditValue, (decimal)edtValorFreteMolhado.EditValue);
        }

        /// <summary>
        /// Pickup product price uses the read-only pickup freight editor. Freight and delivery
        /// prices are then refreshed, because they depend on the pickup per-ton price.
        /// </summary>
        private void edtValorRetiradaTonSeco_Leave(object sender, System.EventArgs e)
        {
            calculaRetPrecoProdutoSeco((decimal)edtValorRetiradaTonSeco.EditValue, (decimal)edtValorRetFreteSeco.EditValue);
            AtualizarValoresFrete();
        }

        private void edtValorRetiradaTonMolhado_Leave(object sender, System.EventArgs e)
        {
            calculaRetPrecoProdutoMolhado((decimal)edtValorRetiradaTonMolhado.EditValue, (decimal)edtValorRetFreteMolhado.EditValue);
            AtualizarValoresFrete();
        }

        /// <summary>
        /// Reads the group filter used by the product lookup and search.
        /// </summary>
        private void setValoresPadroes()
        {
            lista_grupos1 = new ParametrosBLL().getValorParametro("BALANCA", "GRUPOS1_PEDRAS");
        }

        /// <summary>
        /// Any change to the product text counts as a new choice, so the next validation copies
        /// defaults even if it resolves to the same product.
        /// </summary>
        private void lkpItem_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            _HandleItem = 0;
        }

        /// <summary>
        /// Freight is delivery per-ton minus pickup per-ton, for each of dry and wet. Example: 120
        /// - 90 gives freight 30, and calculaEntPrecoProdutoSeco then sets the delivery product
        /// price to 120 - 30 = 90. Values are written to the editors and to the entity.
        /// </summary>
        private void AtualizarValoresFrete()
        {
            edtValorFreteSeco.EditValue = ((decimal)edtValorEntregaTonSeco.EditValue - (decimal)edtValorRetiradaTonSeco.EditValue);
            (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).BalancaValorFreteSeco = (decimal)edtValorFreteSeco.EditValue;

            edtValorFreteMolhado.EditValue = ((decimal)edtValorEntregaTonMolhado.EditValue - (decimal)edtValorRetiradaTonMolhado.EditValue);
            (bsPessoasVigenciaPrecoItem.DataSource as PessoasVigenciaItem).BalancaValorFreteMolhado = (decimal)edtValorFreteMolhado.EditValue;

            calculaEntPrecoProdutoSeco((decimal)edtValorEntregaTonSeco.EditValue, (decimal)edtValorFreteSeco.EditValue);
            calculaEntPrecoProdutoMolhado((decimal)edtValorEntregaTonMolhado.EditValue, (decimal)edtValorFreteMolhado.EditValue);
        }

        private void edtValorEntregaTonSeco_Leave(object sender, System.EventArgs e)
        {
            AtualizarValoresFrete();
        }

        private void edtValorEntregaTonMolhado_Leave(object sender, System.EventArgs e)
        {
            AtualizarValoresFrete();
        }
        #endregion

        #region Designer
        #region designer

        /// <summary>
        /// Disposes the designer container and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds the layout and wires the handlers: button click, edit-value changing and
        /// validated on the product combo, button click and leave on the obra combo, and leave on
        /// the per-ton and delivery freight editors. The pickup freight editors are read-only,
        /// skipped by tab, and not bound to the entity.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsPessoasVigenciaPrecoItem = new System.Windows.Forms.BindingSource(this.components);
            this.gpbBalanca = new DevExpress.XtraEditors.GroupControl();
            this.edtBalancaFatorMolhado = new DevExpress.XtraEditors.SpinEdit();
            this.edtBalancaFatorSeco = new DevExpress.XtraEditors.SpinEdit();
            this.lblBalancaFatorMolhado = new DevExpress.XtraEditors.LabelControl();
            this.lblBalancaFatorSeco = new DevExpress.XtraEditors.LabelControl();
            this.edtValorFreteMolhado = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorFreteSeco = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorEntregaMolhado = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorEntregaSeco = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorRetiradaMolhado = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorRetiradaSeco = new DevExpress.XtraEditors.SpinEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblObra = new DevExpress.XtraEditors.LabelControl();
            this.lkpObra = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpRetirada = new DevExpress.XtraEditors.GroupControl();
            this.edtValorRetFreteMolhado = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorRetFreteSeco = new DevExpress.XtraEditors.SpinEdit();
            this.lblPrecoRetProduto = new DevExpress.XtraEditors.LabelControl();
            this.lblRetPrecoFrete = new DevExpress.XtraEditors.LabelControl();
            this.edtValorRetiradaTonMolhado = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtValorRetiradaTonSeco = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblRetPrecoTon = new DevExpress.XtraEditors.LabelControl();
            this.grpEntrega = new DevExpress.XtraEditors.GroupControl();
            this.edtValorEntregaTonMolhado = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.edtValorEntregaTonSeco = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtToneladasContratadas = new DevExpress.XtraEditors.SpinEdit();
            this.lblToneladasContratadas = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasVigenciaPrecoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbBalanca)).BeginInit();
            this.gpbBalanca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBalancaFatorMolhado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBalancaFatorSeco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFreteMolhado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFreteSeco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorEntregaMolhado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorEntregaSeco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRetiradaMolhado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRetiradaSeco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpObra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRetirada)).BeginInit();
            this.grpRetirada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRetFreteMolhado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRetFreteSeco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRetiradaTonMolhado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRetiradaTonSeco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEntrega)).BeginInit();
            this.grpEntrega.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorEntregaTonMolhado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorEntregaTonSeco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtToneladasContratadas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(367, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(447, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 413);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(532, 2);
            this.panelControlLinhaBottom.TabIndex = 55;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 415);
            this.panelControlBarra.Size = new System.Drawing.Size(532, 36);
            this.panelControlBarra.TabIndex = 50;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(532, 28);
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
            // gpbBalanca
            // 
            this.gpbBalanca.Controls.Add(this.edtBalancaFatorMolhado);
            this.gpbBalanca.Controls.Add(this.edtBalancaFatorSeco);
            this.gpbBalanca.Controls.Add(this.lblBalancaFatorMolhado);
            this.gpbBalanca.Controls.Add(this.lblBalancaFatorSeco);
            this.gpbBalanca.Location = new System.Drawing.Point(12, 100);
            this.gpbBalanca.Name = "gpbBalanca";
            this.gpbBalanca.Size = new System.Drawing.Size(502, 57);
            this.gpbBalanca.TabIndex = 6;
            this.gpbBalanca.TabStop = true;
            this.gpbBalanca.Text = "Fator Densidade (Balança)";
            // 
            // edtBalancaFatorMolhado
            // 
            this.edtBalancaFatorMolhado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBalancaFatorMolhado.Location = new System.Drawing.Point(233, 31);
            this.edtBalancaFatorMolhado.Name = "edtBalancaFatorMolhado";
            this.edtBalancaFatorMolhado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtBalancaFatorMolhado.Properties.DisplayFormat.FormatString = "N02";
            this.edtBalancaFatorMolhado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBalancaFatorMolhado.Properties.EditFormat.FormatString = "N02";
            this.edtBalancaFatorMolhado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBalancaFatorMolhado.Properties.Mask.EditMask = "N02";
            this.edtBalancaFatorMolhado.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtBalancaFatorMolhado.Size = new System.Drawing.Size(110, 20);
            this.edtBalancaFatorMolhado.StyleController = this.styleController;
            this.edtBalancaFatorMolhado.TabIndex = 3;
            // 
            // edtBalancaFatorSeco
            // 
            this.edtBalancaFatorSeco.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBalancaFatorSeco.Location = new System.Drawing.Point(64, 31);
            this.edtBalancaFatorSeco.Name = "edtBalancaFatorSeco";
            this.edtBalancaFatorSeco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtBalancaFatorSeco.Properties.DisplayFormat.FormatString = "N02";
            this.edtBalancaFatorSeco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBalancaFatorSeco.Properties.EditFormat.FormatString = "N02";
            this.edtBalancaFatorSeco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBalancaFatorSeco.Properties.Mask.EditMask = "N02";
            this.edtBalancaFatorSeco.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtBalancaFatorSeco.Size = new System.Drawing.Size(110, 20);
            this.edtBalancaFatorSeco.StyleController = this.styleController;
            this.edtBalancaFatorSeco.TabIndex = 1;
            // 
            // lblBalancaFatorMolhado
            // 
            this.lblBalancaFatorMolhado.Location = new System.Drawing.Point(182, 34);
            this.lblBalancaFatorMolhado.Name = "lblBalancaFatorMolhado";
            this.lblBalancaFatorMolhado.Size = new System.Drawing.Size(47, 13);
            this.lblBalancaFatorMolhado.TabIndex = 2;
            this.lblBalancaFatorMolhado.Text = "Molhado :";
            // 
            // lblBalancaFatorSeco
            // 
            this.lblBalancaFatorSeco.Location = new System.Drawing.Point(11, 34);
            this.lblBalancaFatorSeco.Name = "lblBalancaFatorSeco";
            this.lblBalancaFatorSeco.Size = new System.Drawing.Size(30, 13);
            this.lblBalancaFatorSeco.TabIndex = 0;
            this.lblBalancaFatorSeco.Text = "Seco :";
            // 
            // edtValorFreteMolhado
            // 
            this.edtValorFreteMolhado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorFreteMolhado.Location = new System.Drawing.Point(233, 82);
            this.edtValorFreteMolhado.Name = "edtValorFreteMolhado";
            this.edtValorFreteMolhado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorFreteMolhado.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorFreteMolhado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFreteMolhado.Properties.EditFormat.FormatString = "N04";
            this.edtValorFreteMolhado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFreteMolhado.Properties.Mask.EditMask = "N04";
            this.edtValorFreteMolhado.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorFreteMolhado.Size = new System.Drawing.Size(110, 20);
            this.edtValorFreteMolhado.StyleController = this.styleController;
            this.edtValorFreteMolhado.TabIndex = 9;
            this.edtValorFreteMolhado.Leave += new System.EventHandler(this.edtValorFreteMolhado_Leave);
            // 
            // edtValorFreteSeco
            // 
            this.edtValorFreteSeco.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorFreteSeco.Location = new System.Drawing.Point(233, 56);
            this.edtValorFreteSeco.Name = "edtValorFreteSeco";
            this.edtValorFreteSeco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorFreteSeco.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorFreteSeco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFreteSeco.Properties.EditFormat.FormatString = "N04";
            this.edtValorFreteSeco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFreteSeco.Properties.Mask.EditMask = "N04";
            this.edtValorFreteSeco.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorFreteSeco.Size = new System.Drawing.Size(110, 20);
            this.edtValorFreteSeco.StyleController = this.styleController;
            this.edtValorFreteSeco.TabIndex = 4;
            this.edtValorFreteSeco.Leave += new System.EventHandler(this.edtValorFreteSeco_Leave);
            // 
            // edtValorEntregaMolhado
            // 
            this.edtValorEntregaMolhado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorEntregaMolhado.Location = new System.Drawing.Point(382, 82);
            this.edtValorEntregaMolhado.Name = "edtValorEntregaMolhado";
            this.edtValorEntregaMolhado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorEntregaMolhado.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorEntregaMolhado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorEntregaMolhado.Properties.EditFormat.FormatString = "N04";
            this.edtValorEntregaMolhado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorEntregaMolhado.Properties.Mask.EditMask = "N04";
            this.edtValorEntregaMolhado.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorEntregaMolhado.Size = new System.Drawing.Size(110, 20);
            this.edtValorEntregaMolhado.StyleController = this.styleController;
            this.edtValorEntregaMolhado.TabIndex = 10;
            // 
            // edtValorEntregaSeco
            // 
            this.edtValorEntregaSeco.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorEntregaSeco.Location = new System.Drawing.Point(382, 56);
            this.edtValorEntregaSeco.Name = "edtValorEntregaSeco";
            this.edtValorEntregaSeco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorEntregaSeco.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorEntregaSeco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorEntregaSeco.Properties.EditFormat.FormatString = "N04";
            this.edtValorEntregaSeco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorEntregaSeco.Properties.Mask.EditMask = "N04";
            this.edtValorEntregaSeco.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorEntregaSeco.Size = new System.Drawing.Size(110, 20);
            this.edtValorEntregaSeco.StyleController = this.styleController;
            this.edtValorEntregaSeco.TabIndex = 6;
            // 
            // edtValorRetiradaMolhado
            // 
            this.edtValorRetiradaMolhado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorRetiradaMolhado.Location = new System.Drawing.Point(382, 83);
            this.edtValorRetiradaMolhado.Name = "edtValorRetiradaMolhado";
            this.edtValorRetiradaMolhado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorRetiradaMolhado.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorRetiradaMolhado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetiradaMolhado.Properties.EditFormat.FormatString = "N04";
            this.edtValorRetiradaMolhado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetiradaMolhado.Properties.Mask.EditMask = "N04";
            this.edtValorRetiradaMolhado.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorRetiradaMolhado.Size = new System.Drawing.Size(110, 20);
            this.edtValorRetiradaMolhado.StyleController = this.styleController;
            this.edtValorRetiradaMolhado.TabIndex = 10;
            // 
            // edtValorRetiradaSeco
            // 
            this.edtValorRetiradaSeco.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorRetiradaSeco.Location = new System.Drawing.Point(382, 57);
            this.edtValorRetiradaSeco.Name = "edtValorRetiradaSeco";
            this.edtValorRetiradaSeco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorRetiradaSeco.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorRetiradaSeco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetiradaSeco.Properties.EditFormat.FormatString = "N04";
            this.edtValorRetiradaSeco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetiradaSeco.Properties.Mask.EditMask = "N04";
            this.edtValorRetiradaSeco.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorRetiradaSeco.Size = new System.Drawing.Size(110, 20);
            this.edtValorRetiradaSeco.StyleController = this.styleController;
            this.edtValorRetiradaSeco.TabIndex = 6;
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(12, 46);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(45, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Produto :";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(63, 42);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(451, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lkpItem_EditValueChanging);
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
            // 
            // lblObra
            // 
            this.lblObra.Location = new System.Drawing.Point(12, 72);
            this.lblObra.Name = "lblObra";
            this.lblObra.Size = new System.Drawing.Size(31, 13);
            this.lblObra.TabIndex = 2;
            this.lblObra.Text = "Obra :";
            // 
            // lkpObra
            // 
            this.lkpObra.Location = new System.Drawing.Point(63, 68);
            this.lkpObra.Name = "lkpObra";
            this.lkpObra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpObra.Size = new System.Drawing.Size(226, 20);
            this.lkpObra.StyleController = this.styleController;
            this.lkpObra.TabIndex = 3;
            this.lkpObra.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpObra_ButtonClick);
            this.lkpObra.Leave += new System.EventHandler(this.lkpObra_Leave);
            // 
            // grpRetirada
            // 
            this.grpRetirada.Controls.Add(this.edtValorRetFreteMolhado);
            this.grpRetirada.Controls.Add(this.edtValorRetFreteSeco);
            this.grpRetirada.Controls.Add(this.lblPrecoRetProduto);
            this.grpRetirada.Controls.Add(this.lblRetPrecoFrete);
            this.grpRetirada.Controls.Add(this.edtValorRetiradaTonMolhado);
            this.grpRetirada.Controls.Add(this.labelControl4);
            this.grpRetirada.Controls.Add(this.edtValorRetiradaTonSeco);
            this.grpRetirada.Controls.Add(this.labelControl5);
            this.grpRetirada.Controls.Add(this.edtValorRetiradaMolhado);
            this.grpRetirada.Controls.Add(this.lblRetPrecoTon);
            this.grpRetirada.Controls.Add(this.edtValorRetiradaSeco);
            this.grpRetirada.Location = new System.Drawing.Point(12, 168);
            this.grpRetirada.Name = "grpRetirada";
            this.grpRetirada.Size = new System.Drawing.Size(502, 109);
            this.grpRetirada.TabIndex = 7;
            this.grpRetirada.Text = "Retirada";
            // 
            // edtValorRetFreteMolhado
            // 
            this.edtValorRetFreteMolhado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorRetFreteMolhado.Location = new System.Drawing.Point(233, 83);
            this.edtValorRetFreteMolhado.Name = "edtValorRetFreteMolhado";
            this.edtValorRetFreteMolhado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorRetFreteMolhado.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorRetFreteMolhado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetFreteMolhado.Properties.EditFormat.FormatString = "N04";
            this.edtValorRetFreteMolhado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetFreteMolhado.Properties.Mask.EditMask = "N04";
            this.edtValorRetFreteMolhado.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorRetFreteMolhado.Properties.ReadOnly = true;
            this.edtValorRetFreteMolhado.Size = new System.Drawing.Size(110, 20);
            this.edtValorRetFreteMolhado.StyleController = this.styleController;
            this.edtValorRetFreteMolhado.TabIndex = 9;
            this.edtValorRetFreteMolhado.TabStop = false;
            // 
            // edtValorRetFreteSeco
            // 
            this.edtValorRetFreteSeco.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorRetFreteSeco.Location = new System.Drawing.Point(233, 57);
            this.edtValorRetFreteSeco.Name = "edtValorRetFreteSeco";
            this.edtValorRetFreteSeco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorRetFreteSeco.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorRetFreteSeco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetFreteSeco.Properties.EditFormat.FormatString = "N04";
            this.edtValorRetFreteSeco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetFreteSeco.Properties.Mask.EditMask = "N04";
            this.edtValorRetFreteSeco.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorRetFreteSeco.Properties.ReadOnly = true;
            this.edtValorRetFreteSeco.Size = new System.Drawing.Size(110, 20);
            this.edtValorRetFreteSeco.StyleController = this.styleController;
            this.edtValorRetFreteSeco.TabIndex = 4;
            this.edtValorRetFreteSeco.TabStop = false;
            // 
            // lblPrecoRetProduto
            // 
            this.lblPrecoRetProduto.Location = new System.Drawing.Point(382, 34);
            this.lblPrecoRetProduto.Name = "lblPrecoRetProduto";
            this.lblPrecoRetProduto.Size = new System.Drawing.Size(68, 13);
            this.lblPrecoRetProduto.TabIndex = 5;
            this.lblPrecoRetProduto.Tag = "";
            this.lblPrecoRetProduto.Text = "Pre\u00E7o Produto";
            // 
            // lblRetPrecoFrete
            // 
            this.lblRetPrecoFrete.Location = new System.Drawing.Point(233, 34);
            this.lblRetPrecoFrete.Name = "lblRetPrecoFrete";
            this.lblRetPrecoFrete.Size = new System.Drawing.Size(56, 13);
            this.lblRetPrecoFrete.TabIndex = 3;
            this.lblRetPrecoFrete.Tag = "";
            this.lblRetPrecoFrete.Text = "Pre\u00E7o Frete";
            // 
            // edtValorRetiradaTonMolhado
            // 
            this.edtValorRetiradaTonMolhado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorRetiradaTonMolhado.Location = new System.Drawing.Point(64, 82);
            this.edtValorRetiradaTonMolhado.Name = "edtValorRetiradaTonMolhado";
            this.edtValorRetiradaTonMolhado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorRetiradaTonMolhado.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorRetiradaTonMolhado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetiradaTonMolhado.Properties.EditFormat.FormatString = "N04";
            this.edtValorRetiradaTonMolhado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetiradaTonMolhado.Properties.Mask.EditMask = "N04";
            this.edtValorRetiradaTonMolhado.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorRetiradaTonMolhado.Size = new System.Drawing.Size(110, 20);
            this.edtValorRetiradaTonMolhado.StyleController = this.styleController;
            this.edtValorRetiradaTonMolhado.TabIndex = 8;
            this.edtValorRetiradaTonMolhado.Leave += new System.EventHandler(this.edtValorRetiradaTonMolhado_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 85);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(50, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Molhado : ";
            // 
            // edtValorRetiradaTonSeco
            // 
            this.edtValorRetiradaTonSeco.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorRetiradaTonSeco.Location = new System.Drawing.Point(64, 56);
            this.edtValorRetiradaTonSeco.Name = "edtValorRetiradaTonSeco";
            this.edtValorRetiradaTonSeco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorRetiradaTonSeco.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorRetiradaTonSeco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetiradaTonSeco.Properties.EditFormat.FormatString = "N04";
            this.edtValorRetiradaTonSeco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetiradaTonSeco.Properties.Mask.EditMask = "N04";
            this.edtValorRetiradaTonSeco.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorRetiradaTonSeco.Size = new System.Drawing.Size(110, 20);
            this.edtValorRetiradaTonSeco.StyleController = this.styleController;
            this.edtValorRetiradaTonSeco.TabIndex = 2;
            this.edtValorRetiradaTonSeco.Leave += new System.EventHandler(this.edtValorRetiradaTonSeco_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 59);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(33, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Seco : ";
            // 
            // lblRetPrecoTon
            // 
            this.lblRetPrecoTon.Location = new System.Drawing.Point(11, 34);
            this.lblRetPrecoTon.Name = "lblRetPrecoTon";
            this.lblRetPrecoTon.Size = new System.Drawing.Size(52, 13);
            this.lblRetPrecoTon.TabIndex = 0;
            this.lblRetPrecoTon.Tag = "";
            this.lblRetPrecoTon.Text = "Pre\u00E7o Ton.";
            // 
            // grpEntrega
            // 
            this.grpEntrega.Controls.Add(this.edtValorEntregaTonMolhado);
            this.grpEntrega.Controls.Add(this.labelControl40);
            this.grpEntrega.Controls.Add(this.edtValorFreteMolhado);
            this.grpEntrega.Controls.Add(this.edtValorEntregaTonSeco);
            this.grpEntrega.Controls.Add(this.labelControl39);
            this.grpEntrega.Controls.Add(this.edtValorEntregaMolhado);
            this.grpEntrega.Controls.Add(this.labelControl42);
            this.grpEntrega.Controls.Add(this.labelControl41);
            this.grpEntrega.Controls.Add(this.labelControl6);
            this.grpEntrega.Controls.Add(this.edtValorEntregaSeco);
            this.grpEntrega.Controls.Add(this.edtValorFreteSeco);
            this.grpEntrega.Location = new System.Drawing.Point(12, 288);
            this.grpEntrega.Name = "grpEntrega";
            this.grpEntrega.Size = new System.Drawing.Size(502, 109);
            this.grpEntrega.TabIndex = 8;
            this.grpEntrega.Text = "Entrega";
            // 
            // edtValorEntregaTonMolhado
            // 
            this.edtValorEntregaTonMolhado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorEntregaTonMolhado.Location = new System.Drawing.Point(64, 82);
            this.edtValorEntregaTonMolhado.Name = "edtValorEntregaTonMolhado";
            this.edtValorEntregaTonMolhado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorEntregaTonMolhado.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorEntregaTonMolhado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorEntregaTonMolhado.Properties.EditFormat.FormatString = "N04";
            this.edtValorEntregaTonMolhado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorEntregaTonMolhado.Properties.Mask.EditMask = "N04";
            this.edtValorEntregaTonMolhado.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorEntregaTonMolhado.Size = new System.Drawing.Size(110, 20);
            this.edtValorEntregaTonMolhado.StyleController = this.styleController;
            this.edtValorEntregaTonMolhado.TabIndex = 8;
            this.edtValorEntregaTonMolhado.Leave += new System.EventHandler(this.edtValorEntregaTonMolhado_Leave);
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(11, 85);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(50, 13);
            this.labelControl40.TabIndex = 7;
            this.labelControl40.Text = "Molhado : ";
            // 
            // edtValorEntregaTonSeco
            // 
            this.edtValorEntregaTonSeco.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorEntregaTonSeco.Location = new System.Drawing.Point(64, 56);
            this.edtValorEntregaTonSeco.Name = "edtValorEntregaTonSeco";
            this.edtValorEntregaTonSeco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValorEntregaTonSeco.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorEntregaTonSeco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorEntregaTonSeco.Properties.EditFormat.FormatString = "N04";
            this.edtValorEntregaTonSeco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorEntregaTonSeco.Properties.Mask.EditMask = "N04";
            this.edtValorEntregaTonSeco.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorEntregaTonSeco.Size = new System.Drawing.Size(110, 20);
            this.edtValorEntregaTonSeco.StyleController = this.styleController;
            this.edtValorEntregaTonSeco.TabIndex = 2;
            this.edtValorEntregaTonSeco.Leave += new System.EventHandler(this.edtValorEntregaTonSeco_Leave);
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(11, 59);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(33, 13);
            this.labelControl39.TabIndex = 1;
            this.labelControl39.Text = "Seco : ";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(382, 34);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(68, 13);
            this.labelControl42.TabIndex = 5;
            this.labelControl42.Tag = "";
            this.labelControl42.Text = "Pre\u00E7o Produto";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(233, 34);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(56, 13);
            this.labelControl41.TabIndex = 3;
            this.labelControl41.Tag = "";
            this.labelControl41.Text = "Pre\u00E7o Frete";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 34);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Tag = "";
            this.labelControl6.Text = "Pre\u00E7o Ton.";
            // 
            // edtToneladasContratadas
            // 
            this.edtToneladasContratadas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtToneladasContratadas.Location = new System.Drawing.Point(418, 68);
            this.edtToneladasContratadas.Name = "edtToneladasContratadas";
            this.edtToneladasContratadas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtToneladasContratadas.Properties.DisplayFormat.FormatString = "N03";
            this.edtToneladasContratadas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtToneladasContratadas.Properties.EditFormat.FormatString = "N03";
            this.edtToneladasContratadas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtToneladasContratadas.Properties.Mask.EditMask = "N03";
            this.edtToneladasContratadas.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtToneladasContratadas.Size = new System.Drawing.Size(96, 20);
            this.edtToneladasContratadas.StyleController = this.styleController;
            this.edtToneladasContratadas.TabIndex = 5;
            // 
            // lblToneladasContratadas
            // 
            this.lblToneladasContratadas.Location = new System.Drawing.Point(295, 72);
            this.lblToneladasContratadas.Name = "lblToneladasContratadas";
            this.lblToneladasContratadas.Size = new System.Drawing.Size(119, 13);
            this.lblToneladasContratadas.TabIndex = 4;
            this.lblToneladasContratadas.Text = "Toneladas Contratadas :";
            // 
            // FormManPessoasVigenciaItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(532, 451);
            this.Controls.Add(this.lblToneladasContratadas);
            this.Controls.Add(this.lkpObra);
            this.Controls.Add(this.lblObra);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.edtToneladasContratadas);
            this.Controls.Add(this.grpEntrega);
            this.Controls.Add(this.grpRetirada);
            this.Controls.Add(this.gpbBalanca);
            this.Name = "FormManPessoasVigenciaItem";
            this.nameForm = "FormMan";
            this.Text = "Valor Item por Pessoa";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.gpbBalanca, 0);
            this.Controls.SetChildIndex(this.grpRetirada, 0);
            this.Controls.SetChildIndex(this.grpEntrega, 0);
            this.Controls.SetChildIndex(this.edtToneladasContratadas, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lblObra, 0);
            this.Controls.SetChildIndex(this.lkpObra, 0);
            this.Controls.SetChildIndex(this.lblToneladasContratadas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasVigenciaPrecoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbBalanca)).EndInit();
            this.gpbBalanca.ResumeLayout(false);
            this.gpbBalanca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBalancaFatorMolhado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBalancaFatorSeco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFreteMolhado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFreteSeco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorEntregaMolhado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorEntregaSeco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRetiradaMolhado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRetiradaSeco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpObra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRetirada)).EndInit();
            this.grpRetirada.ResumeLayout(false);
            this.grpRetirada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRetFreteMolhado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRetFreteSeco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRetiradaTonMolhado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRetiradaTonSeco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEntrega)).EndInit();
            this.grpEntrega.ResumeLayout(false);
            this.grpEntrega.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorEntregaTonMolhado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorEntregaTonSeco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtToneladasContratadas.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpbBalanca;
        protected DevExpress.XtraEditors.SpinEdit edtBalancaFatorMolhado;
        protected DevExpress.XtraEditors.SpinEdit edtBalancaFatorSeco;
        private DevExpress.XtraEditors.LabelControl lblBalancaFatorMolhado;
        private DevExpress.XtraEditors.LabelControl lblBalancaFatorSeco;
        protected DevExpress.XtraEditors.LabelControl lblItem;
        public DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        protected DevExpress.XtraEditors.SpinEdit edtValorFreteMolhado;
        protected DevExpress.XtraEditors.SpinEdit edtValorFreteSeco;
        protected DevExpress.XtraEditors.SpinEdit edtValorEntregaMolhado;
        protected DevExpress.XtraEditors.SpinEdit edtValorEntregaSeco;
        protected DevExpress.XtraEditors.SpinEdit edtValorRetiradaMolhado;
        protected DevExpress.XtraEditors.SpinEdit edtValorRetiradaSeco;
        protected DevExpress.XtraEditors.LabelControl lblObra;
        public DevExpress.XtraEditors.ComboBoxEdit lkpObra;
        /// <summary>
        /// Holds the single entity being edited; every handler casts its DataSource to
        /// PessoasVigenciaItem.
        /// </summary>
        public System.Windows.Forms.BindingSource bsPessoasVigenciaPrecoItem;
        private DevExpress.XtraEditors.GroupControl grpRetirada;
        private DevExpress.XtraEditors.LabelControl lblRetPrecoTon;
        protected DevExpress.XtraEditors.SpinEdit edtValorRetiradaTonMolhado;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.SpinEdit edtValorRetiradaTonSeco;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblRetPrecoFrete;
        private DevExpress.XtraEditors.LabelControl lblPrecoRetProduto;
        private DevExpress.XtraEditors.GroupControl grpEntrega;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        protected DevExpress.XtraEditors.SpinEdit edtValorEntregaTonMolhado;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        protected DevExpress.XtraEditors.SpinEdit edtValorEntregaTonSeco;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        /// <summary>
        /// Read-only pickup freight editors; the calculaRet methods subtract their values but never
        /// write them.
        /// </summary>
        protected DevExpress.XtraEditors.SpinEdit edtValorRetFreteMolhado;
        protected DevExpress.XtraEditors.SpinEdit edtValorRetFreteSeco;
        protected DevExpress.XtraEditors.SpinEdit edtToneladasContratadas;
        private DevExpress.XtraEditors.LabelControl lblToneladasContratadas;

    }
}
