/*
 * Edits one NotaTransporteDocAntPapel record held by a BindingSource. The constructor starts with
 * a new blank record, binds each editor to one of its properties and fills the document-type
 * lookup. LoadKey swaps in the stored record for an existing key, and Save inserts or updates it
 * depending on whether Handle is zero. notaTransporteDocAnt becomes the parent of a new record on
 * insert, so it should be set before the first save. The date editor's parse handler also writes
 * parsed dates straight into the record.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporteDocAntPapel : Zalneren.Forms.FormMan
    {

        #region Construtor

        public FormManNotasTransporteDocAntPapel()
        {
            InitializeComponent();

            //Inicia o registro da tela
            this.bsNotaTransporteDocAntPapel.DataSource = new NotaTransporteDocAntPapel();

            //DataBindings
            this.lkpTpDoc.DataBindings.Add("EditValue", bsNotaTransporteDocAntPapel, "TpDoc");
            this.edtSerie.DataBindings.Add("EditValue", bsNotaTransporteDocAntPapel, "Serie");
            this.edtSubSerie.DataBindings.Add("EditValue", bsNotaTransporteDocAntPapel, "SubSer");
            this.edtNDoc.DataBindings.Add("EditValue", bsNotaTransporteDocAntPapel, "NDoc");
            this.edtDEmi.DataBindings.Add("EditValue", bsNotaTransporteDocAntPapel, "DEmi");

            // Preenche combo Tipo de Documento
            this.lkpTpDoc.SetDataSource<CteListas>(new CTeBLL().getCteListas("tpDocAnt"), "Descricao", "Codigo");

            // Document type, series, number and issue date are required; sub-series has no
            // validation rule and may stay empty.
            this.dxValidationProvider.SetValidationRule(this.lkpTpDoc, this.ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtSerie, this.ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtNDoc, this.ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtDEmi, this.ValidationRuleNotEmpty);
        }

        #endregion
        #region Atributos e propriedades

        /// <summary>
        /// Read only when inserting, as NtdHandle; updates leave the stored parent link as it was.
        /// </summary>
        public NotaTransporteDocAnt notaTransporteDocAnt { get; set; }

        #endregion

        #region MetodosOverrides

        protected override void LoadKey(object value)
        {
            // Replaces the blank record from the constructor, so the bindings now show the stored
            // values; value is cast to int as the key.
            this.bsNotaTransporteDocAntPapel.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaTransporteDocAntPapel>((int)value);
        }

        protected override bool Save()
        {
            // A Handle of zero means the record was never inserted.
            if ((this.bsNotaTransporteDocAntPapel.DataSource as NotaTransporteDocAntPapel).Handle == 0)
            {
                // If handle generation or the insert fails, Handle goes back to 0 so a retried
                // Save inserts again instead of updating a row that was never written.
                try
                {
                    (this.bsNotaTransporteDocAntPapel.DataSource as NotaTransporteDocAntPapel).Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE_DOCANT_PAPEL", 1);
                    (this.bsNotaTransporteDocAntPapel.DataSource as NotaTransporteDocAntPapel).NtdHandle = notaTransporteDocAnt;
                    new EntityManagerBLL().InsertAutoTransaction(this.bsNotaTransporteDocAntPapel.DataSource as NotaTransporteDocAntPapel);
                }
                catch (Exception)
                {
                    (this.bsNotaTransporteDocAntPapel.DataSource as NotaTransporteDocAntPapel).Handle = 0;
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction(
                    this.bsNotaTransporteDocAntPapel.DataSource as NotaTransporteDocAntPapel,
                    (this.bsNotaTransporteDocAntPapel.DataSource as NotaTransporteDocAntPapel).Handle
                    );
            }

            // Failures reach the caller as exceptions, not as false.
            return true;
        }

        #endregion

        private void edtDEmi_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {

            // Only DateTime values reach the record; null or values of any other type leave DEmi
            // unchanged.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
            {
                if (this.bsNotaTransporteDocAntPapel.DataSource != null)
                    (this.bsNotaTransporteDocAntPapel.DataSource as NotaTransporteDocAntPapel).DEmi = (DateTime)e.Value;
            }
        }
    }
}
