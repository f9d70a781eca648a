/*
 * Picks the repository implementation for an entity type from a persistence kind and binds it to a
 * given unit of work. Callers open the unit of work first and then pass it to Open, so that
 * repository writes join that unit's transaction.
 */
using Zalneren.PedidoWhatsapp.Admin.DataLayer;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using Zalneren.PedidoWhatsapp.Admin.Model.Interface;

namespace Zalneren.PedidoWhatsapp.Admin.BusinessLayer
{
    public class BusinessFactory<T> where T : BaseEntity
    {
        private TipoPersistenciaEnum _tipo;

        public BusinessFactory(TipoPersistenciaEnum tipo)
        {
            _tipo = tipo;
        }

        /// <summary>
        /// With no argument, the factory defaults to Entity Framework.
        /// </summary>
        public BusinessFactory()
        {
            _tipo = TipoPersistenciaEnum.EntityFramework;

        }

        public IRepository<T> Open(IUnitOfWork unitOfWork)
        {
            IRepository<T> retorno;

            switch (_tipo)
            {
                case TipoPersistenciaEnum.EntityFramework:
                    // The `as` cast yields null when the unit of work is not an EFUnitOfWork, and
                    // that null is what the repository receives.
                    retorno = new RepositoryEntityFramework<T>(unitOfWork as EFUnitOfWork);
                    break;
                // Any other enum value also gets the Entity Framework repository, so Open never
                // returns null.
                default:
                    retorno = new RepositoryEntityFramework<T>(unitOfWork as EFUnitOfWork);
                    break;
            }



            return retorno;
        }
    }
}
