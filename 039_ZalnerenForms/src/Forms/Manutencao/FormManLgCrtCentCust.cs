/*
 * Edits one cost-center weight record tied to a validity period. The constructor binds the editors
 * to two binding sources: one holds the record being edited, and the other holds the period, whose
 * dates are only displayed. LoadKey replaces both sources when an existing record is opened. The
 * Leave lookups and the Plus-button search dialogs fill in the period and the cost center. Save
 * inserts the record when its Handle is zero and updates it otherwise. When the caller sets
 * vigencia, Shown fixes the record to that period and locks its editor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Forms.Util;
using Zalneren.BLL;
using Zalneren.Forms.Util.Lookup;
using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManLgCrtCentCust : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Read only in Shown; when it is not null, the period cannot be chosen on this form.
        /// </summary>
        public LgCrtvig vigencia { get; set; }
        public FormManLgCrtCentCust()
        {
            InitializeComponent();

            // Empty entities give the bindings a target for a new record; LoadKey swaps them for
            // loaded ones.
            bsLgCrtCentCust.DataSource = new LgCrtcentcust();
            bsDadosVigencia.DataSource = new LgCrtvig();

            // With DataSourceUpdateMode.Never the text is never written back; CtoHandle is
            // assigned only in lkpCentCust_Leave.
            lkpCentCust.DataBindings.Add("EditValue", bsLgCrtCentCust, "CtoHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            lkpVigencia.DataBindings.Add("EditValue", bsLgCrtCentCust, "VigHandle.Handle");
            edtPeso.DataBindings.Add("EditValue", bsLgCrtCentCust, "Npeso");

            // The period's dates are shown from bsDadosVigencia and are never written back to it.
            edtDataIni.DataBindings.Add("EditValue", bsDadosVigencia, "DdtIni", true, DataSourceUpdateMode.Never);
            edtDataFim.DataBindings.Add("EditValue", bsDadosVigencia, "DdtFim", true, DataSourceUpdateMode.Never);

            dxValidationProvider.SetValidationRule(lkpVigencia, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpCentCust, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The key is unboxed with (int), so value must be a boxed int. The period source is
            // filled before the record is bound.
            LgCrtcentcust _LgCrtCentCust = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<LgCrtcentcust>((int)value);
            if(_LgCrtCentCust.VigHandle != null)
                bsDadosVigencia.DataSource = new EntityManagerBLL().Load<LgCrtvig>(Convert.ToInt32(_LgCrtCentCust.VigHandle.Handle));

            bsLgCrtCentCust.DataSource = _LgCrtCentCust;
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record that has not yet been stored.
            if ((bsLgCrtCentCust.DataSource as LgCrtcentcust).Handle == 0)
            {
                try
                {
                    (bsLgCrtCentCust.DataSource as LgCrtcentcust).Handle = new HandleBLL().GeraHandle("Lg_CrtCentCust", 1);
                    (bsLgCrtCentCust.DataSource as LgCrtcentcust).CnmUsuario = GlobalUsuario.Usuario.Login;
                    (bsLgCrtCentCust.DataSource as LgCrtcentcust).DdtCad = Component.Infra.Util.DateTimeUtil.RemoveHoras(DateTime.Now);
                    new EntityManagerBLL().InsertAutoTransaction(bsLgCrtCentCust.DataSource as LgCrtcentcust);
                }
                catch (Exception)
                {
                    (bsLgCrtCentCust.DataSource as LgCrtcentcust).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsLgCrtCentCust.DataSource as LgCrtcentcust, (bsLgCrtCentCust.DataSource as LgCrtcentcust).Handle);

            return true;
        }

        private void lkpVigencia_Leave(object sender, EventArgs e)
        {
            // Skips the lookup once the editor is read-only, as Shown makes it for a fixed period.
            if (lkpVigencia.Enabled && !lkpVigencia.Properties.ReadOnly)
            {
                LgCrtvig result = LookupLgCrtVig.LookupCriterioVigencia<LgCrtvig>(lkpVigencia, "Handle");

                if (result != null)
                {
                    lkpVigencia.Text = result.Handle.ToString();
                    LgCrtcentcust _LgCrtCentCust = (LgCrtcentcust)bsLgCrtCentCust.DataSource;
                    _LgCrtCentCust.VigHandle = result;

                    // Reloads the period by handle so the date editors show its start and end
                    // dates.
                    LgCrtvig _Vigencia = new EntityManagerBLL().Load<LgCrtvig>(result.Handle);
                    bsDadosVigencia.DataSource = _Vigencia;
                }
            }
        }

        private void lkpCentCust_Leave(object sender, EventArgs e)
        {
            // Runs on every leave, filtered by the configured plan; a null result clears both
            // CtoHandle and the text.
            LgCentcust _CentroCusto = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentCust, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
            (bsLgCrtCentCust.DataSource as LgCrtcentcust).CtoHandle = _CentroCusto;
            lkpCentCust.Text = _CentroCusto != null ? _CentroCusto.Codigo_Descricao : "";
        }

        private void FormManLgCrtCentCust_Shown(object sender, EventArgs e)
        {
            if (vigencia != null)
            {
                (bsLgCrtCentCust.DataSource as LgCrtcentcust).VigHandle = vigencia;
                edtDataIni.EditValue = vigencia.DdtIni;
                edtDataFim.EditValue = vigencia.DdtFim;
                lkpVigencia.EditValue = vigencia.Handle;
                lkpVigencia.Properties.ReadOnly = true;
                // Index 0 is the combo button and index 1 is the Plus button from the designer;
                // disabling both blocks the search dialog.
                lkpVigencia.Properties.Buttons[0].Enabled = false;
                lkpVigencia.Properties.Buttons[1].Enabled = false;
            }
        }

        private void lkpVigencia_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgCrtVig _Form = new FormPesLgCrtVig())
                {
                    _Form.ShowDialog();
                    // When donotlookup is set, nothing is taken. Otherwise the chosen handle is
                    // only written as text, and lkpVigencia_Leave later resolves it into an
                    // entity.
                    object _Val = _Form.donotlookup ? null : _Form.GetValueSelectedByFieldName("handle");
                    if(_Val != null)
                        lkpVigencia.Text = _Val != null ? _Val.ToString() : "";
                }
                // Focus returns to the editor so that leaving it afterwards runs the Leave lookup
                // on the chosen text.
                lkpVigencia.Focus();
            }
        }

        private void lkpCentCust_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgCentroCustos _Form = new FormPesLgCentroCustos())
                {
                    // Limits the search to the configured plan, the same plan used in
                    // lkpCentCust_Leave.
                    _Form.handlePlano = GlobalConfig.Config.PlnHandle;
                    _Form.ShowDialog();
                    // The "ncdccusto" column is written as text for lkpCentCust_Leave to resolve.
                    object _Val = _Form.donotlookup ? null : _Form.GetValueSelectedByFieldName("ncdccusto");
                    if (_Val != null)
                        lkpCentCust.Text = _Val != null ? _Val.ToString() : "";
                }
                lkpCentCust.Focus();
            }
        }


    }
}
