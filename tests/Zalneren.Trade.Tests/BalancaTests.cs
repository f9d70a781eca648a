using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Tela = Zalneren.Bi.Tests.Tela;
using static Zalneren.Trade.Tests.InclusaoChequeTests;

namespace Zalneren.Trade.Tests
{
    /// <summary>The scale screen (weighings) as the menu opens it.</summary>
    public class BalancaTests : IClassFixture<BancoPesquisaFixture>
    {
        public BalancaTests() { PessoaDaPesquisaTests.Entrar(); }

        /// <summary>
        /// A customer's code typed on Cliente, after the vehicle's plate, and left (issue 187) sets
        /// the customer on the weighing and shows its fantasy name.
        /// </summary>
        [Fact]
        public void ClienteDigitadoPeloCodigoVaiParaAPesagem()
        {
            var cliente = new Pessoas { Codigo = 501, Nome = "PEDREIRA SOUZA", Fantasia = "SOUZA AREIA", Tipo = "J", Ativo = true, Indcli = true };
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(cliente);
            em.InsertAutoTransaction(new Veiculos { Placa = "ABC-1234", Descricao = "CAMINHAO BASCULANTE", Ativo = true });

            using (var tela = new FormManBalanca())
            {
                RotinasTests.Abrir(tela);
                Focar(tela, "lkpPlacaVeiculo").Text = "ABC-1234";
                Focar(tela, "lkpCliente").Text = "501";
                Focar(tela, "lkpTipoNota");
                Assert.Equal(cliente.Handle, ((Balanca)Tela.Campo<BindingSource>(tela, "bsBalanca").DataSource).HandleCliente.Handle);
                Assert.Equal("SOUZA AREIA", Tela.Campo<TextEdit>(tela, "edtFantasia").Text);
            }
        }
    }
}
