/*
 * Edits a message record bound through bsMensagemSowZalneren. On save, a new record becomes one
 * inserted record per seller handle typed or picked in edtVendedores, and each is passed to
 * SyncMensagemSowZalneren right after insertion. In Update mode the Shown handler reloads the
 * record by _handle and locks the seller field. Saving that record then copies the date, saves the
 * bound entity and syncs it once. Message and platform travel through data bindings, while the
 * date and sellers are read straight from their editors.
 */
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManMensagemSowZalneren : FormMan
    {
        /// <summary>
        /// Key the Shown handler uses to reload the record in Update mode.
        /// </summary>
        public int _handle = 0;

        public FormManMensagemSowZalneren()
        {
            InitializeComponent();
            // A blank entity is bound first so the two bindings below have Mensagem and Plataforma
            // properties to attach to; Save treats a bound entity whose Handle is 0 as new.
            this.bsMensagemSowZalneren.DataSource = new MensagemSowZalneren();
            this.edtMensagem.DataBindings.Add("EditValue", this.bsMensagemSowZalneren, "Mensagem");
            this.cbbPlataforma.DataBindings.Add("EditValue", this.bsMensagemSowZalneren, "Plataforma");

            // Only message and platform get a validation rule; an empty seller list is rejected
            // inside Save instead.
            dxValidationProvider.SetValidationRule(edtMensagem, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbPlataforma, ValidationRuleNotEmpty);

        }
        #region "Métodos"

        protected override void LoadKey(object value)

        {
            // The key must be an int, since it is cast directly before loading.
            MensagemSowZalneren mensagem = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<MensagemSowZalneren>((int)value);
            this.bsMensagemSowZalneren.DataSource = mensagem;
        }

        protected override bool Save()
        {
            try
            {
                // Handle 0 selects the insert path; anything else updates the bound record.
                if ((this.bsMensagemSowZalneren.DataSource as MensagemSowZalneren).Handle == 0)
                {
                    try
                    {
                        #region "Novo Registro"

                        #region "Adiciona Registro Ao Banco - MensagemSowZalneren"
                        // The seller field holds comma-separated handles, e.g. "3,7" gives [3, 7]
                        // and so two records.
                        List<int> list = edtVendedores.Text.TransformarListInt(',');
                        if (list == null || list.Count == 0)
                        {
                            ControlMessage.ShowMessage("Selecione ao menos um vendedor.");
                            return false;
                        }
                        // Each seller gets its own record sharing message, date and platform,
                        // inserted and synced one at a time, so an exception part-way leaves
                        // earlier records already inserted.
                        foreach (int hleVendedores in list)
                        {
                            Vendedores vendedores = managerBll.Consultar<Vendedores>(c => c.Handle == hleVendedores).FirstOrDefault();
                            MensagemSowZalneren mensagemSowZalneren = new MensagemSowZalneren();
                            mensagemSowZalneren.HandleVendedor = vendedores;
                            mensagemSowZalneren.Mensagem = this.edtMensagem.Text;
                            mensagemSowZalneren.DataFinal = this.edtDataFinal.DateTime;
                            mensagemSowZalneren.Plataforma = this.cbbPlataforma.Text;
                            managerBll.InsertAutoTransaction(mensagemSowZalneren);
                            #endregion

                            #region "Send Mensagem SowZalneren When Adding New"

                            SyncMensagemSowZalneren sync = new SyncMensagemSowZalneren();
                            RetornoDto retorno = sync.Executar(mensagemSowZalneren);
                            // A failed sync only shows its message; the loop continues and the
                            // final success message still appears.
                            if (!retorno.IsValid)
                                ControlMessage.ShowMessage(retorno.Message);
                            #endregion
                        }

                        ControlMessage.ShowMessage("Processo executado com sucesso!");

                        #endregion

                    }
                    catch (Exception)
                    {
                        (this.bsMensagemSowZalneren.DataSource as MensagemSowZalneren).Handle = 0;
                        // The Handle is reset to 0 before rethrowing so the bound entity stays on
                        // the insert path for a retry.
                        throw;
                    }
                }
                else
                {
                    #region "Atualização de Registro Antigo"

                    (this.bsMensagemSowZalneren.DataSource as MensagemSowZalneren).DataFinal = this.edtDataFinal.DateTime;
                    // DataFinal is copied by hand because the date editor has no binding; message
                    // and platform are already on the entity through the bindings.
                    new EntityManagerBLL().SaveAutoTransaction((this.bsMensagemSowZalneren.DataSource as MensagemSowZalneren));

                    #region "Send Mensagem SowZalneren When Update"

                    SyncMensagemSowZalneren sync = new SyncMensagemSowZalneren();
                    RetornoDto retorno = sync.Executar((this.bsMensagemSowZalneren.DataSource as MensagemSowZalneren));
                    if (!retorno.IsValid)
                        ControlMessage.ShowMessage(retorno.Message);
                    else
                        ControlMessage.ShowMessage("Processo executado com sucesso!");

                    #endregion

                    #endregion

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }

        protected override object AfterPersist()
        {
            // Returns the Handle of whatever entity is currently bound.
            return (this.bsMensagemSowZalneren.DataSource as Entity.MensagemSowZalneren).Handle;
        }

        private void FormManBotMensagem_Shown(object sender, EventArgs e)
        {
            if (this.Operation == OperationForm.Update)
            {
                this.edtVendedores.Enabled = false;

                // Replaces whatever entity is bound with the one fetched by _handle, which rebinds
                // the message and platform editors.
                this.bsMensagemSowZalneren.DataSource = managerBll.Consultar<Entity.MensagemSowZalneren>(c => c.Handle == this._handle).FirstOrDefault();
                this.edtDataFinal.DateTime = (this.bsMensagemSowZalneren.DataSource as Entity.MensagemSowZalneren).DataFinal;
                // The field shows the seller's name rather than a handle list, which is why it is
                // disabled; the update path of Save never reads it.
                this.edtVendedores.EditValue = (this.bsMensagemSowZalneren.DataSource as Entity.MensagemSowZalneren).HandleVendedor.Nome;
            }
        }

        private void labelControl1_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped text is appended to the existing message instead of replacing it.
            edtMensagem.Text += (string)e.Data.GetData(DataFormats.Text);
        }

        private void labelControl1_DragEnter(object sender, DragEventArgs e)
        {
            // Only text payloads are given the Copy effect; other data keeps its current effect.
            if (e.Data.GetDataPresent(DataFormats.Text))
                e.Effect = DragDropEffects.Copy;
        }
        #endregion

        private void edtVendedores_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var form = new FormUtilCheckSelecao())
            {
                form.Tipo = typeof(Vendedores);
                // The picker lists sellers by Nome and returns their Handle values; the current
                // text pre-selects entries, and the result is written back only on OK.
                form._lista = VendedorBLL.GetListaVendedoresSowZalneren();
                form._display = "Nome";
                form._value = "Handle";
                form._value_Selecionados = edtVendedores.Text;
                form.ShowDialog();

                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                    edtVendedores.Text = form._value_Selecionados;
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Closing returns Cancel to whoever opened the form.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void edtVendedores_Leave(object sender, EventArgs e)
        {
        }
    }
}
