/*
 * Search form for order types that builds its own list filter and adds a duplicate action to the
 * base search form's flow. The constructor points the base form at the "handle" key column and at
 * FormManTipoPedido for editing. BeforeLoadData turns the public modelo and filHandle fields into
 * Filter before each load. Delete checks for linked orders, deletes, then syncs the removal when
 * the WhatsApp orders licence is on. Duplicating calls a stored procedure and opens the new copy
 * for editing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesTipoPedido : Zalneren.Forms.Pesquisa.FormPes
    {
        /// <summary>
        /// Spliced into the filter as the contents of an IN list, so callers supply comma-separated
        /// values; empty means no model filter.
        /// </summary>
        public string modelo = "";
        /// <summary>
        /// Only values above zero filter by branch.
        /// </summary>
        public int filHandle = 0;

        public FormPesTipoPedido()
        {
            InitializeComponent();
            Key = "handle";                         // Coluna chave
            Chave = "pestipopedido";                // Salva configuração do grid na tabela do usuario

            // Form de manutenção
            ClassForm = typeof(FormManTipoPedido);
        }

        /// <summary>
        /// Excluir Tipo de Pedido
        /// </summary>
        /// <param name="value"></param>
        protected override void Delete(Object value)
        {
            try
            {
                // Loaded before the delete, since the record can no longer be read afterwards and
                // the sync needs its data.
                var virtuSalesDto = new TipoPedidoBLL().LoadTipoPedido((int)value);
                virtuSalesDto.Plataforma = "Nenhuma";
                // Any order linked to this type blocks the delete before anything is removed.
                if (new TipoPedidoBLL().TipoPedidoPossuiLigacaoComPedido((int)value))
                {
                    throw new Exception("Não será possível excluir esse Tipo de Pedido porque possui relacionamento com Pedidos !");
                }

                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction<Tipopedido>((int)value);

                // The sync result is only shown as a message; a failed sync does not undo the
                // delete.
                if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                {
                    var sync = new SyncTipoPedido();
                    RetornoDto ret = sync.Executar(virtuSalesDto);
                    if (!ret.IsValid)
                        ControlMessage.ShowMessage(ret.Message);
                }
            }
            catch (Exception e)
            {
                // The inner exception is rethrown when present, so the caller sees the underlying
                // cause.
                if (e.InnerException != null)
                    throw e.InnerException;
                 throw e;
            }
        }

        public override void BeforeLoadData()
        {
              // Filter is rebuilt from scratch on every load. For example, filHandle 3 and modelo
              // "1,2" give " tp.Fil_Handle = 3 AND  tp.modelo in (1,2)".
              this.Filter = "";
            if (this.filHandle > 0)
                this.Filter = "tp.Fil_Handle = " + this.filHandle;

            if(!String.IsNullOrEmpty(modelo))
            {
                if(!String.IsNullOrEmpty(this.Filter))
                    this.Filter += " AND ";
                this.Filter = " " + this.Filter +  " tp.modelo in (" + this.modelo + ")";
            }
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            int handle;

            DataRow row = gridViewPes.GetFocusedDataRow();

            if (row != null)
            {
                // The key comes from the focused row's "handle" cell, the same column set as Key.
                handle = Convert.ToInt32(gridViewPes.GetFocusedRowCellValue("handle"));

                if (ControlMessage.ShowMessageConfirmation("Deseja realmente duplicar o Tipo de Pedido selecionado?"))
                {

                    IList<p_DuplicarTipoPedido> result = new List<p_DuplicarTipoPedido>();
                    // Only the first returned row is read, so the procedure must return at least
                    // one row, holding the new record's handle.
                    result = TipoPedidoBLL.DuplicarTipoPedido(handle);

                    editarTipoPedido(result[0].HANDLE_TIPOPEDIDO);


                }
            }
            else if (row == null)
            {

                ControlMessage.ShowMessage("Um Tipo de Pedido deve ser selecionado!");
            }
        }

        private void editarTipoPedido(int TipoPedido)
        {
            // Zero or a negative handle skips the edit.
            if (TipoPedido > 0)
            {
                LoadData(TipoPedido);

                // Opens the edit form in update mode. LoadData and PositionLastKeyValue run again
                // only when it returns true.
                if (Update(TipoPedido, OperationForm.Update))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
        }

    }
}
