using Zalneren.DAL;
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    /// <summary>
    /// Business checks on vehicles; each method builds its own repository, so no session or entity
    /// is shared between calls.
    /// </summary>
    public class VeiculoBLL
    {
        /// <summary>
        /// Obtém como parâmetro a chave (handle) da tabela Veiculos e retorna todos os dados da tabela, 
        /// exemplo: Placa, Marca, Chassis, Cor...
        /// </summary>
        public Veiculos getDadosVeiculo(int handle)
        {
            EntityManagerNHibernate repositorio = new EntityManagerNHibernate();
            return repositorio.Load<Veiculos>(handle);
        }              

        /// <summary>
        /// Verifica se há cor cadastrada no veículo
        /// </summary>
        public bool CorEmVeiculo(int cor)
        {
            EntityManagerNHibernate repositorio = new EntityManagerNHibernate();
            // True as soon as any vehicle references the colour, used to decide whether the colour
            // is still in use.
            IList<Veiculos> veiculo = repositorio.List<Zalneren.Entity.Veiculos>(NHibernate.Criterion.Restrictions.Eq("HandleCor.Handle", cor));
            if (veiculo.Count > 0) return true;
            else return false;
        } 

        /// <summary>
        /// Verifica se há veículo na tabela de OS
        /// </summary>
        public bool VeiculoEmOS(int veiculo)
        {
            EntityManagerNHibernate repositorio = new EntityManagerNHibernate();
            // True when at least one service order (Os) points at this vehicle.
            IList<Os> listaVeiculoOS = repositorio.List<Zalneren.Entity.Os>(NHibernate.Criterion.Restrictions.Eq("HandleVeiculos.Handle", veiculo));
            if (listaVeiculoOS.Count > 0) return true;
            else return false;
        } 

        /// <summary>
        /// Verifica se há marca cadastrada no veículo
        /// </summary>
        public bool MarcaEmVeiculo(int marca)
        {
            EntityManagerNHibernate repositorio = new EntityManagerNHibernate();
            // True as soon as any vehicle references the brand.
            IList<Veiculos> veiculo = repositorio.List<Zalneren.Entity.Veiculos>(NHibernate.Criterion.Restrictions.Eq("HandleMarca.Handle", marca));
            if (veiculo.Count > 0) return true;
            else return false;
        }

        /// <summary>
        /// Verifica se a placa já está cadastrada em outro veículo
        /// </summary>
        public bool validaVeiculoJaCadastrado(string placa, int handle)
        {
            EntityManagerBLL repositorio = new EntityManagerBLL();
            // Excludes the vehicle's own handle so that saving an existing vehicle with its
            // unchanged plate is not reported as a duplicate; a new vehicle with handle 0 matches
            // every other vehicle holding the plate.
            IList<Veiculos> veiculo = repositorio.List<Zalneren.Entity.Veiculos>(NHibernate.Criterion.Restrictions.Eq("Placa", placa), NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", handle)));
            if (veiculo.Count > 0) return true;
            else return false;            
        }

        /// <summary>
        /// Obtém como parâmetro o número da placa e retorna a Entidade de Veiculo
        /// </summary>
        public static Veiculos GetVeiculoPorPlaca(string placa)
        {
            var repositorio = new EntityManagerNHibernate();
            var veiculos = repositorio.List<Zalneren.Entity.Veiculos>(NHibernate.Criterion.Restrictions.Eq("Placa", placa));            

            // When several vehicles share the plate, only the first one returned by the query is
            // given back; no match yields null.
            if (veiculos.Count > 0)
                return veiculos[0];
            else
                return null;
        }
    }
}
