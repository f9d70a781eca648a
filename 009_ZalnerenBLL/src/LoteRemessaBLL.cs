/*
 * Marks a remittance lot as situation "E" with the current date. Every LoteRp row linked to the
 * lot is updated first, then the Lotes row itself, each saved through SaveAutoTransaction on a
 * manager created for this call. Any failure is rethrown wrapped in a new exception with its own
 * message.
 */
using System;
using System.Linq;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;

namespace Zalneren.BLL
{
    public class LoteRemessaBLL
    {
        public void AtualizarSituacao(int handleLoteRemessa)
        {
            try
            {
                EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
                var lotes = entityManagerBLL.Consultar<LoteRp>(c => c.LotHandle.Handle == handleLoteRemessa).ToList();

                foreach (LoteRp loteRp in lotes)
                {
                    loteRp.Situacao = "E";
                    loteRp.SituacaoData = DateTimeUtil.GetDataAtual();
                    entityManagerBLL.SaveAutoTransaction(loteRp);
                }

                // If no lot has this handle, FirstOrDefault yields null and the next line throws,
                // which the catch wraps like any other error.
                var loteRemessa = entityManagerBLL.Consultar<Lotes>(c=>c.Handle==handleLoteRemessa).FirstOrDefault();

                loteRemessa.Situacao = "E";
                loteRemessa.SituacaoData = DateTimeUtil.GetDataAtual();
                entityManagerBLL.SaveAutoTransaction(loteRemessa);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao atualizar lote de remessa.", ex);
            }
        }
    }
}
