using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Engine;
using NHibernate.Id;
using NHibernate.Id.Insert;
using NHibernate.SqlCommand;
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
    /// The record is inserted when Save runs (as a post-insert generator), not at the flush, so
    /// a saved record is in the database once Save returns and a later Clear keeps it.
    /// </summary>
    public class GeradorHandle : IPostInsertIdentifierGenerator, IConfigurable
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
            return IdentifierGeneratorFactory.PostInsertIndicator;
        }

        public Task<object> GenerateAsync(ISessionImplementor session, object obj, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            return Task.FromResult(Generate(session, obj));
        }

        public IInsertGeneratedIdentifierDelegate GetInsertGeneratedIdentifierDelegate(IPostInsertIdentityPersister persister, ISessionFactoryImplementor factory, bool isGetGeneratedKeysEnabled)
        {
            return new Insercao(this, persister, factory);
        }

        /// <summary>The record's key: the one the code gave it, else the table's next one.</summary>
        private object Handle(ISessionImplementor session, object obj)
        {
            object handle = session.GetEntityPersister(null, obj).GetIdentifier(obj);
            if (handle != null && Convert.ToInt64(handle) != 0)
                return handle;
            using (var comando = session.Connection.CreateCommand())
            {
                session.ConnectionManager.EnlistInTransaction(comando);
                return IdentifierGeneratorFactory.CreateNumber(BuscaHandle(comando, _tabela, 1, 1) * 10L + 1, _tipo.ReturnedClass);
            }
        }

        /// <summary>
        /// Runs the record's INSERT with its key column last, bound to the key Handle gives.
        /// </summary>
        private class Insercao : IInsertGeneratedIdentifierDelegate
        {
            private readonly GeradorHandle _gerador;
            private readonly IPostInsertIdentityPersister _persister;
            private readonly ISessionFactoryImplementor _factory;

            public Insercao(GeradorHandle gerador, IPostInsertIdentityPersister persister, ISessionFactoryImplementor factory)
            {
                _gerador = gerador;
                _persister = persister;
                _factory = factory;
            }

            public IdentifierGeneratingInsert PrepareIdentifierGeneratingInsert()
            {
                return new InsertComHandle(_factory, _persister.RootTableKeyColumnNames[0], _persister.IdentifierType);
            }

            public object PerformInsert(SqlCommandInfo insertSQL, ISessionImplementor session, IBinder binder)
            {
                object handle = _gerador.Handle(session, binder.Entity);
                DbCommand comando = session.Batcher.PrepareCommand(insertSQL.CommandType, insertSQL.Text, insertSQL.ParameterTypes);
                try
                {
                    binder.BindValues(comando);
                    _persister.IdentifierType.NullSafeSet(comando, handle, comando.Parameters.Count - 1, session);
                    session.Batcher.ExecuteNonQuery(comando);
                }
                finally
                {
                    session.Batcher.CloseCommand(comando, null);
                }
                return handle;
            }

            public Task<object> PerformInsertAsync(SqlCommandInfo insertSQL, ISessionImplementor session, IBinder binder, CancellationToken cancellationToken)
            {
                cancellationToken.ThrowIfCancellationRequested();
                return Task.FromResult(PerformInsert(insertSQL, session, binder));
            }
        }

        /// <summary>The INSERT of the record's columns, its key column added last as a parameter.</summary>
        private class InsertComHandle : IdentifierGeneratingInsert
        {
            private readonly string _coluna;
            private readonly IType _tipo;
            private bool _comHandle;

            public InsertComHandle(ISessionFactoryImplementor factory, string coluna, IType tipo) : base(factory)
            {
                _coluna = coluna;
                _tipo = tipo;
            }

            public override SqlString ToSqlString()
            {
                if (!_comHandle)
                {
                    _comHandle = true;
                    AddColumn(_coluna, _tipo);
                }
                return base.ToSqlString();
            }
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
