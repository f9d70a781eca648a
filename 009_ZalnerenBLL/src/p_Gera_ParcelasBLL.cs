/*
 * Builds and adjusts installment lists. getParcelas and getParcelasCompetencia run named queries
 * on the shared NHibernate session and map their rows into p_Gera_Parcelas or
 * p_Gera_Parcelas_Competencia objects, and ConverterParcela turns the second kind into the first,
 * carrying the competence date in Data. setAtualizarListaParcelas spreads a total over the
 * installments that have not been edited. The other helpers validate, sum and compare dates, and
 * DeletaParcelasBalanca removes a Balanca's stored installments one transaction per row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;
using NHibernate.Transform;
using Zalneren.DAL;
using NHibernate;
using Zalneren.Entity.Functions;
using System.Collections;

namespace Zalneren.BLL
{
    public class p_Gera_ParcelasBLL
    {
        #region Propriedades
        /// <summary>
        /// Each access asks NHibernateSessionManager for its session, so the queries run on
        /// whatever session it holds at the time of the call.
        /// </summary>
        private static ISession NHibernateSession
        {
            get
            {
                return NHibernateSessionManager.Instance.GetSession();
            }
        }
        #endregion

        #region Métodos
        /// <summary>Gera parcelas através de um comando de execução de stored procedure definida na classe Parametros</summary>
        /// <returns>Retorna uma lista de Parcelas</returns>
        public static List<p_Gera_Parcelas> getParcelas(int handleCondicao, decimal valor, DateTime data, String tipo, decimal valorAdicParc1)
        {
          
            // A zero or negative total skips the query and returns null, not an empty list.
            if (valor > 0)
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_Gera_Parcelas");
                query.SetInt32("HANDLE_CONDICAO", handleCondicao);
                query.SetDecimal("VALOR_TOTAL", valor);
                query.SetDateTime("DATA_BASE", data);
                query.SetString("TIPO", tipo);
                query.SetDecimal("VALOR_ADIC_PARC_1", valorAdicParc1);
                // Columns are passed in order to the first constructor that reflection returns for
                // p_Gera_Parcelas.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Gera_Parcelas).GetConstructors()[0]));
                return query.List<p_Gera_Parcelas>() as List<p_Gera_Parcelas>;
            }
            else return null;
        }

        /// <summary>Este método faz a exclusão das parcelas da Balança</summary>
        public static bool DeletaParcelasBalanca(Balanca balanca)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();

            IList<BalancaParcelas> listaTemp = BalancaBLL.ListParcelasBalanca(balanca);

            try
            {
                // Each row is deleted and committed in its own transaction, so a failure rolls
                // back only the current delete, rows already removed stay deleted, and the method
                // returns false. The list from BalancaBLL.ListParcelasBalanca is emptied as it
                // goes.
                while (listaTemp.Count > 0)
                {
                    em.BeginTransaction();
                    em.Delete(listaTemp[0]);
                    listaTemp.RemoveAt(0);
                    em.CommitTransaction();
                }
            }
            catch
            {
                em.RollBackTransaction();
                return false;
            }
            return true;
        }

        public IList<p_Gera_Parcelas> setAtualizarListaParcelas(IList<p_Gera_Parcelas> lista, decimal total, decimal valorAdicParc1)
        {
            decimal Resultado = 0;
            int cont = 0;
            decimal valorParcela = 0;
            decimal totalGeral = 0;
            decimal totalEditado = 0;
            // Only installments with alterado == 0 share the amount; edited ones keep their value,
            // and their sum is taken off the total.
            foreach (p_Gera_Parcelas item in lista)
            {
                if (item.alterado == 0)
                {
                    cont++;
                }
                else
                {
                    totalEditado += item.Valor_da_Parcela;
                }
            }

            Resultado = total - totalEditado;

            //Se existe valor adicional, o mesmo tem que ser deduzido da parcela 1
            if (valorAdicParc1 > 0 && lista[0] != null && lista[0].alterado == 0)
            {
                Resultado = Resultado - valorAdicParc1;
            }
            // When every installment has been edited, cont is 0 and the list comes back unchanged.
            if(cont > 0)
            {
                // decimal.Round rounds midpoints to even. Example: total 100 with three unedited
                // installments and no additional value gives Resultado 100 and valorParcela 33.33.
                valorParcela = decimal.Round(Convert.ToDecimal(Resultado / cont), 2);

                //Definindo o valor da Primeira Parcela
                Decimal ValorPrimeiraParcela = 0;
                //Soma o valor adicional quando presente
                if (valorAdicParc1 > 0 && lista[0] != null && lista[0].alterado == 0)
                {
                    ValorPrimeiraParcela = valorParcela + valorAdicParc1;
                }
                else
                {
                    ValorPrimeiraParcela = valorParcela;
                }
                Decimal somaParcelas = 0;
                //Setando o valor da parcela nas parcelas não alteradas
                for (int i = 0; i < lista.Count; i++)
                {
                    if (lista[i].alterado == 0)
                    {
                        // Installment 1 is found by Id_Parcela, while the additional-value test
                        // looks at lista[0]. With valorAdicParc1 10 in the example, Resultado is
                        // 90, each installment gets 30 and installment 1 gets 40.
                        lista[i].Valor_da_Parcela = (lista[i].Id_Parcela == 1) ? ValorPrimeiraParcela : valorParcela;
                        lista[i].alterado = 0;
                    }
                    somaParcelas = somaParcelas + lista[i].Valor_da_Parcela;
                }
               

                //Faz o arredondamento dos valores
                if (total != somaParcelas)
                {
                    // The leftover cents go to the 1-based position held in the first row's
                    // Parcela_dos_Centavos, or to the first installment when that is 0. In the
                    // example the sum is 99.99, so with Parcela_dos_Centavos 3 the third
                    // installment becomes 33.34; if that installment was edited, nothing is
                    // adjusted.
                    int j = (lista[0].Parcela_dos_Centavos > 0) ? lista[0].Parcela_dos_Centavos - 1 : 0;
                    if (lista[j].alterado == 0)
                    {
                        lista[j].Valor_da_Parcela = lista[j].Valor_da_Parcela + (total - somaParcelas);
                        lista[j].alterado = 0;
                    }
                }
            }

            return lista;
        }

        public static bool ValidaParcelas(IList<p_Gera_Parcelas> lista)
        {
            // An empty list passes, since All is true when there are no items.
            return lista.All(item => item.Valor_da_Parcela > 0);
        }

        public static decimal SomaParcelas(IList<p_Gera_Parcelas> lista)
        {
            return lista.Sum(item => item.Valor_da_Parcela);
        }

        public Boolean ExisteParcelaMenorQueDataBase(IList<p_Gera_Parcelas> listParcelas, DateTime dataBase)
        {
            foreach (p_Gera_Parcelas item in listParcelas)
            {
                // Only a date strictly before dataBase counts; a due date equal to dataBase does
                // not, and the same strict rule applies in the later-date check.
                if (item.Vencimento_da_Parcela < dataBase)
                    return true;
            }
            return false;
        }

        public Boolean ExisteParcelaMaiorQueDataBase(IList<p_Gera_Parcelas> listParcelas, DateTime dataBase)
        {
            foreach (p_Gera_Parcelas item in listParcelas)
            {
                if (item.Vencimento_da_Parcela > dataBase)
                    return true;
            }
            return false;
        }

        /// <summary>Gera parcelas através de um comando de execução de stored procedure definida na classe Parametros</summary>
        /// <returns>Retorna uma lista de Parcelas</returns>
        public static List<p_Gera_Parcelas_Competencia> getParcelasCompetencia(int handleCondicao, decimal valor, DateTime data, String tipo, decimal valorAdicParc1, string tipoCompetencia)
        {
            //Quando TipoCompetencia = 1, Competencia recebe: <DB> Data Base.
            //Quando TipoCompetencia = 2, Competencia recebe: <MA> Mês anterior ao Vencimento.
            //Quando TipoCompetencia = 3, Competencia recebe: <MV> Mês Vencimento.
            switch (tipoCompetencia)
            {
                case "Data Base":
                    tipoCompetencia = "DB";
                    break;
                case "Mês anterior ao Vencimento":
                    tipoCompetencia = "MA";
                    break;
                case "Mês Vencimento":
                    tipoCompetencia = "MV";
                    break;
                // Any other label, null included, falls back to DB.
                default: tipoCompetencia = "DB";
                    break;
            }

            // Works like getParcelas, with the competence code also bound as TipoCompetencia; a
            // non-positive total returns null.
            if (valor > 0)
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_Gera_Parcelas_Competencia");
                query.SetInt32("HANDLE_CONDICAO", handleCondicao);
                query.SetDecimal("VALOR_TOTAL", valor);
                query.SetDateTime("DATA_BASE", data);
                query.SetString("TIPO", tipo);
                query.SetDecimal("VALOR_ADIC_PARC_1", valorAdicParc1);
                query.SetString("TipoCompetencia", tipoCompetencia);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Gera_Parcelas_Competencia).GetConstructors()[0]));
                return query.List<p_Gera_Parcelas_Competencia>() as List<p_Gera_Parcelas_Competencia>;
            }
            else return null;
        }

        public static List<p_Gera_Parcelas> ConverterParcela(IList<p_Gera_Parcelas_Competencia> listTempParcelas)
        {
            List<p_Gera_Parcelas> listaParcelas = new List<p_Gera_Parcelas>();
            // A null input gives an empty list, not null.
            if ((listTempParcelas != null))
            {
                int cont = 1;
                foreach (p_Gera_Parcelas_Competencia item in listTempParcelas)
                {
                    var parcela = new p_Gera_Parcelas(item.Id_Parcela, item.Vencimento_da_Parcela, item.Mes_Dia, item.Mes, item.Dia, item.Valor_da_Parcela, item.Tipo_de_Documento_Parcela, item.Quantidade_de_Parcelas, item.Divide_em_Parcela, item.Valor_Condicoes_Parcela, item.Valor_Total_Condicoes_Parcela, item.Valor_Entrada, item.Valor_Parcelado, item.Valor_Total_Calculado, item.Parcela_dos_Centavos, item.Gerar_Parcela_Baixada, item.Tipo, item.Handle_Condicao);
                    // Every other field is copied by constructor position; Data receives the
                    // competence date after DateTimeUtil.RemoveHoras.
                    parcela.Data = DateTimeUtil.RemoveHoras(item.DataCompetencia);
                    listaParcelas.Add(parcela);
                    cont++;
                }
            }
            return listaParcelas;
        }
        #endregion
    }
}
