/*
 * Two search forms on the FormPes base, both keyed by "handle": one lists revenue-nature codes,
 * the other lists NCM-to-revenue-nature links, optionally limited to one fiscal classification.
 * The second form narrows its query in BeforeLoadData, adds records through a maintenance dialog
 * and deletes through ClassFiscalBLL.
 */
using System;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Forms.Properties;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using NHibernate;
using DevExpress.Data.Filtering;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Manutencao;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesNaturezaReceita : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesNaturezaReceita() {
            Key = "handle";
            Chave = "pesnaturezareceita";
            InitializeComponent();
        }
    }

    public partial class FormPesNcmNaturezaReceita : Zalneren.Forms.Pesquisa.FormPes
    {
        public ClassificacaoFiscal clasfiscal { get; set; }

        public FormPesNcmNaturezaReceita()
        {
            Key = "handle";
            Chave = "pesncmnaturezareceita";
            ClassForm = typeof(FormManNcmNaturezaReceita);
            InitializeComponent();
        }

        public override void BeforeLoadData()
        {
            // Reset on every load so an earlier classification's condition does not linger; a
            // classification with Handle 15 yields " NR.NCM_HANDLE = 15".
            Filter = "";
            if (clasfiscal != null)
                Filter = " NR.NCM_HANDLE = " + clasfiscal.Handle.ToString();
        }

        protected override bool Insert()
        {
            try
            {

                FormManNcmNaturezaReceita fcf = new FormManNcmNaturezaReceita();
                // Hands the current classification to the dialog so the new link belongs to it.
                fcf.clasfiscal = clasfiscal;
                fcf.Operation = Zalneren.Forms.OperationForm.Insert;
                if (fcf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Keeps the new record's key only when the dialog returned one.
                    if (fcf.KeyValue != null)
                        this.handleManutencao = fcf.KeyValue;

                    return true;
                }

            }
            catch (Exception ex)
            {
                // Appends the inner exception's message when present, then falls through to return
                // false.
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) : string.Format("{0}\n", ex.Message));
            }

            return false;
        }

        protected override void Delete(object value) {
            var clasBll = new ClassFiscalBLL();
            // The grid key must be an int for this cast; success is reported only when deletion
            // returns true.
            if (clasBll.ExcluirNcmNatReceita((int)value))
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }
    }
}
