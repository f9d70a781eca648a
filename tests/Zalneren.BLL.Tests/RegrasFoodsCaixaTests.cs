using System;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>Restaurant (Foods) order kind and cash-register opening checks.</summary>
    [Collection("banco")]
    public class RegrasFoodsCaixaTests
    {
        [Fact]
        public void CartaoVemAntesDeMesaDeliveryEBalcao()
        {
            Assert.Equal("Cartão", FoodsBLL.getModeloLancamentoPedido(new GPedidos { FoodsCartaoHandle = 3, FoodsMesaHandle = 4 }));
            Assert.Equal("Mesa", FoodsBLL.getModeloLancamentoPedido(new GPedidos { FoodsMesaHandle = 4, FoodsDelivery = true }));
            Assert.Equal("Balcão", FoodsBLL.getModeloLancamentoPedido(new GPedidos { FoodsBalcao = true }));
            Assert.Equal("", FoodsBLL.getModeloLancamentoPedido(new GPedidos()));
        }

        [Fact]
        public void AberturaDeCaixaRecusaSemBancoOuComBancoQueNaoEhCaixa()
        {
            var bll = new TerminalBll(null);

            var semBanco = Assert.Throws<Exception>(() => bll.ValidarAberturaCaixa(null, "ADMIN", null, null, null, ""));
            var contaCorrente = Assert.Throws<Exception>(() => bll.ValidarAberturaCaixa(new Bancos { Tipo = "1" }, "ADMIN", null, null, null, ""));

            Assert.Equal("Erro ao validar abertura de caixa.", semBanco.Message);
            Assert.Equal("Não foi informado banco para abertura do caixa.", semBanco.InnerException.Message);
            Assert.Equal("Banco não permitido para esta operação.", contaCorrente.InnerException.Message);
        }
    }
}
