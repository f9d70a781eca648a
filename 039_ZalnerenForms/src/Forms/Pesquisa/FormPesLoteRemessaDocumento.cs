/*
 * Lists the documents of one remittance batch in a search grid and lets the user remove them one
 * at a time or all at once. The caller sets handleLote before loading, and BeforeLoadData turns it
 * into the grid filter. Delete and the "delete all" button apply the same rule to each document:
 * pending ("P") is deleted, sent ("E") is set to "C" and the user is told to write it off at the
 * bank, and any other status is refused. After each document, the batch is deleted if it has no
 * documents left; otherwise its value and quantity are recalculated.
 */
using DevExpress.XtraGrid.Views.Base;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesLoteRemessaDocumento : Zalneren.Forms.Pesquisa.FormPes
    {
        /// <summary>
        /// Handle of the batch whose documents are listed. It must be set before the data loads,
        /// because BeforeLoadData reads it to build the filter.
        /// </summary>
        public int handleLote;

        public FormPesLoteRemessaDocumento()
        {
            InitializeComponent();
            // "handle" matches the FieldName of the first grid column, which GetRemessa also
            // reads.
            this.Key = "handle";
            this.Chave = "pesLoteRemessaDocumento";
            this.ClassForm = null;
        }

        public override void BeforeLoadData()
        {
            // For example, a handleLote of 42 gives the filter " LRP.LOT_HANDLE = 42".
            this.Filter = string.Format(" LRP.LOT_HANDLE = {0}", this.handleLote);
        }

        protected override void Delete(object value)
        {
            try
            {
                // The key arrives as object and is cast to Int32, so it must hold a boxed int.
                LoteRp loteRemessa = new EntityManagerBLL().Consultar<LoteRp>(c => c.Handle == (Int32)value).FirstOrDefault();
                if (loteRemessa.Situacao == "P")
                {
                    new EntityManagerBLL().DeleteAutoTransaction<LoteRp>((Int32)value);
                }
                else if (loteRemessa.Situacao == "E")
                {
                    loteRemessa.Situacao = "C";
                    new EntityManagerBLL().UpdateAutoTransaction(loteRemessa, loteRemessa.Handle);
                    ControlMessage.ShowMessage("O documento selecionado já foi enviado para o banco.\nEfetue a operação de baixa no internet banking do seu banco.");
                }
                else
                {
                    ControlMessage.ShowMessageError("O documento selecionado não pode ser excluído.");
                }

                // The query filters only by batch, so documents just cancelled to "C" stay in the
                // list; only the others count toward the batch total and quantity.
                var lis = new EntityManagerBLL().Consultar<LoteRp>(c => c.LotHandle.Handle == loteRemessa.LotHandle.Handle).ToList();
                // An empty list means the batch has no document rows left, so the batch record
                // itself is deleted.
                if (!lis.Any())
                {
                    new EntityManagerBLL().DeleteAutoTransaction<Lotes>(loteRemessa.LotHandle.Handle);
                }
                else
                {
                    Lotes o = new EntityManagerBLL().Consultar<Lotes>(c => c.Handle == loteRemessa.LotHandle.Handle).FirstOrDefault();
                    // For example, documents worth 100, 50 and 30, with the 50 one cancelled, give
                    // Valor 130 and Quantidade 2.
                    o.Valor = lis.Where(s => s.Situacao != "C").Sum(s => s.RPHandle.Valor);
                    o.Quantidade = lis.Count(s => s.Situacao != "C");
                    new EntityManagerBLL().SaveAutoTransaction(o);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Joins the "handle" value of every row index from 0 to RowCount-1 into a comma-separated
        /// string, such as "5,7,9". An empty grid gives "".
        /// </summary>
        string GetRemessa()
        {
            int qtdDocumentosSelecionada = this.gridViewPes.RowCount;
            StringBuilder itens = new StringBuilder();
            for (int i = 0; i < qtdDocumentosSelecionada; i++)
            {
                object idRemessa = this.gridViewPes.GetRowCellValue(i, "handle");

                if (itens.Length == 0)
                    itens.Append(idRemessa);
                else
                    itens.Append("," + idRemessa);
            }

            return itens.ToString();
        }

        /// <summary>
        /// Applies the same per-document rule as Delete to every listed row. Messages are collected
        /// in sb and shown together in one error box instead of one box per document.
        /// </summary>
        private void btnExcluirTodos_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                //Confirmação da Ação
                if (ControlMessage.ShowMessageConfirmation("Deseja excluir todos os documentos?"))
                {
                    // The handles go through the joined string and are split back on ',' into
                    // ints.
                    List<int> lstHandles = GetRemessa().TransformarListInt(',');

                    foreach (int rem in lstHandles)
                    {
                        LoteRp loteRemessa = new EntityManagerBLL().Consultar<LoteRp>(c => c.Handle == rem).FirstOrDefault();
                        if (loteRemessa.Situacao == "P")
                        {
                            new EntityManagerBLL().DeleteAutoTransaction<LoteRp>(rem);
                        }
                        else if (loteRemessa.Situacao == "E")
                        {
                            loteRemessa.Situacao = "C";
                            new EntityManagerBLL().UpdateAutoTransaction(loteRemessa, loteRemessa.Handle);
                            sb.AppendLine($"{rem}, O documento selecionado já foi enviado para o banco.\nEfetue a operação de baixa no internet banking do seu banco.");
                        }
                        else
                        {
                            sb.AppendLine($"{rem}, O documento selecionado não pode ser excluído.");
                        }

                        // Batch totals are recalculated after each document, so they stay current
                        // for the documents already processed if a later one fails.
                        var lis = new EntityManagerBLL().Consultar<LoteRp>(c => c.LotHandle.Handle == loteRemessa.LotHandle.Handle).ToList();
                        if (!lis.Any())
                        {
                            new EntityManagerBLL().DeleteAutoTransaction<Lotes>(loteRemessa.LotHandle.Handle);
                        }
                        else
                        {
                            Lotes o = new EntityManagerBLL().Consultar<Lotes>(c => c.Handle == loteRemessa.LotHandle.Handle).FirstOrDefault();
                            o.Valor = lis.Where(s => s.Situacao != "C").Sum(s => s.RPHandle.Valor);
                            o.Quantidade = lis.Count(s => s.Situacao != "C");
                            new EntityManagerBLL().SaveAutoTransaction(o);
                        }
                    }
                }

                if (sb.Length > 0)
                    ControlMessage.ShowMessageError(sb.ToString());

                // Reloads even when the user declines the confirmation.
                this.LoadData();
            }
            catch (Exception ex)
            {
                // Reloading before rethrowing keeps the grid in step with the documents changed
                // before the failure.
                this.LoadData();
                throw ex;
            }
        }
    }
}
