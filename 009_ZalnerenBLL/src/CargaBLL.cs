/*
 * Assigns a load (CAR_HANDLE) to the orders, invoices, receivables and movements of one or more
 * order batches, and clears it again, by running raw SQL UPDATEs inside an EntityManagerBLL
 * transaction. MontarCarga walks the given batch ids and passes the handle down from orders to
 * invoices, then to RECPAG and MOVIMENTOS. DesmontarCarga nulls the handle in each of those tables
 * for the given load. The two query methods supply the selection lists: invoiced batches not yet
 * loaded, and batches already in a load, each row with _Processar preset.
 */
using System;
using System.Collections.Generic;
using Zalneren.Entity;
using  Zalneren.Entity.DTO;

namespace Zalneren.BLL
{
    public class CargaBLL
        
    {
        public CargaBLL()
            {
            }

        /// <summary>
        /// listaPedidoLote is a comma-separated list of batch ids, e.g. "12, 15" processes batches
        /// 12 and 15; each piece is trimmed and parsed as int, so an empty or non-numeric piece
        /// throws and rolls back the whole load.
        /// </summary>
        public void MontarCarga(int handleCarga, string listaPedidoLote)
        {
            EntityManagerBLL  managerBll = new EntityManagerBLL();
            try
            {
                managerBll.BeginTransaction();

                foreach (string id in listaPedidoLote.Split(','))
                {
                    string SqlPedido = "UPDATE G_PEDIDOS SET CAR_HANDLE = " + handleCarga.ToString()
                                                      + " WHERE PEDL_HANDLE = " + int.Parse(id.Trim()).ToString();
                    managerBll.ExecuteNonQuery(SqlPedido);

                    // Invoices are reached through their items' order items, so any invoice
                    // holding an item from an order in this batch receives the load.
                    string SqlNota = "UPDATE NTA SET NTA.CAR_HANDLE = " + handleCarga.ToString()
	                                + " FROM NOTAS NTA"
                                    + " INNER JOIN ITENS_NOTA INO ON INO.NTA_HANDLE = NTA.HANDLE"
                                    + " INNER JOIN G_ITENS_PED GIP ON GIP.HANDLE = INO.GIP_HANDLE"
                                    + " INNER JOIN G_PEDIDOS GPE ON GPE.HANDLE = GIP.GPE_HANDLE"
                                    +"  WHERE GPE.PEDL_HANDLE = " + int.Parse(id.Trim()).ToString();
                    managerBll.ExecuteNonQuery(SqlNota);

                    // Depends on the invoice update above, since receivables copy CAR_HANDLE from
                    // invoices that already carry this load; it matches every invoice with the
                    // load, so invoices from earlier batches are rewritten with the same value on
                    // each pass.
                    string SqlRecpag = "UPDATE RPG SET RPG.CAR_HANDLE = NTA.CAR_HANDLE "
                                    + " FROM RECPAG RPG"
                                    + " INNER JOIN NOTAS NTA ON NTA.HANDLE = RPG.NTA_HANDLE "
                                    + " WHERE NTA.CAR_HANDLE = " + handleCarga.ToString();
                    managerBll.ExecuteNonQuery(SqlRecpag);

                    // Depends in turn on the RECPAG step, copying the load to the movements of
                    // receivables that now carry it.
                    string SqlMovimentos = "UPDATE MOV SET MOV.CAR_HANDLE = RPG.CAR_HANDLE"
                                            +" FROM RECPAG RPG "
                                            +" INNER JOIN MOVIMENTOS MOV ON MOV.R_P_HANDLE = RPG.HANDLE"
                                            +" WHERE RPG.CAR_HANDLE = " + handleCarga.ToString();
                    managerBll.ExecuteNonQuery(SqlMovimentos);
                }

                managerBll.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Rolls back every batch processed so far; when an inner exception exists it is
                // thrown in place of the outer one.
                managerBll.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            
        }
        /// <summary>
        /// Remove o id da carga de pedidos, notas e recpags
        /// </summary>
        /// <param name="handleCarga"></param>
        public void DesmontarCarga(int handleCarga)
        {
            EntityManagerBLL managerBll = new EntityManagerBLL();
            try
            {
                managerBll.BeginTransaction();

                // Clears the tables in the reverse of the assignment order, from movements up to
                // orders; each statement matches only on CAR_HANDLE, so every row carrying this
                // load is cleared, however it got it.
                string SqlMovimento = "UPDATE MOVIMENTOS SET CAR_HANDLE = NULL WHERE CAR_HANDLE = " + handleCarga.ToString();
                managerBll.ExecuteNonQuery(SqlMovimento);

                string SqlRecpag = "UPDATE RECPAG SET CAR_HANDLE = NULL WHERE CAR_HANDLE = " + handleCarga.ToString();
                managerBll.ExecuteNonQuery(SqlRecpag);

                string SqlNota = "UPDATE NOTAS SET CAR_HANDLE = NULL WHERE CAR_HANDLE = " + handleCarga.ToString();
                managerBll.ExecuteNonQuery(SqlNota);

                string SqlPedido = "UPDATE G_PEDIDOS SET CAR_HANDLE = NULL WHERE CAR_HANDLE = " + handleCarga.ToString();
                managerBll.ExecuteNonQuery(SqlPedido);

                

                managerBll.CommitTransaction();
            }
            catch (Exception ex)
            {
                managerBll.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            
        }

        /// <summary>
        /// Retorna uma lista de montar a carga
        /// </summary>
        /// <returns></returns>
        public IList<CargaDto> QueryMontaCarga()
        {
            // Lists invoiced batches where no order has a load yet. CARGA counts orders with a
            // non-zero CAR_HANDLE. DATA is converted to dd/mm/yyyy text, so sorting converts it
            // back to a date to order by calendar date.
            string query = "SELECT V.HANDLE AS Handle, V.DATA as Data, V.DESCRICAO as Descricao, V.CARGA AS Carga "
                                + "FROM ("
                                +"  SELECT PEDL.HANDLE "
                                +"         , CONVERT(VARCHAR, PEDL.DATA, 103) AS DATA "
                                +"         , PEDL.DESCRICAO "
                                +"         , (SELECT    SUM(CASE WHEN ISNULL(GPE.CAR_HANDLE, 0) = 0 THEN 0 ELSE 1 END) "
                                +"              FROM G_PEDIDOS GPE "
                                +"             WHERE GPE.PEDL_HANDLE = PEDL.HANDLE) AS CARGA "
                                +"  FROM PEDIDOS_LOTE PEDL "
                                +"  WHERE ISNULL(PEDL.FATURADO, 0) = 1 "
                                +"  ) AS V "
                                +"  WHERE V.CARGA = 0 "
                                +"  ORDER BY CONVERT(DATETIME, V.DATA, 103), V.HANDLE";
            
            // Empty type and parameter dictionaries are passed because the SQL has no parameters.
            IList <CargaDto> listLote = new Zalneren.DAL.EntityManagerNHibernate().CreateQuery<CargaDto>(query, new Dictionary<string, NHibernate.Type.IType>(), new Dictionary<string, object>());

            foreach (CargaDto c in listLote)
            {
                // Available batches start unselected, while QueryDesmontaCarga presets its rows to
                // selected.
                c._Processar = false;
            }

            return listLote;
        }


        /// <summary>
        /// Retorna uma lista para desmontar a carga
        /// </summary>
        /// <param name="handleCarga"></param>
        /// <returns></returns>
        public IList<CargaDto> QueryDesmontaCarga(int handleCarga)
        {
            // DISTINCT gives one row per batch however many of its orders are in the load, and
            // Carga is the constant 0 here.
            string query = "SELECT DISTINCT PEDL.HANDLE AS Handle, CONVERT(VARCHAR,PEDL.DATA,103) as Data "
                                + ", PEDL.DESCRICAO as Descricao, 0 as Carga "
                                + "FROM G_PEDIDOS GPE INNER JOIN PEDIDOS_LOTE PEDL ON PEDL.HANDLE = GPE.PEDL_HANDLE "
                                + "WHERE GPE.CAR_HANDLE = " + handleCarga.ToString();
            
            IList<CargaDto> listLote = new Zalneren.DAL.EntityManagerNHibernate().CreateQuery<CargaDto>(query, new Dictionary<string, NHibernate.Type.IType>(), new Dictionary<string, object>());

            foreach (CargaDto c in listLote)
            {
                c._Processar = true;
            }

            return listLote;
        }
    }
}
