/*
 * Looks up a TipoDocumento by its Handle with a criteria query on a new EntityManagerNHibernate.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using Zalneren.DAL;
using NHibernate;
using NHibernate.SqlCommand;
using NHibernate.Type;
using NHibernate.Criterion;
using Zalneren.Entity;
using Zalneren.Entity.Functions;
using NHibernate.Transform;
using System.Collections;
using System.Data.Common;

namespace Zalneren.BLL
{
	public class TipoDocumentoBLL
	{
		public static TipoDocumento GetTipoDocumento(int handle)
		{
			EntityManagerNHibernate em = new EntityManagerNHibernate();
			IList<TipoDocumento> lista;
			ICriterion[] filtro = new ICriterion[]{ Restrictions.Eq("Handle", handle) };
					
			lista = em.List<TipoDocumento>(filtro);
			// Returns the first match, or null when no row has that handle.
			if (lista.Count > 0)
				return lista[0];
			else
				return null;
		}
	}
}
