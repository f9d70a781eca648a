/*
 * Looks up a payment method by numeric handle and returns it in a Retorno's Data, or returns an
 * invalid Retorno with a not-found message.
 */
using System;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Pdv.Dto;

namespace Zalneren.Pdv.Framework {

    public class ManagerPdvFormaPagto {

        private readonly EntityManagerBLL managerBLL;

        public ManagerPdvFormaPagto(EntityManagerBLL managerBLL) {
            this.managerBLL = managerBLL;
        }

        /// <summary>
        /// The code is matched against Handle; an empty or non-numeric code returns an invalid result.
        /// </summary>
        public Retorno Get(string codigo) {
            var retorno = new Retorno(isValid: true);
            int intCodigo;
            // int.TryParse accepts surrounding whitespace and returns false for null, so no trim
            // is needed here and a null code gives the invalid result.
            if(!int.TryParse(codigo, out intCodigo)) {
                retorno.IsValid = false;
                retorno.Message = "Forma de Pagamento não encontrada.";
                return retorno;
            }
            // The first FormaPagto with that handle is taken; an unknown handle gives the same
            // message as unparseable input.
            var formaPagto = managerBLL.Consultar<Entity.FormaPagto>(c => c.Handle == intCodigo).FirstOrDefault();
            if(formaPagto == null) {
                retorno.IsValid = false;
                retorno.Message = "Forma de Pagamento não encontrada.";
            } else {
                retorno.Data = formaPagto;
            }
            return retorno;
        }
    }
}
