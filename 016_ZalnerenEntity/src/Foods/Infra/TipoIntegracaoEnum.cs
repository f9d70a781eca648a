/*
 * Eight integration platforms numbered from zero, with alias names that share their values.
 * PedidoOnLine2Go is zero, so an unset field reads as it. Aliases such as iFood, IFOOD and TWOGO
 * parse to the same values as IFood and PedidoOnLine2Go.
 */
namespace Zalneren.Entity.Foods.Infra
{
    public enum TipoIntegracaoEnum
    {
        PedidoOnLine2Go = 0,
        IFood = 1,
        IFoodGestor = 2,
        DeliveryDireto = 3,
        IFoodMerchant = 4,
        AcconDelivery = 5,
        anotaAI = 6,
        Reinventt = 7,
        // Other names the integration code uses for the same platforms.
        iFood = IFood,
        IFOOD = IFood,
        IFOOD_MERCHANT = IFoodMerchant,
        DELIVERY_DIRETO = DeliveryDireto,
        ACCON_DELIVERY = AcconDelivery,
        GESTORI_FOOD = IFoodGestor,
        Integracao2GO = PedidoOnLine2Go,
        Integracao2Go = PedidoOnLine2Go,
        TWOGO = PedidoOnLine2Go
    }
}
