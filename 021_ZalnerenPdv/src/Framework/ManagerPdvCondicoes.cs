/*
 * Looks up a payment condition (Condicoes) by numeric handle and reports the outcome in a Retorno,
 * with the entity in Data when it is found.
 */
using System;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Pdv.Dto;

namespace Zalneren.Pdv.Framework {

    public class ManagerPdvCondicoes {

        private readonly EntityManagerBLL managerBLL;

        public ManagerPdvCondicoes(EntityManagerBLL managerBLL) {
            this.managerBLL = managerBLL;
        }

        /// <summary>
        /// An empty or all-blank code returns a valid result with null Data; a non-numeric code
        /// returns an invalid result reporting "not found".
        /// </summary>
        public Retorno Get(string codigo) {
            // The result starts valid, so only the parse and lookup failures below turn it
            // invalid.
            var retorno = new Retorno(isValid: true);
            codigo = codigo.Trim();

            if(string.IsNullOrEmpty(codigo)) {
                return retorno;
            }
            int intCodigo;
            if(!int.TryParse(codigo, out intCodigo)) {
                retorno.IsValid = false;
                retorno.Message = "Condição não encontrada.";
                return retorno;
            }
            // Consultar filters by Handle and the first match is taken. No match gives the same
            // message as a non-numeric code, so callers can't tell the two cases apart.
            var condicao = managerBLL.Consultar<Entity.Condicoes>(c => c.Handle == intCodigo).FirstOrDefault();
            if(condicao == null) {
                retorno.IsValid = false;
                retorno.Message = "Condição não encontrada.";
            } else {
                retorno.Data = condicao;
            }
            return retorno;
        }
    }
}
