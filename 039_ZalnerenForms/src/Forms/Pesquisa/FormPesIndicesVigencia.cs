/*
 * Search screen for the validity periods of one index: the caller sets _indice before showing it,
 * BeforeLoadData turns it into an IND_HANDLE filter, and Insert hands the same index to the
 * maintenance form. Delete removes a period by its handle and rewraps any failure with a
 * period-specific message.
 */
using System;
using System.Windows.Forms;

using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesIndicesVigencia : FormPes
    {
        /// <summary>
        /// Left null, no filter is set and every period is listed; Insert then passes null on.
        /// </summary>
        public Indices _indice { get; set; }

        public FormPesIndicesVigencia()
        {
            InitializeComponent();
            this.Key = "handle";
            this.Chave = "PesIndicesVigencia";
            this.ClassForm = typeof(FormManIndicesVigencia);     
        }

        protected override void Delete(object value)
        {
            try
            {
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction<IndicesVigencia>((int)value);
            }
            catch (Exception isp)
            {
                throw new Exception("Não foi possível excluir esta Vigência do Índice.\n" + (isp.InnerException != null ? string.Format("{0}\n\n{1}", isp.Message, isp.InnerException.Message) : string.Format("{0}\n", isp.Message)));
            }
        }

        public override void BeforeLoadData()
        {
            // Reset first so an earlier filter never survives a reload; for example, Handle 7
            // gives "IND_HANDLE = 7".
            Filter = string.Empty;

            if (_indice != null)
                Filter = string.Format("IND_HANDLE = {0}", _indice.Handle);

            lblStatusFiltro.Visible = true;
            lblStatusFiltro.Text = !string.IsNullOrEmpty(Filter) ? "Com Filtro" : "Sem Filtro";
        }

        protected override bool Insert()
        {
            try
            {
                using (var form = new FormManIndicesVigencia())
                {
                    form._indice = this._indice;
                    form.Operation = OperationForm.Insert;

                    // Only an OK result counts as inserted: KeyValue, when set, goes to
                    // handleManutencao and true is returned. Cancel, or an error shown below,
                    // returns false.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (form.KeyValue != null)
                            handleManutencao = form.KeyValue;

                        return true;
                    }
                }
            }
            catch (Exception isp)
            {
                ControlMessage.ShowMessageError(isp.InnerException != null ? string.Format("{0}\n\n{1}", isp.Message, isp.InnerException.Message) : string.Format("{0}\n", isp.Message));
            }

            return false;
        }
    }
}
