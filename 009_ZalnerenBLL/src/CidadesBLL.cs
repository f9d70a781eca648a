/*
 * Finds cities (Cidades) by handle, name plus state, or IBGE code, and loads neighbourhoods and
 * city regions. It also looks up a neighbourhood by name with accents ignored, and copies a
 * region's freight value onto all of its neighbourhoods. A helper extracts the state from a
 * pipe-separated city lookup string. Single-record lookups return the first match, or null, or 0
 * for the native bairro query.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Zalneren.BLL
{
    public class CidadesBLL
    {
        public Cidades GetCidadePorHandle(int handleCidade)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Cidades> listaCidade = entityManager.List<Cidades>(NHibernate.Criterion.Restrictions.Eq("Handle", handleCidade));
            if (listaCidade.Count > 0)
                return listaCidade[0];
            else
                return null;
        }

        public Cidades GetCidadePorNomeUF(string nome, string uf)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // Resolves the state abbreviation to its UF record through UfBLL first, then filters
            // on both the city name and that UF's handle.
            IList<Cidades> listaCidade = entityManager.List<Cidades>(NHibernate.Criterion.Restrictions.Eq("Nome", nome), NHibernate.Criterion.Restrictions.Eq("UfHandle.Handle", new UfBLL().GetUfPorSigla(uf).Handle));
            if (listaCidade.Count > 0)
                return listaCidade[0];
            else
                return null;
        }

        public IList<Cidades> Query(string sql)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            return entityManager.Query<Cidades>(sql);
        }

        public IList<CidadesIbge> QueryCidadeIBGE(string sql)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            return entityManager.Query<CidadesIbge>(sql);
        }

        public Cidades GetCidadePorIbge(string ibge)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Cidades> listaCidade = entityManager.List<Cidades>(NHibernate.Criterion.Restrictions.Eq("Ibge", ibge));
            if (listaCidade.Count > 0)
                return listaCidade[0];
            else
                return null;
        }

        public Bairros getBairroPorHandle(int handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            return entityManager.Load<Bairros>(handle);
        }

        public RegioesCidade getRegioesCidadePorHandle(int handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            return entityManager.Load<RegioesCidade>(handle);
        }

        public static int GetBairroPorCidadeNomeSemAcento(int handleCidade, string nomeBairro)
        {
            // Builds native SQL against BAIRROS. A null name becomes empty, and single quotes are
            // doubled so the value stays one literal, e.g. D'Ávila becomes 'D''Ávila'.
            // dbo.f_RemoverAcentos is applied to both sides so accents do not affect the match.
            DataTable dtbBairro = new EntityManagerNHibernate().NativeQuery(" SELECT TOP 1 " +
                                                                            "   HANDLE" +
                                                                            " FROM BAIRROS" +
                                                                            " WHERE" +
                                                                            "    CID_HANDLE = " + handleCidade.ToString() +
                                                                            "   AND dbo.f_RemoverAcentos(NOME) = dbo.f_RemoverAcentos( '" + (nomeBairro ?? "").Replace("'", "''") + "')");
            // Returns 0 when no neighbourhood matches.
            return dtbBairro.Rows.Count > 0 ? Convert.ToInt32(dtbBairro.Rows[0]["HANDLE"]) : 0;
        }

        public IList<Bairros> ListBairrosPorRegiaoCidade(RegioesCidade regiaoCidade)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Filters by comparing the RegHandle reference to the given region object.
            List<Bairros> consulta = entityManagerBLL.Consultar<Bairros>(x => x.RegHandle == regiaoCidade).ToList();
            return consulta;
        }

        public bool atualizarValorFreteBairros(RegioesCidade regiaoCidade)
        {
            // Each neighbourhood of the region gets the region's ValorFrete and is saved with its
            // own auto-transaction update, so the updates are not committed together. The method
            // returns true even when the list is empty.
            IList<Bairros> listaBairros = ListBairrosPorRegiaoCidade(regiaoCidade);
            if (listaBairros != null)
            {
                foreach (Bairros bairro in listaBairros)
                {
                    bairro.Valor = regiaoCidade.ValorFrete;
                    // Clear is called on a new EntityManagerBLL before every single update.
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().UpdateAutoTransaction(bairro, bairro.Handle);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the trimmed text after the first '|', e.g. "Curitiba | PR" gives "PR", or an
        /// empty string for null or empty input.
        /// </summary>
        public static String getUfLookupCidade(String conteudoLookupCidade)
        {
            String uf = "";
            if (!String.IsNullOrEmpty(conteudoLookupCidade))
            {
                String[] retorno = conteudoLookupCidade.Split('|');
                // A non-empty value must contain at least one '|', or indexing retorno[1] throws.
                uf = retorno[1].Trim();
            }
            return uf;
        }
    }
}
