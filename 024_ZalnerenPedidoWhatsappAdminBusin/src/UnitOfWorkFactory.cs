/*
 * Creates units of work for a persistence kind, using Default when none is given. Open returns a
 * new EFUnitOfWork for every kind, known or not, so each call gives a separate unit of work.
 */
using Zalneren.PedidoWhatsapp.Admin.DataLayer;
using Zalneren.PedidoWhatsapp.Admin.Model.Interface;
using System;

namespace Zalneren.PedidoWhatsapp.Admin.BusinessLayer
{
    public class UnitOfWorkFactory
    {
        private Zalneren.PedidoWhatsapp.Admin.Model.Enum.TipoPersistenciaEnum _tipo;

        public UnitOfWorkFactory(Zalneren.PedidoWhatsapp.Admin.Model.Enum.TipoPersistenciaEnum tipo)
        {
            this._tipo = tipo;
        }

        public UnitOfWorkFactory()
        {
            this._tipo = Zalneren.PedidoWhatsapp.Admin.Model.Enum.TipoPersistenciaEnum.Default;
        }

        public IUnitOfWork Open()
        {
            switch (this._tipo)
            {
                case Zalneren.PedidoWhatsapp.Admin.Model.Enum.TipoPersistenciaEnum.Default:
                default:
                    return new EFUnitOfWork();
            }
        }
    }
}
