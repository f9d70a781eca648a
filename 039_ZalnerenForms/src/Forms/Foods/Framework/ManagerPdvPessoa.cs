/*
 * Reads people from the named NHibernate query v_Pessoas and maps each row into a v_Pessoas
 * object. ListAll returns every row. Get loads the same full list and filters it in memory by
 * document or by code.
 */
using NHibernate;
using NHibernate.Transform;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Foods.Framework.Dto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Forms.Forms.Foods.Framework
{
    public class ManagerPdvPessoa
    {
        private readonly EntityManagerBLL managerBLL;

        public ManagerPdvPessoa(EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
        }

        public Retorno ListAll()
        {
            Retorno retorno = new Retorno(true);

            var query = managerBLL.GetSession().GetNamedQuery("v_Pessoas");

            // Query columns are passed by position to the first constructor that reflection
            // returns, so that constructor's parameters must follow the query's column order.
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_Pessoas).GetConstructors()[0]));

            retorno.Data = query.List<v_Pessoas>() as List<v_Pessoas>;
            return retorno;
        }

        public Retorno Get(string value)
        {
            Retorno retorno = new Retorno(true);

            var query = managerBLL.GetSession().GetNamedQuery("v_Pessoas");

            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(v_Pessoas).GetConstructors()[0]));

            // A value of 14 or 18 characters is compared with CgcCpf as a formatted document, e.g.
            // "123.456.789-01" has 14. Any other value is parsed as Codigo inside the lambda, so
            // non-numeric text throws when Any() first checks a row.
            var pessoa = (value.Length == 14 || value.Length == 18 ? (query.List<v_Pessoas>() as List<v_Pessoas>).Where(w => w.CgcCpf == value) : (query.List<v_Pessoas>() as List<v_Pessoas>).Where(w => w.Codigo == Convert.ToInt32(value)));

            // Where never returns null, so Any() is what decides. Matches are copied into a List
            // for Data.
            if (pessoa == null || !pessoa.Any())
            {
                retorno.IsValid = false;
                retorno.Message = "Pessoa não encontrada.";
            }
            else
                retorno.Data = pessoa.ToList();

            return retorno;
        }
    }
}
