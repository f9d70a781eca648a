using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>Rules of the instalment list that the order and service-order screens rest on.</summary>
    [Collection("banco")]
    public class RegrasParcelasTests
    {
        private static p_Gera_Parcelas Parcela(int id, decimal valor = 0, int parcelaDosCentavos = 0)
        {
            return new p_Gera_Parcelas(stParcela: id, stVencimento_da_Parcela: new DateTime(2026, 3, 2).AddMonths(id), stParcela_em_Formato_String: string.Empty,
                stAlterado: 0, stTipo_de_Documento_30_23_60_26_dd_Dias: 0, stValor_da_Parcela: valor, stValor_da_Parcela1: 1, stPorcentagem_da_Parcela: 0,
                stParcela_dos_Centavos: parcelaDosCentavos, stVlr_IPI_proporcional_Parcela: 0, stVlr_ST_proporcional_Parcela: 0, stVlr_ISS_proporcional_Parcela: 0,
                stValor_do_Serviço_proporcional: 0, stValor_de_Produto_proporcional: 0, stVlr_Despesas_Sisdesp: 0, stGerar_Parcela_Baixada: false, stTipo: "R", stHandleCondicoes: 0);
        }

        [Fact]
        public void ParcelaEditadaFicaEAsOutrasDividemOResto()
        {
            var lista = new List<p_Gera_Parcelas> { Parcela(1), Parcela(2), Parcela(3) };
            lista[1].Valor_da_Parcela = 40m;

            new p_Gera_ParcelasBLL().setAtualizarListaParcelas(lista, 100m, 0);

            Assert.Equal(new[] { 30m, 40m, 30m }, lista.Select(p => p.Valor_da_Parcela).ToArray());
            Assert.Equal(1, lista[1].alterado);
        }

        [Fact]
        public void ValorAdicionalVaiParaAPrimeiraECentavosParaAParcelaIndicada()
        {
            var lista = new List<p_Gera_Parcelas> { Parcela(1, 0, 3), Parcela(2, 0, 3), Parcela(3, 0, 3) };

            new p_Gera_ParcelasBLL().setAtualizarListaParcelas(lista, 110m, 10m);

            Assert.Equal(new[] { 43.33m, 33.33m, 33.34m }, lista.Select(p => p.Valor_da_Parcela).ToArray());
            Assert.Equal(110m, p_Gera_ParcelasBLL.SomaParcelas(lista));
            Assert.True(p_Gera_ParcelasBLL.ValidaParcelas(lista));
        }

        [Fact]
        public void ParcelaZeradaEDatasForaDaBaseSaoApontadas()
        {
            var lista = new List<p_Gera_Parcelas> { Parcela(1, 50m), Parcela(2, 0m) };
            var bll = new p_Gera_ParcelasBLL();

            Assert.False(p_Gera_ParcelasBLL.ValidaParcelas(lista));
            Assert.True(bll.ExisteParcelaMenorQueDataBase(lista, new DateTime(2026, 4, 15)));
            Assert.False(bll.ExisteParcelaMaiorQueDataBase(lista, new DateTime(2026, 6, 1)));
        }

        [Fact]
        public void VencimentoNoDomingoPassaParaSegunda()
        {
            var domingo = new DateTime(2026, 3, 1);
            Assert.Equal(DayOfWeek.Sunday, domingo.DayOfWeek);

            var parcela = new p_Gera_Parcelas(1, domingo, 10m, 1, false);

            Assert.Equal(new DateTime(2026, 3, 2), parcela.Vencimento_da_Parcela);
        }

        [Fact]
        public void MenosParcelasNaTelaApagaAsGravadasQueSobram()
        {
            var em = new EntityManagerBLL();
            var pedido = new GPedidos { Numero = 503, Total = 90m };
            em.InsertAutoTransaction(pedido);
            for (byte p = 1; p <= 3; p++)
                em.InsertAutoTransaction(new GPedidosParc { GpeHandle = pedido, Parcela = p, Vencimento = new DateTime(2026, 5, 4), Valor = 30m });

            var bll = new PedidoBLL();
            var tela = new List<p_Gera_Parcelas> { Parcela(1, 45m), Parcela(2, 45m) };
            Assert.True(PedidoBLL.setSalvarListaParcelas(pedido, tela, bll.ListPedidosParc(pedido)));

            var gravadas = new EntityManagerBLL("conferencia", true).Consultar<GPedidosParc>(c => c.GpeHandle.Handle == pedido.Handle).ToList();
            Assert.Equal(2, gravadas.Count);
            Assert.All(gravadas, c => Assert.Equal(45m, c.Valor));
        }
    }
}
