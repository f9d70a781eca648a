/*
 * Shows the items of one Fidelidade in the search grid and sends insert, edit and delete to
 * FormManFidelidadeItens. When _fidelidade is set, BeforeLoadData limits the grid to its items,
 * and the same object is passed to every maintenance form this class opens. Delete removes the row
 * in its own transaction. Then, if the license allows WhatsApp orders, it sends a copy of the
 * item, with Plataforma set to "Nenhuma", to SyncFidelidadeItem.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesFidelidadeItens : FormPes
    {
        /// <summary>
        /// FormPesFidelidadeItens_Shown reads Regra from this without a null check, so set it
        /// before the form is shown. When it is null, BeforeLoadData leaves Filter empty.
        /// </summary>
        public Fidelidade _fidelidade { get; set; }

        public FormPesFidelidadeItens()
        {
            InitializeComponent();

            // Matches the "handle" FieldName of the first grid column.
            Key = "handle";
            Chave = "PesFidelidadeItens";
            ClassForm = typeof(FormManFidelidadeItens);
        }

        public override void BeforeLoadData()
        {
            // Filter is cleared first so that a value from an earlier load never stays. For
            // example, Handle 7 gives "FI.HandleFidelidade = 7".
            Filter = "";
            if (_fidelidade != null) Filter = "FI.HandleFidelidade = " + _fidelidade.Handle.ToString();
        }

        protected override void Delete(object value)
        {
            try
            {
                new EntityManagerBLL().Clear();

                // The item is read before deletion so that it can still be passed to the sync
                // after the row is gone. If no row has this handle, FirstOrDefault gives null, and
                // the next line throws into the outer catch.
                var item = managerBll.Consultar<FidelidadeItens>(c => c.Handle == (int)value).FirstOrDefault();
                // Only this copy is changed for the sync; the row deleted below is a separate
                // instance loaded by Load.
                item.Plataforma = "Nenhuma";
                
                var entityBLL = new EntityManagerBLL();
                try
                {
                    FidelidadeItens _cfidelidadeitens = new EntityManagerBLL().Load<FidelidadeItens>((int)value);
                    entityBLL.BeginTransaction();
                    entityBLL.Delete(_cfidelidadeitens);
                    entityBLL.CommitTransaction();
                }
                catch (Exception ex)
                {
                    entityBLL.RollBackTransaction();
                    // Rethrows the inner exception when there is one; the outer catch then wraps
                    // it with the fixed message.
                    if (ex.InnerException != null) throw ex.InnerException;
                    throw;
                }

                if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                {
                    // Sync failures are only shown, not thrown, because the deletion has already
                    // been committed.
                    try
                    {
                        var sync = new SyncFidelidadeItem();
                        var ret = sync.Executar(item);

                        if (!ret.IsValid)
                            ControlMessage.ShowMessage(ret.Message);
                    }
                    catch (Exception exSync)
                    {
                        ControlMessage.ShowMessage(exSync.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure before the sync reaches the caller under this
                // one message.
                throw new Exception("Não foi possível excluir este item.\n" + 
                    (ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) 
                                               : string.Format("{0}\n", ex.Message)));
            }
        }

        protected override bool Insert()
        {
            try
            {
                var frm = new FormManFidelidadeItens();
                frm._fidelidade = _fidelidade;
                frm.Operation = OperationForm.Insert;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Keeps the key of the new record, if the form returned one.
                    if (frm.KeyValue != null) handleManutencao = frm.KeyValue;
                    return true;
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message)
                                                                          : string.Format("{0}\n", ex.Message));
            }
            return false;
        }

        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (ClassForm != null)
                {
                    FormManFidelidadeItens frm = new FormManFidelidadeItens();
                    frm._fidelidade = _fidelidade;

                    frm.KeyValue = value;
                    // Recorded before the dialog opens, so it is kept even when the user cancels.
                    handleManutencao = value;
                    frm.Operation = op;
                    if (frm.ShowDialog() == DialogResult.OK) return true;
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.InnerException != null ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message)
                                                                          : string.Format("{0}\n", ex.Message));
            }
            return false;
        }

        private string getValorRegistroPosicionadoNoGrid(string coluna, GridView grid)
        {
            // Returns an empty string when the grid has no focused data row.
            string valor = string.Empty;

            DataRow currentRow = grid.GetFocusedDataRow();
            if (currentRow != null)
                valor = grid.GetFocusedRowCellValue(coluna).ToString();

            return valor;
        }

        private void FormPesFidelidadeItens_Shown(object sender, EventArgs e)
        {
            this.Text = this.Text + " (" + _fidelidade.Regra + ")";
        }
    }
}
