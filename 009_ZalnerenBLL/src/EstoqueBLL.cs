/*
 * Runs the database function mapped as the named query f_ValidarEstoqueItem for one item at one
 * branch. It returns the rows as f_ValidarEstoqueItem objects, each built through that type's
 * first public constructor.
 */
using NHibernate;
using NHibernate.Transform;
using Zalneren.DAL;
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    public class EstoqueBLL
    {
        private static NHibernate.ISession NHibernateSession
        {
            get
            {
                return NHibernateSessionManager.Instance.GetSession();
            }
        }

        

        public static List<Entity.f_ValidarEstoqueItem> ValidarEstoqueItem(int filHandle, int iteHandle, string iteDescricao, decimal iteQuant, decimal iteQuantAnt, string cfgEstNegFat, byte cfgConsifSaldoEfe)
        {
            IQuery sq = NHibernateSession.GetNamedQuery("f_ValidarEstoqueItem");
            sq.SetInt32("p_FIL_HANDLE", filHandle);
            sq.SetInt32("p_ITE_HANDLE", iteHandle);
            sq.SetString("p_ITE_DESCRICAO", iteDescricao);
            sq.SetDecimal("p_ITE_QUANT", iteQuant);
            sq.SetDecimal("p_ITE_QUANT_ANT", iteQuantAnt);
            sq.SetString("p_CFG_EST_NEG_FAT", cfgEstNegFat);
            sq.SetByte("p_CFG_CONSID_SALDO_EFE", cfgConsifSaldoEfe);
            
            // Columns go to that constructor by position, so its parameter list must match the
            // function's output columns in order and type.
            sq.SetResultTransformer(new AliasToBeanConstructorResultTransformer(
            typeof(f_ValidarEstoqueItem).GetConstructors()[0]));

            return sq.List<f_ValidarEstoqueItem>() as List<f_ValidarEstoqueItem>;
        }
    }
}
