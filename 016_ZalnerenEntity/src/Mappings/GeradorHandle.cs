using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Engine;
using NHibernate.Id;
using NHibernate.Type;

namespace Zalneren.Entity
{
    /// <summary>
    /// Generator of the mappings' keys (generator class="Zalneren.Entity.GeradorHandle, Zalneren.Entity"):
    /// a new record keeps the key the code gave it (HandleBLL.GeraHandle); one the code gave none
    /// gets the key GeraHandle makes, the table's next number from the product database's
    /// _BuscaHandle, masked as number * 10 + base (1), on the session's own connection and
    /// transaction. So the screens, the database's procedures and the web apps draw from one
    /// counter per table. The ids' unsaved-value "undefined" has SaveOrUpdate ask the database
    /// whether a record that carries a key is stored, so a new one saved so is inserted under it.
    /// </summary>
    public class GeradorHandle : IIdentifierGenerator, IConfigurable
    {
        private string _tabela;
        private IType _tipo;

        public void Configure(IType type, IDictionary<string, string> parms, NHibernate.Dialect.Dialect dialect)
        {
            _tabela = parms[PersistentIdGeneratorParmsNames.Table];
            _tipo = type;
        }

        public object Generate(ISessionImplementor session, object obj)
        {
            object handle = session.GetEntityPersister(null, obj).GetIdentifier(obj);
            if (Convert.ToInt64(handle) != 0)
                return handle;
            using (var comando = session.Connection.CreateCommand())
            {
                session.ConnectionManager.EnlistInTransaction(comando);
                return IdentifierGeneratorFactory.CreateNumber(BuscaHandle(comando, _tabela, 1, 1) * 10L + 1, _tipo.ReturnedClass);
            }
        }

        public Task<object> GenerateAsync(ISessionImplementor session, object obj, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            return Task.FromResult(Generate(session, obj));
        }

        /// <summary>
        /// Reserves quantidade numbers of the table's counter through the command given (its
        /// connection, transaction and timeout set) and returns the first.
        /// </summary>
        public static int BuscaHandle(DbCommand comando, string tabela, int aBase, int quantidade)
        {
            comando.CommandText = "_BuscaHandle";
            comando.CommandType = CommandType.StoredProcedure;
            Parametro(comando, "@Tabela", DbType.AnsiString, tabela).Size = 40;
            Parametro(comando, "@Base", DbType.Int32, aBase);
            Parametro(comando, "@QtdHandle", DbType.Int32, quantidade);
            Parametro(comando, "@UltimoReg", DbType.Int32, null).Direction = ParameterDirection.Output;
            comando.ExecuteNonQuery();
            if ((int)(comando.Parameters["@UltimoReg"].Value) >= 1)
                return (int)(comando.Parameters["@UltimoReg"].Value);
            else throw new Exception();
        }

        public static DbParameter Parametro(DbCommand comando, string nome, DbType tipo, object valor)
        {
            var parametro = comando.CreateParameter();
            parametro.ParameterName = nome;
            parametro.DbType = tipo;
            parametro.Value = valor;
            comando.Parameters.Add(parametro);
            return parametro;
        }
    }
}
