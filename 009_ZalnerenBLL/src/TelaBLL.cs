/*
 * Saves, loads and lists screen records (Tela) through EntityManagerNHibernate, looking them up by
 * handle or by the Classefull property.
 */
using NHibernate.Criterion;
using Zalneren.DAL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
	public class TelaBLL
	{

		public void SaveTela(Tela tela)
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();

			try
			{
				// The save runs inside a transaction; any exception rolls it back before being
				// rethrown, so a failed save leaves nothing committed.
				manager.BeginTransaction();
				manager.Save(tela);
				manager.CommitTransaction();
			}
			catch (Exception ex)
			{
				manager.RollBackTransaction();
				throw ex;
			}
		}

		public Tela LoadTela(int handle)
		{
			return new EntityManagerNHibernate().Load<Tela>(handle);
		}

		public IList<Tela> ListTela()
		{
			return new EntityManagerNHibernate().ListOrderBy<Tela>("Descricao");
		}


		public IList<Tela> ListTela(string className)
		{
			var manager = new EntityManagerNHibernate();
			ICriterion[] criterion = new SimpleExpression[] { Restrictions.Eq("Classefull", className) };
			return manager.List<Tela>(criterion);
		}

		public int ListTelaHandle(string className)
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();
			ICriterion[] criterion = new SimpleExpression[] { Restrictions.Eq("Classefull", className) };
			IList<Tela> list = manager.List<Tela>(criterion);
			// Returns the first match's handle, or 0 when no screen has this class name.
			if (list.Count > 0)
				return list[0].Handle;
			else
				return 0;
		}
	}
}
