/*
 * Loads people from the named NHibernate query "v_Pessoas", building each v_Pessoas row through
 * that type's first public constructor. ListAll returns the whole list in Data. Get runs the same
 * full query and filters it in memory, by CgcCpf or by Codigo depending on the length of the
 * value.
 */
using NHibernate;
using NHibernate.Transform;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Pdv.Dto;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Pdv.Framework {

    public class ManagerPdvPessoa {

        private readonly EntityManagerBLL managerBLL;

        public ManagerPdvPessoa(EntityManagerBLL managerBLL) {
            this.managerBLL = managerBLL;
        }

        public Retorno ListAll() {
            var retorno = new Retorno(isValid: true);

            var query = managerBLL.GetSession().GetNamedQuery("v_Pessoas");
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(Entity.v_Pessoas).GetConstructors()[0]));
            retorno.Data = query.List<v_Pessoas>() as List<v_Pessoas>;

            return retorno;
        }

        public Retorno Get(string value) {
            var retorno = new Retorno(isValid: true);
            var query = managerBLL.GetSession().GetNamedQuery("v_Pessoas");
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(Entity.v_Pessoas).GetConstructors()[0]));
            // A value of 14 or 18 characters is compared with CgcCpf exactly as typed, formatting
            // included. Any other value is converted to an integer and compared with Codigo.
            var resultado = (value.Length == 14 || value.Length == 18) ? ((query.List<v_Pessoas>() as List<v_Pessoas>).Where(w => w.CgcCpf == value)) : ((query.List<v_Pessoas>() as List<v_Pessoas>).Where(w => w.Codigo == System.Convert.ToInt32(value)));
            if (resultado == null) {
                retorno.IsValid = false;
                retorno.Message = "Pessoa não encontrada.";
            } else {
                // Data is a list of the matches, which may be empty.
                retorno.Data = resultado.ToList<v_Pessoas>();
            }
            return retorno;

        }
    }
}
