using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zalneren.Pagamento.OnLine.PagarMe.Models;
using Zalneren.PedidoWhatsapp.Api.Controllers;
using Zalneren.PedidoWhatsapp.Api.Models;
using QueryApi = Zalneren.PedidoWhatsapp.Api.Models.Dto.QueryApi;
using Zalneren.PedidoWhatsapp.Api.Models.Enum;

namespace Zalneren.PedidoWhatsapp.Api.Tests
{
    public class RegrasPedidoTests
    {
        private static readonly Filial Loja = new Filial { Handle = 1, NomeSite = "loja" };

        private static object Campo(object objeto, string nome) => objeto.GetType().GetProperty(nome).GetValue(objeto);

        private static WhatsController Whats(RepositorioEmMemoria<Item> itens = null, RepositorioEmMemoria<Grupo2Excecao> excecoes = null,
            RepositorioEmMemoria<PromocaoItem> promocoes = null, RepositorioEmMemoria<Pedido> pedidos = null, RepositorioEmMemoria<CupomDesconto> cupons = null,
            RepositorioEmMemoria<HorarioFuncionamento> horarios = null)
        {
            var filiais = new RepositorioEmMemoria<Filial>(Loja);
            return new WhatsController(filiais, filiais, itens ?? new RepositorioEmMemoria<Item>(), excecoes ?? new RepositorioEmMemoria<Grupo2Excecao>(),
                new RepositorioEmMemoria<Grupo2>(), new RepositorioEmMemoria<Grupo3>(), new RepositorioEmMemoria<Condicao>(),
                promocoes ?? new RepositorioEmMemoria<PromocaoItem>(), new RepositorioEmMemoria<Bairro>(), null, null, null,
                pedidos ?? new RepositorioEmMemoria<Pedido>(), new RepositorioEmMemoria<PedidoItem>(), new RepositorioEmMemoria<PedidoItemExcecao>(),
                new RepositorioEmMemoria<Franquia>(), horarios ?? new RepositorioEmMemoria<HorarioFuncionamento>(), cupons ?? new RepositorioEmMemoria<CupomDesconto>(),
                new RepositorioEmMemoria<CupomDescontoItemPessoa>());
        }

        [Fact]
        public void Cupom_Expirado_Inativo_Primeira_Compra_E_Valido()
        {
            var hoje = DateTime.Now;
            var cupons = new RepositorioEmMemoria<CupomDesconto>(
                new CupomDesconto { Handle = 1, HandleFilial = 1, Codigo = "VENCIDO", Plataforma = "WhatsApp", Ativo = 1, ValidadeInicial = hoje.AddDays(-10), ValidadeFinal = hoje.AddDays(-1) },
                new CupomDesconto { Handle = 2, HandleFilial = 1, Codigo = "PARADO", Plataforma = "WhatsApp", Ativo = 0, ValidadeInicial = hoje.AddDays(-1), ValidadeFinal = hoje.AddDays(1) },
                new CupomDesconto { Handle = 3, HandleFilial = 1, Codigo = "BEMVINDO", Plataforma = "Cardápio", Ativo = 1, TipoCupom = "2", ValidadeInicial = hoje.AddDays(-1), ValidadeFinal = hoje.AddDays(1) },
                new CupomDesconto { Handle = 4, HandleFilial = 1, Codigo = "SOW", Plataforma = "Sow", Ativo = 1, ValidadeInicial = hoje.AddDays(-1), ValidadeFinal = hoje.AddDays(1) });
            var pedidos = new RepositorioEmMemoria<Pedido>(new Pedido { Handle = 9, HandleFilial = 1, CliCnpjCpf = "111" });
            var controller = Whats(pedidos: pedidos, cupons: cupons);

            string Mensagem(string codigo, string cnpj = "222") => (string)Campo(controller.GetCupom(new Parametros { SiteName = "Loja", Cupom = codigo, Cnpj = cnpj }).Data, "msg");

            Assert.Equal("Cupom Expirado!", Mensagem("VENCIDO"));
            Assert.Equal("Cupom está inativo!", Mensagem("PARADO"));
            Assert.Equal("Cupom válido somente para a primeira compra do cliente!", Mensagem("BEMVINDO", "111"));
            Assert.Equal("", Mensagem("BEMVINDO"));
            // Only the menu and WhatsApp platforms see a coupon.
            Assert.Equal("Cupom não encontrado!", Mensagem("SOW"));
            Assert.False(controller.GetCupom(new Parametros { SiteName = "outra", Cupom = "BEMVINDO" }).IsValid);
        }

        [Fact]
        public void Item_Traz_Grupos_De_Excecao_Sem_Repetir_Ordenados_E_Preco_Da_Promocao()
        {
            var item = new Item { Handle = 10, HandleGrupo2 = 5, PrecoValor = 20m };
            var borda = new GrupoExcecao { Handle = 2, Ordem = "1" };
            var adicionais = new GrupoExcecao { Handle = 1, Ordem = "2" };
            var excecoes = new RepositorioEmMemoria<Grupo2Excecao>(
                new Grupo2Excecao { Handle = 1, Plataforma = "WhatsApp", HandleGrupo2 = 5, GrupoExcecao = adicionais, HandleGrupoExcecao = 1, Ordem = "b", Excecao = "Sem cebola" },
                new Grupo2Excecao { Handle = 2, Plataforma = "Cardápio", HandleGrupo2 = 5, GrupoExcecao = adicionais, HandleGrupoExcecao = 1, Ordem = "a", Excecao = "Bacon" },
                new Grupo2Excecao { Handle = 3, Plataforma = "WhatsApp", HandleItem = 10, GrupoExcecao = borda, HandleGrupoExcecao = 2, Ordem = "a", Excecao = "Catupiry" },
                new Grupo2Excecao { Handle = 4, Plataforma = "WhatsApp", HandleItem = 10, GrupoExcecao = adicionais, HandleGrupoExcecao = 1, Ordem = "c", Excecao = "Ovo" },
                new Grupo2Excecao { Handle = 5, Plataforma = "Sow", HandleGrupo2 = 5, GrupoExcecao = new GrupoExcecao { Handle = 3 }, HandleGrupoExcecao = 3, Ordem = "a" });
            var hoje = DateTime.Today;
            var promocoes = new RepositorioEmMemoria<PromocaoItem>(new PromocaoItem
            {
                HandleItem = 10, Plataforma = "WhatsApp", ValorPromocional = 15m, DataInicio = hoje.AddDays(-1), DataFim = hoje.AddDays(1),
                HoraInicio = new DateTime(1900, 1, 1, 0, 0, 0), HoraFim = new DateTime(1900, 1, 1, 23, 59, 59),
                Domingo = true, Segunda = true, Terca = true, Quarta = true, Quinta = true, Sexta = true, Sabado = true
            });

            var retorno = Whats(new RepositorioEmMemoria<Item>(item), excecoes, promocoes).GetItemByHandle(new Parametros { Handle = 10 });

            Assert.Equal(15m, ((Item)Campo(retorno.Data, "item")).PrecoValor);
            var grupos = ((IEnumerable)Campo(retorno.Data, "excecoes")).Cast<GrupoExcecao>().ToList();
            Assert.Equal(new long[] { 2, 1 }, grupos.Select(g => g.Handle));
            Assert.Equal(new[] { "Bacon", "Sem cebola", "Ovo" }, grupos[1].Excecoes.Select(e => e.Excecao));
        }

        [Fact]
        public void Horarios_De_Agendamento_Vao_De_Agora_Ate_O_Fechamento()
        {
            var horarios = new RepositorioEmMemoria<HorarioFuncionamento>(new HorarioFuncionamento
            {
                HandleFilial = 1, DiaSemana = (int)DateTime.Now.DayOfWeek, Abre = new DateTime(1900, 1, 1, 0, 0, 0), Fecha = new DateTime(1900, 1, 1, 23, 59, 59)
            });
            var loja = new Filial { Handle = 1, NomeSite = "loja", UtilizaHorarioAgendamento = true, IntervaloAgendamento = 1 };
            var controller = Whats(horarios: horarios);

            // A slot a minute from now until closing (a single one only in the day's last minute).
            var limites = controller.GetListaHorarios(DateTime.Now.DayOfWeek, loja);
            Assert.True(limites.Count > 1, string.Join("; ", limites));
            Assert.EndsWith("ás 23:59", limites.Last());

            // A store that schedules without an interval set gets no slots.
            loja.IntervaloAgendamento = null;
            Assert.Empty(controller.GetListaHorarios(DateTime.Now.DayOfWeek, loja));
        }

        [Fact]
        public void Retorno_Do_Pagamento_Atualiza_Cobranca_E_Finaliza_Pedido_Pago()
        {
            var cobranca = new Cobranca { Handle = 1, Id = "ch_1", HandlePedido = 7, Situacao = "pending" };
            var pedido = new Pedido { Handle = 7, Situacao = SituacaoEnum.EmDigitacao };
            var filiais = new RepositorioEmMemoria<Filial>(Loja);
            var controller = new PagamentoOnLineController(filiais, filiais, new RepositorioEmMemoria<Cobranca>(cobranca), new RepositorioEmMemoria<Pedido>(pedido));

            var naoEncontrada = controller.PaymentReturnPagarMe(new PaymentReturn { Data = new PaymentReturnData { Id = "ch_x", Status = "paid" } });
            Assert.False(naoEncontrada.IsValid);
            Assert.Equal("Cobrança [ch_x] não encontrada. Verifique.", naoEncontrada.Message);

            Assert.True(controller.PaymentReturnPagarMe(new PaymentReturn { Data = new PaymentReturnData { Id = "ch_1", Status = "failed" } }).IsValid);
            Assert.Equal("failed", cobranca.Situacao);
            Assert.Equal(SituacaoEnum.EmDigitacao, pedido.Situacao);

            Assert.True(controller.PaymentReturnPagarMe(new PaymentReturn { Data = new PaymentReturnData { Id = "ch_1", Status = "paid" } }).IsValid);
            Assert.Equal("paid", cobranca.Situacao);
            Assert.Equal(SituacaoEnum.Finalizado, pedido.Situacao);
        }

        [Fact]
        public void Lista_Com_Colunas_Filtro_Ordem_E_Limite_Em_Texto()
        {
            var filiais = new RepositorioEmMemoria<Filial>(
                new Filial { Handle = 1, NomeSite = "a" }, new Filial { Handle = 2, NomeSite = "b" }, new Filial { Handle = 3, NomeSite = "c" });
            var controller = new PagamentoOnLineController(filiais, filiais, new RepositorioEmMemoria<Cobranca>(), new RepositorioEmMemoria<Pedido>());

            var retorno = controller.GetList(new QueryApi { Columns = "Handle;NomeSite;", Delimiter = ";", Where = "NomeSite != \"b\"", Order = "Handle desc" });
            Assert.True(retorno.IsValid, retorno.Message);
            Assert.Equal(2, retorno.RecordCount);
            Assert.Equal(new object[] { "c", "a" }, ((IEnumerable)retorno.Data).Cast<object>().Select(linha => Campo(linha, "NomeSite")));

            var limitado = controller.GetList(new QueryApi { Columns = "Handle;", Delimiter = ";", Order = "Handle desc", Limit = 1 });
            Assert.Equal(new object[] { 3L }, ((IEnumerable)limitado.Data).Cast<object>().Select(linha => Campo(linha, "Handle")));

            Assert.False(controller.GetList(new QueryApi { Columns = "", Delimiter = ";" }).IsValid);
        }
    }
}
