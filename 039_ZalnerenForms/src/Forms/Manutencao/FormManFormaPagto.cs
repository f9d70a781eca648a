/*
 * Edits one payment-method record held in a binding source. The constructor binds the description,
 * inactive, type and online editors to a new FormaPagto, fills the type lookup and requires
 * description and type. LoadKey swaps in a stored record by its integer key. Save inserts the
 * record when its Handle is 0 and updates it otherwise. AfterPersist returns the Handle.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFormaPagto : FormMan
    {
        public FormManFormaPagto()
        {
            InitializeComponent();

            // A new record starts with Handle 0, so Save treats the form as an insert until
            // LoadKey replaces the object.
            bsFormaPgto.DataSource = new FormaPagto();

            edtDescricao.DataBindings.Add("EditValue", bsFormaPgto, "Descricao");
            chkInativo.DataBindings.Add("Checked", bsFormaPgto, "Inativo");
            lkpNfceYa02TPag.DataBindings.Add("EditValue", bsFormaPgto, "NfceYa02TPag");
            chkEhPagamentoOnLine.DataBindings.Add("Checked", bsFormaPgto, "EhPagamentoOnLine");

            lkpNfceYa02TPag.SetDataSource<TradeListas>(new FuncoesBLL().getTradeListasOrderByValor("NFE_tPag"),"Descricao","Valor");

            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpNfceYa02TPag, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(Object value)
        {
            // Only the data source changes, so the existing bindings show the loaded record. The
            // key must be a boxed int or the cast throws.
            bsFormaPgto.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<FormaPagto>((int)value);
        }

        protected override bool Save()
        {
            if ((bsFormaPgto.DataSource as FormaPagto).Handle == 0)
            {
                // If generating the handle or inserting fails, Handle goes back to 0 before
                // rethrowing, so a retry takes the insert path again.
                try
                {
                    (bsFormaPgto.DataSource as FormaPagto).Handle = new HandleBLL().GeraHandle("FORMA_PAGTO", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsFormaPgto.DataSource as FormaPagto);

                }
                catch (Exception)
                {
                    (bsFormaPgto.DataSource as FormaPagto).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsFormaPgto.DataSource as FormaPagto, (bsFormaPgto.DataSource as FormaPagto).Handle);

            // Failures surface as exceptions; this method never returns false.
            return true;
        }

        protected override Object AfterPersist()
        {
            // After an insert, this is the newly generated handle.
            return (bsFormaPgto.DataSource as FormaPagto).Handle;
        }

        private void lkpNfceYa02TPag_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
