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
        /// The code is matched against Handle; a non-numeric code throws in Convert.ToInt32 instead
        /// of returning an invalid result.
        /// </summary>
        public Retorno Get(string codigo) {
            var retorno = new Retorno(isValid: true);
            int intCodigo = Convert.ToInt32(codigo);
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
