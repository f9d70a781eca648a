namespace Zalneren.EDoc.NFCe
{
    /// <summary>Buyer presence indicator (indPres, field B25b) with the layout's codes.</summary>
    public enum IndicadorPresencaComprador : short
    {
        NFCE_NAO_SE_APLICA = 0,
        NFCE_PRESENCIAL = 1,
        NFCE_INTERNET = 2,
        NFCE_TELEATENDIMENTO = 3,
        NFCE_ENTREGA_DOMICILIO = 4,
        NFCE_PRESENCIAL_FORA_ESTABELECIMENTO = 5,
        NFCE_OUTROS = 9,
        // The names the Foods order screens give them (delivery is the home-delivery sale).
        NaoSeAplica = NFCE_NAO_SE_APLICA,
        Delivery = NFCE_ENTREGA_DOMICILIO,
        Entrega = NFCE_ENTREGA_DOMICILIO,
        Remoto = NFCE_ENTREGA_DOMICILIO
    }
}
