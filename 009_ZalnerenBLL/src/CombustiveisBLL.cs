/*
 * Answers whether any vehicle references a given fuel handle, by listing Veiculos whose
 * HandleCombustivel.Handle equals it and testing the count.
 */
using System.Collections.Generic;
using Zalneren.DAL;
using Zalneren.Entity;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;

namespace Zalneren.BLL
{
    public class CombustiveisBLL
    {
        public bool CombustivelEmVeiculo(int combustivel)
        {
            EntityManagerNHibernate emNHibernte = new EntityManagerNHibernate();

            IList<Veiculos> listaVeiculos;
            listaVeiculos = emNHibernte.List<Veiculos>(Restrictions.Eq("HandleCombustivel.Handle", combustivel));

            // An empty result means no vehicle uses the fuel.
            if (listaVeiculos.Count > 0)
                return true;
            else
                return false;
        }
    }
}
