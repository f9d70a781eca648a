namespace Zalneren.PedidoWhatsapp.Admin.Model.Interface
{
    /// <summary>
    /// Marks a business class that works on its own repositories instead of one BusinessLayerModel.
    /// </summary>
    public interface IBusinessEntity
    {
    }
}
