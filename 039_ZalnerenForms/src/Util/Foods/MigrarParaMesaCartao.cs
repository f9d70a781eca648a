/*
 * Chooses the migration strategy for the requested target, a table or a card, and runs it against
 * the EntityManagerBLL passed to the constructor.
 */
using Zalneren.BLL;

namespace Zalneren.Forms.Util.Foods
{
    public class MigrarParaMesaCartao
    {
        private readonly EntityManagerBLL managerBLL;
        private readonly IMigrarParaMesaCartao migrarParaMesaCartao;

        public MigrarParaMesaCartao(MigrarParaMesaCartaoEnum tipo, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;

            // An enum value other than Mesa or Cartao leaves the strategy null.
            switch (tipo)
            {
                case MigrarParaMesaCartaoEnum.Mesa:
                    migrarParaMesaCartao = new MigrarParaMesa();
                    break;
                case MigrarParaMesaCartaoEnum.Cartao:
                    migrarParaMesaCartao = new MigrarParaCartao();
                    break;
            }
        }

        /// <summary>
        /// The number is read as a table or a card number depending on the chosen strategy. The
        /// shared manager is passed in on each call.
        /// </summary>
        public bool Executar(int numeroMesaCartao, int handlePedido)
        {
            return migrarParaMesaCartao.Executar(managerBLL, numeroMesaCartao, handlePedido);
        }
    }
}
