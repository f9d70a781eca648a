/*
 * Declares a single-method interface whose Executar takes an EntityManagerBLL and two ints and
 * returns a bool.
 */
using Zalneren.BLL;

namespace Zalneren.Forms.Util.Foods
{
    public interface IMigrarParaMesaCartao
    {
        bool Executar(EntityManagerBLL managerBLL, int numero, int handlePedido);
    }
}
