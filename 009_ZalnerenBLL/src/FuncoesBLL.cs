/*
 * Gathers database and general helper routines used by the business layer. Most methods build a
 * SQL string, run it through a new EntityManagerNHibernate or EntityManagerBLL, and read one
 * value, row or list back. The class keeps no state between calls. The shared NHibernate session
 * is used only by the named backup procedure. Text values placed inside SQL literals first go
 * through EscaparSql.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using NHibernate;

namespace Zalneren.BLL
{
    /// <summary>
    /// Each call creates its own entity manager, so instances hold no data and the static and
    /// instance methods can be called in any order.
    /// </summary>
    public class FuncoesBLL
    {
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Auto)]
        private static extern IntPtr LoadLibrary(string lpFileName);
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", CharSet = CharSet.Auto)]
        private static extern IntPtr FreeLibrary(string lpFileName);
        /// <summary>
        /// Asks the singleton session manager for the session on every access instead of caching it
        /// in a field.
        /// </summary>
        private static ISession NHibernateSession { get { return NHibernateSessionManager.Instance.GetSession(); } }

        /// <summary>
        /// Doubles single quotes so a value fits inside a SQL string literal, for example O'Neil
        /// becomes O''Neil. Null stays null.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Counts distinct host names, not connections, because the query groups by hostname and
        /// only the row count is returned. For example, three connections from one host and two
        /// from another return 2.
        /// </summary>
        public int getQuantidadeConexoesAplicacao(string aplicacao)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            string sql = "SELECT " +
                "   RTRIM(pro.hostname) AS Estacao " +
                "   ,COUNT(1) AS Conexoes " +
                "FROM master.dbo.sysprocesses pro " +
                "WHERE " +
                "   pro.spid >= 0 " +
                "   AND pro.spid <= 32767 " +
                "   AND RTRIM(pro.program_name) = '" + EscaparSql(aplicacao) + "'" +
                "GROUP BY " +
                "   RTRIM(pro.hostname)";
            DataTable dt = em.NativeQuery(sql);
            return dt.Rows.Count;
        }

        /// <summary>
        /// Reads the database server's clock rather than the local machine's, so callers get the
        /// server's time.
        /// </summary>
        public static DateTime getDataHoraAtualBanco()
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            string sql = "SELECT GETDATE() AS DataHoraAtualBD";
            DataTable dt = em.NativeQuery(sql);
            return Convert.ToDateTime(dt.Rows[0]["DataHoraAtualBD"]);
        }

        /// <summary>
        /// Runs the named query p_Executar_Backup_Banco and maps each row through the first
        /// constructor of p_Executar_Backup_Banco. On failure, the inner exception is thrown when
        /// there is one; otherwise the original exception is rethrown.
        /// </summary>
        public static List<p_Executar_Backup_Banco> Executar_Backup_Banco(string banco, string path)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_Executar_Backup_Banco");
                query.SetString("BANCO", banco);
                query.SetString("ARQUIVO", path);

                query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Executar_Backup_Banco).GetConstructors()[0]));

                var retorno = query.List<p_Executar_Backup_Banco>() as List<p_Executar_Backup_Banco>;

                return retorno;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }
       
        /// <summary>
        /// Loads every Atualizacoes row and sorts it in memory by SqlData. Returns the trimmed Lote
        /// of the newest row, or null when there are no rows or that Lote is null.
        /// </summary>
        public static string getUltimoLoteAtualizado()
        {
            EntityManagerBLL em = new EntityManagerBLL();
            IList<Atualizacoes> Atualizacao = em.List<Atualizacoes>();
            var lotes = Atualizacao.OrderByDescending(at => at.SqlData).Select(at => at.Lote).Take(1);

            string lote = lotes.FirstOrDefault();
            return lote == null ? null : lote.Trim();
        }
        /// <summary>
        /// Picks the BackupLog with the highest positive Handle, or null when there is none.
        /// </summary>
        public BackupLog getUltimoBackupBanco()
        {
            EntityManagerBLL EMBll = new EntityManagerBLL();
            return EMBll.Consultar<BackupLog>(x => x.Handle > 0).OrderByDescending(y => y.Handle).FirstOrDefault();
        }
        public BackupDoctosEletronicos getUltimoBackupDoctosEletronicos()
        {
            EntityManagerBLL EMBll = new EntityManagerBLL();
            return EMBll.Consultar<BackupDoctosEletronicos>(x => x.Handle > 0).OrderByDescending(y => y.Handle).FirstOrDefault();
        }
        /// <summary>
        /// Looks only one level deep: it prefers the inner exception's message and returns an empty
        /// string for a null exception.
        /// </summary>
        public static string getMessageException(Exception e)
        {
            string msg = "";
            if (e != null && e.InnerException != null)
                msg = e.InnerException.Message;
            else if (e != null)
                msg = e.Message;

            return msg.Trim();
        }
		
		/// <summary>
		/// COALESCE matches A_USU when it is set and falls back to I_USU otherwise. COUNT always
		/// returns one row, so Rows[0] exists.
		/// </summary>
		public static int getQuantidadeNotasInativasPorUsuario(string usuario)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            string sql = "SELECT " +
                "   COUNT(HANDLE) AS QtdNotasInativas FROM NOTAS WHERE " +
                "   INATIVO = 1 " +
                "   AND COALESCE(A_USU,I_USU) = '" + EscaparSql(usuario) + "'";
            DataTable dt = em.NativeQuery(sql);
            return Convert.ToInt32(dt.Rows[0]["QtdNotasInativas"]);
        }		

		public static int getQuantidadePedidosInativosPorUsuario(string usuario)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            string sql = "SELECT " +
                "   COUNT(HANDLE) AS QtdPedidosInativos FROM G_PEDIDOS WHERE " +
                "   INATIVO = 1 " +
                "   AND COALESCE(A_USU,I_USU) = '" + EscaparSql(usuario) + "'";
            DataTable dt = em.NativeQuery(sql);
            return Convert.ToInt32(dt.Rows[0]["QtdPedidosInativos"]);
        }
		
		/// <summary>
		/// Gets a new handle for BACKUP_LOG before inserting. Date and time go into separate
		/// fields, each taken from DateTime.Now with the other part removed by DateTimeUtil.
		/// Exceptions are unwrapped the same way as in Executar_Backup_Banco.
		/// </summary>
		public void SaveBackupLog(string usuarioSistema, string banco, string path, string arquivo)
        {
            EntityManagerBLL EMBll = new EntityManagerBLL();
            try
            {
                BackupLog Objeto = new BackupLog();
                HandleBLL HanBll = new HandleBLL();
                Int32 Handle = HanBll.GeraHandle("BACKUP_LOG", 1);
                Objeto.Handle = Handle;
                Objeto.Data = DateTimeUtil.RemoveHoras(DateTime.Now);
                Objeto.Hora = DateTimeUtil.RemoveData(DateTime.Now);
                Objeto.UsuarioBd = "sa";
                Objeto.Arquivo = arquivo;
                Objeto.Banco = banco;
                Objeto.Caminho = path;
                Objeto.UsuarioSistema = usuarioSistema;
                EMBll.InsertAutoTransaction(Objeto);
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Fits the image inside maxWidth by maxHeight while keeping its aspect ratio by using the
        /// smaller of the two ratios. For example, 800x600 into 400x400 gives ratios 0.5 and about
        /// 0.67, so 0.5 is used and the result is 400x300. Smaller images are enlarged, and
        /// fractional pixels are truncated. The caller owns the new Bitmap, and the source image is
        /// left untouched.
        /// </summary>
        public static System.Drawing.Image ScaleImage(System.Drawing.Image image, int maxWidth, int maxHeight)
        {
            double ratioX = (double)maxWidth / image.Width;
            double ratioY = (double)maxHeight / image.Height;
            double ratio = Math.Min(ratioX, ratioY);

            int newWidth = (int)(image.Width * ratio);
            int newHeight = (int)(image.Height * ratio);

            System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(newWidth, newHeight);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(newImage))
                graphics.DrawImage(image, 0, 0, newWidth, newHeight);

            return newImage;
        }

        /// <summary>
        /// Returns only active entries of the given type, and returns null rather than an empty
        /// list when none match. The sibling methods below differ only in sort order.
        /// </summary>
        public IList<TradeListas> getTradeListas(string tipo)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            var ListaTradeListas = em.Consultar<TradeListas>(x => x.Tipo == tipo && x.Ativo).ToList();
            return ListaTradeListas.Count > 0 ? ListaTradeListas : null;
        }
        public IList<TradeListas> getTradeListasOrderByDescricao(string tipo)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            var ListaTradeListas = em.Consultar<TradeListas>(x => x.Tipo == tipo && x.Ativo).OrderBy(y => y.Descricao).ToList();
            return ListaTradeListas.Count > 0 ? ListaTradeListas : null;
        }
        public IList<TradeListas> getTradeListasOrderByValor(string tipo)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            var ListaTradeListas = em.Consultar<TradeListas>(x => x.Tipo == tipo && x.Ativo).OrderBy(y => y.Valor).ToList();
            return ListaTradeListas.Count > 0 ? ListaTradeListas : null;
        }
        public IList<TradeListas> getTradeListasOrderByHandle(string tipo)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            var ListaTradeListas = em.Consultar<TradeListas>(x => x.Tipo == tipo && x.Ativo).OrderBy(y => y.Handle).ToList();
            return ListaTradeListas.Count > 0 ? ListaTradeListas : null;
        }
        /// <summary>
        /// Does not filter on Ativo. Returns the description of the first entry matching both type
        /// and value, or null.
        /// </summary>
        public string getDescricaoTradeListas(string tipo, string valor)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            var ListaTradeListas = em.Consultar<TradeListas>(x => x.Tipo == tipo && x.Valor == valor).ToList();
            return ListaTradeListas.Count > 0 ? ListaTradeListas[0].Descricao : null;
        }

        /// <summary>
        /// The caller supplies the field, table, WHERE and ORDER BY fragments, including their
        /// keywords, and they are joined as given. A NULL field reads as 0. The value from the last
        /// row is returned, so ordem decides which row wins, and 0 is returned when there are no
        /// rows.
        /// </summary>
        public static int ExisteRegistro(string campo, string tabela, string where, string ordem)
        {
            string sql = "SELECT COALESCE(" + campo + ",0) AS R FROM " + tabela + " " + where + " " + ordem;
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            DataTable dt = em.NativeQuery(sql);

            int qtReg = 0;

            foreach (DataRow row in dt.Rows)
                qtReg = Convert.ToInt32(row["R"].ToString());

            return qtReg;
        }
		
        public static string getVersaoSqlServer()
        {
            string sql = "SELECT @@VERSION AS VERSAO";
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            DataTable dt = em.NativeQuery(sql);

            string query = "";

            foreach (DataRow row in dt.Rows)
                query = row["VERSAO"].ToString();

            if(!string.IsNullOrEmpty(query))
                query = "SQL_" + query.Substring(21, 5).Trim();

            return query;
        }
		
		/// <summary>
		/// The server compares the two values as strings under its collation, character by
		/// character, so '1.10' is not greater than '1.9'. Returns true only when the query yields
		/// 1.
		/// </summary>
		public static bool getVersaoFtpMaiorQueVersaoAtual(string versaoFtp, string versaoAtual)
        {
            string sql = "SELECT CASE WHEN '" + EscaparSql(versaoFtp) + "' > '" + EscaparSql(versaoAtual) + "' THEN 1 ELSE 0 END AS VERSAO_MAIOR";
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            DataTable dt = em.NativeQuery(sql);

            string query = "0";

            foreach (DataRow row in dt.Rows)
                query = row["VERSAO_MAIOR"].ToString();

            return query == "1";
        }

        /// <summary>
        /// Delegates to the database function dbo.getCripto. A NULL result becomes an empty string
        /// through Convert.ToString.
        /// </summary>
        public static string getCripto(string texto)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            string sql = "SELECT dbo.getCripto('" + EscaparSql(texto) + "') AS Cripto";
            DataTable dt = em.NativeQuery(sql);

            var msgDecriptada = Convert.ToString(dt.Rows[0]["Cripto"]);

            return msgDecriptada;
        }

        /// <summary>
        /// The reverse counterpart of getCripto, calling dbo.getDesCripto with the same quoting and
        /// NULL handling.
        /// </summary>
        public static string getDesCripto(string texto)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            string sql = "SELECT dbo.getDesCripto('" + EscaparSql(texto) + "') AS DesCripto";
            DataTable dt = em.NativeQuery(sql);

            var msgDecriptada = Convert.ToString(dt.Rows[0]["DesCripto"]);

            return msgDecriptada;

        }
    }
}
