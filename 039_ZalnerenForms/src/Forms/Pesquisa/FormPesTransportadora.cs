/*
 * Search form for carriers. The constructor wires it to the "handle" key and to
 * FormManTransportadora. Insert and Update override the base versions so that each edit form
 * carries the caption held in _TextoTelaTransportadora; the form's own caption is set to the same
 * text when it is first shown. Both record the affected key in handleManutencao and report errors
 * in a message box rather than throwing.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesTransportadora : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesTransportadora()
        {
            InitializeComponent();

            Key = "handle";

            Chave = "pestransportadora";

            // Form de manutenção
            ClassForm = typeof(FormManTransportadora);
        }

        /// <summary>
        /// Public so callers can change the caption before showing the form; Insert, Update and the
        /// Shown handler all read it.
        /// </summary>
        public string _TextoTelaTransportadora = "Transportadora";

        /// <summary>
        /// Excluir Transportadora
        /// </summary>
        /// <param name="value"></param>
        protected override void Delete(Object value)
        {
            try
            {
                new EntityManagerBLL().DeleteAutoTransaction<Transportadoras>((int)value);
            }
            catch (Exception e)
            {
                // The inner exception reaches the caller when there is one, so the message shows
                // the underlying cause.
                if (e.InnerException != null) throw e.InnerException;
                throw;
            }
        }
        protected override bool Insert()
        {
            try
            {
                FormManTransportadora form = new FormManTransportadora();
                form.Text = _TextoTelaTransportadora;
                form.Operation = OperationForm.Insert;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // handleManutencao is only replaced when the edit form returns OK with a key;
                    // a cancelled insert leaves it as it was.
                    if (form.KeyValue != null)
                        this.handleManutencao = form.KeyValue;
                    return true;
                }
            }
            catch (Exception e)
            {
                // Example: message "A" with inner "B" shows "A\n\nB"; with no inner exception it
                // shows "A\n".
                ControlMessage.ShowMessageError(e.InnerException != null ? String.Format(
                    "{0}\n\n{1}", e.Message, e.InnerException.Message) : String.Format("{0}\n",e.Message));
            }

            return false;
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
           
            try
            {
                // Returns false without opening anything if ClassForm is unset; the constructor
                // sets it.
                if (this.ClassForm != default(System.Type))
                {
                    FormManTransportadora form = new FormManTransportadora();
                    form.Text = _TextoTelaTransportadora;
                    form.KeyValue = value;
                    form.Operation = op;
                    // Set before the dialog opens, so it holds this key even if the user cancels.
                    this.handleManutencao = value;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                ControlMessage.ShowMessageError(e.InnerException != null ? String.Format(
                    "{0}\n\n{1}", e.Message, e.InnerException.Message) : String.Format("{0}\n", e.Message));
            }
            return false;
        }

        private void FormPesTransportadora_Shown(object sender, EventArgs e)
        {
            this.Text = _TextoTelaTransportadora;
        }
    }
  

   
}
