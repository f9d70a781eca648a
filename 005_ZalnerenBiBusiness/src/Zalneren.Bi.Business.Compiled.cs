/*
 * Business layer over a generic repository. Each LayerModel subclass opens one unit of work
 * through UnitOfWorkFactory when it is constructed, then gets a repository bound to it through
 * BusinessFactory, and forwards queries, writes and raw SQL to that repository. Subclasses add
 * entity-specific work: checking the license row against an MD5 computed in the database, reading
 * branch and parameter data through formatted SQL, and matching logins against an uppercase MD5
 * hex of the password. Lookup fills a DevExpress combo box with ItemLookUpValue wrappers and
 * returns an entity only when exactly one row matches.
 */
using Zalneren.Bi.Infra;
using Zalneren.Bi.Persistencia;
using Zalneren.Bi.Tabelas;
using Zalneren.Bi.Tabelas.Dto;
using Zalneren.Bi.Tabelas.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Zalneren.Bi.Business
{
    /// <summary>
    /// Builds the repository for entity type T from the persistence kind chosen at construction.
    /// </summary>
    public class BusinessFactory<T> where T : BaseEntity
    {
        TipoPersistenciaEnum _tipo;
        public BusinessFactory(TipoPersistenciaEnum tipo)
        {
            this._tipo = tipo;
        }

        public BusinessFactory()
        {
            this._tipo = TipoPersistenciaEnum.EntityFramework;
        }

        /// <summary>
        /// Every branch builds a RepositoryEntityFramework, so the enum value does not change the
        /// result. The cast throws InvalidCastException for a unit of work that is not an
        /// EFUnitOfWork.
        /// </summary>
        public IRepository<T> Open(IUnitOfWork unitOfWork)
        {
            switch (this._tipo)
            {
                case TipoPersistenciaEnum.EntityFramework:
                    return new RepositoryEntityFramework<T>((EFUnitOfWork)unitOfWork);

                case TipoPersistenciaEnum.ADONET:
                    return new RepositoryEntityFramework<T>((EFUnitOfWork)unitOfWork);

            }
            return new RepositoryEntityFramework<T>((EFUnitOfWork)unitOfWork);
        }
    }
}

namespace Zalneren.Bi.Business
{
    /// <summary>
    /// Wraps an entity for a combo box item. ToString returns Display, so the list shows the
    /// display text while Item keeps the entity for Lookup to cast back.
    /// </summary>
    public class ItemLookUpValue
    {
        private object item;
        public object Item
        {
            get
            {
                return this.item;
            }
            set
            {
                this.item = value;
            }
        }
        private string display;

        public string Display
        {
            get
            {
                return this.display;
            }
            set
            {
                this.display = value;
            }
        }

        public override string ToString()
        {
            return this.display;
        }
    }
}

namespace Zalneren.Bi.Business
{
    public class LayerCentroCustos : LayerModel<CentroCustos>
    {
        public LayerCentroCustos() : base() { }
    }
}

namespace Zalneren.Bi.Business
{
    public class LayerDrePai : LayerModel<DrePai>
    {
        public LayerDrePai() : base() { }
    }
}

namespace Zalneren.Bi.Business
{
    public class LayerGrupoGerencial : LayerModel<GrupoGerencial>
    {
        public LayerGrupoGerencial() : base() { }
    }
}

namespace Zalneren.Bi.Business
{
    public class LayerGrupoGerencialFluxo : LayerModel<GrupoGerencialFluxo>
    {
        public LayerGrupoGerencialFluxo() : base() { }
    }
}

namespace Zalneren.Bi.Business
{
    public class LayerBacen :LayerModel<Bacen>
    {
        public LayerBacen() : base() { }
    }
}

namespace Zalneren.Bi.Business
{
    public class LayerConfigLicenca : LayerModel<ConfigLicenca>
    {
        /// <summary>
        /// The database function dbo.getCripto transforms the {0} text, HASHBYTES takes its MD5,
        /// and fn_sqlvarbasetostr turns the bytes into hex text. SUBSTRING from position 3 drops
        /// the two-character prefix and keeps the 32 hex digits of the 16-byte hash.
        /// </summary>
        string sqlGetCripto = @"
          SELECT SUBSTRING(sys.fn_sqlvarbasetostr(HASHBYTES('MD5',(SELECT dbo.getCripto('{0}') AS Cripto))),3,32) AS SenhaMD5";

        public LayerConfigLicenca() : base()
        {
        }

        public ConfigLicenca Get()
        {
            // Takes the first row with a positive handle, or null when there is none.
            return _repository.Consultar(c => c.Handle > 0).FirstOrDefault();
        }

        /// <summary>
        /// Rebuilds the expected password from the stored license fields and compares it with the
        /// stored Senha. A missing license row or a null DataValidade throws here, because licenca
        /// and .Value are dereferenced without checks.
        /// </summary>
        public bool LicencaValida()
        {
            var licenca = _repository.Consultar(c => c.Handle > 0).FirstOrDefault();
            var senha = licenca.Senha;
            var cnpjCliente = licenca.CnpjCpfCliente;
            var sistema = licenca.NomeSistema;
            // The '/' in this custom format is the current culture's date separator, so the text
            // fed to the hash can differ between cultures.
            var validade = licenca.DataValidade.Value.ToString("dd/MM/yyyy");
            var usuarios = licenca.LimiteUsuarios.ToString();
            var tipoLicenca = licenca.TipoLicenca;

            // The comparison is case-sensitive against the uppercased hash, so Senha must be
            // stored in uppercase hex. A null LicencaAtiva counts as inactive.
            return senha == GetCalcularSenhaLicenca(cnpjCliente, sistema, validade, usuarios, licenca.LicencaAtiva == true, tipoLicenca);
        }

        private string GetCalcularSenhaLicenca(string cnpj, string sistema, string validade, string usuarios, bool licencaAtiva, string tipoLicenca)
        {
            // The fields are joined with fixed separators, and only the first letter of the
            // license type is kept. For example, cnpj "C", usuarios "5", validade "V", sistema
            // "S", active, type "Xyz" gives C|5\V;S=1(X. An empty tipoLicenca makes Substring
            // throw.
            var param = cnpj + "|" + usuarios + @"\" + validade + ";" + sistema + "=" + (licencaAtiva ? "1" : "0") + "(" + tipoLicenca.Substring(0, 1);
            var cripto = new CriptoDto();
            // Single quotes are doubled so the text stays inside the SQL string literal. Replace
            // is used instead of string.Format on the template.
            List<CriptoDto> lstCripto = _repository.ConsultarSql<CriptoDto>(sqlGetCripto.Replace("{0}", param.Replace("'", "''"))).ToList();

            if (lstCripto.Any())
            {
                cripto = lstCripto.FirstOrDefault();
            }

            // When the query returns no row, cripto keeps its default values, and SenhaMD5 is
            // dereferenced as it stands.
            return cripto.SenhaMD5.ToUpper();
        }
    }
}

namespace Zalneren.Bi.Business
{
    public class LayerFiliais : LayerModel<Filiais>
    {
        /// <summary>
        /// Reads the branch that CONFIG points to through FIL_HANDLE, aliasing columns to the
        /// FilialDto property names.
        /// </summary>
        string sqlGet = @"
          SELECT FIL.NOME AS Nome
                 , FIL.CGC_CPF AS Cnpj
                 , FIL.FONE AS Telefone
                 , FIL.FAX AS Telefone2
                 , FIL.GERENTE AS Gerente
                 , FIL.EMAIL AS Email
            FROM CONFIG CFG
           INNER JOIN SIG_FILIAIS FIL ON FIL.HANDLE = CFG.FIL_HANDLE
        ";

        public LayerFiliais() : base()
        {

        }

        /// <summary>
        /// Returns the first matching row, or an empty FilialDto when CONFIG has no joined branch,
        /// so callers never receive null.
        /// </summary>
        public FilialDto GetDto()
        {
            FilialDto filial = new FilialDto();
            var filialConfig = _repository.ConsultarSql<FilialDto>(sqlGet).ToList();

            if (filialConfig.Any())
            {
                filial = filialConfig.FirstOrDefault();
            }

            return filial;
        }
    }
}

namespace Zalneren.Bi.Business
{
    public class LayerParametros : LayerModel<Parametros>
    {
        /// <summary>
        /// The {0}/{1} placeholders are filled with string.Format after the module and description
        /// are passed through EscaparSql.
        /// </summary>
        string sqlGetParametro = @"
          SELECT DESCRICAO AS Parametro, VALOR AS Valor FROM PARAMETROS WHERE MODULO = '{0}' AND DESCRICAO = '{1}'
        ";

        /// <summary>
        /// The new HANDLE is MAX(HANDLE)+1 from the same statement, and ISNULL makes the first
        /// row's handle 1 on an empty table. New rows are written as not per-branch and not
        /// inactive, and the trailing SELECT returns the inserted row.
        /// </summary>
        string sqlInsertParametro = @"
          INSERT INTO [PARAMETROS] ([HANDLE], [MODULO], [DESCRICAO], [VALOR], [OBSERVACAO], [POR_FILIAL], [INATIVO])
          SELECT ISNULL(MAX(HANDLE), 0)+1, '{0}', '{1}', '{2}', '{3}', 0, 0 FROM PARAMETROS
          GO
          SELECT DESCRICAO AS Parametro, VALOR AS Valor FROM PARAMETROS WHERE MODULO = '{0}' AND DESCRICAO = '{1}'
        ";

        public LayerParametros() : base()
        {

        }

        /// <summary>
        /// Doubles single quotes so a value such as O'Neil becomes O''Neil inside the quoted
        /// literal. Null passes through, and string.Format then inserts it as empty text.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Returns the Valor of the first matching row, or an empty string when the
        /// module/description pair does not exist.
        /// </summary>
        public string GetParametro(string modulo, string parametro)
        {
            string valorParam = String.Empty;
            var lstParam = _repository.ConsultarSql<ParametroDto>(string.Format(sqlGetParametro, EscaparSql(modulo), EscaparSql(parametro))).ToList();

            if (lstParam.Any())
            {
                valorParam = lstParam.FirstOrDefault().Valor;
            }

            return valorParam;
        }

        /// <summary>
        /// Returns the Valor read back by the trailing SELECT, or an empty string when no row comes
        /// back.
        /// </summary>
        public string InsertParametro(string modulo, string parametro, string valorParam, string descricao)
        {
            string param = String.Empty;
            var lstParam = _repository.ConsultarSql<ParametroDto>(string.Format(sqlInsertParametro, EscaparSql(modulo), EscaparSql(parametro), EscaparSql(valorParam), EscaparSql(descricao))).ToList();

            if (lstParam.Any())
            {
                param = lstParam.FirstOrDefault().Valor;
            }

            return param;
        }
    }
}

namespace Zalneren.Bi.Business
{
    public class LayerUsuario : LayerModel<Usuario>
    {
        IRepository<UsuarioPermissoes> _repositoryUsuarioPermissoes;

        /// <summary>
        /// The base constructor has already set _unitOfWork, so the permissions repository shares
        /// that unit of work and its transaction with _repository.
        /// </summary>
        public LayerUsuario() : base()
        {
            var repositoryUsuarioPermissoes = new BusinessFactory<UsuarioPermissoes>();
            _repositoryUsuarioPermissoes = repositoryUsuarioPermissoes.Open(_unitOfWork);
        }

        /// <summary>
        /// The match is case-insensitive, and the user's own handle is excluded, so saving an
        /// existing user does not clash with itself. A handle that no row has checks every row.
        /// </summary>
        public bool LoginJaCadastrado(string login, long handleUsuario)
        {
            return _repository.Consultar(c => c.Login.ToLower().Equals(login.ToLower()) && c.Handle != handleUsuario).Select(s => s.Handle).Any();
        }

        /// <summary>
        /// The entered password is hashed the same way the stored Senha is expected to be stored.
        /// The method returns the matching user, or null when the login or hash does not match.
        /// </summary>
        public Usuario ValidarAcesso(string login, string senha)
        {
            string senhaHash = GetMD5Hash(senha);
            var query = _repository.Consultar(c => c.Login.ToLower().Equals(login.ToLower()) && c.Senha.Equals(senhaHash));
            return query.Any() ? query.FirstOrDefault() : null;
        }

        /// <summary>
        /// Non-ASCII characters become '?' before hashing. Each of the 16 hash bytes becomes two
        /// uppercase hex digits, with X2 padding a byte of 10 to "0A", which gives a 32-character
        /// string.
        /// </summary>
        public string GetMD5Hash(string value)
        {
            byte[] data = ASCIIEncoding.ASCII.GetBytes(value);
            byte[] hash = new MD5CryptoServiceProvider().ComputeHash(data);
            StringBuilder senhaHash = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                senhaHash.Append(hash[i].ToString("X2"));
            }

            return senhaHash.ToString();
        }

        /// <summary>
        /// Tela is compared case-insensitively, and handle and screen model must match exactly.
        /// </summary>
        public List<UsuarioPermissoes> GetListPermissoesUsuario(long handleUsuario, string tela, long modeloTela)
        {
            return _repositoryUsuarioPermissoes.Consultar(c => c.HandleUsuario == handleUsuario && c.Tela.ToLower().Equals(tela.ToLower()) && c.ModeloTela == modeloTela).ToList();
        }

        /// <summary>
        /// Narrows the previous overload to one object on the screen, also compared
        /// case-insensitively.
        /// </summary>
        public List<UsuarioPermissoes> GetListPermissoesUsuario(long handleUsuario, string tela, long modeloTela, string objeto)
        {
            return _repositoryUsuarioPermissoes.Consultar(c => c.HandleUsuario == handleUsuario && c.Tela.ToLower().Equals(tela.ToLower()) && c.ModeloTela == modeloTela && c.Objeto.ToLower().Equals(objeto.ToLower())).ToList();
        }

        /// <summary>
        /// The insert runs in a ReadCommitted transaction. On any failure it is rolled back and
        /// rethrown wrapped, with the original exception as InnerException. The usuario argument is
        /// not read.
        /// </summary>
        public void IncluirPermissaoUsuario(UsuarioPermissoes entity, string usuario)
        {
            try
            {
                _unitOfWork.BeginTransation(IsolationLevel.ReadCommitted);
                _repositoryUsuarioPermissoes.Insert(entity);
                _unitOfWork.Commit();
            }
            catch (Exception ex)
            {
                _unitOfWork.Rollback();
                throw new Exception("Erro ao incluir permissão do usuário.", ex);
            }
        }
    }
}

namespace Zalneren.Bi.Business
{
    /// <summary>
    /// Each instance owns its own unit of work, so operations on two layer objects do not share a
    /// transaction.
    /// </summary>
    public abstract class LayerModel<T> where T : BaseEntity
    {
        protected IRepository<T> _repository;
        protected IUnitOfWork _unitOfWork;
        /// <summary>
        /// The unit of work must exist before the repository, because BusinessFactory binds the
        /// repository to it.
        /// </summary>
        public LayerModel()
        {
            var factoryUnitOfWork = new UnitOfWorkFactory(TipoPersistenciaEnum.EntityFramework);
            _unitOfWork = factoryUnitOfWork.Open();

            var factory = new BusinessFactory<T>(TipoPersistenciaEnum.EntityFramework);
            _repository = factory.Open(_unitOfWork);
        }

        public virtual IQueryable<T> Consultar(System.Linq.Expressions.Expression<Func<T, bool>> filter = null)
        {
            return _repository.Consultar(filter);
        }

        public virtual T Find(System.Linq.Expressions.Expression<Func<T, bool>> filter = null)
        {
            return _repository.Find(filter);
        }

        public virtual void Insert(T entity)
        {
            _repository.Insert(entity);
        }

        public virtual void Update(T entity)
        {
            _repository.Update(entity);
        }

        public virtual void Delete(T entity)
        {
            _repository.Delete(entity);
        }

        public virtual Int32 BuscaFormatadaHandle(T entity)
        {
            return _repository.BuscaFormatadaHandle(entity);
        }

        public virtual Int32 BuscaHandle(T entity)
        {
            return _repository.BuscaHandle(entity);
        }

        public virtual DateTime GetDataHora()
        {
            return _repository.GetDataHora();
        }

        public virtual IList<TS> ConsultarSql<TS>(string sql) where TS : class
        {
            return _repository.ConsultarSql<TS>(sql);
        }

        /// <summary>
        /// Uses the unit of work's own connection string and delegates to the overload below.
        /// </summary>
        public virtual void ExecuteSqlCommand(string sql, params object[] parameters)
        {
            this.ExecuteSqlCommand(_unitOfWork.GetConnString(), sql, parameters);
        }

        public virtual void ExecuteSqlCommand(string connectionString, string sql, params object[] parameters)
        {
            _repository.ExecuteSqlCommand(connectionString, sql, parameters);
        }

        public virtual IQueryable<T1> ExecuteSqlDataAdapter<T1>(string conectionString, string nameStoredProcedure, params object[] parms) where T1 : class
        {
            return _repository.ExecuteSqlDataAdapter<T1>(conectionString, nameStoredProcedure, parms);
        }

        #region Method Lookup
        /// <summary>
        /// Whole numbers within int range return true. Decimals, values beyond int range and blank
        /// text return false, and a null argument throws on ToString.
        /// </summary>
        public bool IsInteger(object data)
        {
            int n;
            return int.TryParse(data.ToString(), out n);
        }

        /// <summary>
        /// A selected item returns its wrapped entity directly. Otherwise the typed text is
        /// resolved: integer text is looked up by Handle. Other text uses filter, and if that finds
        /// nothing, the part before the first '|' is tried as a handle, so "12|Name" finds handle
        /// 12.
        /// </summary>
        public virtual T Lookup(DevExpress.XtraEditors.ComboBoxEdit edit, System.Linq.Expressions.Expression<Func<T, bool>> filter, string property = "LookupText")
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)(edit.SelectedItem as ItemLookUpValue).Item;
            }
            else
            {
                if (!String.IsNullOrEmpty(edit.Text))
                {
                    IList<T> query = null;
                    if (IsInteger(edit.Text))
                    {
                        query = _repository.Consultar(c => c.Handle == Convert.ToInt32(edit.Text)).ToList();
                    }
                    else
                    {
                        query = _repository.Consultar(filter).ToList();
                        if (query.Count == 0)
                        {
                            var param = edit.Text.Split('|');
                            if (IsInteger(param[0]))
                            {
                                query = _repository.Consultar(c => c.Handle == Convert.ToInt32(param[0])).ToList();
                            }
                            else
                            {
                                // Reached only when the first filter query returned nothing, so
                                // this repeats that query.
                                query = _repository.Consultar(filter).ToList();
                            }
                        }

                    }

                    // The combo is refilled with every match, with display text read by reflection
                    // from the named property. A missing property or a null value throws here.
                    edit.Properties.Items.Clear();
                    foreach (T item in query)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().GetProperty(property).GetValue(item, null).ToString() });
                    }

                    // Exactly one match is returned. With zero or several matches the text is
                    // cleared and the popup opens so the user can choose, and null is returned.
                    if (query.Count == 1)
                        return (T)query[0];
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else
                    return null;

            }
        }
        #endregion Method Lookup
    }
}

namespace Zalneren.Bi.Business
{
    using Zalneren.Bi.Infra;
    using Zalneren.Bi.Tabelas.Enum;
    using System;

    /// <summary>
    /// Creates the unit of work for a persistence kind. Every branch returns a new EFUnitOfWork.
    /// </summary>
    public class UnitOfWorkFactory
    {
        TipoPersistenciaEnum _tipo;
        public UnitOfWorkFactory(TipoPersistenciaEnum tipo)
        {
            this._tipo = tipo;
        }

        public UnitOfWorkFactory()
        {
            this._tipo = TipoPersistenciaEnum.EntityFramework;
        }

        public IUnitOfWork Open()
        {
            switch (this._tipo)
            {
                case TipoPersistenciaEnum.EntityFramework:
                    return new EFUnitOfWork();

                case TipoPersistenciaEnum.ADONET:
                    return new EFUnitOfWork();

            }
            return new EFUnitOfWork();
        }
    }
}
