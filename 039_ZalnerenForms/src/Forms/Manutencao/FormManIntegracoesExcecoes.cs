/*
 * Edits one IntegracoesExcecoes record kept as the DataSource of bsIntegracoesExcecoes, which a
 * new instance fills until LoadKey swaps in a stored one. The code editor is bound two-way, but
 * the two lookup combos only display their bound handles; the record's exception and integration
 * references are set by the Leave handlers, which resolve whatever text the search dialogs or the
 * user left in the combo. If _integracao is set before the form is shown, Shown fixes that
 * integration and locks its combo. Save stamps insert or update audit fields, chosen by Handle,
 * and then saves the record in one call.
 */
using DevExpress.XtraEditors.Controls;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManIntegracoesExcecoes : FormMan
    {
        #region Propriedades

        /// <summary>
        /// When set, Shown pre-fills and locks the integration with it, and Save copies it into new
        /// records.
        /// </summary>
        public Integracoes _integracao { get; set; }
        /// <summary>
        /// Handed to the exception search dialog each time it opens.
        /// </summary>
        public Grupos2 _grupo2 { get; set; }

        #endregion

        #region Ações


        /// <summary>
        /// Writes both the editor and the record. Calling it before LoadKey loses the value,
        /// because LoadKey replaces the record.
        /// </summary>
        public void SetCodigoFornecedor(string codigo)
        {
            edtCodigoFornecedor.EditValue = codigo.Copiar(60);
            (bsIntegracoesExcecoes.DataSource as IntegracoesExcecoes).CodigoFornecedor = codigo.Copiar(60);
        }

        /// <summary>
        /// Null until lkpItem_Leave resolves an exception, unless the loaded record already had
        /// one.
        /// </summary>
        public Grupos2Excecoes GetHandleExecao
        {
            get { return (bsIntegracoesExcecoes.DataSource as IntegracoesExcecoes).HandleExcecao; }
        }

        #endregion

        #region Construtores

        public FormManIntegracoesExcecoes()
        {
            InitializeComponent();
            // The record must exist before the bindings below are added; every cast in this class
            // assumes DataSource is an IntegracoesExcecoes.
            bsIntegracoesExcecoes.DataSource = new IntegracoesExcecoes();

            edtCodigoFornecedor.DataBindings.Add("EditValue", bsIntegracoesExcecoes, "CodigoFornecedor");
            // With DataSourceUpdateMode.Never the combo only shows the nested handle and never
            // writes it back.
            lkpExcecoes.DataBindings.Add("EditValue", bsIntegracoesExcecoes, "HandleExcecao.Handle_Excecao", true, DataSourceUpdateMode.Never);
            lkpIntegracoes.DataBindings.Add("EditValue", bsIntegracoesExcecoes, "HandleIntegracao.Handle_Empresa", true, DataSourceUpdateMode.Never);

            dxValidationProvider.SetValidationRule(edtCodigoFornecedor, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpExcecoes, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpIntegracoes, ValidationRuleNotEmpty);
        }

        #endregion

        #region Overriden Methods

        protected override void LoadKey(object value)
        {
            bsIntegracoesExcecoes.DataSource = new Zalneren.BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<IntegracoesExcecoes>((int)value);
        }

        protected override bool Save()
        {
            // A Handle of 0 means the record has not been saved yet, so it gets insert stamps.
            // Otherwise it gets update stamps.
            if ((bsIntegracoesExcecoes.DataSource as IntegracoesExcecoes).Handle == 0)
            {
                if (_integracao != null)
                    (bsIntegracoesExcecoes.DataSource as IntegracoesExcecoes).HandleIntegracao = _integracao;
                (bsIntegracoesExcecoes.DataSource as IntegracoesExcecoes).IUsuario = GlobalUsuario.Usuario.Login;
                (bsIntegracoesExcecoes.DataSource as IntegracoesExcecoes).IDataHora = DateTimeUtil.GetDataHoraAtual();
            }
            else
            {
                (bsIntegracoesExcecoes.DataSource as IntegracoesExcecoes).AUsuario = GlobalUsuario.Usuario.Login;
                (bsIntegracoesExcecoes.DataSource as IntegracoesExcecoes).ADataHora = DateTimeUtil.GetDataHoraAtual();
            }
            new Zalneren.BLL.EntityManagerBLL().SaveAutoTransaction(bsIntegracoesExcecoes.DataSource);

            // Returns true whenever SaveAutoTransaction completes without throwing.
            return true;
        }

        #endregion

        #region Eventos
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Combo button, shortcut F5, opens the search; the DropDown button is ignored
            // here.
            if (e.Button.Kind.Equals(ButtonPredefines.Combo))
            {
                using (FormPesGrupos2Excecoes form = new FormPesGrupos2Excecoes())
                {
                    form._grupos2 = _grupo2;
                    form.ShowDialog();
                    // When donotlookup is true no row was chosen, so the combo text stays as it
                    // was.
                    object campoRetorno = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;

                    if (campoRetorno != null)
                        lkpExcecoes.Text = campoRetorno.ToString();
                }
                // Focus goes back to the combo so that leaving it runs lkpItem_Leave, which turns
                // the chosen handle into an entity.
                lkpExcecoes.Focus();
            }
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            // Read-only or disabled combos keep their current value and are not resolved again.
            if (!lkpExcecoes.Enabled || lkpExcecoes.Properties.ReadOnly)
                return;

            // A text that matches nothing yields null, which clears both the reference and the
            // text. The not-empty rule then flags the field.
            var local = LookupGrupos.LookupGrupos2ExcecaoHandleNome<Grupos2Excecoes>(lkpExcecoes, "Handle_Excecao");
            (bsIntegracoesExcecoes.DataSource as IntegracoesExcecoes).HandleExcecao = local;
            lkpExcecoes.Text = local != null ? local.Handle_Excecao : (string)"";
        }

        private void lkpIntegracoes_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind.Equals(ButtonPredefines.Combo))
            {
                using (FormPesIntegracoes form = new FormPesIntegracoes())
                {
                    form.ShowDialog();
                    object campoRetorno = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (campoRetorno != null)
                        lkpIntegracoes.Text = campoRetorno.ToString();
                }
                lkpIntegracoes.Focus();
            }
        }

        private void lkpIntegracoes_Leave(object sender, EventArgs e)
        {
            if (!lkpIntegracoes.Enabled || lkpIntegracoes.Properties.ReadOnly)
                return;

            // Same resolution as for exceptions, keyed on Handle_Empresa.
            var local = LookupIntegracoes.LookupIntegracoesHandleEmpresa<Integracoes>(lkpIntegracoes, "Handle_Empresa");
            (bsIntegracoesExcecoes.DataSource as IntegracoesExcecoes).HandleIntegracao = local;
            lkpIntegracoes.Text = local != null ? local.Handle_Empresa : (string)"";

        }

        private void FormManIntegracoesExcecoes_Shown(object sender, EventArgs e)
        {
            // With no preset integration, the combo stays editable.
            if (_integracao == null)
                return;

            (bsIntegracoesExcecoes.DataSource as IntegracoesExcecoes).HandleIntegracao = _integracao;
            lkpIntegracoes.Text = _integracao != null ? _integracao.Handle_Empresa : (string)"";

            // Read-only also makes lkpIntegracoes_Leave return early, so _integracao cannot be
            // overwritten.
            lkpIntegracoes.Properties.ReadOnly = true;
            lkpIntegracoes.Properties.Buttons[0].Enabled = false;
            lkpIntegracoes.Properties.Buttons[1].Enabled = false;
            lkpIntegracoes.TabStop = false;
        }
        #endregion
    }
}
