/*
 * Business contract for a device's caixa session: opening it with an amount, Sangria and
 * Suprimento movements with an amount, closing it, checking for or fetching the open one, and
 * printing an order statement. Each operation is tied to a FilialAparelhosRegistrados device, and
 * changes report through RetornoApi.
 */
using Zalneren.PedidoWhatsapp.Api.Models;

namespace Zalneren.PedidoWhatsapp.Api.Negocio.Interface
{
    public interface ICaixaTerminalBo
    {
        RetornoApi AbrirCaixa(FilialAparelhosRegistrados Aparelho, Usuario usuario, decimal valor, string observacao);
        CaixaTerminal BuscarCaixaAberto(FilialAparelhosRegistrados Aparelho);
        RetornoApi FechamentoDeCaixa(FilialAparelhosRegistrados Aparelho, Usuario usuario, string observacao);
        bool PossuiCaixaAberto(FilialAparelhosRegistrados Aparelho);
        RetornoApi SangriaDeCaixa(FilialAparelhosRegistrados Aparelho, Usuario usuario, decimal valor, string observacao);
        RetornoApi SuprimentoDeCaixa(FilialAparelhosRegistrados Aparelho, Usuario usuario, decimal valor, string observacao);
        RetornoApi ImprimirExtrato(Pedido pedido, Filial filial, Usuario usu);
    }
}
