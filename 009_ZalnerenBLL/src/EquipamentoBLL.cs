/*
 * Loads, queries and maintains Equipamento records and their EquipamentoServicos through
 * NHibernate. Pending services are listed with a criteria query on the session, billing runs a
 * named query, and the existence checks build restrictions through the entity managers and answer
 * true when any row matches. Deletion wraps a loaded service in an explicit transaction that is
 * rolled back on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.DAL;
using Zalneren.Entity;
using NHibernate;
using NHibernate.Criterion;

namespace Zalneren.BLL
{
  public class EquipamentoBLL
  {
    public Zalneren.Entity.Equipamento getDadosEquipamento(int handle)
    {
      return new EntityManagerNHibernate().Load<Equipamento>(handle);
    }

    /// <summary>
    /// Resolved from the session manager on each access; used by the criteria listing and the
    /// billing query.
    /// </summary>
    private static ISession NHibernateSession
    {
      get { return NHibernateSessionManager.Instance.GetSession(); }
    }

    public IList<Equipamento> QueryEquipamento(string sql) {
     return new EntityManagerNHibernate().Query<Equipamento>(sql);
    }

    /// <summary>
    /// Lists only services with Status "Pendente" (as the service screen saves it). Each null or empty filter is skipped, and filial
    /// 0 or less means all branches. Both date bounds are inclusive.
    /// </summary>
    public IList<EquipamentoServicos> ListServicosEquipamento(DateTime? datainicial, DateTime? datafinal, System.Collections.ICollection pessoas, string tipo_servico, System.Collections.ICollection equipamento, int filial)
    {
     // Each added restriction is ANDed with the rest, so a service must pass every filter
     // supplied.
     ICriteria criteria = NHibernateSession.CreateCriteria(typeof(EquipamentoServicos));


      if (pessoas != null)
        criteria.Add(Expression.In("PesHandle", pessoas));

      if (datainicial != null)
        criteria.Add(Expression.Ge("Data", datainicial));

      if (datafinal != null)
        criteria.Add(Expression.Le("Data", datafinal));

      if (!string.IsNullOrEmpty(tipo_servico))
        criteria.Add(Expression.Eq("TipoServico", tipo_servico));

      if (equipamento != null)
        criteria.Add(Expression.In("EquipamentoHandle", equipamento));

      criteria.Add(Expression.Eq("Status", "Pendente"));


      if (filial > 0)
       criteria.Add(Expression.Eq("FilHandle.Handle", filial));

      return criteria.List<EquipamentoServicos>();

    }


    /// <summary>
    /// Parses handle with Convert.ToInt32, so non-numeric text throws and null text searches for
    /// handle 0; returns the first match or null.
    /// </summary>
    public static Equipamento GetEquipamentoPorHandle(string handle)
    {
      EntityManagerNHibernate objEntity = new EntityManagerNHibernate();

      SimpleExpression[] restricoes = new SimpleExpression[] {
       Restrictions.Eq("Handle", Convert.ToInt32(handle)),                                                                                   };

      IList<Equipamento> list = objEntity.List<Equipamento>(restricoes);

      if (list.Count > 0)
        return list[0];
      return null;
    }


    /// <summary>
    /// Runs the named billing query with note type, payment condition, billing date, handle list
    /// text and user, building rows through the first public constructor of
    /// pServicoEquipamento_Gerar_Faturamento.
    /// </summary>
    public static List<pServicoEquipamento_Gerar_Faturamento> GerarFaturamento(int tiponota, int handlecondicao,DateTime datafaturamento, string listahandle, string usuario)
    {
      try
      {
        IQuery q = NHibernateSession.GetNamedQuery("pServicoEquipamento_Gerar_Faturamento");
        q.SetInt32("p_HandleTipoNota", tiponota);
        q.SetInt32("p_HandleCondicao", handlecondicao);
        q.SetDateTime("p_DtFaturamento", datafaturamento);
        q.SetString("p_ListaHandle", listahandle);
        q.SetString("p_Usuario", usuario);
        q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pServicoEquipamento_Gerar_Faturamento).GetConstructors()[0]));

        // Because of the as cast, the caller gets null if NHibernate returns an IList that is not
        // a List<T>.
        var result = (q.List<pServicoEquipamento_Gerar_Faturamento>() as List<pServicoEquipamento_Gerar_Faturamento>);
        return result;
      }
      catch (Exception ex)
      {
       if (ex.InnerException != null) throw ex.InnerException;
       throw;
      }
    }

    /// <summary>
    /// Returns the distinct equipment referenced by services that have one, or null rather than an
    /// empty list when there is none.
    /// </summary>
    public IList<Equipamento> ListEquipamentoEmEquipamentoServico() {
     EntityManagerBLL objEntity = new EntityManagerBLL();

     var equipamento = objEntity.Consultar<EquipamentoServicos>(x => x.EquipamentoHandle != null);
     if (equipamento.Any())
     {
      var equipamentoHandle = equipamento.Select(item => item.EquipamentoHandle).Distinct();
      if (equipamentoHandle.Any())
       return equipamentoHandle.ToList();
      return null;
     }
     return null;

    }

    public EquipamentoServicos LoadEquipamentoServicos(int handle)
    {
     return new EntityManagerNHibernate().Load<EquipamentoServicos>(handle);
    }

     /// <summary>
     /// Loads the service through a separate EntityManagerBLL, then deletes it inside a transaction
     /// on objEntity; a failure rolls that transaction back and rethrows, so true is returned only
     /// after a commit.
     /// </summary>
     public bool ExcluirEquipamentoServico(int handle)
  {
   EntityManagerBLL objEntity = new EntityManagerBLL();
   try
   {
    EquipamentoServicos equipamentoServico = new EntityManagerBLL().Load<EquipamentoServicos>(handle);
    objEntity.BeginTransaction();
    objEntity.Delete(equipamentoServico);
    objEntity.CommitTransaction();
   }
   catch (Exception ex)
   {
    objEntity.RollBackTransaction();
    if (ex.InnerException != null) throw ex.InnerException;
    throw;
   }
   return true;
  }

   /// <summary>
   /// True when at least one Os references the equipment through HandleEquipamento.
   /// </summary>
   public bool EquipamentoEmOS(int equipamentoHandle)
   {

     EntityManagerNHibernate objEntity = new EntityManagerNHibernate();

     SimpleExpression[] restricoes = new SimpleExpression[] {
       Restrictions.Eq("HandleEquipamento.Handle", equipamentoHandle)                                                                                   };

     IList<Os> list = objEntity.List<Os>(restricoes);
     if (list.Count > 0)
       return true;
     return false;
   }

   /// <summary>
   /// True when at least one EquipamentoServicos row references the equipment.
   /// </summary>
   public bool EquipamentoEmServico(int equipamentoHandle)
   {

     EntityManagerNHibernate objEntity = new EntityManagerNHibernate();

     SimpleExpression[] restricoes = new SimpleExpression[] {
       Restrictions.Eq("EquipamentoHandle.Handle", equipamentoHandle)                                                                                   };

     IList<EquipamentoServicos> list = objEntity.List<EquipamentoServicos>(restricoes);
     if (list.Count > 0)
       return true;
     return false;
   }

   /// <summary>
   /// True when another Equipamento already has this Placa; the record with the given handle is
   /// excluded, so re-saving equipment 5 with its own plate returns false, while a plate also held
   /// by equipment 8 returns true.
   /// </summary>
   public bool validaEquipamentoJaCadastrado(string placa, int handle)
   {

     EntityManagerBLL objEntity = new EntityManagerBLL();

     AbstractCriterion[] restricoes = new AbstractCriterion[] {
       Restrictions.Eq("Placa", placa), Restrictions.Not(Restrictions.Eq("Handle",handle))  };

     IList<Equipamento> list = objEntity.List<Equipamento>(restricoes);
     if (list.Count > 0)
       return true;
     return false;
   }
  }
}
