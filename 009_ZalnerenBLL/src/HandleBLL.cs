using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using Zalneren.DAL;
using Zalneren.Entity;
using System.Linq;
using Zalneren.Component.Infra.Util;

namespace Zalneren.BLL
{
    public class HandleBLL
    {/// <summary>
        /// Método  que gera o handle da tabela informada
        /// </summary>
        /// <param name="entitytName">Nome da tabela a qual será empregado o handle</param>
        /// <param name="abase">Sistema na qual a tabela se encontra</param>
        /// <param name="quantidade">Instruí para a procedure que será gerada 'n' handles</param>
        /// <param name="multi">Atribui uma máscara ao handle gerado para futuramente evitar exceção de violação do primary key pos duplicidade</param>
        private int GeraHandle(string tabela, int aBase, int quantidade, int multi)
        {
            return FormataHandle(BuscaHandle(tabela, aBase, quantidade), aBase, multi);
        }

        /// <summary>
        /// Atribui a máscara
        /// </summary>
        /// <param name="numero">Numero sem máscara</param>
        /// <param name="aBase">Base do sistema, atualmente 1</param>
        /// <param name="multi">Multiplicador, atualmente usado 10</param>
        /// <returns>Handle com máscara</returns>
        public int FormataHandle(int numero, int aBase, int multi)
        {
            return (numero * multi) + aBase;
        }

        /// <summary>
        ///  Método  que busca o ultimo_registro da tabela informada e repassa ele para outro método  no qual faz o calculo
        /// </summary>
        /// <param name="entitytName">Nome da tabela a qual será empregado o handle</param>
        /// <param name="abase">Sistema na qual a tabela se encontra</param>
        /// <param name="quantidade">Instruí para a procedure que será gerada 'n' handles</param>       
        private int BuscaHandle(string tabela, int aBase, int quantidade)
        {
            NHibernate.ISession sessao = Zalneren.DAL.NHibernateSessionManager.Instance.GetSession();
            var comando = sessao.Connection.CreateCommand();
            comando.CommandTimeout = Zalneren.DAL.NHibernateSessionManager.CommandTimeout;
            if (sessao.Transaction != null)
                sessao.Transaction.Enlist(comando);
            return GeradorHandle.BuscaHandle(comando, tabela, aBase, quantidade);
        }

        /// <summary>
        /// Método para uso publico
        /// </summary>
        /// <param name="entityTypeName">Nome da tabela</param>
        /// <param name="baseHandle">Sistema na qual a tabela se encontra</param>
        /// <returns>Retorna o primeiro handle disponivel para acesso a ser usado</returns>
        public int GeraHandle(string tabela, int aBase)
        {
            int multiplicador = 10;
            return GeraHandle(tabela, aBase, 1, multiplicador);
        }

        /// <summary>First free handle of the table, in the current system base (1).</summary>
        public int GeraHandle(string tabela)
        {
            return GeraHandle(tabela, 1);
        }

        public int GeraHandleSemBase(string tabela)
        {
            return BuscaHandle(tabela, 1, 1);
        }
		public ZTabelas getZTabelasPorNomeTabelaBase(string nomeTabela, int baseHandle)
		{
			EntityManagerBLL managerBLL = new EntityManagerBLL();
			List<ZTabelas> lista = managerBLL.Consultar<ZTabelas>(x => x.Tabela == nomeTabela && x.Base == baseHandle).ToList();
			return lista.Count > 0 ? lista[0] : null;
		}

        public static IList<ZTabelas> CarregarZTabelas()
        {
            string sql = "SELECT HANDLE, TABELA" +
                        " FROM Z_TABELAS" +
                        " WHERE BASE = 1" +
                        "  AND TABELA IN (" +
                        "     SELECT" +
                        "         TAB.name" +
                        "      FROM sysobjects TAB" +
                        "      INNER JOIN syscolumns COL ON COL.id = TAB.id" +
                        "      WHERE" +
                        "         COL.name = 'HANDLE'" +
                        "         AND COLUMNPROPERTY(TAB.id, COL.name, 'isIdentity') = 0" +
                        " \t      AND TAB.xtype = 'U'" +
                        "         AND TAB.name NOT LIKE 'EF_%'" +
                        "         AND TAB.name <> 'Z_TABELAS')";
            DataTable dt = new EntityManagerNHibernate().NativeQuery(sql);
            string handles = "0";
            foreach (DataRow linha in dt.Rows)
                handles += "," + Convert.ToInt32(linha["Handle"]);

            return new EntityManagerNHibernate().Query<ZTabelas>("select z from ZTabelas z where z.Handle in (" + handles + ")").ToList();
        }

        public static void setUltimoRegistroZTabelas(ZTabelas zTabela, int ultimoRegistro)
        {
            if (zTabela == null)
                return;
            IEntityManager em = new EntityManagerNHibernate();
            try
            {
                em.BeginTransaction();

                zTabela.Ultimoregistro = ultimoRegistro;
                em.Update(zTabela, zTabela.Handle);
                
                em.CommitTransaction();
            }
            catch (Exception erro)
            {
                em.RollBackTransaction();
                throw erro;
            }
        }

        /// <summary>
        /// Busca o último número que contemém máscara na tabela, útil caso o ultimo_registro seja insuficiente
        /// na consulta ao banco de dados, o foco dessa consulta é que retorne tal valor independente dos registros
        /// sejam realmente inseridos desta forma, tornando esta informação confiável.
        /// </summary>
        /// <param name="tabela">Tabela a ser consultada os handles</param>
        /// <returns>Retorna o último número máscara, ou 0</returns>
        public static int getMaxHandleBase(string tabela)
        {
            int maxHandle = FuncoesBLL.ExisteRegistro("MAX(HANDLE)", tabela,
                "WHERE SUBSTRING(CAST(HANDLE AS VARCHAR), LEN(CAST(HANDLE AS VARCHAR)), 1) = 1 ", "");
            return maxHandle > 0 ? maxHandle / 10 : 0;
        }

        public static Boolean VerifExiste(String tabela, String tipo)
        {
            DataTable dt = new DataTable();
            if (tipo == "SISTEMA")
            {
                const string comandoSql = "SELECT NAME FROM SYSOBJECTS WHERE NAME = '{0}'";
                string sql = string.Format(comandoSql, tabela.ToUpper().Replace("'", "''"));
                dt = new EntityManagerNHibernate().NativeQuery(sql);
            }
            return dt.Rows.Count > 0;
        }
    }
}
