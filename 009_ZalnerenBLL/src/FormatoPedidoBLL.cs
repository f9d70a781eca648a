/*
 * Provides order-format operations over NHibernate: listing a format's fields by line, checking
 * whether a line and column are already taken, deleting a format, writing a rendered order to a
 * text file, and duplicating a format. Queries go either through a session taken from
 * NHibernateSessionManager on each access, or through the EntityManagerBLL and
 * EntityManagerNHibernate wrappers. The print path runs the f_Frm_Pedido named query for one order
 * and one format, then writes each returned row's Conteudo as one line of the output file.
 * Deletion and duplication rethrow the inner exception when one exists.
 */
using System;
using System.Collections.Generic;
using Zalneren.Entity.Procedures;
using Zalneren.Entity;
using NHibernate.Criterion;
using Zalneren.DAL;
using System.IO;
using NHibernate.Transform;
using NHibernate;
using Zalneren.Entity.Functions;

namespace Zalneren.BLL
{
    public class FormatoPedidoBLL
    {
        /// <summary>
        /// Asks the session manager singleton for a session on every access; this class keeps no
        /// session of its own.
        /// </summary>
        static NHibernate.ISession NHibernateSession
        {
            get { return Zalneren.DAL.NHibernateSessionManager.Instance.GetSession(); }
        }

        public IList<CamposFmtpedido> ListCamposFmtPedido(Fmtpedido formatoPedido)
        {

            ICriteria c = NHibernateSession.CreateCriteria("CamposFmtpedido");

            // The filter compares the FpdHandle association with the given entity, and ordering by
            // Linha ascending returns the fields in line order; fields on the same line come back
            // in no order set here.
            c.Add(NHibernate.Criterion.Restrictions.Eq("FpdHandle", formatoPedido)).AddOrder(NHibernate.Criterion.Order.Asc("Linha"));
            return c.List<CamposFmtpedido>();

        }


        public bool ExcluirFormatoPedido(int handleFmtPedido)
        {
            EntityManagerBLL entityManger = new EntityManagerBLL();
            try
            {
                Fmtpedido formatoPedido = new EntityManagerBLL().Load<Fmtpedido>(handleFmtPedido);
                entityManger.BeginTransaction();
                entityManger.Delete(formatoPedido);
                entityManger.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Rolls back, then rethrows the inner exception if there is one, so callers see
                // the underlying cause instead of the wrapper; otherwise the original exception is
                // rethrown.
                entityManger.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                throw;
            }
            return true;
        }

        public bool ValidaLinhaColuna(Fmtpedido formato, byte linha, byte coluna, int handleDesconsiderar)
        {
            EntityManagerNHibernate _entityManagerNHibernate = new EntityManagerNHibernate();

            IList<CamposFmtpedido> listaCampoFormatoPedido;

            listaCampoFormatoPedido = _entityManagerNHibernate.List<CamposFmtpedido>(new NHibernate.Criterion.ICriterion[]
                                                                                     {
                                                                                         NHibernate.Criterion.Restrictions.Eq("FpdHandle", formato),
                                                                                         NHibernate.Criterion.Restrictions.Eq("Linha", linha),
                                                                                         NHibernate.Criterion.Restrictions.Eq("Coluna", coluna),
                                                                                         NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", handleDesconsiderar))
                                                                                     }
                                                                                    );
            // True means a clash: some other field of the same format already sits at this line
            // and column. Excluding handleDesconsiderar lets a field being edited keep its own
            // position; a handle matching no row excludes nothing.
            if (listaCampoFormatoPedido.Count > 0)
                return true;
            else
                return false;
        }

        static List<f_Frm_Pedido> CarregarPedidoFormato(int handlePedido, int handleFormato)
        {
            IQuery query = NHibernateSession.GetNamedQuery("f_Frm_Pedido");
            query.SetInt32("p_HandlePedido", handlePedido);
            query.SetInt32("p_HandleFormato", handleFormato);
            // Each result row is built by passing its columns to the first constructor reflection
            // returns for f_Frm_Pedido, so the query's column order must match that constructor's
            // parameters.
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_Frm_Pedido).GetConstructors()[0]));
            return query.List<f_Frm_Pedido>() as List<f_Frm_Pedido>;
        }

        public bool ExecutarImpressaoPedidoFormato(int handlePedido, int handleFormato, string pathImpressao)
        {
            IList<f_Frm_Pedido> listaPedidoFormato = new List<f_Frm_Pedido>();

            listaPedidoFormato = CarregarPedidoFormato(handlePedido, handleFormato);

            if (listaPedidoFormato != null)
            {
                // File.CreateText creates the file or overwrites an existing one; an empty list
                // still leaves an empty file.
                using (StreamWriter sw = File.CreateText(pathImpressao))
                {
                    foreach (f_Frm_Pedido form in listaPedidoFormato)
                    {
                        sw.WriteLine(form.Conteudo);
                    }

                    sw.Flush();
                    sw.Close();
                }
            }

            // Returns true on every path that does not throw, including when the list is null and
            // no file is written.
            return true;
        }

        public static List<p_DuplicarFormatoPedido> DuplicarFormatoPedido(int handleFormato)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_DuplicarFormatoPedido");
                query.SetInt32("p_HandleFormato", handleFormato);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_DuplicarFormatoPedido).GetConstructors()[0]));

                return query.List<p_DuplicarFormatoPedido>() as List<p_DuplicarFormatoPedido>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                throw;
            }
        }
    }
}
