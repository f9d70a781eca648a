/*
 * Business rules for the six group tables (Grupos1 to Grupos6) and related records: checks for
 * duplicate codes, generation of the next numeric code, lookups by handle, filtered and ordered
 * lists, checks whether items reference a group, single-record deletion, and duplication of a
 * Grupos2 through a named query. Most methods create their own EntityManagerBLL, query through its
 * List criteria or Consultar predicate, and return either a bool meaning "any row found" or the
 * rows. Each GetUltimoCodGruposN reads every code of its table and hands the list to
 * GetUltimoCodigoGrupos, which does the arithmetic and padding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using NHibernate.Criterion;
using Zalneren.Entity.Procedures;
using NHibernate.Transform;
using NHibernate;

namespace Zalneren.BLL
{
    public class GruposBLL
    {
        /// <summary>
        /// Fetched from the session manager singleton on each access; within this class only the
        /// static DuplicarGrupo2 uses it.
        /// </summary>
        static NHibernate.ISession NHibernateSession
        {
            get { return Zalneren.DAL.NHibernateSessionManager.Instance.GetSession(); }
        }

        /// <summary>
        /// Returns true when any Grupos3 row already has this exact code; unlike
        /// validaCodigoGrupos3JaCadastrado, no handle is excluded.
        /// </summary>
        public bool validaCodigo(string codigo)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            IList<Grupos3> gr3;

            gr3 = manager.List<Grupos3>(new NHibernate.Criterion.ICriterion[]
                                                                   {
                                                                    NHibernate.Criterion.Restrictions.Eq("Codigo", codigo)
                                                                   }
                                                                  );

            if (gr3.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// True means the code is taken by a Grupos3 row other than the one with this handle, so a
        /// record being edited does not clash with its own code; a handle matching no row makes the
        /// check cover every row.
        /// </summary>
        public bool validaCodigoGrupos3JaCadastrado(string codigo, int handle)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            IList<Grupos3> gruposLancamentos;

            gruposLancamentos = manager.List<Grupos3>(new NHibernate.Criterion.ICriterion[]
                                                                   {
                                                                    NHibernate.Criterion.Restrictions.Eq("Codigo", codigo),
                                                                    Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", handle))
                                                                   }
                                                                  );

            if (gruposLancamentos.Count > 0)
                return true;
            else
                return false;
        }

       
        public string GetUltimoCodGrupos1(short qtdeCasas)
        {
            //Carregar todos os códigos da tabela de grupos1
            EntityManagerBLL manager = new EntityManagerBLL();

            // The predicate x => true selects every Grupos1 row, so all codes are loaded before
            // the next one is derived.
            List<string> todosCodigos = manager.Consultar<Grupos1>(x => true).Select(y => y.Codigo).ToList();

            string codigo = GetUltimoCodigoGrupos(todosCodigos, qtdeCasas);

            return codigo;


        }

        /// <summary>
        /// Finds the largest code that parses as an int, adds one and left-pads with zeros to
        /// qtdeCasas characters; codes that fail int.TryParse, such as ones with letters, are
        /// ignored. Example: codes "003", "010" and "A7" with qtdeCasas 3 give a maximum of 10,
        /// then 11, then "011". An empty list, or one with no numeric code, yields 1, padded to
        /// "001".
        /// </summary>
        public string GetUltimoCodigoGrupos(IList<string> listaCodigos, short qtdeCasas)
        {
            int ultimoCodigo = 0;
            string codigo;

            // With an empty list ultimoCodigo stays 0, so the first code generated is 1.
            if (listaCodigos.Count > 0)  //Caso tenha registro já cadastrado
            {
                foreach (string codigoAux in listaCodigos)
                {
                    int auxInt;
                    // int.TryParse accepts a leading sign and surrounding whitespace, so " 12"
                    // counts as 12, and negative values never beat the starting 0.
                    if (int.TryParse(codigoAux, out auxInt))
                    {
                        if (auxInt > ultimoCodigo)
                        {
                            ultimoCodigo = auxInt;
                        }
                    }
                }
            }

            codigo = "";
            //Ultimo codigo + 1
            ultimoCodigo = ultimoCodigo + 1;
            codigo = ultimoCodigo.ToString();

            // PadLeft never truncates: 1000 with qtdeCasas 3 stays "1000"; a negative qtdeCasas
            // makes PadLeft throw ArgumentOutOfRangeException.
            codigo = codigo.PadLeft(qtdeCasas, '0'); //Completa com zero pela esquerda

            return codigo;
        }

        /// <summary>
        /// Same flow as GetUltimoCodGrupos1 over Grupos2; GetUltimoCodGrupos3 to
        /// GetUltimoCodGrupos6 repeat it, each reading only its own table's codes.
        /// </summary>
        public string GetUltimoCodGrupos2(short qtdeCasas)
        {
            //Carregar todos os códigos da tabela de grupos2
            EntityManagerBLL manager = new EntityManagerBLL();

            List<string> todosCodigos = manager.Consultar<Grupos2>(x => true).Select(y => y.Codigo).ToList();

            string codigo = GetUltimoCodigoGrupos(todosCodigos, qtdeCasas);

            return codigo;
        }

        public string GetUltimoCodGrupos3(short qtdeCasas)
        {
            //Carregar todos os códigos da tabela de grupos3
            EntityManagerBLL manager = new EntityManagerBLL();

            List<string> todosCodigos = manager.Consultar<Grupos3>(x => true).Select(y => y.Codigo).ToList();

            string codigo = GetUltimoCodigoGrupos(todosCodigos, qtdeCasas);

            return codigo;
        }

        public string GetUltimoCodGrupos4(short qtdeCasas)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            List<string> todosCodigos = manager.Consultar<Grupos4>(x => true).Select(y => y.Codigo).ToList();

            string codigo = GetUltimoCodigoGrupos(todosCodigos, qtdeCasas);

            return codigo;
        }

        public string GetUltimoCodGrupos5(short qtdeCasas)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            List<string> todosCodigos = manager.Consultar<Grupos5>(x => true).Select(y => y.Codigo).ToList();

            string codigo = GetUltimoCodigoGrupos(todosCodigos, qtdeCasas);

            return codigo;
        }

        public string GetUltimoCodGrupos6(short qtdeCasas)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            List<string> todosCodigos = manager.Consultar<Grupos6>(x => true).Select(y => y.Codigo).ToList();

            string codigo = GetUltimoCodigoGrupos(todosCodigos, qtdeCasas);

            return codigo;
        }


        public IList<GradesGr5> listaGradesGr5porGrade(Grades grades)
        {
            //Carrega lista de todos os gradesGrupos5 de acordo com a Grade
            EntityManagerBLL manager = new EntityManagerBLL();
            // Compares the GraHandle association with the given Grades entity; returns null, not
            // an empty list, when nothing matches, so callers must test for null.
            List<GradesGr5> lista = manager.Consultar<GradesGr5>(x => x.GraHandle == grades).ToList();

            return lista.Count > 0 ? lista : null;
        }

        public IList<Grupos4> listaGrupos4()
        {
            //Carrega lista de Grupos4
            EntityManagerBLL manager = new EntityManagerBLL();
            // The Handle > 0 predicate leaves out rows with zero or negative handles; the result
            // is in no order set here and is null when empty.
            List<Grupos4> lista = manager.Consultar<Grupos4>(x => x.Handle > 0).ToList();

            return lista.Count > 0 ? lista : null;
        }

       

        /// <summary>
        /// Loads the exception by handle, then deletes it inside a transaction on manager; on
        /// failure it rolls back and rethrows the inner exception if present, else the original.
        /// Returns true only when the delete commits, since every failure path throws.
        /// </summary>
        public bool ExcluirGrupos2Excecoes(int handle)
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            try
            {
                Grupos2Excecoes obj = new EntityManagerBLL().Load<Grupos2Excecoes>(handle);
                manager.BeginTransaction();
                manager.Delete(obj);
                manager.CommitTransaction();
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                throw;
            }
            return true;
        }


        public Grupos1 getGrupos1PorHandle(int handleGrupos1)
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            // Returns the first match, or null when no row has this handle; the two methods below
            // follow the same rule.
            List<Grupos1> lista = manager.Consultar<Grupos1>(x => x.Handle == handleGrupos1).ToList();

            return lista.Count > 0 ? lista[0] : null;
        }

        public Grupos2 getGrupos2PorHandle(int handleGrupos2)
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            List<Grupos2> lista = manager.Consultar<Grupos2>(x => x.Handle == handleGrupos2).ToList();

            return lista.Count > 0 ? lista[0] : null;
        }

        public Grupos2Excecoes getGrupos2ExcecoesPorHandle(int handle)
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            List<Grupos2Excecoes> lista = manager.Consultar<Grupos2Excecoes>(x => x.Handle == handle).ToList();

            return lista.Count > 0 ? lista[0] : null;
        }

        public Grupos2Excecoes getGrupos2ExcecoesPorGr2Handle(int gr2_handle, int handle)
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            // Both conditions must hold: the exception must belong to the Grupos2 with gr2_handle
            // and carry this handle, so a handle from another group gives null.
            List<Grupos2Excecoes> lista = manager.Consultar<Grupos2Excecoes>(x => x.Gr2Handle.Handle == gr2_handle && x.Handle == handle).ToList();

            return lista.Count > 0 ? lista[0] : null;
        }

        public List<Grupos2Excecoes> getListaExcecoesGrupos2(int handleGrupos2)
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            // Unlike the listaGruposN methods this returns an empty list, not null, when the group
            // has no exceptions; rows are ordered by Ordem ascending.
            List<Grupos2Excecoes> lista = manager.Consultar<Grupos2Excecoes>(x => x.Gr2Handle.Handle == handleGrupos2).OrderBy(y=> y.Ordem).ToList();

            return lista;
        }

        public List<Grupos2Excecoes> getListaExcecoesAtivasGrupos2(int handleGrupos2, int handleItem)
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            // A row qualifies when it belongs to the group or to the item and Ativa is true; the
            // parentheses make the Ativa test apply to both branches. Ordered by Ordem ascending,
            // empty list when none.
            List<Grupos2Excecoes> lista = manager.Consultar<Grupos2Excecoes>(x => (x.Gr2Handle.Handle == handleGrupos2 || x.HandleItem.Handle == handleItem) && x.Ativa == true).OrderBy(y => y.Ordem).ToList();

            return lista;
        }
        /// <summary>
        /// True when at least one Itens row points to this Grupos1 handle; the criteria path
        /// Gr1Handle.Handle filters on the association's handle. Grupos2EmItens to Grupos6EmItens
        /// do the same on Gr2Handle to Gr6Handle.
        /// </summary>
        public bool Grupos1EmItens(int grupos1)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            IList<Itens> listaItens;

            listaItens = manager.List<Itens>(new NHibernate.Criterion.ICriterion[]
                                                                   {
                                                                     NHibernate.Criterion.Restrictions.Eq("Gr1Handle.Handle", grupos1)
                                                                   }
                                                                  );
            if (listaItens.Count > 0)
                return true;
            else
                return false;
        }


        public bool Grupos2EmItens(int grupos2)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            IList<Itens> listaItens;

            listaItens = manager.List<Itens>(new NHibernate.Criterion.ICriterion[]
                                                                   {
                                                                     NHibernate.Criterion.Restrictions.Eq("Gr2Handle.Handle", grupos2)
                                                                   }
                                                                  );
            if (listaItens.Count > 0)
                return true;
            else
                return false;
        }

        public bool Grupos3EmItens(int grupos3)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            IList<Itens> listaItens;

            listaItens = manager.List<Itens>(new NHibernate.Criterion.ICriterion[]
                                                                   {
                                                                     NHibernate.Criterion.Restrictions.Eq("Gr3Handle.Handle", grupos3)
                                                                   }
                                                                  );
            if (listaItens.Count > 0)
                return true;
            else
                return false;
        }

        public bool Grupos4EmItens(int grupos4)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            IList<Itens> listaItens;

            listaItens = manager.List<Itens>(new NHibernate.Criterion.ICriterion[]
                                                                   {
                                                                     NHibernate.Criterion.Restrictions.Eq("Gr4Handle.Handle", grupos4)
                                                                   }
                                                                  );
            if (listaItens.Count > 0)
                return true;
            else
                return false;
        }

        public bool Grupos5EmItens(int grupos5)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            IList<Itens> listaItens;

            listaItens = manager.List<Itens>(new NHibernate.Criterion.ICriterion[]
                                                                   {
                                                                     NHibernate.Criterion.Restrictions.Eq("Gr5Handle.Handle", grupos5)
                                                                   }
                                                                  );
            if (listaItens.Count > 0)
                return true;
            else
                return false;
        }

        public bool Grupos6EmItens(int grupos6)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            IList<Itens> listaItens;

            listaItens = manager.List<Itens>(new NHibernate.Criterion.ICriterion[]
                                                                   {
                                                                     NHibernate.Criterion.Restrictions.Eq("Gr6Handle.Handle", grupos6)
                                                                   }
                                                                  );
            if (listaItens.Count > 0)
                return true;
            else
                return false;
        }

        public IList<Grupos1> listaGrupos1()
        {
            //Carrega lista de Grupos1
            EntityManagerBLL manager = new EntityManagerBLL();
            // Ordered by Codigo as text, so "10" sorts before "9" unless the codes share one
            // padded length, as GetUltimoCodigoGrupos produces.
            List<Grupos1> lista = manager.Consultar<Grupos1>(x => x.Handle > 0).OrderBy(y=> y.Codigo).ToList();

            return lista.Count > 0 ? lista : null;
        }

        public IList<Grupos1> listaGrupos1Produtos()
        {
            //Carrega lista de Grupos1
            EntityManagerBLL manager = new EntityManagerBLL();
            // Compares Tipo with the literal "Produto"; other Tipo values are left out, and the
            // result is null when none match.
            List<Grupos1> lista = manager.Consultar<Grupos1>(x => x.Tipo == "Produto").OrderBy(y => y.Codigo).ToList();

            return lista.Count > 0 ? lista : null;
        }

        /// <summary>
        /// Grupos2 counterpart of listaGrupos1: positive handles, ordered by Codigo, null when
        /// empty.
        /// </summary>
        public IList<Grupos2> listaGrupos2()
        {
            //Carrega lista de Grupos2
            EntityManagerBLL manager = new EntityManagerBLL();
            List<Grupos2> lista = manager.Consultar<Grupos2>(x => x.Handle > 0).OrderBy(y=> y.Codigo).ToList();

            return lista.Count > 0 ? lista : null;
        }


        public IList<Grupos2> listaGrupos2VisiveisLancto()
        {
            //Carrega lista de Grupos2
            EntityManagerBLL manager = new EntityManagerBLL();
            // Keeps only rows whose VisivelTelaLancamento flag is true, ordered by Codigo; null
            // when none.
            List<Grupos2> lista = manager.Consultar<Grupos2>(x => x.VisivelTelaLancamento).OrderBy(y => y.Codigo).ToList();

            return lista.Count > 0 ? lista : null;
        }

        public IList<Grupos3> listaGrupos3()
        {
            //Carrega lista de Grupos3
            EntityManagerBLL manager = new EntityManagerBLL();
            List<Grupos3> lista = manager.Consultar<Grupos3>(x => x.Handle > 0).OrderBy(y=> y.Codigo).ToList();

            return lista.Count > 0 ? lista : null;
        }

        
         /// <summary>
         /// Same load, transactional delete, rollback and rethrow pattern as
         /// ExcluirGrupos2Excecoes, applied to a Gr3TabFor row.
         /// </summary>
         public bool ExcluirGr3TabFor(int handle)
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            try
            {
                Gr3TabFor obj = new EntityManagerBLL().Load<Gr3TabFor>(handle);
                manager.BeginTransaction();
                manager.Delete(obj);
                manager.CommitTransaction();
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                throw;
            }
            return true;
        }

        /// <summary>
        /// Runs the p_DuplicarGrupo2 named query with the group handle and user name; each result
        /// row is built through the first constructor reflection returns for p_DuplicarGrupo2, so
        /// column order must match its parameters. Errors are rethrown as their inner exception
        /// when one exists.
        /// </summary>
        public static List<p_DuplicarGrupo2> DuplicarGrupo2(int handleGrupo2, string usuario)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_DuplicarGrupo2");
                query.SetInt32("p_HandleGrupo2", handleGrupo2);
                query.SetString("p_Usuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_DuplicarGrupo2).GetConstructors()[0]));

                return query.List<p_DuplicarGrupo2>() as List<p_DuplicarGrupo2>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                throw;
            }
        }

        /// <summary>
        /// Same check as validaCodigoGrupos3JaCadastrado against Grupos4: true when another row
        /// uses the code. validaCodigoGrupos5JaCadastrado and validaCodigoGrupos6JaCadastrado
        /// repeat it for their tables.
        /// </summary>
        public bool validaCodigoGrupos4JaCadastrado(string codigo, int handle)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            IList<Grupos4> gruposLancamentos;

            gruposLancamentos = manager.List<Grupos4>(new NHibernate.Criterion.ICriterion[]
                                                                   {
                                                                    NHibernate.Criterion.Restrictions.Eq("Codigo", codigo),
                                                                    Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", handle))
                                                                   }
                                                                  );

            if (gruposLancamentos.Count > 0)
                return true;
            else
                return false;
        }

        public bool validaCodigoGrupos5JaCadastrado(string codigo, int handle)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            IList<Grupos5> gruposLancamentos;

            gruposLancamentos = manager.List<Grupos5>(new NHibernate.Criterion.ICriterion[]
                                                                   {
                                                                    NHibernate.Criterion.Restrictions.Eq("Codigo", codigo),
                                                                    Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", handle))
                                                                   }
                                                                  );

            if (gruposLancamentos.Count > 0)
                return true;
            else
                return false;
        }

        public bool validaCodigoGrupos6JaCadastrado(string codigo, int handle)
        {
            EntityManagerBLL manager = new EntityManagerBLL();

            IList<Grupos6> gruposLancamentos;

            gruposLancamentos = manager.List<Grupos6>(new NHibernate.Criterion.ICriterion[]
                                                                   {
                                                                    NHibernate.Criterion.Restrictions.Eq("Codigo", codigo),
                                                                    Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", handle))
                                                                   }
                                                                  );

            if (gruposLancamentos.Count > 0)
                return true;
            else
                return false;
        }
    }
}
