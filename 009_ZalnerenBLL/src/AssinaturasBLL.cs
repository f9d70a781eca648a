/*
 * Reads a pre-sale subscription with its items and installments through the entity managers, and
 * turns stored installments into numbered p_Gera_Parcelas screen rows. Edited rows are written
 * back by reusing, adding or deleting stored installment records so the stored count matches the
 * screen count, then saving them together. Billing generation and undo run named NHibernate
 * queries on the session from the session manager and build result objects from the returned rows.
 * Subscription types are loaded by handle or queried with a caller-supplied string.
 */
namespace Zalneren.BLL
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Entity;
    using Component.Infra.Util;

    public class AssinaturasBLL
    {
        /// <summary>
        /// Each access asks the session manager for its session; only the two named-query methods
        /// use it.
        /// </summary>
        private static NHibernate.ISession NHibernateSession
        {
            get { return DAL.NHibernateSessionManager.Instance.GetSession(); }
        }

        #region Assinaturas Pre Venda [CLASSE NROOT]

        public AssinaturasPreVenda LoadAssinaturasPreVenda(int handle)
        {
            return new DAL.EntityManagerNHibernate().Load<AssinaturasPreVenda>(handle);
        }

        public IList<AssinaturasPreVendaItens> ListItensPreVenda(AssinaturasPreVenda preVenda)
        {
            EntityManagerBLL ebll = new EntityManagerBLL();
            // Items are matched by their ApvHandle association to the given pre-sale, in whatever
            // order the query returns them.
            List<AssinaturasPreVendaItens> lista = ebll.Consultar<AssinaturasPreVendaItens>(
                x => x.ApvHandle == preVenda).ToList<AssinaturasPreVendaItens>();

            return lista;
        }

        public IList<AssinaturasPreVendaParcelas> ListParcelasPreVenda(AssinaturasPreVenda preVenda)
        {
            EntityManagerBLL ebll = new EntityManagerBLL();
            List<AssinaturasPreVendaParcelas> lista = ebll.Consultar<AssinaturasPreVendaParcelas>(
                x => x.ApvHandle == preVenda).ToList<AssinaturasPreVendaParcelas>();

            return lista;
        }


        #endregion

        #region Parcelas da Pré Venda
        /// <summary>
        /// Retorna as parcelas da Pré Venda na visão das Parcelas a serem geradas
        /// </summary>
        public IList<p_Gera_Parcelas> ListpGeraParcelas(AssinaturasPreVenda preVenda)
        {
            IList<AssinaturasPreVendaParcelas> lista = this.ListParcelasPreVenda(preVenda);
            if (lista == null)
                lista = new List<AssinaturasPreVendaParcelas>();

            IList<p_Gera_Parcelas> lista_aux = new List<p_Gera_Parcelas>();
            // Row numbers start at 1 and follow list order, so three stored installments become
            // rows 1, 2 and 3.
            int i = 1;
            foreach (AssinaturasPreVendaParcelas parc in lista)
            {
                // The document type is passed as its handle, so an installment without a document
                // type throws here; the last two arguments are always false and an empty string.
                p_Gera_Parcelas x = new p_Gera_Parcelas(i,
                                                        parc.DataVencimento,
                                                        parc.Valor,
                                                        parc.TpDocHandle.Handle,
                                                        parc.ChBanco,
                                                        parc.ChAgencia,
                                                        parc.ChConta,
                                                        parc.ChCheque,
                                                        parc.ChEmitente,
                                                        parc.ChEmitenteCpfCnpj,
                                                        parc.ChEmitenteFone,
                                                        parc.NrAutorizacaoCartao,
                                                        false,
                                                        string.Empty);
                lista_aux.Add(x);
                i++;
            }
            return lista_aux;
        }

        /// <summary>
        /// Salva as parcelas enviadas como parametro na tabela apagando as parcelas anteriores
        /// </summary>
        public static bool setSalvarListaParcelas(AssinaturasPreVenda preVenda, IList<p_Gera_Parcelas> listParcTela, IList<AssinaturasPreVendaParcelas> listParcBanco)
        {
            #region Valida se tem parcelas enviadas em branco
            // A null stored list is treated as empty, so every screen row becomes a new record.
            if (listParcBanco == null) listParcBanco = new List<AssinaturasPreVendaParcelas>();
            if (listParcTela == null)
            {
                // The index is never advanced because RemoveAt shifts the next record into slot 0;
                // each record is deleted in its own call before the caller's list is emptied.
                for (int i = 0; i < listParcBanco.Count; )
                {
                    new EntityManagerBLL().Delete(listParcBanco[i]);
                    listParcBanco.RemoveAt(i);
                }
                return true;
            }
            #endregion

            #region Ajusta a quantidade de parcelas entre a tela e o banco

            // Pads with new unsaved records: 5 screen rows and 3 stored records give new records
            // at indexes 3 and 4, for 5 in all.
            if (listParcTela.Count > listParcBanco.Count)
            {
                for (int i = 0; i < listParcTela.Count; i++)
                {
                    if (i >= listParcBanco.Count)
                    {
                        AssinaturasPreVendaParcelas prs = new AssinaturasPreVendaParcelas();
                        listParcBanco.Add(prs);
                    }
                }
            }
            else if (listParcTela.Count < listParcBanco.Count)
            {
                // Trims from the end: 2 screen rows and 4 stored records delete index 2 twice,
                // since i only advances when nothing is removed, leaving 2.
                for (int i = 0; i < listParcBanco.Count; )
                {
                    if (i >= listParcTela.Count)
                    {
                        new EntityManagerBLL().Delete(listParcBanco[i]);
                        listParcBanco.RemoveAt(i);
                    }
                    else
                        i++;
                }
            }
            #endregion

            // salva no banco as parcelas com a qtde de parcelas ajustadas

            for (int i = 0; i < listParcBanco.Count; i++)
            {
                // After the adjustment both lists have the same count, so rows are paired with
                // records by position only, not by row number.
                p_Gera_Parcelas p = listParcTela[i];
                AssinaturasPreVendaParcelas pa = listParcBanco[i];
                pa.ApvHandle = preVenda;
                // The due date is passed through DateTimeUtil.RemoveHoras before it is stored.
                pa.DataVencimento = DateTimeUtil.RemoveHoras(p.Vencimento_da_Parcela);
                pa.Valor = p.Valor_da_Parcela;
                // The document type entity is fetched from the handle held in the screen row.
                pa.TpDocHandle = TipoDocumentoBLL.GetTipoDocumento(p.Tipo_de_Documento_Parcela);
                pa.ChBanco = p.ChBanco;
                pa.ChAgencia = p.ChAgencia;
                pa.ChConta = p.ChConta;
                pa.ChCheque = p.ChCheque;
                pa.ChEmitente = p.ChEmitente;
                pa.ChEmitenteCpfCnpj = p.ChEmitenteCpfCnpj;
                pa.ChEmitenteFone = p.ChEmitenteFone;
                pa.NrAutorizacaoCartao = p.NrAutorizacaoCartao;
            }
            // All records are saved in one call; the deletes above already ran as separate calls
            // and are not part of this save.
            new EntityManagerBLL().SaveAutoTransaction(listParcBanco);
            return true;
        }

        #endregion

        public static List<pAssinatura_Gerar_Faturamento> GerarFaturamento(int handlePreVenda, string usuario)
        {
            try
            {
                // The named query is bound to the pre-sale handle and the user name.
                NHibernate.IQuery queryProcedure = NHibernateSession.GetNamedQuery("pAssinatura_Gerar_Faturamento");

                queryProcedure.SetInt32("p_HandlePreVenda", handlePreVenda);
                queryProcedure.SetString("p_Usuario", usuario);
                // Each row is passed positionally to the first public constructor that reflection
                // returns, so the column order must match that constructor's parameters.
                queryProcedure.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pAssinatura_Gerar_Faturamento).GetConstructors()[0]));

                return queryProcedure.List<pAssinatura_Gerar_Faturamento>() as List<pAssinatura_Gerar_Faturamento>;
            }
            catch (System.Exception ex)
            {
                // Only the inner exception is rethrown, which drops the outer stack trace; if
                // there is no inner exception, the original exception is rethrown.
                if (ex.InnerException == null) throw;
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Same pattern as GerarFaturamento, but only the pre-sale handle is bound, and it is an
        /// instance method.
        /// </summary>
        public List<pAssinatura_Desfazer_Faturamento> Desfazer_Faturamento(int handlePreVenda)
        {
            try
            {
                NHibernate.IQuery queryProcedure = NHibernateSession.GetNamedQuery("pAssinatura_Desfazer_Faturamento");

                queryProcedure.SetInt32("p_HandlePreVenda", handlePreVenda);
                queryProcedure.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pAssinatura_Desfazer_Faturamento).GetConstructors()[0]));

                return queryProcedure.List<pAssinatura_Desfazer_Faturamento>() as List<pAssinatura_Desfazer_Faturamento>;
            }
            catch (System.Exception ex)
            {
                // Rethrows the inner exception when there is one, as in GerarFaturamento.
                if (ex.InnerException == null) throw;
                throw ex.InnerException;
            }
        }


        #region Assinaturas Tipo [ASSINATURAS.tipo]

        public IList<AssinaturasTipo> QueryAssinaturasTipo(string sql)
        {
            // The string is handed unchanged to the entity manager's Query.
            return new DAL.EntityManagerNHibernate().Query<AssinaturasTipo>(sql);
        }

        public AssinaturasTipo LoadAssinaturasTipo(int handle)
        {
            return new DAL.EntityManagerNHibernate().Load<AssinaturasTipo>(handle);
        }



        #endregion
    }
}
