/*
 * Edits one Pesquisafiltro record held in bsPesquisaFiltro. The constructor binds the editors,
 * fills both lookups and sets the validation rules. LoadKey swaps in a stored record, Save inserts
 * or updates it, and AfterPersist returns its Handle. The two lookups are bound with
 * DataSourceUpdateMode.Never, so their Validated handlers are what copy the chosen Pesquisa and
 * Tipodado objects onto the entity. Choosing a Pesquisa also shows its SQL text in the read-only
 * memo.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPesquisaFiltro : FormMan
    {
        public FormManPesquisaFiltro()
        {
            InitializeComponent();
            bsPesquisaFiltro.DataSource = new Pesquisafiltro();
        
            edtParametro.DataBindings.Add("EditValue", bsPesquisaFiltro, "Parametro");
            edtDescricao.DataBindings.Add("EditValue", bsPesquisaFiltro, "Descricao");
            edtOrdem.DataBindings.Add("EditValue", bsPesquisaFiltro, "Ordem");
            // These bindings only display the related Handle and never write it back; the
            // Validated handlers below assign the related objects instead.
            lkpPesquisa.DataBindings.Add("EditValue", bsPesquisaFiltro, "Hpesquisa.Handle", true, DataSourceUpdateMode.Never);
            lkpTipodado.DataBindings.Add("EditValue", bsPesquisaFiltro, "Htipodado.Handle", true, DataSourceUpdateMode.Never);
       
            lkpPesquisa.SetDataSource(new EntityManagerBLL().List<Zalneren.Entity.Pesquisa>(), "Chave", "Handle");
            lkpTipodado.SetDataSource(new EntityManagerBLL().List<Tipodado>(), "Descricao", "Handle");

            dxValidationProvider.SetValidationRule(lkpPesquisa, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtParametro, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipodado, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtOrdem, ValidationRuleNotEmpty);                      
        }

        protected override void LoadKey(object value)
        {
            // Replacing the DataSource rebinds every bound editor to the loaded record.
            bsPesquisaFiltro.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Pesquisafiltro>((int)value);
        }

        protected override bool Save()
        {
            // A Handle of zero marks a record not yet stored, so a new handle is generated and the
            // record inserted; otherwise it is updated by its existing Handle.
            if ((bsPesquisaFiltro.DataSource as Pesquisafiltro).Handle == 0)
            {
                // If handle generation or the insert fails, Handle is reset to zero so a later
                // Save tries again as an insert.
                try
                {
                   (bsPesquisaFiltro.DataSource as Pesquisafiltro).Handle = new HandleBLL().GeraHandle("PesquisaFiltro", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsPesquisaFiltro.DataSource as Pesquisafiltro);
                }
                catch (Exception)
                {
                    (bsPesquisaFiltro.DataSource as Pesquisafiltro).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsPesquisaFiltro.DataSource as Pesquisafiltro, (bsPesquisaFiltro.DataSource as Pesquisafiltro).Handle);
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsPesquisaFiltro.DataSource as Pesquisafiltro).Handle;
        }

        private void lkpPesquisa_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the SQL lookup when no Pesquisa is selected (EditValue null or empty), which
            // keeps the int cast from running on an empty value.
            if (!string.IsNullOrEmpty(Convert.ToString(lkpPesquisa.EditValue)))
                edtSelect.Text = new PesquisaBLL().getInstrucaoSQL((int)lkpPesquisa.EditValue);
        }

        private void lkpPesquisa_Validated(object sender, EventArgs e)
        {
            (bsPesquisaFiltro.DataSource as Pesquisafiltro).Hpesquisa = lkpPesquisa.GetSelectedObject<Zalneren.Entity.Pesquisa>();
        }

        private void lkpTipodado_Validated(object sender, EventArgs e)
        {
            (bsPesquisaFiltro.DataSource as Pesquisafiltro).Htipodado = lkpTipodado.GetSelectedObject<Tipodado>();
        }
    }
}
