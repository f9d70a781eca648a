/*
 * Edits one PdvFormaPagamento record held in bsPdvFormaPagamento. The constructor binds each
 * editor to that entity and sets required-field rules, and LoadKey swaps in a stored record. The
 * two lookup editors are bound read-only (DataSourceUpdateMode.Never), so lkpFormaPagto_Validated
 * and lkpTipoDocumento_Leave write the chosen objects into the entity by hand. Save stamps audit
 * fields, persists the entity and may export the table, while ValidateBeforeSave blocks a record
 * that PdvBLL reports as already existing for the same printer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Zalneren.Forms.Forms.Manutencao
    {
    public partial class FormManPdvFormaPagamento : FormMan
        {
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDocumento;
        private DevExpress.XtraEditors.LabelControl lblTipoDocumento;
        private TextEdit edtFormaPagtoECF;
        private LabelControl lblFormaPagtoECF;
        private LabelControl labelControl2;
        private RadioGroup rdgSangria;
        private LabelControl labelControl3;
        private RadioGroup rdgSuprimento;
        public BindingSource bsPdvFormaPagamento;
        private RadioGroup rdgSituacao;
        private LabelControl lblSituacao;
        private LabelControl lblDescricao;
        private TextEdit edtDescricao;
        private LabelControl lblFormaPagtoFrenteLoja;
        private LookUpEdit lkpFormaPagto;


        /// <summary>
        /// Printer that is copied onto a new record in Save and passed to the duplicate check in
        /// ValidateBeforeSave.
        /// </summary>
        public PdvImpressoraFiscal pdvimpressoa { get; set; }

        public FormManPdvFormaPagamento()
            {
            InitializeComponent();

            // Starts with an empty entity so the bindings have a target before any LoadKey; a new
            // entity keeps Handle 0 until saved.
            bsPdvFormaPagamento.DataSource = new PdvFormaPagamento();
            // The editor only reads the nested handle; the FormaPagto object itself is written to
            // the entity in lkpFormaPagto_Validated.
            lkpFormaPagto.DataBindings.Add("EditValue", bsPdvFormaPagamento, "HandleFormaPagto.Handle",
                                           true, DataSourceUpdateMode.Never);
            // Shows the type's Handle_Descricao text but never writes back; lkpTipoDocumento_Leave
            // resolves the typed text to a TipoDocumento.
            lkpTipoDocumento.DataBindings.Add("EditValue", bsPdvFormaPagamento, "HandleTipoDocumento.Handle_Descricao", true, DataSourceUpdateMode.Never);
            edtDescricao.DataBindings.Add("EditValue", bsPdvFormaPagamento, "Descricao");
            edtFormaPagtoECF.DataBindings.Add("EditValue", bsPdvFormaPagamento, "FormaPagamentoEcf");
            rdgSangria.DataBindings.Add("EditValue", bsPdvFormaPagamento, "Sangria");
            rdgSuprimento.DataBindings.Add("EditValue", bsPdvFormaPagamento, "Suprimento");
            rdgSituacao.DataBindings.Add("EditValue", bsPdvFormaPagamento, "Situacao");

            // Lists every FormaPagto, showing Descricao and using Handle as the value, which
            // matches the handle bound above.
            lkpFormaPagto.SetDataSource(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");
            // Text editors must hold a value and each radio group must have an item selected.
            dxValidationProvider.SetValidationRule(lkpFormaPagto, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoDocumento, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtFormaPagtoECF, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(rdgSangria, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(rdgSuprimento, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(rdgSituacao, ValidationRuleNotSelected);
            }

        protected override void LoadKey(object value)
            {
            // Replacing DataSource rebinds every editor to the loaded record; the key must be a
            // boxed int because of the cast.
            bsPdvFormaPagamento.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PdvFormaPagamento>((int)value);
            }

        protected override bool Save()
            {
            if ((bsPdvFormaPagamento.DataSource as PdvFormaPagamento).Handle == 0)
                {
                (bsPdvFormaPagamento.DataSource as PdvFormaPagamento).HandlePdvImpressora = pdvimpressoa;

                (bsPdvFormaPagamento.DataSource as PdvFormaPagamento).IUsuario = GlobalUsuario.Usuario.Login;
                (bsPdvFormaPagamento.DataSource as PdvFormaPagamento).IDataHora = DateTime.Now;
                }
            else
                {
                (bsPdvFormaPagamento.DataSource as PdvFormaPagamento).AUsuario = GlobalUsuario.Usuario.Login;
                (bsPdvFormaPagamento.DataSource as PdvFormaPagamento).ADataHora = DateTime.Now;
                }

            new EntityManagerBLL().SaveAutoTransaction(bsPdvFormaPagamento.DataSource);

            // When the PDV module parameter is on, the PDV_FORMA_PAGAMENTO table is exported after
            // each save.
            if (ParametrosBLL.getUtilizaModuloPDV()) new PdvBLL().ExportarTabela(0, "PDV_FORMA_PAGAMENTO");

            return true;
            }

        private void lkpTipoDocumento_ButtonClick(object sender, ButtonPressedEventArgs e)
            {
            // Only the Plus button (also F5) opens the search dialog; the Combo button keeps its
            // default behaviour.
            if (e.Button.Kind == ButtonPredefines.Plus)
                {
                using (FormPesTipoDocumento frm = new FormPesTipoDocumento())
                    {
                    frm.ShowDialog();

                    // When donotlookup is set nothing is read; otherwise the selected handle is
                    // placed as text and resolved to an entity when the editor loses focus.
                    var obj = (!frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null);
                    if (obj != null) lkpTipoDocumento.Text = (obj == null ? "" : obj.ToString());
                    }
                lkpTipoDocumento.Focus();
                }
            }

        private void lkpTipoDocumento_Leave(object sender, EventArgs e)
            {
            // Skips resolution when the editor is disabled or read-only.
            if (lkpTipoDocumento.Enabled && !lkpTipoDocumento.Properties.ReadOnly)
                {
                // Resolves the editor text to a TipoDocumento by Handle; a null result leaves the
                // entity unchanged.
                var tipo = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDocumento, "Handle");
                if (tipo != null)
                    {
                    (bsPdvFormaPagamento.DataSource as PdvFormaPagamento).HandleTipoDocumento = tipo;
                    lkpTipoDocumento.Text = (tipo == null ? "" : tipo.Handle_Descricao);

                    // An empty description defaults to the document type's Descricao, set on both
                    // the editor and the entity.
                    if (edtDescricao.Text == "")
                        {
                        edtDescricao.Text = tipo.Descricao;
                        (bsPdvFormaPagamento.DataSource as PdvFormaPagamento).Descricao = edtDescricao.Text;
                        }
                    // Same default for the ECF payment description, again written to both editor
                    // and entity.
                    if (edtFormaPagtoECF.Text == "")
                        {
                        edtFormaPagtoECF.Text = tipo.Descricao;
                        (bsPdvFormaPagamento.DataSource as PdvFormaPagamento).FormaPagamentoEcf = edtFormaPagtoECF.Text;
                        }

                    }
                }
            }

        protected override bool ValidateBeforeSave()
            {
            // Any record returned for this entity and printer counts as a duplicate and stops the
            // save with a message.
            IList<PdvFormaPagamento> l = new PdvBLL().ValidarInclusaoPdvFormaPagamento((bsPdvFormaPagamento.DataSource as PdvFormaPagamento), pdvimpressoa);
            if (l != null && l.Count > 0)
                {
                ControlMessage.ShowMessage("Esta manutenção não será permitida porque já existe Forma de Pagamento cadastrada com esse Tipo de Documento para a Impressora.");
                return false;
                }
            return true;
            }

        /// <summary>
        /// Copies the selected FormaPagto object into the entity, because the binding on this
        /// editor never writes back.
        /// </summary>
        private void lkpFormaPagto_Validated(object sender, EventArgs e)
            {
                (bsPdvFormaPagamento.DataSource as PdvFormaPagamento).HandleFormaPagto = lkpFormaPagto.GetSelectedObject<FormaPagto>();
            }

        private void lkpFormaPagto_ButtonClick(object sender, ButtonPressedEventArgs e)
            {
            if (e.Button.Kind == ButtonPredefines.Plus)
                {
                using (FormPesFormaPagto frm = new FormPesFormaPagto())
                    {
                    frm.ShowDialog();
                    // Reloads the list after the dialog so entries added there can be chosen, then
                    // sets the chosen descricao as text, or clears it when nothing was picked.
                    lkpFormaPagto.SetDataSource(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");
                    var obj = (!frm.donotlookup ? frm.GetValueSelectedByFieldName("descricao") : null);
                    lkpFormaPagto.Text = (obj == null ? "" : obj.ToString());
                    }
                lkpFormaPagto.Focus();
                }

            }
        }
    }
