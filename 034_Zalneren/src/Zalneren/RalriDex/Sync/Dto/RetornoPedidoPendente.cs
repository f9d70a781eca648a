namespace Zalneren.RalriDex.Sync.Dto
{
    /// <summary>
    /// One pending marketplace order as api/Consultar/ObterPedidosPendentes lists it.
    /// </summary>
    public class RetornoPedidoPendente
    {
        public RalriDexApi.Dto.PedidoDto PedidoDto { get; set; }
    }
}
