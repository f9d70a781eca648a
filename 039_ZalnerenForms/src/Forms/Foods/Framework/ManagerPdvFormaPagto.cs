/*
 * Looks up a FormaPagto record by its numeric handle and wraps it in a Retorno. The result is
 * valid with the entity in Data, or invalid with a message.
 */
using NHibernate;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Foods.Framework.Dto;
using System;
using System.Linq;

namespace Zalneren.Forms.Forms.Foods.Framework
{
    public class ManagerPdvFormaPagto
    {
        private readonly EntityManagerBLL managerBLL;

        public ManagerPdvFormaPagto(EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
        }

        public Retorno Get(string codigo)
        {
            Retorno retorno = new Retorno(true);
            // Non-numeric or out-of-range text throws here instead of giving an invalid Retorno. A
            // null string converts to 0.
            int intCodigo = Convert.ToInt32(codigo);

            // Only the first match is used. When there is none, the result is switched to invalid
            // and Data stays null.
            FormaPagto formaPagto = this.managerBLL.Consultar<FormaPagto>(c => c.Handle == intCodigo).FirstOrDefault();

            if (formaPagto == null)
            {
                retorno.IsValid = false;
                retorno.Message = "Forma de Pagamento não encontrada.";
            }
            else
                retorno.Data = formaPagto;

            return retorno;
        }
    }
}
