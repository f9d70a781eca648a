/*
 * Two existence checks: whether any TipoAbatimento refers to a given tax handle, and whether any
 * NotaAbatimento refers to a given abatement type, each through an equality criterion on the
 * associated entity's Handle.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using System.Collections.Generic;
using NHibernate.Criterion;

namespace Zalneren.BLL
{ 
	public class TipoAbatimentoBLL
	{
		
		public bool ImpostoEmTipoAbatimento(int imposto)
		{
			EntityManagerNHibernate em = new EntityManagerNHibernate();
			IList<TipoAbatimento> listaTempTipoAbatimento;
			// The path HandleImposto.Handle compares the id of the referenced tax; matching rows
			// are loaded in full only so their count can be tested.
			SimpleExpression[] filtro = new SimpleExpression[] { Restrictions.Eq("HandleImposto.Handle", imposto) };
			listaTempTipoAbatimento = em.List<TipoAbatimento>(filtro);
			if (listaTempTipoAbatimento.Count > 0)
				return true;
			else 
				return false;
		}

		public bool TipoAbatimentoEmNota(int tipoAbatimento)
		{
			EntityManagerNHibernate em = new EntityManagerNHibernate();
			IList<NotaAbatimento> nota;
			SimpleExpression[] filtro = new SimpleExpression[] {Restrictions.Eq("AbtHandle.Handle", tipoAbatimento) };
			
			nota =  em.List<NotaAbatimento>(filtro);
			if (nota.Count > 0)
				return true;
			else
				return false;
		}
	} 
}
