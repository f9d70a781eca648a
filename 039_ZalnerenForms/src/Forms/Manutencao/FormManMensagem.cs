/*
 * Composes one message and sends it to the users the operator marks, each with a chosen display
 * date and time. When the form is shown, it loads the users into a list of DTOs, marks every one
 * to send and binds that list to the grid. It then sets the date and time editors, whose change
 * handlers copy the combined value onto every row. The buttons tick or clear all rows and rebind
 * the grid. Saving checks the text and then stores one message record for each marked row.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManMensagem : FormMan
    {
        public FormManMensagem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null until the Shown handler builds it, and the grid's data source after that.
        /// </summary>
        private IList<UsuarioMensagemDTO> Usuarios { get; set; }   

        protected override bool ValidateBeforeSave()
        {
            var retorno = true;

            if(string.IsNullOrEmpty(memMensagem.Text))
            {
                retorno = false;
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Mensagem Obrigatória");
            }          

            return retorno;
        }

        protected override bool Save()
        {

            var retorno = this.ValidateBeforeSave();

            if (!retorno)
                return false;

            // Every marked row gets its own record, saved through a new manager instance. When no
            // row is marked, nothing is stored but the method still returns true.
            foreach (var item in Usuarios.Where(x=> x.Enviar))
            {
                var mensagem = new Mensagens()
                {
                    Mensagem = memMensagem.Text,
                    DataExibicao = item.DataExibicao,
                    HandleUsuarioDestino = item.Handle,
                    HandleUsuarioOrigem = GlobalUsuario.Usuario.Handle,
                    IData = DateTime.Now,
                    IUsu = GlobalUsuario.Usuario.Login
                };

                new EntityManagerBLL().Clear();
                new EntityManagerBLL().SaveAutoTransaction(mensagem);  
            }                       

            return true;
        }

        private void edtDataExibicao_EditValueChanged(object sender, EventArgs e)
        {
            AtualizaDataExibicao();
        }

        private void edtHoraExibicao_EditValueChanged(object sender, EventArgs e)
        {
            AtualizaDataExibicao();
        }

        private void AtualizaDataExibicao()
        {
            // The date editor starts as null, so this early return also covers calls made before
            // Shown has filled Usuarios.
            if (edtDataExibicao.EditValue == null || edtDataExibicao.EditValue == DBNull.Value ||
                edtHoraExibicao.EditValue == null || edtHoraExibicao.EditValue == DBNull.Value)
                return;

            // Takes the day from the date editor and the time from the time editor, so date D and
            // time 15:30:15 give D 15:30:15 for every row.
            DateTime data = new DateTime(edtDataExibicao.DateTime.Year,
                                         edtDataExibicao.DateTime.Month,
                                         edtDataExibicao.DateTime.Day,
                                         edtHoraExibicao.Time.Hour,
                                         edtHoraExibicao.Time.Minute,
                                         edtHoraExibicao.Time.Second);

            foreach (var item in this.Usuarios)
            {
                item.DataExibicao = data;
            }

        }          

        private void FormManMensagem_Shown(object sender, EventArgs e)
        {            
            
               var usuarios = new UsuarioBLL().getUsuarios();

               Usuarios = new List<UsuarioMensagemDTO>();

               if (usuarios!= null)
               {
                   foreach (var item in usuarios)
                   {
                       Usuarios.Add(new UsuarioMensagemDTO()
                       {
                           Handle = item.Handle,
                           Nome = item.Nome,
                           Enviar = true,      
                           DataExibicao = DateTime.Now.AddHours(1)
                       });
                   }
               }    
            
                atualizarGrid();
                // These two assignments fire the change handlers, which replace the DataExibicao
                // set just above with the combined editor values.
                edtDataExibicao.EditValue = DateTime.Now;
                edtHoraExibicao.EditValue = DateTime.Now.AddHours(1);                
        }

        private void MarcarRegistros(bool marcar)
        {
            foreach (var item in this.Usuarios)
                item.Enviar = marcar;

            atualizarGrid();
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        private void atualizarGrid()
        {
            // Setting the source to null before assigning the same list again makes both bindings
            // reload it, so changed flags show in the grid.
            this.bsUsuario.DataSource = null;
            this.bsUsuario.DataSource = this.Usuarios;

            this.gridControlUsuario.DataSource = null;
            this.gridControlUsuario.DataSource = this.bsUsuario;            
        }
    }
}
