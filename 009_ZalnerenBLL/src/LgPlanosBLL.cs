/*
 * Answers lookup, listing, existence and next-code questions about account plans and their groups,
 * accounts, cost centres and history records. Most methods open their own EntityManagerBLL and
 * filter with a LINQ predicate. Single lookups return the first match or null, and lists return
 * null rather than an empty list. Existence checks take a handle to leave out, so a record being
 * edited is not counted against itself. All seven Excluir methods share one load, delete and
 * commit sequence with rollback on failure, while getFormatarClassificacao and
 * getNivelClassificacao work only on strings, fitting a dotted classification to a group mask.
 */
using System;
using System.Collections.Generic;
using Zalneren.Entity;
using System.Linq;
using Zalneren.DAL;
using NHibernate;
using NHibernate.Transform;
using NHibernate.Linq;
using System.Data;
using Zalneren.Component.Infra.Util;

namespace Zalneren.BLL
{
    public class LgPlanosBLL
    {
        /// <summary>
        /// Fetches the session from NHibernateSessionManager.Instance on every access instead of
        /// holding one; only setAtualizarPlanoEspelho uses it.
        /// </summary>
        private static NHibernate.ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        /// <summary>
        /// Filters LgPlanos by handle and returns the first match, or null when nothing matches;
        /// the other get...PorHandle lookups below follow the same first-or-null rule.
        /// </summary>
        public LgPlanos getPlanoPorHandle(int handle)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanos> consulta = emBLL.Consultar<LgPlanos>(x => x.Handle == handle).ToList();
            return consulta.Count > 0 ? consulta[0] : null;
        }

        /// <summary>
        /// Matches on PlanHandle, a property separate from Handle, so this lookup and
        /// getPlanoPorHandle are not interchangeable.
        /// </summary>
        public LgPlanos getPlanoPorPlanHandle(int plnHandle)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanos> consulta = emBLL.Consultar<LgPlanos>(x => x.PlanHandle == plnHandle).ToList();
            return consulta.Count > 0 ? consulta[0] : null;
        }

        public LgPlanogrupos getGrupoPorHandle(int handle)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanogrupos> consulta = emBLL.Consultar<LgPlanogrupos>(x => x.Handle == handle).ToList();
            return consulta.Count > 0 ? consulta[0] : null;
        }

        public LgPlanoctas getContaPorHandle(int handle)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanoctas> consulta = emBLL.Consultar<LgPlanoctas>(x => x.Handle == handle).ToList();
            return consulta.Count > 0 ? consulta[0] : null;
        }

        public LgCentcust getCentroCustosPorHandle(int handle)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgCentcust> consulta = emBLL.Consultar<LgCentcust>(x => x.Handle == handle).ToList();
            return consulta.Count > 0 ? consulta[0] : null;
        }

        /// <summary>
        /// Navigates to the owning plan's Handle, so callers pass plan and reduced number as plain
        /// ints; returns the first account of that plan with this NReduzido, or null.
        /// </summary>
        public LgPlanoctas getContaPorReduzido(int handlePlano, int reduzido)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanoctas> consulta = emBLL.Consultar<LgPlanoctas>(x => x.PlnHandle.Handle == handlePlano && x.NReduzido == reduzido).ToList();
            return consulta.Count > 0 ? consulta[0] : null;
        }

        /// <summary>
        /// handleDesconsiderar drops one record from the match, letting an edited account be
        /// checked without finding itself; pass a handle no account has to search the whole plan.
        /// </summary>
        public LgPlanoctas getContaPorClassificacao(LgPlanos plano, string classificacao, int handleDesconsiderar)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanoctas> consulta = emBLL.Consultar<LgPlanoctas>(x => x.PlnHandle == plano && x.CClassificacao == classificacao && x.Handle != handleDesconsiderar).ToList();
            return consulta.Count > 0 ? consulta[0] : null;
        }

        public LgCentcust getCentroCustoPorClassificacao(LgPlanos plano, string classificacao, int handleDesconsiderar)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgCentcust> consulta = emBLL.Consultar<LgCentcust>(x => x.PlnHandle == plano && x.CClassificacao == classificacao && x.Handle != handleDesconsiderar).ToList();
            return consulta.Count > 0 ? consulta[0] : null;
        }

        /// <summary>
        /// Sorted by CClassificacao; returns null, not an empty list, when the plan has no
        /// accounts, so callers must check for null before iterating.
        /// </summary>
        public IList<LgPlanoctas> ListContasPorPlano(int handlePlano)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanoctas> consulta = emBLL.Consultar<LgPlanoctas>(x => x.PlnHandle.Handle == handlePlano).OrderBy(y => y.CClassificacao).ToList();
            return consulta.Count > 0 ? consulta : null;
        }

        /// <summary>
        /// Unlike ListContasPorPlano the result is not ordered; it is also null when empty.
        /// </summary>
        public IList<LgCentcust> ListCentroCustosPorPlano(int handlePlano)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgCentcust> consulta = emBLL.Consultar<LgCentcust>(x => x.PlnHandle.Handle == handlePlano).ToList();
            return consulta.Count > 0 ? consulta : null;
        }

        /// <summary>
        /// Passes the query text unchanged to EntityManagerNHibernate.Query and returns its result
        /// typed as LgPlanoctas; the two methods below do the same for cost centres and history
        /// records.
        /// </summary>
        public IList<LgPlanoctas> QueryLgPlanoCtas(string sql)
        {
            EntityManagerNHibernate emNB = new EntityManagerNHibernate();
            return emNB.Query<LgPlanoctas>(sql);
        }

        public IList<LgCentcust> QueryCentroCusto(string sql)
        {
            EntityManagerNHibernate emNB = new EntityManagerNHibernate();
            return emNB.Query<LgCentcust>(sql);
        }

        public IList<Historicos> QueryHistoricos(string sql)
        {
            EntityManagerNHibernate emNB = new EntityManagerNHibernate();
            return emNB.Query<Historicos>(sql);
        }

        /// <summary>
        /// Loads every account of the plan into memory before Any(), so the cost grows with the
        /// size of the plan.
        /// </summary>
        public bool PlanoPossuiContas(int handlePlano)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanoctas> consulta = emBLL.Consultar<LgPlanoctas>(x => x.PlnHandle.Handle == handlePlano).ToList();
            return consulta.Any();
        }

        /// <summary>
        /// Loads all accounts of the plan, then compares only the first character of each
        /// CClassificacao with the group code as text: code 1 matches both "1.02.3" and "1". An
        /// empty classification string would throw at the index.
        /// </summary>
        public bool GrupoPossuiConta(int handlePlano, int codigoGrupo)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanoctas> listaConta = emBLL.Consultar<LgPlanoctas>(x => x.PlnHandle.Handle == handlePlano).ToList();
            var consulta = listaConta.Where(y => y.CClassificacao[0].ToString() == codigoGrupo.ToString());
            return consulta.Any();
        }

        public bool PlanoPossuiCentroCustos(int handlePlano)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgCentcust> consulta = emBLL.Consultar<LgCentcust>(x => x.PlnHandle.Handle == handlePlano).ToList();
            return consulta.Any();
        }

        /// <summary>
        /// Returns true when some other history record, in any group, already uses codigo, so true
        /// means the code is taken; the record with handleDesconsiderar is left out so an edit does
        /// not clash with itself.
        /// </summary>
        public bool validaNCdHistorico(int codigo, int handleDesconsiderar)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<Historicos> consulta = emBLL.Consultar<Historicos>(x => x.NcdHistorico == codigo && x.Handle != handleDesconsiderar).ToList();
            return consulta.Count > 0;
        }

        /// <summary>
        /// Loads the plan by handle and hands back its HgrHandle; null only when Load itself
        /// returns null.
        /// </summary>
        public HistGrupos getGrupoHistoricoPadrao(int handlePlano)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            LgPlanos plano = emBLL.Load<LgPlanos>(handlePlano);
            return plano != null ? plano.HgrHandle : null;
        }

        /// <summary>
        /// The next reduced number is the plan's highest NReduzido plus one: with accounts numbered
        /// 5, 12 and 57 it returns 58, and with no accounts it returns 1. Gaps below the maximum
        /// are not reused.
        /// </summary>
        public int getProximoReduzidoPlanoContas(LgPlanos plano)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            var retorno = 0;
            // The Any() check guards the second query: on an empty plan FirstOrDefault would yield
            // null and reading NReduzido from it would throw.
            if (emBLL.Consultar<LgPlanoctas>(c => c.PlnHandle == plano).Any())
                retorno = emBLL.Consultar<LgPlanoctas>(c => c.PlnHandle == plano).OrderByDescending(o => o.NReduzido).FirstOrDefault().NReduzido;
            return retorno = retorno + 1;
        }

        /// <summary>
        /// Same scheme on NCdCCusto: highest cost-centre code in the plan plus one, or 1 when the
        /// plan has none.
        /// </summary>
        public int getProximoCodigoCentroCustos(LgPlanos plano)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            var retorno = 0;
            if (emBLL.Consultar<LgCentcust>(c => c.PlnHandle == plano).Any())
                retorno = emBLL.Consultar<LgCentcust>(c => c.PlnHandle == plano).OrderByDescending(o => o.NCdCCusto).FirstOrDefault().NCdCCusto;
            return retorno = retorno + 1;
        }

        /// <summary>
        /// True when some account of the plan, other than handleDesconsiderar, has CNivelAnt equal
        /// to nivelAnterior.
        /// </summary>
        public bool getExisteContaPorNivelAnterior(LgPlanos plano, string nivelAnterior, int handleDesconsiderar)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanoctas> consulta = emBLL.Consultar<LgPlanoctas>(x => x.PlnHandle == plano && x.CNivelAnt == nivelAnterior && x.Handle != handleDesconsiderar).ToList();
            return consulta.Count > 0;
        }

        /// <summary>
        /// Cost-centre counterpart of the CNivelAnt check above.
        /// </summary>
        public bool getExisteCentroCustoPorNivelAnterior(LgPlanos plano, string nivelAnterior, int handleDesconsiderar)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgCentcust> consulta = emBLL.Consultar<LgCentcust>(x => x.PlnHandle == plano && x.CNivelAnt == nivelAnterior && x.Handle != handleDesconsiderar).ToList();
            return consulta.Count > 0;
        }

        /// <summary>
        /// Boolean form of getContaPorClassificacao with the same filter: true when another account
        /// of the plan already has this classification.
        /// </summary>
        public bool getExisteContaPorClassificacao(LgPlanos plano, string classificacao, int handleDesconsiderar)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanoctas> consulta = emBLL.Consultar<LgPlanoctas>(x => x.PlnHandle == plano && x.CClassificacao == classificacao && x.Handle != handleDesconsiderar).ToList();
            return consulta.Count > 0;
        }

        /// <summary>
        /// Cost-centre counterpart, using the same filter as getCentroCustoPorClassificacao.
        /// </summary>
        public bool getExisteCentroCustoPorClassificacao(LgPlanos plano, string classificacao, int handleDesconsiderar)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgCentcust> consulta = emBLL.Consultar<LgCentcust>(x => x.PlnHandle == plano && x.CClassificacao == classificacao && x.Handle != handleDesconsiderar).ToList();
            return consulta.Count > 0;
        }

        /// <summary>
        /// True when NReduzido codigo is already used by another account of the same plan; the same
        /// number in a different plan does not count.
        /// </summary>
        public bool getExisteContaPorReduzido(LgPlanos plano, int codigo, int handleDesconsiderar)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanoctas> consulta = emBLL.Consultar<LgPlanoctas>(x => x.PlnHandle == plano && x.NReduzido == codigo && x.Handle != handleDesconsiderar).ToList();
            return consulta.Count > 0;
        }

        /// <summary>
        /// Same per-plan check on NCdCCusto for cost centres.
        /// </summary>
        public bool getExisteCentroCustoPorCodigo(LgPlanos plano, int codigo, int handleDesconsiderar)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgCentcust> consulta = emBLL.Consultar<LgCentcust>(x => x.PlnHandle == plano && x.NCdCCusto == codigo && x.Handle != handleDesconsiderar).ToList();
            return consulta.Count > 0;
        }

        /// <summary>
        /// The level is the number of dot-separated parts: "1.02.3" gives 3, a string without dots
        /// gives 1, and "" also gives 1 because Split returns one empty part; a null argument
        /// throws.
        /// </summary>
        public static short getNivelClassificacao(string classificacao)
        {
            var x = classificacao.Split('.');
            return (short)x.Count();
        }

        /// <summary>
        /// True means another LgCritrat already uses the criterion code; like validaNCdHistorico,
        /// the check spans all records rather than one plan.
        /// </summary>
        public bool validaNcdCriterioRateio(int codigo, int handleDesconsiderar)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgCritrat> consulta = emBLL.Consultar<LgCritrat>(x => x.NcdCriterio == codigo && x.Handle != handleDesconsiderar).ToList();
            return consulta.Count > 0;
        }

        #region Métodos de Exclusão
        /// <summary>
        /// Loads the entity, deletes it inside a transaction and commits; on any failure it rolls
        /// back and rethrows the inner exception when there is one, otherwise the original. It
        /// returns true on success and never returns false, so failures reach the caller only as
        /// exceptions.
        /// </summary>
        public bool ExcluirLgCritRat(int handle)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            try
            {
                LgCritrat entity = new EntityManagerBLL().Load<LgCritrat>(handle);
                emBLL.BeginTransaction();
                emBLL.Delete(entity);
                emBLL.CommitTransaction();
            }
            catch (Exception Ex)
            {
                // Rollback runs before the rethrow, so a delete or commit that fails is undone
                // before the caller sees the exception.
                emBLL.RollBackTransaction();
                if (Ex.InnerException != null)
                {
                    throw Ex.InnerException;
                }
                else
                {
                    throw;
                }
            }
            return true;
        }

        /// <summary>
        /// Same load, delete, commit and rollback sequence as ExcluirLgCritRat, for LgCrtvig.
        /// </summary>
        public bool ExcluirLgCrtVig(int handle)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            try
            {
                LgCrtvig entity = new EntityManagerBLL().Load<LgCrtvig>(handle);
                emBLL.BeginTransaction();
                emBLL.Delete(entity);
                emBLL.CommitTransaction();
            }
            catch (Exception Ex)
            {
                emBLL.RollBackTransaction();
                if (Ex.InnerException != null)
                {
                    throw Ex.InnerException;
                }
                else
                {
                    throw;
                }
            }
            return true;
        }

        /// <summary>
        /// Same sequence for LgCrtcentcust.
        /// </summary>
        public bool ExcluirLgCrtCentCust(int handle)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            try
            {
                LgCrtcentcust entity = new EntityManagerBLL().Load<LgCrtcentcust>(handle);
                emBLL.BeginTransaction();
                emBLL.Delete(entity);
                emBLL.CommitTransaction();
            }
            catch (Exception Ex)
            {
                emBLL.RollBackTransaction();
                if (Ex.InnerException != null)
                {
                    throw Ex.InnerException;
                }
                else
                {
                    throw;
                }
            }
            return true;
        }

        /// <summary>
        /// Same sequence for LgPlanogrupos.
        /// </summary>
        public bool ExcluirLgPlanoGrupos(int handle)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            try
            {
                LgPlanogrupos entity = new EntityManagerBLL().Load<LgPlanogrupos>(handle);
                emBLL.BeginTransaction();
                emBLL.Delete(entity);
                emBLL.CommitTransaction();
            }
            catch (Exception Ex)
            {
                emBLL.RollBackTransaction();
                if (Ex.InnerException != null)
                {
                    throw Ex.InnerException;
                }
                else
                {
                    throw;
                }
            }
            return true;
        }

        /// <summary>
        /// Same sequence for LgPlanoctas.
        /// </summary>
        public bool ExcluirLgPlanoContas(int handle)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            try
            {
                LgPlanoctas entity = new EntityManagerBLL().Load<LgPlanoctas>(handle);
                emBLL.BeginTransaction();
                emBLL.Delete(entity);
                emBLL.CommitTransaction();
            }
            catch (Exception Ex)
            {
                emBLL.RollBackTransaction();
                if (Ex.InnerException != null)
                {
                    throw Ex.InnerException;
                }
                else
                {
                    throw;
                }
            }
            return true;
        }

        /// <summary>
        /// Same sequence for LgPlanos.
        /// </summary>
        public bool ExcluirLgPlanos(int handle)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            try
            {
                LgPlanos entity = new EntityManagerBLL().Load<LgPlanos>(handle);
                emBLL.BeginTransaction();
                emBLL.Delete(entity);
                emBLL.CommitTransaction();
            }
            catch (Exception Ex)
            {
                emBLL.RollBackTransaction();
                if (Ex.InnerException != null)
                {
                    throw Ex.InnerException;
                }
                else
                {
                    throw;
                }
            }
            return true;
        }

        /// <summary>
        /// Same sequence for Historicos.
        /// </summary>
        public bool ExcluirHistoricos(int handle)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            try
            {
                Historicos entity = new EntityManagerBLL().Load<Historicos>(handle);
                emBLL.BeginTransaction();
                emBLL.Delete(entity);
                emBLL.CommitTransaction();
            }
            catch (Exception Ex)
            {
                emBLL.RollBackTransaction();
                if (Ex.InnerException != null)
                {
                    throw Ex.InnerException;
                }
                else
                {
                    throw;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Returns the Cmascara of the plan's group with this NcdGrupo, or "" when the plan has no
        /// such group.
        /// </summary>
        public string getMascaraGrupoPorCodigo(LgPlanos plano, int codigoGrupo)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanogrupos> listaGrupos = emBLL.Consultar<LgPlanogrupos>(x => x.PlnHandle == plano && x.NcdGrupo == codigoGrupo).ToList();
            return listaGrupos.Count > 0 ? listaGrupos[0].Cmascara : "";
        }

        /// <summary>
        /// Returns, in order, an error message, the formatted classification, its parent
        /// classification and its level count; the message stays "" when the last filled level is
        /// complete.
        /// </summary>
        public Tuple<string, string, string, short> getFormatarClassificacao(string mascara, string classificacao)
        {
            string msgErroNivelClassificacao = "";
            string sNovaClassificacao = "";
            string sClassUp = "";

            // The mask with its dots drives the loop below, while the stripped copy only caps how
            // many classification characters are kept.
            string mascaraSemFormatacao = Validacao.RemoverMascara(mascara);

            classificacao = Validacao.RemoverMascara(classificacao);
            // Characters beyond the stripped mask's length are cut off before formatting.
            if (classificacao.Length > mascaraSemFormatacao.Length)
            {
                classificacao = classificacao.Substring(0, mascaraSemFormatacao.Length);
            }

            // j walks the classification while i walks the mask; each non-dot mask character
            // consumes one classification character and each dot is copied, but only while
            // characters remain, so no trailing dot appears. With mask "9.99.999" and
            // classification "1023" the text grows "1", "1.", "1.0", "1.02", "1.02.", "1.02.3",
            // and the last two mask positions add nothing.
            int j = 0;
            for (int i = 0; i < mascara.Length; i++)
            {
                if (j < classificacao.Length)
                {
                    if (mascara[i] != '.')
                    {
                        sNovaClassificacao += classificacao[j];
                        j++;
                    }
                    else
                        sNovaClassificacao += ".";
                }
            }

            string[] NovaClassificacao = sNovaClassificacao.Split('.');
            string[] Mascara = mascara.Split('.');

            // A is the number of levels filled, and the last filled level must be as long as the
            // mask level at the same position. In the example, "3" against "999" sets the error,
            // while "1.02" or "1.02.345" would pass.
            int A = NovaClassificacao.Count();

            if (NovaClassificacao[A - 1].Length != Mascara[A - 1].Length)
                msgErroNivelClassificacao = "Nível de Classificação incorreto.";

            // Everything before the last dot is the parent level: "1.02.3" gives "1.02"; with no
            // dot LastIndexOf returns -1 and sClassUp stays "".
            int nPosIgual = sNovaClassificacao.LastIndexOf(".");
            if (nPosIgual > 0)
                sClassUp = sNovaClassificacao.Substring(0, nPosIgual);

            // The level count is the number of dot-separated parts, 3 for "1.02.3", the same value
            // getNivelClassificacao gives for that string.
            return new Tuple<string, string, string, short>(msgErroNivelClassificacao, sNovaClassificacao, sClassUp, (short)NovaClassificacao.Count());
        }

        /// <summary>
        /// Highest NcdGrupo in the plan plus one, e.g. groups 1, 2 and 4 give 5; a plan with no
        /// groups gives 1.
        /// </summary>
        public int getProximoCodigoPlanoGrupos(LgPlanos plano)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            var listaGruposPlano = emBLL.Consultar<LgPlanogrupos>(c => c.PlnHandle == plano).OrderByDescending(o => o.NcdGrupo).ToList();
            return (listaGruposPlano.Count <= 0) ? 1 : ++listaGruposPlano[0].NcdGrupo;
        }

        /// <summary>
        /// Same rule per history group: highest NcdHistorico in grupoHistoricos plus one, or 1 when
        /// the group has no records.
        /// </summary>
        public int getProximoCodigoHistoricos(HistGrupos grupoHistoricos)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            var listaHistoricos = emBLL.Consultar<Historicos>(c => c.HgrHandle == grupoHistoricos).OrderByDescending(o => o.NcdHistorico).ToList();
            return (listaHistoricos.Count <= 0) ? 1 : ++listaHistoricos[0].NcdHistorico;
        }

        /// <summary>
        /// Runs the named query pLg_AtualizarPlanoEspelho with the plan handle, account handle and
        /// user bound to its three parameters; handleNota is the value that goes into
        /// p_PlnHandleCtb. Errors are rethrown as their inner exception when one is present.
        /// </summary>
        public void setAtualizarPlanoEspelho(int handleNota, int handleConta, string usuario)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("pLg_AtualizarPlanoEspelho");
                query.SetInt32("p_PlnHandleCtb", handleNota);
                query.SetInt32("p_CtaHandleCtb", handleConta);
                query.SetString("p_Usuario", usuario);
                // Each result row is handed to the first constructor that reflection reports for
                // pLg_AtualizarPlanoEspelho, so that constructor's parameters must line up with
                // the query's result columns.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pLg_AtualizarPlanoEspelho).GetConstructors()[0]));

                // Calling List() is what executes the named query against the session.
                var retorno = query.List<pLg_AtualizarPlanoEspelho>() as List<pLg_AtualizarPlanoEspelho>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw ex.InnerException;
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// An account whose plan type is exactly "CONTÁBIL", accent and case included, is returned
        /// as is; otherwise the first LgPlanoctasComp row linking the account supplies its
        /// CtaCtbHandle, or null when none exists. contaFin and its PlnHandle must not be null.
        /// </summary>
        public LgPlanoctas getContaContabilPorContaFinanceira(LgPlanoctas contaFin)
        {
            if (contaFin.PlnHandle.CTipoPlano == "CONTÁBIL")
                return contaFin;
            EntityManagerBLL emBLL = new EntityManagerBLL();
            List<LgPlanoctasComp> consulta = emBLL.Consultar<LgPlanoctasComp>(x => x.CtaHandle == contaFin).ToList();
            return consulta.Count > 0 ? consulta[0].CtaCtbHandle : null;
        }
    }
}
