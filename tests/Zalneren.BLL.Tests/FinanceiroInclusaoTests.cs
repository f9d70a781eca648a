using System;
using System.Linq;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>A receivable launched as the finance include screen (FormManFinanceiroInc) saves it: its
    /// temporary document, movement and instalments by the condition (p_Gera_Parcelas_Competencia), then the
    /// product database's pFinanceiro_Rpa_Cria and p_Gerar_Financeiro.</summary>
    [Collection("banco")]
    public class FinanceiroInclusaoTests
    {
        [Fact]
        public void DocumentoIncluidoViraUmaContaAReceberPorParcela()
        {
            var em = new EntityManagerBLL();
            var cliente = new Pessoas { Nome = "PADARIA SOL", Ativo = true };
            em.InsertAutoTransaction(cliente);
            var tipo = new TipoDocumento { Descricao = "DUPLICATA" };
            em.InsertAutoTransaction(tipo);
            var portador = new Portadores { Nome = "CARTEIRA" };
            em.InsertAutoTransaction(portador);
            var condicao = new Condicoes { Descricao = "30/60 DIAS", ParcCentavo = 1 };
            em.InsertAutoTransaction(condicao);
            foreach (short dias in new short[] { 30, 60 })
                em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D", Dia = dias });
            var emissao = new DateTime(2026, 3, 2);

            // The header goes in with the first movement (setIncluirTempFin), then the instalments and the save.
            var temp = new TempFinanceiro { Handle = new HandleBLL().GeraHandle("TempFINANCEIRO", 1), Origem = "Financeiro", Conta = "Receber", PesHandle = cliente,
                TpDocHandle = tipo, PorHandle = portador, CndHandle = condicao, Documento = "NF 123", Total = 100.01m, Data = emissao, DataEmissao = emissao, DataLanc = emissao };
            em.InsertAutoTransaction(temp);
            em.InsertAutoTransaction(new TempFinanceiroMovto { Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_MOVTO", 1), FinHandle = temp, PesHandle = cliente,
                Sequencia = 1, Tipo = "Documento", Partida = "Dobrada", Origem = "Financeiro", Data = emissao, Valor = 100.01m });
            var parcelas = p_Gera_ParcelasBLL.ConverterParcela(p_Gera_ParcelasBLL.getParcelasCompetencia(condicao.Handle, 100.01m, emissao, string.Empty, 0, "Data Base"));
            Assert.True(FinanceiroBLL.setSalvarListaParcelas(temp, parcelas, null));
            FinanceiroBLL.Financeiro_Rpa_Cria(temp.Handle, cliente.Handle, tipo.Handle, "Receber", 0, 0);
            FinanceiroBLL.GerarFinanceiro(temp.Handle, "maria", true, false);

            var lido = new EntityManagerBLL();
            lido.Clear();
            var documentos = lido.Consultar<Recpag>(r => r.PesHandle.Handle == cliente.Handle).ToList().OrderBy(r => r.Docparc).ToList();
            Assert.Equal(new[] { ("001", parcelas[0].Vencimento_da_Parcela, 50.00m), ("002", parcelas[1].Vencimento_da_Parcela, 50.01m) },
                documentos.Select(r => (r.Docparc, r.DtVenc, r.Saldo)).ToArray());
            Assert.All(documentos, r => Assert.Equal(("Receber", "NF 123", tipo.Handle, portador.Handle, "Financeiro", 2),
                (r.Conta, r.Documento, r.TpdocHandle.Handle, r.PorHandle.Handle, r.Origem, r.QuantParc)));
            Assert.Equal(documentos.Select(r => r.Valor), documentos.Select(r => new FinanceiroBLL().ListMovimentosPorFinanceiro(r).Sum(m => m.Valor)));
            Assert.Null(lido.Consultar<TempFinanceiro>(t => t.Handle == temp.Handle).FirstOrDefault());
        }

        /// <summary>An open receivable as it is sent to the dashboard: the client's handle and name go in their own fields.</summary>
        [Fact]
        public void ContaAReceberEnviadaAoPainelLevaOHandleDoCliente()
        {
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "LOJA CENTRO", CgcCpf = "12.345.678/0001-99" };
            em.InsertAutoTransaction(filial);
            var uf = new Uf { Sigla = "SP" };
            em.InsertAutoTransaction(uf);
            var cidade = new Cidades { Nome = "CAMPINAS", UfHandle = uf };
            em.InsertAutoTransaction(cidade);
            var cliente = new Pessoas { Nome = "MERCADO LUA", Ativo = true };
            em.InsertAutoTransaction(cliente);
            em.InsertAutoTransaction(new PessoasComplemento { PesHandle = cliente, Cobranca = 1, Endereco = "RUA A", CidHandle = cidade });
            var conta = new Recpag { FilHandle = filial, PesHandle = cliente, Conta = "Receber", Situacao = "Aberto", Valor = 80m, Saldo = 80m };
            em.InsertAutoTransaction(conta);

            var preparar = typeof(CalbeVoBll).GetMethod("PrepararRecPagSync", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var envio = preparar.Invoke(new CalbeVoBll("12.345.678/0001-99", em), new object[] { new TeltevoDashExportar { HandleRegistro = conta.Handle, HandleFilial = filial.Handle }, em });

            Assert.Equal<object>(cliente.Handle, envio.GetType().GetProperty("HandleCliente").GetValue(envio));
            Assert.Equal<object>("MERCADO LUA", envio.GetType().GetProperty("NomeCliente").GetValue(envio));
        }
    }
}
