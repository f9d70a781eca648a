/*
 * Editing form for the conversion factor of an ImpnfeProduto record. The constructor binds the
 * read-only product code and description, the factor-type radio group and the factor spin editor
 * to a BindingSource holding an entity. LoadKey swaps that entity for the stored record, Save
 * inserts or updates it, and the two Get properties expose the edited factor values.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Zalneren.DAL;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms;
using System;
using System.Windows.Forms;
using NHibernate;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotImpNfeManFator : FormMan
    {
        public FormRotImpNfeManFator()
        {
            InitializeComponent();
            utilizarManagerBll = false;
            // The bindings below need a data source to attach to; LoadKey replaces it later with
            // the stored record.
            bsImpNfeProduto.DataSource = new ImpnfeProduto();
            edtcProd.DataBindings.Add("EditValue", bsImpNfeProduto, "cProd");
            edtxProd.DataBindings.Add("EditValue", bsImpNfeProduto, "xProd");
            rdgTipoFator.DataBindings.Add("EditValue", bsImpNfeProduto, "TipoFator");
            edtFator.DataBindings.Add("EditValue", bsImpNfeProduto, "Fator");
        }

        #region Campos Properties

        public decimal GetFator
        {
            get { return (bsImpNfeProduto.DataSource as ImpnfeProduto).Fator; }
        }

        public int GetTipoFator
        {
            // The radio group stores "0" (Multiplica) or "1" (Divide), so this yields 0 or 1 when
            // the value was picked there.
            get { return Convert.ToInt32((bsImpNfeProduto.DataSource as ImpnfeProduto).TipoFator); }
        }

        #endregion


        #region Metodos Crud

        protected override void LoadKey(object value)
        {
            // The key must be an int, because it is unboxed with a direct cast.
            bsImpNfeProduto.DataSource = managerBll.LoadAbortarRegistroNaoExiste<ImpnfeProduto>((int)value);
        }

        protected override bool Save()
        {
            //Grava
            if ((bsImpNfeProduto.DataSource as ImpnfeProduto).Handle == 0)
            {
                // A zero Handle marks an unsaved record. On a failed insert, the Handle goes back
                // to 0, so a retry takes the insert path again instead of updating a row that was
                // never written.
                try
                {
                    (bsImpNfeProduto.DataSource as ImpnfeProduto).Handle =
                        new HandleBLL().GeraHandle("ImpnfeProduto", 1);
                    managerBll.InsertAutoTransaction(bsImpNfeProduto.DataSource as ImpnfeProduto);
                }
                catch (Exception)
                {
                    (bsImpNfeProduto.DataSource as ImpnfeProduto).Handle = 0;
                    throw;
                }
            }
            else
            {
                //Update
                managerBll.UpdateAutoTransaction(bsImpNfeProduto.DataSource as ImpnfeProduto, (bsImpNfeProduto.DataSource as ImpnfeProduto).Handle);
            }
            return true;
        }

        protected override object AfterPersist()
        {
            // After an insert this is the newly generated handle.
            return (bsImpNfeProduto.DataSource as ImpnfeProduto).Handle;
        }

        #endregion
    }
}
