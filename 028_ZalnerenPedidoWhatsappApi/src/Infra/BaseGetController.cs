using System;
using System.Linq;
using Zalneren.PedidoWhatsapp.Api.Models;
using System.Linq.Expressions;
using Zalneren.PedidoWhatsapp.Api.Models.Dto;
using Zalneren.PedidoWhatsapp.Api.Infra.Util;
using System.Web.Http;

namespace Zalneren.PedidoWhatsapp.Api.Infra
{
    public abstract class BaseGetController<T> : ApiController where T : BaseEntity
    {
        protected Filial filial;
        protected readonly IRepository<Filial> repositoryFilial;
        protected readonly IRepository<T> repositorio;
        protected BaseGetController(IRepository<T> repositorio, IRepository<Filial> repositorioFilial)
        {
            this.repositorio = repositorio;
            this.repositoryFilial = repositorioFilial;
        }

        /// <summary>
        /// Listar dados com filtros e ordenação aplicados
        /// </summary>
        [HttpPost]
		public virtual RetornoApi GetList(QueryApi queryObject)
		{
			//iniciar um novo retorno de api
			RetornoApi retornoApi = new RetornoApi(true);
			try
			{
				//where por default é somente 0 = 0
				var where = "0 = 0";

				//validar se foi informado uma ou mais colunas que serão exibidas no ÍNDICE, se não levantar erro
				if (string.IsNullOrEmpty(queryObject.Columns))
				{
					Funcoes.LevantarException(string.Format("O campo '{0}' é obrigatório.<br>", "Columns"));
				}

				//alterar o delimitador das colunas de onde veio para o delimitador que o código usa (vírgula)
				var columns = queryObject.Columns.Replace(queryObject.Delimiter, ",");
				//retirar a última vírgula
				columns = columns.Substring(0, columns.Length - 1);

				//limpar as aspas do campo Handle mesmo que não informado
				if (!string.IsNullOrEmpty(queryObject.Where) && queryObject.Where.ToLower().Contains("handle"))
				{
					queryObject.Where = queryObject.Where.Replace("\"", "");
				}

				//fazer nova query
				var queryWhereClause = "Handle > 0";

				//validar se foi informado que o filtro deve levar a chave da empresa
				if (!string.IsNullOrEmpty(queryObject.SiteName))
				{
					var existCompany = repositoryFilial.Consultar(e => e.NomeSite.ToLower() == queryObject.SiteName.ToLower());
					var company = existCompany.Any() ? existCompany.First() : null;

					if (company == null)
					{
						Funcoes.LevantarException("Filial nao encontrado");
					}

					queryWhereClause = string.Format("HandleFilial = {0}", company.Handle);
				}

				//pegar o where digitado na tela
				var newWhere = string.Format("({0}) and {1}", string.IsNullOrEmpty(queryObject.Where) ? "0 = 0" : queryObject.Where, queryWhereClause);

				Expression<Func<T, bool>> wherePredicate = DynamicExpression.ParseLambda<T, bool>(newWhere);
				var dadosQuery = DynamicQueryable.Select(DynamicQueryable.OrderBy(repositorio.Consultar(wherePredicate), "Handle"), string.Format("new({0})", columns));

				//verificar se foi informado o limit e se a qtd do índice é maior que o limit informado
				var dados = queryObject.Limit == 0 || DynamicQueryable.Count(dadosQuery) <= queryObject.Limit ? dadosQuery :
					string.IsNullOrEmpty(queryObject.Order) ? DynamicQueryable.Take(dadosQuery, queryObject.Limit) : DynamicQueryable.Take(DynamicQueryable.OrderBy(dadosQuery, queryObject.Order), queryObject.Limit);

				//aplicar a ordenação
				dados = string.IsNullOrEmpty(queryObject.Order) ? dados : DynamicQueryable.OrderBy(dados, queryObject.Order);

				retornoApi.IsValid = true;
				retornoApi.Data = dados;
				retornoApi.RecordCount = DynamicQueryable.Count(dados);
			}
			catch (Exception err)
			{
				retornoApi.IsValid = false;
				retornoApi.Message = err.InnerException != null ?
						string.Format("Erro -> {0}, Inner Exception -> {1}.", err.Message, err.InnerException.Message) :
						string.Format("Erro -> {0}", err.Message);
			}

			return retornoApi;
		}

	}
}
