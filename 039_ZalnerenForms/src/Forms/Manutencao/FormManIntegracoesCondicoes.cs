/*
 * Edits one IntegracoesCondicoes record, which is held as the data source of
 * bsIntegracoesCondicoes and bound to the supplier code, condition, integration and online-payment
 * editors. The constructor starts with an empty record, LoadKey swaps in a stored one, and Save
 * stamps audit fields and then persists it. The condition and integration combos resolve typed
 * text into entities on Leave, and their glyph button opens a search dialog first. When
 * _integracao is set before the form is shown, the integration is locked to it, and for iFood the
 * code's payment description is looked up.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao {
    public partial class FormManIntegracoesCondicoes : FormMan {

        #region Propriedades
        /// <summary>
        /// Parent integration. If it is non-null when the form is shown, it is fixed on the record
        /// and its editor is locked, and Save assigns it to new records.
        /// </summary>
        public Integracoes _integracao { get; set; }
        FuncoesBLL funcoesBLL { get; set; }
        #endregion

        /// <summary>
        /// Writes the value both to the editor and straight into the bound record, so the two hold
        /// the same value without waiting for binding validation.
        /// </summary>
        public void SetCodigoFornecedor(string codigo)    
        {
            ((edtCodigoFornecedor as DevExpress.XtraEditors.TextEdit).EditValue) = codigo.Copiar(15);

            (bsIntegracoesCondicoes.DataSource as IntegracoesCondicoes).CodigoFornecedor = codigo.Copiar(15);
        }

        public Condicoes GetHandleCondicao {
            get { return (bsIntegracoesCondicoes.DataSource as IntegracoesCondicoes).HandleCondicao; }
        }

        public FormManIntegracoesCondicoes() {
            InitializeComponent();
            // The record must exist before the bindings below are added, because they bind to its
            // property paths.
            bsIntegracoesCondicoes.DataSource = new IntegracoesCondicoes();

            // Aqui é adicionado os bindings no controles para Main.
            edtCodigoFornecedor.DataBindings.Add("EditValue", bsIntegracoesCondicoes, "CodigoFornecedor");
            // DataSourceUpdateMode.Never means edits in these combos never write back through
            // binding. The Leave handlers assign the resolved entity instead.
            lkpCondicoes.DataBindings.Add("EditValue", bsIntegracoesCondicoes, "HandleCondicao.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpIntegracoes.DataBindings.Add("EditValue", bsIntegracoesCondicoes, "HandleIntegracao.Handle_Empresa", true, DataSourceUpdateMode.Never);
            chkPagamentoOnline.DataBindings.Add("EditValue", bsIntegracoesCondicoes, "PagamentoOnline");

            // Aqui é adicionado as regras de preenchimento dos controles para aparecer um alerta no
            // errorprovider caso os campos não estejam validos.
            dxValidationProvider.SetValidationRule(edtCodigoFornecedor, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpCondicoes, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpIntegracoes, ValidationRuleNotEmpty);

            funcoesBLL = new FuncoesBLL();
        }

        /// <summary>
        /// The key is cast to int, and the loaded record replaces the data source, so every binding
        /// now points at it.
        /// </summary>
        protected override void LoadKey(object value) {
            bsIntegracoesCondicoes.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<IntegracoesCondicoes>((int)value);
        }

        protected override bool Save() {
            
            // A Handle of 0 marks an unsaved record, which gets the insert user and time. Any
            // other Handle gets the update pair instead.
            if ((bsIntegracoesCondicoes.DataSource as IntegracoesCondicoes).Handle == 0) {
                
                // Pegar referencia da integração aba pai
                if (_integracao != null)
                    (bsIntegracoesCondicoes.DataSource as IntegracoesCondicoes).HandleIntegracao = _integracao;
                (bsIntegracoesCondicoes.DataSource as IntegracoesCondicoes).IUsuario = GlobalUsuario.Usuario.Login;
                (bsIntegracoesCondicoes.DataSource as IntegracoesCondicoes).IDataHora = DateTimeUtil.GetDataHoraAtual();
            } else {
                (bsIntegracoesCondicoes.DataSource as IntegracoesCondicoes).AUsuario = GlobalUsuario.Usuario.Login;
                (bsIntegracoesCondicoes.DataSource as IntegracoesCondicoes).ADataHora = DateTimeUtil.GetDataHoraAtual();
            }

            new EntityManagerBLL().SaveAutoTransaction(bsIntegracoesCondicoes.DataSource);

            // Returns true whenever the save call comes back.
            return true;
        }

        #region Eventos
        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) {
                using (var _formPesquisa = new FormPesCondicoes()) {
                    _formPesquisa.ShowDialog();

                    // donotlookup set, or no selection, leaves the text as it was. A selected
                    // handle is written as text so the Leave handler resolves it.
                    var value = (!_formPesquisa.donotlookup) ? _formPesquisa.GetValueSelectedByFieldName("handle") : null;

                    if (value != null)
                        lkpCondicoes.Text = value.ToString();
                }
                // Focus returns to the combo so its Leave handler runs when the user moves on.
                lkpCondicoes.Focus();
            }
        }

        private void lkpItem_Leave(object sender, EventArgs e) {
            // A locked or disabled combo is left alone, so its shown value is not re-resolved or
            // cleared.
            if (!lkpCondicoes.Enabled || lkpCondicoes.Properties.ReadOnly)
                return;

            // An unresolved text yields null, which clears both the record's condition and the
            // editor text.
            var handle = LookupCondicoes.LookupCondicoesHandleDescricao<Condicoes>(lkpCondicoes,"Handle_Descricao");
            (bsIntegracoesCondicoes.DataSource as IntegracoesCondicoes).HandleCondicao = handle;
            lkpCondicoes.Text = handle != null ? handle.Handle_Descricao : "";
        }

        private void lkpIntegracoes_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) {
                using (var _formPesquisa = new FormPesIntegracoes()) {
                    _formPesquisa.ShowDialog();

                    var value = (!_formPesquisa.donotlookup) ? _formPesquisa.GetValueSelectedByFieldName("handle") : null;

                    if (value != null)
                        lkpIntegracoes.Text = value.ToString();
                }
                lkpIntegracoes.Focus();
            }
        }

        private void lkpIntegracoes_Leave(object sender, EventArgs e) {
            if (!lkpIntegracoes.Enabled || lkpIntegracoes.Properties.ReadOnly)
                return;

            // Same pattern as the condition lookup, keyed by Handle_Empresa. A null result clears
            // the record's integration.
            var handle = LookupIntegracoes.LookupIntegracoesHandleEmpresa<Integracoes>(lkpIntegracoes, "Handle_Empresa");
            (bsIntegracoesCondicoes.DataSource as IntegracoesCondicoes).HandleIntegracao = handle;
            lkpIntegracoes.Text = handle != null ? handle.Handle_Empresa : "";
        }

        #endregion

        private void FormManIntegracoesCondicoes_Shown(object sender, EventArgs e) {
            if (_integracao != null) {
                (bsIntegracoesCondicoes.DataSource as IntegracoesCondicoes).HandleIntegracao = _integracao;
                lkpIntegracoes.Text = _integracao != null ? _integracao.Handle_Empresa : "";
                // Read-only plus disabled buttons stops both manual change and the search dialog
                // for the parent's integration.
                lkpIntegracoes.Properties.ReadOnly = true;                
                lkpIntegracoes.Properties.Buttons[0].Enabled = false;
                lkpIntegracoes.Properties.Buttons[1].Enabled = false;
                lkpIntegracoes.TabStop = false;


                // The comparison is case-insensitive, so "iFood" and "IFOOD" both match. The
                // lookup uses whatever code the editor holds at this moment.
                if (_integracao.TipoIntegracao.ToLower() == "ifood")                                    
                    edtDescFormaPagtoiFood.Text = funcoesBLL.getDescricaoTradeListas("iFood_Pagto", edtCodigoFornecedor.Text);                
                else
                    edtDescFormaPagtoiFood.Text = string.Empty;
            }
        }

        /// <summary>
        /// Recomputes the description each time the code editor loses focus. Without a parent iFood
        /// integration the description is blanked.
        /// </summary>
        private void edtCodigoFornecedor_Leave(object sender, EventArgs e) {
            if (_integracao != null && _integracao.TipoIntegracao.ToLower() == "ifood")
                edtDescFormaPagtoiFood.Text = funcoesBLL.getDescricaoTradeListas("iFood_Pagto", edtCodigoFornecedor.Text);
            else
                edtDescFormaPagtoiFood.Text = string.Empty;
        }
    }
}
