using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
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
        /// A customer's code typed on Cliente, after the vehicle's plate, and left sets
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

        /// <summary>A driver's code typed on Motorista and left sets the driver on the weighing.</summary>
        [Fact]
        public void MotoristaDigitadoPeloCodigoVaiParaAPesagem()
        {
            var motorista = new Pessoas { Codigo = 602, Nome = "JOAO CARRETEIRO", Tipo = "F", Ativo = true, Motorista = true };
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(motorista);
            em.InsertAutoTransaction(new Veiculos { Placa = "DEF-5678", Descricao = "CARRETA", Ativo = true });

            using (var tela = new FormManBalanca())
            {
                RotinasTests.Abrir(tela);
                Focar(tela, "lkpPlacaVeiculo").Text = "DEF-5678";
                Focar(tela, "lkpMotorista").Text = "602";
                Focar(tela, "lkpTipoNota");
                Assert.Equal(motorista.Handle, ((Balanca)Tela.Campo<BindingSource>(tela, "bsBalanca").DataSource).HandleMotorista.Handle);
            }
        }

        /// <summary>A stored weighing with no customer opens on its record, and the screen stays open.</summary>
        [Fact]
        public void PesagemSemClienteAbreNoSeuRegistro()
        {
            var em = new EntityManagerBLL();
            var veiculo = new Veiculos { Placa = "GHI-9012", Descricao = "TRUCK", Ativo = true };
            em.InsertAutoTransaction(veiculo);
            var item = new Itens { Descricao = "AREIA MEDIA" };
            em.InsertAutoTransaction(item);
            var pesagem = new Balanca { HandleVeiculos = veiculo, HandleItem = item, Data = DateTime.Today, PesoInicial = 15000m };
            em.InsertAutoTransaction(pesagem);

            using (var tela = new FormManBalanca { KeyValue = pesagem.Handle, Operation = OperationForm.Update })
            {
                RotinasTests.Abrir(tela);
                // A failed load cancels the screen (FormMan's Load), which then closes.
                Assert.Equal(DialogResult.None, tela.DialogResult);
                Assert.Equal(15000m, Tela.Campo<SpinEdit>(tela, "edtPesoInicial").EditValue);
            }
        }
    }
}
