/*
 * Saves an invoice inside an NHibernate transaction. Salvar stores the DTO in a field, opens a
 * transaction on the manager's session, inserts only when the invoice has no handle yet, and
 * commits; on any exception it rolls back and rethrows. IncluirNota reads the stored DTO, so it
 * only works after Salvar has set it.
 */
using Zalneren.Entity;
using System;
using Zalneren.Component.Infra.Util;
using NHibernate;

namespace Zalneren.BLL.Controllers
{
    public class NotasController
    {
        private EntityManagerBLL _managerBLL;
        private NotaControllerDto _notaControllerDto;
        
        /// <summary>
        /// Needs _notaControllerDto already set: the constructor leaves it null, so calling this
        /// before Salvar throws a NullReferenceException. It fills the handle and the audit user,
        /// date and time before Save; DateTime.Now is read twice, once for each field.
        /// </summary>
        public void IncluirNota(bool inativo)
        {
            try
            {
                _notaControllerDto.Nota.Handle = new HandleBLL().GeraHandle("Notas", 1);
                _notaControllerDto.Nota.IUsu = _notaControllerDto.Usuario.Login;
                _notaControllerDto.Nota.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                _notaControllerDto.Nota.IHora = DateTimeUtil.RemoveData(DateTime.Now);
                _notaControllerDto.Nota.Inativo = inativo;
                _managerBLL.Save(_notaControllerDto.Nota);
            }
            catch (Exception ex)
            {
                // Putting the handle back to zero keeps the invoice marked as new, so a later
                // Salvar call takes the insert path again.
                _notaControllerDto.Nota.Handle = 0;
                throw ex;
            }     
        }

        public NotasController()
        {
            _managerBLL = new EntityManagerBLL();
            _notaControllerDto = null;
        }

        public bool Salvar(NotaControllerDto notaControllerDto)
        {
            _notaControllerDto = notaControllerDto;
            ISession session = _managerBLL.GetSession();
            using (var transaction = session.BeginTransaction())
            {
                try
                {
                    // The insert runs only for a new invoice whose handle is still zero, and the
                    // method returns true once the transaction commits.
                    if (_notaControllerDto.Nota.Handle == 0)
                        IncluirNota(false);
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    throw ex;
                }
            }

            return true;
        }
    }
}
