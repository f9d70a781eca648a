/*
 * Edits one Colecoes record held in bsColecoes and bound to the code, description, year and type
 * editors. LoadKey swaps in a stored record, Save inserts or updates it by Handle, and
 * AfterPersist returns that Handle. The type editor's text is filled by the search form (ellipsis
 * button or F5), and leaving the editor turns that text into the record's CletHandle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Component;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManColecoes : FormMan
    {
        public FormManColecoes()
        {
            InitializeComponent();

            bsColecoes.DataSource = new Colecoes();

            edtCodigo.DataBindings.Add("EditValue", bsColecoes, "Codigo");
            edtDescricao.DataBindings.Add("EditValue", bsColecoes, "Descricao");
            edtAno.DataBindings.Add("EditValue", bsColecoes, "Anocolecao");
            // With update mode Never, the editor shows the type's Handle_Descricao but typing
            // never writes back through the binding; lkpTipo_Leave sets CletHandle instead.
            lkpTipo.DataBindings.Add("EditValue", bsColecoes, "CletHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);

            this.dxValidationProvider.SetValidationRule(this.edtCodigo, this.ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtDescricao, this.ValidationRuleNotEmpty);

        }

        protected override void LoadKey(Object value)
        {
            // The cast requires value to be a boxed int; any other type throws
            // InvalidCastException.
            Colecoes obj = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Colecoes>((int)value);
            bsColecoes.DataSource = obj;
        }

        protected override bool Save()
        {
            // Handle 0 marks a record not yet stored, so it gets a new handle for the name
            // "Colecoes" and is inserted; any other value updates that row.
            if ((bsColecoes.DataSource as Colecoes).Handle == 0)
            {
                 // If generating or inserting fails, Handle goes back to 0 before rethrowing, so
                 // the next Save inserts again rather than updating a row never written.
                 try
                {
                    
                    (bsColecoes.DataSource as Colecoes).Handle = new HandleBLL().GeraHandle(nameof(Colecoes));

                    new EntityManagerBLL().InsertAutoTransaction((bsColecoes.DataSource as Colecoes));
                }
                catch (Exception) { (bsColecoes.DataSource as Colecoes).Handle = 0; throw; }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((bsColecoes.DataSource as Colecoes), (bsColecoes.DataSource as Colecoes).Handle);
              
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsColecoes.DataSource as Colecoes).Handle;
        }

        private void lkpTipo_Leave(object sender, EventArgs e)
        {
            // A disabled or read-only editor is not resolved, so the bound record keeps its type.
            if (lkpTipo.Enabled && !lkpTipo.Properties.ReadOnly)
            {
                var objeto = LookupColecoesTipo.LookupColecaoTipoHandleDescricao<ColecoesTipo>(lkpTipo, "Handle_Descricao");

                if (objeto != null)
                {
                    lkpTipo.Text = objeto.Handle_Descricao;
                    (bsColecoes.DataSource as Colecoes).CletHandle = objeto;
                }

            }
        }

        private void lkpTipo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesColecoesTipo frmPes = new FormPesColecoesTipo())
                {
                    frmPes.ShowDialog();

                    // When donotlookup is set nothing is taken; otherwise the selected row's
                    // descricao column becomes the text.
                    object oCod = !frmPes.donotlookup ? frmPes.GetValueSelectedByFieldName("descricao") : null;

                    if (oCod != null)
                        lkpTipo.Text = oCod != null ? oCod.ToString() : "";
                }

                // Returning focus means that leaving the editor later runs lkpTipo_Leave, which
                // turns this text into the CletHandle object.
                lkpTipo.Focus();
            }
        }
    }
}
