/*
 * Business operations for CT-e documents: lookups in the CteListas code table, reading and
 * updating NotaCte records, saving NotaCteInut and NotaCteCce records, reading ConfigCte settings
 * per branch, and reading report rows through named queries keyed by a Notas handle. Three data
 * access paths are used side by side: EntityManagerNHibernate with Criterion restrictions,
 * EntityManagerBLL with LINQ predicates, and the NHibernate session from NHibernateSessionManager
 * for named queries. Each method creates its own manager instance, so calls do not depend on one
 * another. Several list and lookup methods return null instead of an empty list, so callers must
 * test for null.
 */
namespace Zalneren.BLL
{
    using NHibernate;
    using NHibernate.Criterion;
    using NHibernate.Transform;
    using Zalneren.DAL;
    using Zalneren.Entity;
    using Zalneren.Util;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    public class CTeBLL
    {
        /// <summary>
        /// Static property; every read asks NHibernateSessionManager.Instance for a session, and
        /// only the named-query report methods below use it, while the other methods go through
        /// their own entity manager instances.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        public IList<CteListas> getCteListas(String campo)
        {
            EntityManagerNHibernate EF = new EntityManagerNHibernate();
            // Both restrictions must hold, so only rows of this Campo that are flagged Ativo =
            // true are returned.
            return EF.List<CteListas>(Restrictions.Eq("Campo", campo), Restrictions.Eq("Ativo", true));
        }

        public String getDescricaoCteListas(String campo, String codigo)
        {
            // A null codigo is searched as an empty string; if several rows share Campo and
            // Codigo, the Descricao of the first row returned wins, and no match gives an empty
            // string rather than null.
            if (codigo == null) { codigo = ""; }
            EntityManagerNHibernate EF = new EntityManagerNHibernate();
            IList<CteListas> CteLst = EF.List<CteListas>(Restrictions.Eq("Campo", campo), Restrictions.Eq("Codigo", codigo));
            if (CteLst.Count > 0)
            {
                return CteLst[0].Descricao;
            }
            else
            {
                return "";
            }
        }


        public NotaCte getNotaCtePorNtaHandle(int ntaHandle)
        {
            EntityManagerNHibernate EF = new EntityManagerNHibernate();
            // ntaHandle is the Handle of the linked Notas entity (property path NtaHandle.Handle),
            // not the NotaCte's own Handle; the first match is returned, or null when none exists.
            IList<NotaCte> CteLst = EF.List<NotaCte>(Restrictions.Eq("NtaHandle.Handle", ntaHandle));
            if (CteLst.Count > 0)
            {
                return CteLst[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Persists one NotaCteInut built from the arguments inside an explicit transaction; the
        /// values are stored exactly as given, so the caller supplies year, model, series, number
        /// range, protocol and date.
        /// </summary>
        public void setarInutilizacao(int ano, SigFiliais filial, String modelo, int serie, int nrinicial, int nrfinal, String justificativa, String nrprotocolo, DateTime? dtinutilizacao, String motivo)
        {
            EntityManagerBLL EF = new EntityManagerBLL();
            try
            {
                // On any exception while saving or committing, the transaction is rolled back and
                // the exception is rethrown, so the caller still sees the failure.
                EF.BeginTransaction();
                NotaCteInut Nta = new NotaCteInut();
                Nta.Ano = ano;
                Nta.FilHandle = filial;
                Nta.Modelo = modelo;
                Nta.Serie = serie;
                Nta.NrInicial = nrinicial;
                Nta.NrFinal = nrfinal;
                Nta.Justificativa = justificativa;
                Nta.NrProtocolo = nrprotocolo;
                Nta.DtInutilizacao = dtinutilizacao;
                Nta.Motivo = motivo;
                EF.Save(Nta);
                EF.CommitTransaction();
            }
            catch (Exception ex)
            {
                EF.RollBackTransaction();
                throw ex;
            }
        }

        public void setarCartaCorrecao(SigFiliais filial, String chaveNota, DateTime dhEvento, String seqEvento, String informacaoCCe)
        {
            EntityManagerBLL EF = new EntityManagerBLL();
            try
            {
                // Same transaction pattern as setarInutilizacao, saving one NotaCteCce that links
                // the branch and the CT-e key with the event time, the sequence (kept as a string)
                // and the correction text.
                EF.BeginTransaction();
                NotaCteCce Nta = new NotaCteCce();
                Nta.FilHandle = filial;
                Nta.chCTe = chaveNota;
                Nta.dhEvento = dhEvento;
                Nta.nSeqEvento = seqEvento;
                Nta.xCorrecao = informacaoCCe;
                EF.Save(Nta);
                EF.CommitTransaction();
            }
            catch (Exception ex)
            {
                EF.RollBackTransaction();
                throw ex;
            }
        }

        public IList<NotaCteInut> ListInutilizacoes(SigFiliais filial)
        {
            EntityManagerBLL EF = new EntityManagerBLL();
            // Modelo is a string column, so the number 57 is turned into the text "57" before the
            // comparison; only records of that model for the given branch are returned, and an
            // empty result comes back as null.
            var Lista = EF.Consultar<NotaCteInut>(x => x.FilHandle == filial && x.Modelo == 57.ToString()).ToList();
            if (Lista.Count > 0)
                return Lista;
            else
                return null;
        }

        public static IList<NotaCteInut> ListInutilizacoesPorPeriodo(SigFiliais filial, DateTime emissaoIni, DateTime emissaoFim)
        {
            EntityManagerBLL EF = new EntityManagerBLL();
            // Both period bounds are inclusive, and DtInutilizacao is nullable, so records without
            // a date never fall inside the range; an empty result comes back as null.
            var Lista = EF.Consultar<NotaCteInut>(x => x.FilHandle == filial && x.Modelo == 57.ToString() && x.DtInutilizacao >= emissaoIni && x.DtInutilizacao <= emissaoFim).ToList();
            if (Lista.Count > 0)
                return Lista;
            else
                return null;
        }

        public IList<NotaCteCce> ListCartasCorrecoes(SigFiliais filial)
        {
            EntityManagerBLL EF = new EntityManagerBLL();
            // Returns every NotaCteCce of the branch, with no model filter, or null when there are
            // none.
            var Lista = EF.Consultar<NotaCteCce>(x => x.FilHandle == filial).ToList();
            if (Lista.Count > 0)
                return Lista;
            else
                return null;
        }

        public static IList<ConfigCte> ListConfigCTe()
        {
            EntityManagerBLL EF = new EntityManagerBLL();
            // The predicate keeps every ConfigCte whose Handle is positive; an empty result comes
            // back as null.
            var Lista = EF.Consultar<ConfigCte>(x => x.Handle > 0).ToList();
            if (Lista.Count > 0)
                return Lista;
            else
                return null;
        }

        public static ConfigCte getConfiguracoesPorFilial(SigFiliais filial)
        {
            EntityManagerBLL EF = new EntityManagerBLL();
            // Matches on the branch entity and returns the first config found, or null;
            // getConfiguracoesPorHandleFilial does the same lookup by the branch's Handle number
            // instead of by entity.
            var Lista = EF.Consultar<ConfigCte>(x => x.FilHandle == filial).ToList();
            if (Lista.Count > 0)
                return Lista[0];
            else
                return null;
        }

        public ConfigCte getConfiguracoesPorHandleFilial(int handleFilial)
        {
            EntityManagerBLL EF = new EntityManagerBLL();
            List<ConfigCte> Lst = EF.Consultar<ConfigCte>(x => x.FilHandle.Handle == handleFilial).ToList();
            if (Lst.Count > 0)
            {
                return Lst[0];
            }
            else
            {
                return null;
            }
        }

        public static bool getStatusServicoOK(String codigo)
        {
            // Exact, case-sensitive string match: only "107" returns true, while null, "" or "
            // 107" return false.
            if (codigo == "107")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        ///
        /// Atualiza a nota para EMAIL já enviado
        /// 
        public void setarEmailComoEnviado(int handleNotaCte)
        {
            EntityManagerNHibernate Ef = new EntityManagerNHibernate();
            // Load fetches the NotaCte by its own Handle, not by the Notas handle; the flag is set
            // to the text "SIM" and the entity is written back through SaveAutoTransaction,
            // without the explicit Begin/Commit/Rollback used by setarInutilizacao.
            NotaCte Nota = Ef.Load<NotaCte>(handleNotaCte);
            Nota.EmailEnviado = "SIM";
            Ef.SaveAutoTransaction(Nota);
        }

        ///
        /// Atualiza a nota para DACTE já impressa
        /// 
        public void setarDacteComoImpressa(int handleNotaCte)
        {
            EntityManagerNHibernate Ef = new EntityManagerNHibernate();
            // Same load, set and save steps as setarEmailComoEnviado, applied to DacteImpressa.
            NotaCte Nota = Ef.Load<NotaCte>(handleNotaCte);
            Nota.DacteImpressa = "SIM";
            Ef.SaveAutoTransaction(Nota);
        }

        ///
        /// Atualiza o protocolo de cancelamento na nota de CTe correspondente
        /// 
        public void setarNrProtCancelamento(int handleNotaCte, String nrProtCancelamento)
        {
            EntityManagerNHibernate Ef = new EntityManagerNHibernate();
            NotaCte Nota = Ef.Load<NotaCte>(handleNotaCte);
            // Three fields change together: Situacao becomes "CANCELADA", the protocol is stored,
            // and DtCancelamento receives the current local time formatted as text with the
            // thread's current culture, so its format follows the machine settings.
            Nota.Situacao = "CANCELADA";
            Nota.NrProtCancelamento = nrProtCancelamento;
            Nota.DtCancelamento = DateTime.Now.ToString();
            Ef.SaveAutoTransaction(Nota);
        }

        public static bool getCTeStatusPermiteManutencao(String cteStatus)
        {
            // Case-sensitive check against four statuses; any other value, including null, empty
            // or lower-case "autorizada", returns true. Example: "ENVIADA" returns true,
            // "CANCELADA" returns false.
            if (cteStatus != "AUTORIZADA" && cteStatus != "CANCELADA" && cteStatus != "DENEGADA" && cteStatus != "INUTILIZADA")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Exclui os dados de referência da Nota para gerar/reprocessar o arquivo XML do CTe
        /// </summary>        
        /// <param name="handleNota">Handle da Nota</param>
        public void ExcluirNotaCte(int handleNota)
        {
            // handleNota is the Notas handle; the matching NotaCte is found first and then deleted
            // by its own Handle on a fresh manager that is cleared beforehand, and when no NotaCte
            // exists the call does nothing.
            NotaCte Cte = getNotaCtePorNtaHandle(handleNota);
            if (Cte != null)
            {
                EntityManagerNHibernate EF = new EntityManagerNHibernate();
                EF.Clear();
                EF.DeleteAutoTransaction<NotaCte>(Cte.Handle);
            }
        }

        public decimal SomaValorNotaTransporteComponentes(IList<NotaTransporteComponente> componentes)
        {
            decimal vlrTotal = 0;
            if (componentes != null)
            {
                // Only components with SomaValorServico set are summed. Example: VComp 100
                // (flagged), 20 (not flagged) and -30 (flagged) sum to 70 and return 70; flagged
                // values totalling -10 or zero leave vlrTotal at 0, as do a null or empty list.
                if (componentes != null && componentes.Where(p => p.SomaValorServico).Select(p => p.VComp).Sum() > 0)
                {
                    vlrTotal = (decimal)(componentes.Where(p => p.SomaValorServico).Select(p => p.VComp).Sum());
                }
            }
            // The result is never negative: the sum is only copied when above zero, and 0 is
            // returned otherwise.
            return vlrTotal > 0 ? vlrTotal : 0;
        }

        public String getCodigoCteListas(String campo, String descricao)
        {
            // Reverse of getDescricaoCteListas: a null descricao is searched as an empty string,
            // Campo and Descricao must match exactly, and the first row's Codigo or an empty
            // string is returned.
            if (descricao == null) { descricao = ""; }
            EntityManagerNHibernate EF = new EntityManagerNHibernate();
            IList<CteListas> CteLst = EF.List<CteListas>(Restrictions.Eq("Campo", campo), Restrictions.Eq("Descricao", descricao));
            if (CteLst.Count > 0)
            {
                return CteLst[0].Codigo;
            }
            else
            {
                return "";
            }
        }

        public static Notas getNotaPorChave(String chaveCTe)
        {
            EntityManagerBLL EF = new EntityManagerBLL();
            // Finds the NotaCte with this Chave and returns its linked Notas entity, not the
            // NotaCte itself; the first match wins and no match gives null.
            var Lista = EF.Consultar<NotaCte>(x => x.Chave == chaveCTe).ToList();
            if (Lista.Count > 0)
                return Lista[0].NtaHandle;
            else
                return null;
        }

        public static IList<NotaCte> ListCTesHomologacaoPorModelo(Int16 modelo)
        {
            EntityManagerBLL EF = new EntityManagerBLL();
            // Filter values for Notas.NfeStatus; the model and status query runs first and is
            // materialised with ToList, and its Notas entities then serve as the in-list for the
            // second query, which keeps NotaCte rows whose Ambiente is exactly "HOMOLOGAÇÃO".
            String[] _StatusCTe = { "AUTORIZADA", "CANCELADA", "DENEGADA", "ENVIADA" };

            var listaNotas = EF.Consultar<Notas>(c =>
                c.ModeloDocto == modelo &&
                _StatusCTe.Contains(c.NfeStatus)).ToList();

            var reg = EF.Consultar<NotaCte>(c =>
                    c.Ambiente == "HOMOLOGAÇÃO" &&
                    listaNotas.Contains(c.NtaHandle)).ToList();

            // An empty result comes back as null rather than an empty list.
            if (reg.Any())
                return reg;
            else
                return null;
        }

        /// <summary>
        /// Verifica se existem configs de fuso horario diferente do enviado por parametro
        /// </summary>
        /// <param name="fusoHorarioComparacao">Fuso queremos que todas as configs da tabela tenham</param>
        /// <returns></returns>
        public static IList<ConfigCte> ListConfigCTeComFusoHorarioDiferente(String fusoHorarioComparacao)
        {
            EntityManagerBLL EF = new EntityManagerBLL();
            // Unlike most lookups here, the list is returned even when empty, so this method never
            // yields null; the comparison is exact string inequality.
            var Lista = EF.Consultar<ConfigCte>(x => x.FusoHorario != fusoHorarioComparacao).ToList();
            return Lista;
        }

        /// <summary>
        /// Retorna a CTe que foi recusada de um determinado período
        /// </summary>
        /// <param name="emissaoIni">Data de Emissão Inicial</param>
        /// <param name="emissaoFim">Data de Emissão Final</param>
        /// <returns></returns>
        public static IList<Notas> ListCTeDenegadas(DateTime emissaoIni, DateTime emissaoFim)
        {
            EntityManagerBLL EF = new EntityManagerBLL();
            // Both dates are inclusive and the status is compared to "DENEGADA" on Notas; if
            // emissaoFim carries no time part, notes emitted later on that final day fall outside
            // the range. No match gives null.
            List<Notas> LstDenegados = EF.Consultar<Notas>(x => x.DataEmissao >= emissaoIni && x.DataEmissao <= emissaoFim &&
                                                               x.NfeStatus == "DENEGADA").ToList();
            return LstDenegados.Count > 0 ? LstDenegados : null;
        }

        #region Procedimentos Manutenção CT-E -----------------------------------------------------------------------
        /// <summary>
        /// Utilizado na View vCTe_Nota
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static List<v_CTe_Nota> getDadosCTe(int handleNota)
        {
            // Each report method follows the same steps: take the current session, load the named
            // query by name, bind the Notas handle to pNtaHandle, and build each row through the
            // first constructor returned by GetConstructors, so the query's columns must line up
            // with that constructor's parameters in order and type.
            IQuery query = NHibernateSession.GetNamedQuery("v_CTe_Nota");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_CTe_Nota).GetConstructors()[0]));
            // The result is converted with as, so the method returns null if the list given back
            // is not a List<T>.
            return query.List<v_CTe_Nota>() as List<v_CTe_Nota>;
        }

        /// <summary>
        /// Utilizado na View vCTe_Nota_Carga
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static List<v_CTe_Nota_Carga> getDadosCTeCarga(int handleNota)
        {
            // Same steps as getDadosCTe, for the v_CTe_Nota_Carga query and row type; the query
            // name and the row type must change together.
            IQuery query = NHibernateSession.GetNamedQuery("v_CTe_Nota_Carga");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_CTe_Nota_Carga).GetConstructors()[0]));
            return query.List<v_CTe_Nota_Carga>() as List<v_CTe_Nota_Carga>;
        }

        /// <summary>
        /// Utilizado na View vCTe_Nota_Componente
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static List<v_CTe_Nota_Componente> getDadosCTeComponente(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_CTe_Nota_Componente");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_CTe_Nota_Componente).GetConstructors()[0]));
            return query.List<v_CTe_Nota_Componente>() as List<v_CTe_Nota_Componente>;
        }

        /// <summary>
        /// Utilizado na View vCTe_Nota_DocAnt
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static List<v_CTe_Nota_DocAnt> getDadosCTeDocAnt(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_CTe_Nota_DocAnt");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_CTe_Nota_DocAnt).GetConstructors()[0]));
            return query.List<v_CTe_Nota_DocAnt>() as List<v_CTe_Nota_DocAnt>;
        }

        /// <summary>
        /// Utilizado na View v_CTe_Nota_DocNF
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static List<v_CTe_Nota_DocNF> getDadosCTeDocNF(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_CTe_Nota_DocNF");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_CTe_Nota_DocNF).GetConstructors()[0]));
            return query.List<v_CTe_Nota_DocNF>() as List<v_CTe_Nota_DocNF>;
        }

        /// <summary>
        /// Utilizado na View v_CTe_Nota_DocNFe
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static List<v_CTe_Nota_DocNFe> getDadosCTeDocNFe(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_CTe_Nota_DocNFe");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_CTe_Nota_DocNFe).GetConstructors()[0]));
            return query.List<v_CTe_Nota_DocNFe>() as List<v_CTe_Nota_DocNFe>;
        }

        /// <summary>
        /// Utilizado na View v_CTe_Nota_DocOutros
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static List<v_CTe_Nota_DocOutros> getDadosCTeDocOutros(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_CTe_Nota_DocOutros");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_CTe_Nota_DocOutros).GetConstructors()[0]));
            return query.List<v_CTe_Nota_DocOutros>() as List<v_CTe_Nota_DocOutros>;
        }

        /// <summary>
        /// Utilizado na View v_CTe_Nota_Duplicata
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static List<v_CTe_Nota_Duplicata> getDadosCTeDuplicata(int handleNota)
        {
            // Same steps as getDadosCTe; a row type whose first constructor changes shape breaks
            // the mapping for this query.
            IQuery query = NHibernateSession.GetNamedQuery("v_CTe_Nota_Duplicata");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_CTe_Nota_Duplicata).GetConstructors()[0]));
            return query.List<v_CTe_Nota_Duplicata>() as List<v_CTe_Nota_Duplicata>;
        }

        /// <summary>
        /// Utilizado na View v_CTe_Nota_Imposto
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static List<v_CTe_Nota_Imposto> getDadosCTeImposto(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_CTe_Nota_Imposto");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_CTe_Nota_Imposto).GetConstructors()[0]));
            return query.List<v_CTe_Nota_Imposto>() as List<v_CTe_Nota_Imposto>;
        }

        /// <summary>
        /// Utilizado na View v_CTe_Nota_Motorista
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static List<v_CTe_Nota_Motorista> getDadosCTeMotorista(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_CTe_Nota_Motorista");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_CTe_Nota_Motorista).GetConstructors()[0]));
            return query.List<v_CTe_Nota_Motorista>() as List<v_CTe_Nota_Motorista>;
        }

        /// <summary>
        /// Utilizado na View View v_CTe_Nota_ProdPerigoso
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static List<v_CTe_Nota_ProdPerigoso> getDadosCTeProdPerigoso(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_CTe_Nota_ProdPerigoso");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_CTe_Nota_ProdPerigoso).GetConstructors()[0]));
            return query.List<v_CTe_Nota_ProdPerigoso>() as List<v_CTe_Nota_ProdPerigoso>;
        }

        /// <summary>
        /// Utilizado na View v_CTe_Nota_Seguro
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static List<v_CTe_Nota_Seguro> getDadosCTeSeguro(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_CTe_Nota_Seguro");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_CTe_Nota_Seguro).GetConstructors()[0]));
            return query.List<v_CTe_Nota_Seguro>() as List<v_CTe_Nota_Seguro>;
        }

        /// <summary>
        /// Utilizado na View v_CTe_Nota_Veiculo
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns></returns>
        public static List<v_CTe_Nota_Veiculo> getDadosCTeVeiculo(int handleNota)
        {
            // Like the other report methods, it binds only the pNtaHandle parameter, so the named
            // query must declare exactly that name.
            IQuery query = NHibernateSession.GetNamedQuery("v_CTe_Nota_Veiculo");
            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_CTe_Nota_Veiculo).GetConstructors()[0]));
            return query.List<v_CTe_Nota_Veiculo>() as List<v_CTe_Nota_Veiculo>;
        }
        #endregion
    }
}
