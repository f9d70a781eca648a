using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.DAL;
using Zalneren.Entity;
using Procedures = Zalneren.Entity.Procedures;
using NHibernate.Criterion;
using log4net;
using NHibernate;

namespace Zalneren.BLL
{
	public class TipoNotaBLL
	{

		/// <summary>
		/// Each read goes through the session manager singleton, so the named query runs in
		/// whatever session it currently hands out.
		/// </summary>
		static ISession NHibernateSession
		{
			get { return NHibernateSessionManager.Instance.GetSession(); }
		}

		/// <summary>
		/// The SQL text is passed straight through, so callers are responsible for how it is built.
		/// </summary>
		public IList<Modelos> QueryModelos(String sql)
		{
			return new EntityManagerNHibernate().Query<Modelos>(sql);
		}

		public IList<Acumuladores> QueryAcumuladores(String sql)
		{
			return new EntityManagerNHibernate().Query<Acumuladores>(sql);
		}

		public IList<TipoDocumento> QueryTipoDocumento(String sql)
		{
			return new EntityManagerNHibernate().Query<TipoDocumento>(sql);
		}

		public IList<ImpressoraFiscal> QueryImpressoraFiscal(String sql)
		{
			return new EntityManagerNHibernate().Query<ImpressoraFiscal>(sql);
		}

		public IList<Impressoras> QueryImpressoras(String sql)
		{
			return new EntityManagerNHibernate().Query<Impressoras>(sql);
		}

		public IList<Acrescimos> QueryAcrescimos(String sql)
		{
			return new EntityManagerNHibernate().Query<Acrescimos>(sql);
		}

		public IList<Bancos> QueryBancos(String sql)
		{
			return new EntityManagerNHibernate().Query<Bancos>(sql);
		}

		public IList<Portadores> QueryPortadores(String sql)
		{
			return new EntityManagerNHibernate().Query<Portadores>(sql);
		}

		public IList<Fmtnota> QueryFormatoNota(String sql)
		{
			return new EntityManagerNHibernate().Query<Fmtnota>(sql);
		}


		/// <summary>
		/// Despite the name, this looks up an invoice type by Codigo and returns its handle, or 0
		/// when none exists.
		/// </summary>
		public int GetHandlePessoaPorIntCodigo(int codigo)
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();
			ICriterion[] criterion = new SimpleExpression[] { Restrictions.Eq("Codigo", codigo) };
			IList<Tiponota> list = manager.List<Tiponota>(criterion);
			if (list.Count > 0)
				return list[0].Handle;
			else
				return 0;
		}

		/// <summary>
		/// Lista os tipos de notas
		/// </summary>
		/// <returns>IList<Tiponota></returns>
		public IList<Tiponota> listTipoNota()
		{
			IList<Tiponota> listTipoNota = new EntityManagerNHibernate().List<Tiponota>();
			// Both branches return the same value; the result is whatever the manager returned.
			if (listTipoNota != null)
				return listTipoNota;
			else
				return null;

		}

		/// <summary>
		/// Lista os tipos de nota que possuem a propriedade de mostra igual a true.
		/// </summary>
		/// <returns>IList<Tiponota></returns>
		public IList<Tiponota> ListTipoNotaPorMostra()
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();
			// Mostra is stored as a byte, so the flag must be compared as (byte)1, not as a bool
			// or int.
			ICriterion[] criterion = new SimpleExpression[] { Restrictions.Eq("Mostra", (byte)1) };
			IList<Tiponota> list = manager.List<Tiponota>(criterion);
			// These list methods return null rather than an empty list when nothing matches, so
			// callers must check for null.
			if (list.Count > 0)
				return list;
			else
				return null;
		}

		public IList<Tiponota> ListTipoNotaPorMostraModeloDoctoMaiorQueZero()
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();
			// Keeps visible types whose document model is 1 or greater, excluding those with no
			// model set (0 or lower).
			ICriterion[] criterion = new SimpleExpression[] { Restrictions.Eq("Mostra", (byte)1), Restrictions.Ge("ModeloDocto", (short)1) };
			IList<Tiponota> list = manager.List<Tiponota>(criterion);
			if (list.Count > 0)
				return list;
			else
				return null;
		}

		/// <summary>
		/// Lista os tipos de nota que possuem o tipo documento de Produto.
		/// </summary>
		/// <returns>IList<Tiponota></returns>
		public IList<Tiponota> ListTipoNotaProduto()
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();
			// Product types are the model handles from PedidoNacional through NotaTomadoServico
			// inclusive, minus NotaServico; this relies on the numeric order of those enum values.
			ICriterion[] criterion = new AbstractCriterion[]
				{	
					Restrictions.Ge("Modelo.Handle", (int) TipoDocumentos.PedidoNacional),
					Restrictions.Le("Modelo.Handle", (int) TipoDocumentos.NotaTomadoServico),
					Restrictions.Not(Restrictions.Eq("Modelo.Handle", (int) TipoDocumentos.NotaServico))
				};
			IList<Tiponota> list = manager.List<Tiponota>(criterion);
			if (list.Count > 0)
				return list;
			else
				return null;
		}

		public IList<Tiponota> ListTipoNotaProdutoPorMostra()
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();
			ICriterion[] criterion = new AbstractCriterion[]
				{	
					Restrictions.Eq("Mostra", (byte)1),
					Restrictions.Ge("Modelo.Handle", (int) TipoDocumentos.PedidoNacional),
					Restrictions.Le("Modelo.Handle", (int) TipoDocumentos.NotaTomadoServico),
					Restrictions.Not(Restrictions.Eq("Modelo.Handle", (int) TipoDocumentos.NotaServico))
				};
			IList<Tiponota> list = manager.List<Tiponota>(criterion);
			if (list.Count > 0)
				return list;
			else
				return null;
		}

		/// <summary>
		/// Lista os tipos de nota que possuem o tipo documento de Serviço.
		/// </summary>
		/// <returns>IList<Tiponota></returns>
		public IList<Tiponota> ListTipoNotaServico()
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();
			ICriterion[] criterion = new SimpleExpression[] { Restrictions.Eq("Modelo.Handle", (int)TipoDocumentos.NotaServico) };
			IList<Tiponota> list = manager.List<Tiponota>(criterion);
			if (list.Count > 0)
				return list;
			else
				return null;
		}

		/// <summary>
		/// Lista os tipos de nota que possuem o tipo documento de Serviço.
		/// </summary>
		/// <returns>IList<Tiponota></returns>
		public IList<Tiponota> ListTipoNotaServicoPorMostra()
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();
			ICriterion[] criterion = new SimpleExpression[] { Restrictions.Eq("Mostra", (byte)1), Restrictions.Eq("Modelo.Handle", (int)TipoDocumentos.NotaServico) };
			IList<Tiponota> list = manager.List<Tiponota>(criterion);
			if (list.Count > 0)
				return list;
			else
				return null;
		}

		/// <summary>
		/// Lista os tipos de nota por filial e modelodocto
		/// </summary>
		/// <param name="filial">handle da filial</param>
		/// <param name="modeloDocto">modelo do documento</param>
		/// <returns>IList<Tiponota></returns>
		public IList<Tiponota> ListTipoNotaPorFilialModeloDocto(SigFiliais filial, short modeloDocto)
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();
			// Only visible types of the given branch and document model are returned; the branch
			// is compared by entity identifier.
			ICriterion[] criterion = new SimpleExpression[] { Restrictions.Eq("FilHandle", filial), Restrictions.Eq("ModeloDocto", modeloDocto), Restrictions.Eq("Mostra", (byte)1) };
			IList<Tiponota> list = manager.List<Tiponota>(criterion);
			if (list.Count > 0)
				return list;
			else
				return null;
		}

		/// <summary>
		/// Busca um tipo de nota pelo handle.
		/// </summary>
		/// <param name="handle">Handle do tipo de nota</param>
		/// <returns>Tiponota</returns>
		public Tiponota LoadTipoNota(int handle)
		{
			return new EntityManagerNHibernate().Load<Tiponota>(handle);
		}

		/// <summary>
		/// Retorna o tipo de nota padrão para uso na importação de cadastros do sistema.
		/// </summary>
		/// <param name="handleFilial">Handle da filial que deverá estar amarrada ao tipo de nota padrão.</param>
		/// <returns>Tiponota ou null caso não exista o tipo de nota padrão.</returns>
		public Tiponota GetTipoNotaPadraoImportacao(int handleFilial)
		{
			// When several types are flagged as the import default for the branch, the first one
			// returned by the query wins.
			return new EntityManagerNHibernate().Consultar<Tiponota>(c => c.TipoNotaPadraoImportacao == true && c.FilHandle.Handle == handleFilial).FirstOrDefault();
		}

		/// <summary>
		/// Efetua a duplicação do tipo de nota com base no tipo de nota selecionado.
		/// </summary>
		/// <param name="handleTipoNota">Handle do tipo de nota a ser duplicado.</param>
		/// <param name="usuario">Usuário que está duplicando o tipo de nota.</param>
		/// <returns>Resultado da duplicação do tipo de nota.</returns>
		public static List<Procedures.p_DuplicarTipoNota> DuplicarTipoNota(int handleTipoNota, string usuario)
		{
			try
			{
				// Runs the mapped stored procedure; each result row is built through the first
				// public constructor of the result type, so its parameter order must match the
				// columns returned.
				var query = NHibernateSession.GetNamedQuery("p_DuplicarTipoNota");
				query.SetInt32("p_HandleTipoNota", handleTipoNota);
				query.SetString("p_Usuario", usuario);
				query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Procedures.p_DuplicarTipoNota).GetConstructors()[0]));

				// The cast relies on List returning a concrete List; otherwise the method returns
				// null.
				return query.List<Procedures.p_DuplicarTipoNota>() as List<Procedures.p_DuplicarTipoNota>;
			}
			catch (Exception e)
			{
				// Unwraps the inner exception so callers see the database error instead of the
				// NHibernate wrapper, though its stack trace is lost.
				if (e.InnerException != null)
					throw e.InnerException;
				throw;
			}
		}

		public static Tiponota GetTipoNotaPorHandle(string handle)
		{
			EntityManagerNHibernate manager = new EntityManagerNHibernate();
			// The text handle is converted with Convert.ToInt32, so a non-numeric value throws
			// FormatException and null becomes 0, which matches no row.
			ICriterion[] criterion = new SimpleExpression[] { Restrictions.Eq("Handle", Convert.ToInt32(handle)) };
			IList<Tiponota> list = manager.List<Tiponota>(criterion);
			return list.Any() ? list[0] : null;
		}

		/// <summary>
		/// Valida se tipo nota é utilizado na nota fiscal ou de serviço
		/// </summary>
		/// <param name="handleTipoNota"></param>
		/// <returns>Retorna true se tiver ligação e false se não tiver</returns>
		public bool TipoNotaPossuiLigacaoComNota(int handleTipoNota)
		{
			var managerBll = new EntityManagerBLL();
			// Loads every matching invoice just to count them; a type with any invoice is
			// considered in use.
			var lista = managerBll.Consultar<Notas>(x => (x.TnoHandle != null && x.TnoHandle.Handle == handleTipoNota)).ToList();
			return lista.Count > 0 ? true : false;
		}

		/// <summary>
		/// Valida se tipo nota é utilizado no tipo de pedido
		/// </summary>
		/// <param name="handleTipoNota"></param>
		/// <returns>Retorna true se tiver ligação e false se não tiver</returns>
		public bool TipoNotaPossuiLigacaoComTipoPedido(int handleTipoNota)
		{
			var managerBll = new EntityManagerBLL();
			// Same check against order types, which also reference invoice types and must block
			// removal while linked.
			var lista = managerBll.Consultar<Tipopedido>(x => (x.TnoHandle != null && x.TnoHandle.Handle == handleTipoNota)).ToList();
			return lista.Count > 0 ? true : false;
		}

	}
}
