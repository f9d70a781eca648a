using log4net;
using NHibernate;
using NHibernate.Transform;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.BLL
{
    public class NFeBLL
    {
		#region Propriedades
        /// <summary>
        /// Every access asks the session manager for its current session, so all named queries in
        /// this class run on that shared session.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Lista com todas as inutilizações do CNPJ da filial passada por parâmetro.
        /// O CNPJ deve vir sem máscara.
        /// </summary>
        /// <param name="cnpjFilialSemMascara"></param>
        /// <returns>NotaNfeInut</returns>
        public static IList<NotaNfeInut> ListInutilizacoesNFe(string cnpjFilialSemMascara)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();

            //Listando apenas as inutilizações das NFes
            var lista = _BLL.Consultar<NotaNfeInut>(x => x.Cnpj == cnpjFilialSemMascara && x.Modelo == 55.ToString()).ToList();

            // An empty result is returned as null, never as an empty list, so callers must check
            // for null.
            return lista.Count > 0 ? lista : null;
        }

        public static IList<NotaNfeInut> ListInutilizacoesNFePorPeriodo(string cnpjFilialSemMascara, DateTime emissaoIni, DateTime emissaoFim)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();

            //Listando apenas as inutilizações das NFes
            var lista = _BLL.Consultar<NotaNfeInut>(x => x.Cnpj == cnpjFilialSemMascara
                                                      && x.Modelo == 55.ToString()
                                                      && x.DtInutilizacao >= emissaoIni
                                                      && x.DtInutilizacao <= emissaoFim).ToList();

            return lista.Count > 0 ? lista : null;
        }

        /// <summary>
        /// Trás todas as configurações de todas as filiais
        /// </summary>
        /// <returns>ConfigNFe</returns>
        public static IList<ConfigNfe> ListConfigNFe()
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();

            // Handle > 0 acts as a match-all filter, taking every configuration row with a
            // positive handle.
            var lista = _BLL.Consultar<ConfigNfe>(x => x.Handle > 0).ToList();

            return lista.Count > 0 ? lista : null;
        }

        /// <summary>
        /// Trás as configurações de uma filial específica
        /// </summary>
        /// <param name="filial"></param>
        /// <returns>ConfigNFe</returns>
        public static ConfigNfe getConfiguracoesPorFilial(SigFiliais filial)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();

            var lista = _BLL.Consultar<ConfigNfe>(x => x.FilHandle == filial).ToList();
            
            // A branch is expected to have one configuration; if there are several, the first one
            // the query returns is used.
            return lista.Count > 0 ? lista[0] : null;
        }

        /// <summary>
        /// Retorna os dados da View de NFe.
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns>v_NFe_Nota</returns>
        public static List<v_NFe_Nota> getDadosNFe(int handleNota)
        {
            // The named query takes one parameter, pNtaHandle; the same parameter name is used by
            // every v_NFe_* query below.
            IQuery query = NHibernateSession.GetNamedQuery("v_NFe_Nota");
            query.SetInt32("pNtaHandle", handleNota);

            // The transformer uses the first constructor returned by reflection, so v_NFe_Nota
            // should keep a single constructor whose parameters follow the column order of the
            // named query.
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_Nota).GetConstructors()[0]));

            return query.List<v_NFe_Nota>() as List<v_NFe_Nota>;
        }

        /// <summary>
        /// Retorna os dados da View de NFe - Item da nota.
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns>v_NFe_ItemNota</returns>
        public static List<v_NFe_ItemNota> getDadosNFeItemNota(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_NFe_ItemNota");
            query.SetInt32("pNtaHandle", handleNota);

            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_ItemNota).GetConstructors()[0]));

            return query.List<v_NFe_ItemNota>() as List<v_NFe_ItemNota>;
        }

        /// <summary>
        /// Retorna os dados da View de NFe - Parcela.
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns>v_NFe_Parcela</returns>
        public static List<v_NFe_Parcela> getDadosNFeParcela(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_NFe_Parcela");
            query.SetInt32("pNtaHandle", handleNota);

            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_Parcela).GetConstructors()[0]));

            return query.List<v_NFe_Parcela>() as List<v_NFe_Parcela>;
        }

        /// <summary>
        /// Retorna os dados da View de NFe - Transporte.
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns>v_NFe_Transporte</returns>
        public static List<v_NFe_Transporte> getDadosNFeTransporte(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_NFe_Transporte");
            query.SetInt32("pNtaHandle", handleNota);

            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_Transporte).GetConstructors()[0]));

            return query.List<v_NFe_Transporte>() as List<v_NFe_Transporte>;
        }

        /// <summary>
        /// Retorna os dados da View de NFe - Informações Adicionais.
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns>v_NFe_InfAdicionais</returns>
        public static List<v_NFe_InfAdicionais> getDadosNFeInfAdicionais(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_NFe_InfAdicionais");
            query.SetInt32("pNtaHandle", handleNota);

            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_InfAdicionais).GetConstructors()[0]));

            return query.List<v_NFe_InfAdicionais>() as List<v_NFe_InfAdicionais>;
        }

        /// <summary>
        /// Retorna os dados da View de NFe - Informações Complementares.
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns>v_NFe_InfComplementares</returns>
        public static List<v_NFe_InfComplementares> getDadosNFeInfComplementares(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_NFe_InfComplementares");
            query.SetInt32("pNtaHandle", handleNota);

            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_InfComplementares).GetConstructors()[0]));

            return query.List<v_NFe_InfComplementares>() as List<v_NFe_InfComplementares>;
        }

        /// <summary>
        /// Retorna os dados da View de NFe - Nota Referenciada.
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns>v_NFe_NotaReferenciada</returns>
        public static List<v_NFe_NotaReferenciada> getDadosNFeNotaReferenciada(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_NFe_NotaReferenciada");
            query.SetInt32("pNtaHandle", handleNota);

            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_NotaReferenciada).GetConstructors()[0]));

            return query.List<v_NFe_NotaReferenciada>() as List<v_NFe_NotaReferenciada>;
        }

        /// <summary>
        /// Retorna os dados da View de NFe - Endereço da nota.
        /// </summary>
        /// <param name="handleNota"></param>
        /// <returns>v_NFe_NotaEndereco</returns>
        public static List<v_NFe_NotaEndereco> getDadosNFeNotaEndereco(int handleNota)
        {
            IQuery query = NHibernateSession.GetNamedQuery("v_NFe_NotaEndereco");

            query.SetInt32("pNtaHandle", handleNota);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_NFe_NotaEndereco).GetConstructors()[0]));

            return query.List<v_NFe_NotaEndereco>() as List<v_NFe_NotaEndereco>;
        }

        /// <summary>
        /// Busca a justificativa padrão para o transmissor offline da NFe
        /// </summary>
        /// <returns></returns>
        public string getJustificativaPadraoOffline()
        {
            var _BLL = new ParametrosBLL();
            // Reads the parameter JUSTIFICATIVA_PADRAO_OFFLINE from the NFE group; the value comes
            // back exactly as ParametrosBLL returns it.
            return _BLL.getValorParametro("NFE", "JUSTIFICATIVA_PADRAO_OFFLINE");
        }

        #endregion

		#region Métodos CCe

        /// <summary>
        /// Lista com todas as cartas de correção (CC-e) do CNPJ da filial passada por parâmetro.
        /// O CNPJ deve vir sem máscara.
        /// </summary>
        /// <param name="cnpjFilialSemMascara"></param>
        /// <returns>NotaNfeCce</returns>
        public static IList<NotaNfeCce> ListCartasCorrecoesNFe(string cnpjFilialSemMascara)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();
            
            // Unlike the voided-range lists, this query does not filter by model, so correction
            // letters of any model for this CNPJ are returned.
            var lista = _BLL.Consultar<NotaNfeCce>(x => x.Cnpj == cnpjFilialSemMascara).ToList();
            
            return lista.Count > 0 ? lista : null;
        }

        /// <summary>
        /// Retorna uma carta de correção (CC-e) pelo seu handle.
        /// </summary>
        /// <param name="handleCCe"></param>
        /// <returns></returns>
        public static NotaNfeCce getCartaCorrecao(int handleCCe)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();

            var lista = _BLL.Consultar<NotaNfeCce>(x => x.Handle == handleCCe).ToList();

            return lista.Count > 0 ? lista[0] : null;
        }

        #endregion

        #region Métodos NFe

        /// <summary>
        /// Trás a nota da NFe a partir do seu Chave
        /// </summary>
        /// <param name="chaveNFe"></param>
        /// <returns>Notas</returns>
        public static Notas getNotaPorChave(string chaveNFe)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();

            var lista = _BLL.Consultar<NotaNfe>(x => x.Chave == chaveNFe).ToList();
            
            // Returns the linked Notas rather than the NotaNfe row, and null when no NF-e has this
            // key.
            return lista.Count > 0 ? lista[0].NtaHandle : null;
        }
        /// <summary>
        /// Método para pegar as NF-es de determinado modelo emitidas em homologação
        /// </summary>
        /// <param name="modelo"></param>
        /// <returns></returns>
        public static IList<NotaNfe> ListNFesHomologacaoPorModelo(short modelo)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();
            // The status strings must match the stored NfeStatus values exactly, including case.
            string[] _StatusNFe = new string[] { "AUTORIZADA", "CANCELADA", "DENEGADA", "ENVIADA" };
            // Only notes in one of these four statuses are considered, so notes in other statuses
            // are left out even when they were issued in homologation.
            // The model and status filters are applied to the linked note inside the same query,
            // so the matching notes are not loaded into memory first.
            var lista = _BLL.Consultar<NotaNfe>(c => c.Ambiente == "HOMOLOGAÇÃO" && c.NtaHandle.ModeloDocto == modelo && _StatusNFe.Contains(c.NtaHandle.NfeStatus)).ToList();

            if (lista.Any()) return lista;

            return null;
        }

        #endregion

        #region Configuracoes

        /// <summary>
        /// Metodo responsável por pesquisar todas as configurações da NFE cujo campo fus_horario em sig_filiais seja diferente de fusoHorarioComparacao.
        /// </summary>
        /// <param name="fusoHorarioComparacao">String referente ao fuso horário para ser comparado com os dados da tabela sig_filiais.</param>
        /// <returns>Lista com as configurações encontradas.</returns>
        public static IList<ConfigNfe> ListConfigNFeComFusoHorarioDiferente(string fusoHorarioComparacao)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();

            // Unlike the other list methods, this one returns an empty list, not null, when
            // nothing matches.
            var lista = _BLL.Consultar<ConfigNfe>(x => x.FusoHorario != fusoHorarioComparacao).ToList();

            return lista;
        }

        #endregion

		#region Métodos NF-es Denegadas
		/// <summary>
        /// Lista com todas as notas de NFes denegadas no período indicado por parâmetro.
        /// </summary>
        /// <param name="emissaoIni"></param>
        /// <param name="emissaoFim"></param>
        /// <returns>Notas</returns>
        public static IList<Notas> ListNFeDenegadasPorPeriodo(DateTime emissaoIni, DateTime emissaoFim)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();

            // Both dates are inclusive bounds on the emission date, and only the status "DENEGADA"
            // is matched.
            var lista = _BLL.Consultar<Notas>(x => x.DataEmissao >= emissaoIni
                                                && x.DataEmissao <= emissaoFim
                                                && x.NfeStatus == "DENEGADA").ToList();

            return lista.Count > 0 ? lista : null;
        }
        #endregion

        #region Métodos de importação NFe
        private static IList<p_ImportarNFe> ExecutarImportacaoImpNFe(int handleImpNFe, int handleTipoNota, int handleItemPadrao, string usuario)
        {
            try
            {
                // The named query runs the import procedure, which receives the import record, the
                // note type, the default item and the user name.
                IQuery query = NHibernateSession.GetNamedQuery("p_ImportarNFe");
                query.SetInt32("p_IMPNFE", handleImpNFe);                
                query.SetInt32("p_TNO_HANDLE", handleTipoNota);
                query.SetInt32("p_ITE_HANDLE_PADRAO", handleItemPadrao);
                query.SetString("p_USUARIO", usuario);

                // The same single-constructor rule applies to p_ImportarNFe, whose constructor
                // must match the procedure's output columns.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_ImportarNFe).GetConstructors()[0]));

                return query.List<p_ImportarNFe>() as List<p_ImportarNFe>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    // Only the inner exception is rethrown when present, so callers see the
                    // database or procedure error itself rather than the NHibernate wrapper around
                    // it.
                    throw ex.InnerException;
                }
                else throw;
            }
        }

        private static IList<p_ImpNFeTrade_Notas> ExecutarImportacaoImpNFeEfd(int handleImpNFe, int handleFilial)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_ImpNFeTrade_Notas");
                query.SetInt32("p_IMPNFE", handleImpNFe);
                query.SetInt32("p_FIL_HANDLE", handleFilial);

                // p_ImpNFeTrade_Notas must also expose a single constructor matching the
                // procedure's output columns.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_ImpNFeTrade_Notas).GetConstructors()[0]));

                return query.List<p_ImpNFeTrade_Notas>() as List<p_ImpNFeTrade_Notas>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw ex.InnerException;
                }
                else throw;
            }
        }

        //Método responsável por importar uma NF-e do IMPNfe, retornando o handle da nota gerada
        public static int ImportarImpNFe(int handleImpNFe, int handleTipoNota, int handleItemPadrao, string usuario)
        {
            int result = 0;
            try
            {
                var lst = ExecutarImportacaoImpNFe(handleImpNFe, handleTipoNota, handleItemPadrao, usuario);

                // The procedure's result set holds the generated note handle in its first row; an
                // empty result leaves the return value at 0, which callers must read as "no note
                // generated".
                if (lst.Count > 0)
                    result = lst[0].HANDLE_NOTA;
            }
            catch (Exception ex)
            {
                // ExecutarImportacaoImpNFe has already unwrapped one level, so this unwraps a
                // second level when the rethrown exception has its own inner exception.
                if (ex.InnerException != null)
                {
                    throw ex.InnerException;
                }
                else throw ex;
            }

            return result;
        }

        //Método responsável por gerar as notas de entrada do EFD a partir das notas importadas no IMPNfe 
        public static int ImportarImpNFeEfd(int handleImpNFe, int handleFilial)
        {
            int result = 0;
            try
            {
                var lst = ExecutarImportacaoImpNFeEfd(handleImpNFe, handleFilial);

                // As in ImportarImpNFe, only the first row is read and 0 means the procedure
                // returned no rows.
                if (lst.Count > 0)
                    result = lst[0].HANDLE_NOTA;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw ex.InnerException;
                }
                else throw ex;
            }

            return result;
        }

        public Impnfe getImpNfePorHandle(int handle)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();
            // The manager is cleared before querying so the import record is read fresh instead of
            // from entities already held in the session, which matters right after the import
            // procedure has changed it.
            _BLL.Clear();
            var lista = _BLL.Consultar<Impnfe>(x => x.Handle == handle).ToList();

            return lista.Count > 0 ? lista[0] : null;
        }
        public Impnfe getImpNfePorHandleDestino(int handleNota)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();
            _BLL.Clear();

            // Finds the import record by the handle of the note that was generated from it; the
            // first match is returned.
            var lista = _BLL.Consultar<Impnfe>(x => x.HandleDestino == handleNota).ToList();

            return lista.Count > 0 ? lista[0] : null;
        }
        public Impnfe getImpNfePorChave(string chave)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();
            _BLL.Clear();

            var lista = _BLL.Consultar<Impnfe>(x => x.Chave == chave).ToList();

            return lista.Count > 0 ? lista[0] : null;
        }

        #endregion
        #region Métodos de impnfedanfe
        public ImpnfeDanfe getImpNfeDanfePorHandle(int handle)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();
            var lista = _BLL.Consultar<ImpnfeDanfe>(x => x.Handle == handle).ToList();

            return lista.Count > 0 ? lista[0] : null;
        }
        public ImpnfeDanfe getImpNfeDanfePorChave(string chave)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();
            var lista = _BLL.Consultar<ImpnfeDanfe>(x => x.Chave == chave).ToList();

            return lista.Count > 0 ? lista[0] : null;
        }

        public bool ExcluirImpNfeDanfe(int handle)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();
            try
            {
                // The entity is loaded through a second EntityManagerBLL instance, so the delete
                // runs on a different manager from the one that loaded it; the transaction only
                // wraps the Delete call.
                var impnfeDanfe = new EntityManagerBLL().Load<ImpnfeDanfe>(handle);
                _BLL.BeginTransaction();
                _BLL.Delete(impnfeDanfe);
                _BLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                //Desfaz as alterações na Base de Dados
                _BLL.RollBackTransaction();
                if (ex.InnerException != null) { throw ex.InnerException; }
                else throw;
            }

            return true;
        }
        #endregion

        #region NotaNfe
        public NotaNfe getNotaNFePorNtaHandle(int ntaHandle)
        {
            EntityManagerBLL _BLL = new EntityManagerBLL();
            // The match goes through the linked note's handle, and the first matching NF-e row is
            // returned, or null when none exists.
            var lista = _BLL.Consultar<NotaNfe>(x => x.NtaHandle.Handle == ntaHandle).ToList();

            return lista.Count > 0 ? lista[0] : null;
        }
        #endregion
    }
}
