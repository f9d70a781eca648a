/*
 * Generic business base for entities derived from BaseEntity. The constructor opens an Entity
 * Framework unit of work and a repository bound to it, and most members forward straight to one of
 * the two. The rest turn query results into dropdown data: SelectListItem lists for MVC helpers,
 * or ready-made HTML option markup. Subclasses override the virtual members to add rules; IsValid
 * in particular must be overridden, since the base version never accepts an entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web.Mvc;
using Zalneren.PedidoWhatsapp.Admin.DataLayer;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using Zalneren.PedidoWhatsapp.Admin.Model.Interface;

namespace Zalneren.PedidoWhatsapp.Admin.BusinessLayer
{
    public class BusinessLayerModel<T> : ILayerModel<T> where T : BaseEntity
    {    
        protected IRepository<T> _repository;
        protected IUnitOfWork _unitOfWork;

        public BusinessLayerModel()
        {
            var unitOfWorkFactory = new UnitOfWorkFactory(TipoPersistenciaEnum.EntityFramework);

            _unitOfWork = unitOfWorkFactory.Open();

            var businessFactory = new BusinessFactory<T>(TipoPersistenciaEnum.EntityFramework);

            _repository = businessFactory.Open(_unitOfWork);

        }

        /// <summary>
        /// Transaction control goes to the shared unit of work, so Insert, Update and Delete issued
        /// between these calls share one transaction.
        /// </summary>
        public virtual void BeginTransation(IsolationLevel isolationLevel = IsolationLevel.ReadCommitted)
        {
            _unitOfWork.BeginTransation(isolationLevel);
        }

        public virtual void Commit()
        {
            _unitOfWork.Commit();
        }

        public virtual void Rollback()
        {
            _unitOfWork.Rollback();
        }

        public virtual IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null)
        {
            return _repository.Consultar(filter);
        }

        public virtual T Find(Expression<Func<T, bool>> filter = null)
        {
            return _repository.Find(filter);
        }

        public virtual RetornoApi IsValid(T entity)
        {

            // Always invalid, with a fixed test message.
            return new RetornoApi(false, "Teste de Validação de Campo Obrigatório");
        }

        public virtual RetornoApi Insert(T entity)
        {
            return _repository.Insert(entity);
        }

        public virtual RetornoApi Update(T entity)
        {
            return _repository.Update(entity);
        }

        public virtual RetornoApi Delete(T entity)
        {
            return _repository.Delete(entity);
        }

        public virtual int BuscaFormatadaHandle(T entity)
        {
            return _repository.BuscaFormatadaHandle(entity);
        }

        public virtual int BuscaHandle(T entity)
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

        public virtual void ExecuteSqlCommand(string connectionString, string sql, object[] parameters)
        {
            _repository.ExecuteSqlCommand(connectionString, sql, parameters);
        }



        /// <summary>
        /// The check runs on data.ToString(): "42" gives true, "12a" gives false, and null data
        /// throws.
        /// </summary>
        public bool IsInteger(object data)
        {

            int i = 0;

            return int.TryParse(data.ToString(), out i);
        }

        public virtual IList<SelectListItem> Lookup(Expression<Func<T, bool>> filter = null, string optionTodosRegistros = "")
        {
            var selectListItems = _repository.Consultar();



            bool temHandle = typeof(T).GetCustomAttributes(typeof(Model.TabelaUsoGeral), false).Any();

            if (filter != null)
            {
                selectListItems = selectListItems.Where(filter);

            }
            
            // ToList runs the query before ToString is called, so ToString runs in memory; the
            // sort is by display text, not by handle.
            var retorno = selectListItems.ToList().Select(s => new SelectListItem() { Text = s.ToString(), Value = s.Handle.ToString() }).ToList().OrderBy(o=>o.Text).ToList();

            // A first entry with value "0" is added after sorting, so it stays on top; its text is
            // optionTodosRegistros.
            retorno.Insert(0, new SelectListItem() { Text = optionTodosRegistros, Value = "0" });

            return retorno;
        }

        public virtual IList<SelectListItem> LookupLista(Expression<Func<T, bool>> filter)
        {
            var selectListItems = _repository.Consultar(filter);

            // Values come from ValueLookup instead of Handle, the list is left in query order, and
            // the leading blank entry has a null value.
            var retorno = selectListItems.ToList().Select(s => new SelectListItem() { Text = s.ToString(), Value = s.ValueLookup.ToString() }).ToList();

            retorno.Insert(0, new SelectListItem() { Text = "", Value = null });

            return retorno;
        }

        /// <summary>
        /// Returns HTML option tags rather than JSON; the leading option has value "0" and the
        /// caption optionTodosRegistros.
        /// </summary>
        public virtual string JsonLookup(Expression<Func<T, bool>> filter = null, int selecionado = 0, string optionTodosRegistros = "")
        {

            StringBuilder sbHTMLString = new StringBuilder();

            sbHTMLString.AppendLine("<option value=\"0\">" + optionTodosRegistros + "</option>");

            foreach (SelectListItem o in _repository.Consultar(filter).ToList().Select(s => new SelectListItem() { Text = s.ToString(), Value = s.Handle.ToString() }).ToList())
            {

                string selected = "";

                // The comparison is by string, so selecionado 7 marks the option whose value is
                // "7"; the leading "0" option is never marked.
                if (o.Value == selecionado.ToString())
                {
                    selected = "selected";
                }


                sbHTMLString.AppendLine(string.Format("<option value=\"{0}\" {2}>{1}</option>", o.Value, System.Net.WebUtility.HtmlEncode(o.Text), selected));
            }


            return sbHTMLString.ToString();
        }


        /// <summary>
        /// Same markup as JsonLookup, but rows come from raw SQL mapped to TS, and no option is
        /// marked selected.
        /// </summary>
        public virtual string JsonLookupSql<TS>(string sql, string optionTodosRegistros = "") where TS : BaseEntity
        {

            StringBuilder sbHTMLString = new StringBuilder();

            sbHTMLString.AppendLine("<option value=\"0\">" + optionTodosRegistros + "</option>");
            foreach (SelectListItem o in  _repository.ConsultarSql<TS>(sql).ToList().Select(s => new SelectListItem() { Text = s.ToString(), Value = s.Handle.ToString() }).ToList())
            {
                sbHTMLString.AppendLine(string.Format("<option value=\"{0}\">{1}</option>", o.Value, System.Net.WebUtility.HtmlEncode(o.Text)));
            }


            return sbHTMLString.ToString();
        }


        public int MaiorValor(Expression<Func<T, int?>> campo, Expression<Func<T, bool>> filter = null)
        {

            // Over an empty set, Max on an int? field yields null, which Convert.ToInt32 turns
            // into 0.
            return Convert.ToInt32(_repository.Consultar(filter).Max(campo));
        }
    }
}
