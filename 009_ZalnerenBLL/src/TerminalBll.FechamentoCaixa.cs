/*
 * Builds the cash-closing summary (FechamentoCaixa) for one or more terminal cash sessions. It
 * queries bank movements, invoice installments, invoice items, invoices and payment forms through
 * the shared _repositorio, then totals them in memory. Most sections loop over the sessions and
 * append to their own list, so a multi-session summary holds combined sums. Amounts gathered early
 * (valorTotalNK, valorSangria, valorSuprimento) feed the later per-form totals and the
 * reconciliation step. For a single session, that step writes ValorCalculado back to the database
 * before the summary is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FileHelpers;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Type;
using Zalneren.Component.Foods.Report.Model;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO.CaixaTerminal;
using Zalneren.Util;
using ItensNota = Zalneren.Entity.ItensNota;

namespace Zalneren.BLL {
    public partial class TerminalBll {
        /// <summary>
        /// Expects a non-empty list, because an empty list throws on index 0. The first session
        /// supplies the bank, the opening balance and, for a single session, the caixa label.
        /// usuario is only copied to Operador.
        /// </summary>
        private FechamentoCaixa MontarDadosParaFechamentoCaixa(List<CaixaTerminal> listaCaixaTerminal, string usuario) {
            // The sales and sangria movement queries below filter every session by this first
            // session's bank handle.
            var handleBanco = listaCaixaTerminal[0].BanHandle.Handle;
            var banco = listaCaixaTerminal[0].BanHandle;

            var valorTotalNK = new List<NotaParcDto>();
            var formasPagtoIntegracao = new List<FechamentoCaixaFormaPagtoIntegracao>();

            var planoConta = new ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "CAIXA_APRESENTACAO_TIPO") == "2" ? "FORMA_PAGTO" : "CONDICAO_PGTO";
            // The value is compared after ToUpper, so "sim" or "Sim" also enables listing payment
            // forms whose total is not positive in FormaPagtoSemDin.
            var mostrarFormaPagtoSemValor = new ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "CAIXA_APRESENTACAO_SEM_VALOR").ToUpper() == "SIM";

            var listaComissao = new List<ComissaoVendedor>();
            var listaComissaoFinal = new List<ComissaoVendedor>();
            // Starts with every vendor whose Inativo is 0, and that filter runs in memory after
            // ToList. This list only drives the per-vendor commission queries below. The rows
            // returned in the summary are collected in listaComissao instead.
            listaComissaoFinal.AddRange(_repositorio.Consultar<Vendedores>(c => c.Handle > 0).ToList().Where(w => w.Inativo == 0).Select(s => new ComissaoVendedor {VendedorHandle = s.Handle, VendedorNome = s.Nome, ValorComissao = 0, ValorVenda = 0}));

            var listaConferencia = new List<CaixaTerminalConferenciaDto>();

            // Reconciliation rows are loaded only when exactly one session is being closed. With
            // several sessions listaConferencia stays empty, and the later loop that computes and
            // saves ValorCalculado does nothing.
            if (listaCaixaTerminal.Count() == 1) {
                listaConferencia = _repositorio.Consultar<CaixaTerminalConferencia>(c => c.CaixaTerminal.Handle == listaCaixaTerminal.First().Handle).Select(s => new CaixaTerminalConferenciaDto {
                    CaixaTerminalHandle = s.CaixaTerminal.Handle,
                    CondicoesDescricao = s.Condicoes.Descricao,
                    CondicoesHandle = s.Condicoes.Handle,
                    FormaPagamentoDescricao = s.Condicoes != null ? s.Condicoes.FpgtoHandle.Descricao : string.Empty,
                    FormaPagamentoHandle = s.Condicoes != null ? s.Condicoes.FpgtoHandle.Handle : 0,
                    ValorCalculado = 0,
                    ValorInformado = s.ValorInformado,
                    EhDinheiro = s.Condicoes != null && s.Condicoes.FpgtoHandle.NfceYa02TPag == "01"
                }).ToList();
            }

            // /*VENDAS  EM DINHEIROz*/
            var handles = "";
            foreach (var caixaTerminal in listaCaixaTerminal) {
                var terminal = caixaTerminal;

                // Builds a comma-separated list of session handles, so sessions 12 and 15 give
                // "12,15". This string is later substituted into queryExcecoes.
                handles += (handles.Length > 0 ? string.Format(",{0}", terminal.Handle) : terminal.Handle.ToString());

                // Takes bank movements from this session's opening movement onward.
                // Tesouraria-origin movements are kept only for operations 1005, 1006 and 1007.
                var movBanco = _repositorio.Consultar<MovBanco>(c => c.BanHandle.Handle == handleBanco && c.Handle >= caixaTerminal.MbaHandleAbertura.Handle && (c.Origem != "Tesouraria" || (c.Origem == "Tesouraria" && (c.OpbHandle.Handle == 1005 || c.OpbHandle.Handle == 1006 || c.OpbHandle.Handle == 1007))));
                // The upper bound is exclusive here, so the closing movement itself is left out,
                // whereas the sangria and suprimento queries below use an inclusive bound. An open
                // session with no closing movement takes every later movement.
                if (caixaTerminal.MbaHandleFechamento != null) movBanco = movBanco.Where(w => w.Handle < caixaTerminal.MbaHandleFechamento.Handle);
                var listaMovBanco = movBanco.ToList();

                foreach (var mb in listaMovBanco) {
                    // Looks up the discount recorded against the same receivable as the movement's
                    // first linked entry. A movement with no linked entry is skipped and keeps its
                    // current discount value.
                    var mlov = _repositorio.Consultar<Movimentos>(c => c.MbaHandle.Handle == mb.Handle).OrderBy(o => o.Handle).FirstOrDefault();
                    if (mlov == null) continue;
                    mb.ValorAbatimento = _repositorio.Consultar<Movimentos>(c => c.RPHandle == mlov.RPHandle && c.Operacao.Codigo == 1 && c.Tipo == "Abatimento").Select(s => s.Valor).FirstOrDefault();
                }

                // Operation 1005 is negated; other movements count positive for ES "E" and
                // negative otherwise. For example, a 50.00 "S" movement gives -50.00, and a 30.00
                // "E" movement on 1005 gives -30.00. These movements and the installments below
                // share one list, so per-form totals sum both. Movements whose OrigemIntegracao
                // equals "ifood", ignoring case, are also copied to FormasPagtoIntegracao with
                // only the 1005 negation applied.
                valorTotalNK.AddRange(listaMovBanco.ToList().Select(s => new NotaParcDto {
                    FormaPagto = s.FpgtoHandle.Descricao,
                    Valor = s.OpbHandle.Handle != 1005 ? s.ES == "E" ? s.Valor : s.Valor * -1 : s.Valor * -1,
                    EhDinheiro = s.FpgtoHandle.NfceYa02TPag == "01",
                    ValorAbatimento = s.ValorAbatimento
                }).ToList());
                // Adds this session's non-canceled sale ("S") installments with Entrada 0, net of
                // change. Valor 100.00 with ValorTroco 20.00 contributes 80.00, and a null
                // ValorTroco counts as zero.
                valorTotalNK.AddRange(_repositorio.Consultar<NotaParc>(c => c.NtaHandle.CaixaTerminalHandle.Handle == terminal.Handle && c.Entrada == 0 && !c.NtaHandle.CancData.HasValue && c.NtaHandle.EntSai == "S").Select(s => new NotaParcDto {
                    FormaPagto = s.CndHandle.FpgtoHandle.Descricao,
                    Valor = s.Valor - (s.ValorTroco ?? 0),
                    EhDinheiro = s.CndHandle.FpgtoHandle.NfceYa02TPag == "01"
                }).ToList());
                //*VENDAS PAGAS COM CARTAO INTEGRACAO (IFOOD) ***//
                formasPagtoIntegracao.AddRange(listaMovBanco.Where(w => w.OrigemIntegracao != null && w.OrigemIntegracao.ToLower() == "ifood").Select(s => new FechamentoCaixaFormaPagtoIntegracao {
                    OrigemIntegracao = s.OrigemIntegracao,
                    Descricao = s.FpgtoHandle.Descricao,
                    Valor = s.OpbHandle.Handle != 1005 ? s.Valor : s.Valor * -1
                }).ToList());
                //*totalizando por vendedor*//
                foreach (var vendedor in listaComissaoFinal) {
                    // For each vendor and session, every item of a non-canceled invoice sold by
                    // that vendor becomes one commission row. Rows from entry invoices (EntSai
                    // "E") are negated, a null TotComissao counts as zero, and ValorVenda is Total
                    // minus RatDesconto. Rows are not aggregated, so a vendor with three items
                    // yields three rows.
                    var vendedorNome = vendedor.VendedorNome;
                    var vendedorHandle = vendedor.VendedorHandle;

                    var listaVendaComissao = _repositorio.Consultar<ItensNota>(c => c.NtaHandle.CaixaTerminalHandle.Handle == terminal.Handle && !c.NtaHandle.CancData.HasValue && c.VenHandle == vendedor.VendedorHandle).Select(s => new ComissaoVendedor {
                        ValorComissao = s.NtaHandle.EntSai == "E" ? s.TotComissao * -1 ?? 0 : s.TotComissao ?? 0,
                        ValorVenda = s.NtaHandle.EntSai == "E" ? (s.Total - s.RatDesconto) * -1 : s.Total - s.RatDesconto
                    }).ToList();

                    foreach (var comis in listaVendaComissao) {
                        var comissaoTotalizada = new ComissaoVendedor {
                            VendedorNome = vendedorNome,
                            VendedorHandle = vendedorHandle,
                            ValorComissao = comis.ValorComissao,
                            ValorVenda = comis.ValorVenda
                        };
                        listaComissao.Add(comissaoTotalizada);
                    }
                }
            }
            // /*PRAZO*/
            var listaPrazo = new List<NotaParcPrazoDto>();
            foreach (var caixaTerminal in listaCaixaTerminal) {
                var terminal = caixaTerminal;
                // Uses the same filter and net-of-change value as the installment query above, so
                // ValorTotalPrazo equals the sum of those installments across sessions.
                listaPrazo.AddRange(_repositorio.Consultar<NotaParc>(c => c.NtaHandle.CaixaTerminalHandle.Handle == terminal.Handle && c.Entrada == 0 && !c.NtaHandle.CancData.HasValue && c.NtaHandle.EntSai == "S").Select(s => new NotaParcPrazoDto {
                    Valor = s.Valor - (s.ValorTroco ?? 0),
                }).ToList());
            }

            // /*Operacao Caixa*/
            var valorSangria = new decimal();
            var valorSuprimento = new decimal();
            var listaOperacaoCaixa = new List<OperacaoCaixaDto>();
            foreach (var caixaTerminal in listaCaixaTerminal) {
                // Sangria (operation 1003) is read from the first session's bank for every
                // session. Suprimento (operation 1002) in the next query uses each session's own
                // bank. Both include the closing movement.
                var movBancoSangria = _repositorio.Consultar<MovBanco>(c => c.BanHandle.Handle == handleBanco && c.Handle >= caixaTerminal.MbaHandleAbertura.Handle && c.OpbHandle.Handle == 1003); //SANGRIA
                if (caixaTerminal.MbaHandleFechamento != null) movBancoSangria = movBancoSangria.Where(w => w.Handle <= caixaTerminal.MbaHandleFechamento.Handle);
                var listaMovBancoSangria = movBancoSangria.Select(s => new {s.Valor, Observacao = s.HisComplemento}).ToList();

                var movBancoSuprimento = _repositorio.Consultar<MovBanco>(c => c.BanHandle.Handle == caixaTerminal.BanHandle.Handle && c.Handle >= caixaTerminal.MbaHandleAbertura.Handle && c.OpbHandle.Handle == 1002); //SUPRIMENTO
                if (caixaTerminal.MbaHandleFechamento != null) movBancoSuprimento = movBancoSuprimento.Where(w => w.Handle <= caixaTerminal.MbaHandleFechamento.Handle);
                var listaMovBancoSuprimento = movBancoSuprimento.Select(s => new {s.Valor, Observacao = s.HisComplemento}).ToList();

                // Running totals across sessions. The cash reconciliation below adds the opening
                // value plus valorSuprimento minus valorSangria.
                valorSangria += listaMovBancoSangria.Sum(s => s.Valor);
                valorSuprimento += listaMovBancoSuprimento.Sum(s => s.Valor);

                listaOperacaoCaixa.AddRange(listaMovBancoSangria.Select(sangria => new OperacaoCaixaDto {Tipo = "Sangria", Valor = sangria.Valor, Observacao = sangria.Observacao}));
                listaOperacaoCaixa.AddRange(listaMovBancoSuprimento.Select(sangria => new OperacaoCaixaDto {Tipo = "Suprimento", Valor = sangria.Valor, Observacao = sangria.Observacao}));
            }
            // /*NOTAS EMITIDAS*/
            var listaNotasEmitidas = new List<NotaDto>();
            foreach (var caixaTerminal in listaCaixaTerminal) {
                var terminal = caixaTerminal;
                // Non-canceled sale invoices feed the counts of tables, cards, counter and
                // delivery orders, the people served, and the change and discount totals. A null
                // FoodsQtdPessoas counts as one person. ValorNota stays at zero because only
                // canceled invoices use it.
                listaNotasEmitidas.AddRange(_repositorio.Consultar<Notas>(c => c.CaixaTerminalHandle != null && c.CaixaTerminalHandle.Handle == terminal.Handle && !c.CancData.HasValue && c.EntSai == "S").Select(s => new NotaDto {
                    Handle = s.Handle,
                    ValorTroco = s.ValorTroco,
                    ValorAcrescimo = s.AcrescimoValor,
                    FoodsMesaHandle = s.FoodsMesaHandle ?? 0,
                    FoodsCartaoHandle = s.FoodsCartaoHandle ?? 0,
                    FoodsDelivery = s.FoodsDelivery ?? false,
                    FoodsBalcao = s.FoodsBalcao ?? false,
                    FoodsQtdPessoas = s.FoodsQtdPessoas ?? 1,
                    ValorDesconto = s.DescontoValor,
                    ValorNota = 0,
                    OrigemIntegracao = s.OrigemIntegracao
                }).ToList());
            }
            // /*NOTAS CANCELADAS*/
            var listaNotasCancelamento = new List<NotaDto>();
            foreach (var caixaTerminal in listaCaixaTerminal) {
                var terminal = caixaTerminal;
                // Canceled sale invoices keep their Total in ValorNota, which is summed into
                // ValorCanc. Their count becomes QtdNotasCanc.
                listaNotasCancelamento.AddRange(_repositorio.Consultar<Notas>(c => c.CaixaTerminalHandle != null && c.CaixaTerminalHandle.Handle == terminal.Handle && c.CancData.HasValue && c.EntSai == "S").Select(s => new NotaDto {
                    Handle = s.Handle,
                    ValorTroco = s.ValorTroco,
                    ValorAcrescimo = s.AcrescimoValor,
                    FoodsMesaHandle = s.FoodsMesaHandle ?? 0,
                    FoodsCartaoHandle = s.FoodsCartaoHandle ?? 0,
                    FoodsDelivery = s.FoodsDelivery ?? false,
                    FoodsBalcao = s.FoodsBalcao ?? false,
                    FoodsQtdPessoas = s.FoodsQtdPessoas ?? 1,
                    ValorDesconto = s.DescontoValor,
                    ValorNota = s.Total
                }).ToList());
            }
            // /*FORMAS DE PAGTO*/
            var listaFormaPagtoSemPlanoContas = _repositorio.Consultar<FormaPagto>(c => c.Inativo == false).Select(s => new FechamentoCaixaFormaPagto {
                    Descricao = s.Descricao,
                    Valor = 0,
                    ValorDeduzidoTroco = 0,
                    EhDinheiro = s.NfceYa02TPag == "01"
                }).OrderBy(y => y.Descricao)
                .ToList();
            var listaFormaPagtoFinal = new List<FechamentoCaixaFormaPagto>();
            foreach (var pagto in listaFormaPagtoSemPlanoContas) {
                // Matches by exact description string, so amounts whose form description is not
                // one of the active forms are left out of every form total. Valor and
                // ValorDeduzidoTroco receive the same sum.
                pagto.Valor = valorTotalNK.Where(w => w.FormaPagto.Equals(pagto.Descricao)).Sum(s => s.Valor);
                pagto.ValorDeduzidoTroco = valorTotalNK.Where(w => w.FormaPagto.Equals(pagto.Descricao)).Sum(s => s.Valor);
                pagto.ValorAbatimento = valorTotalNK.Where(w => w.FormaPagto.Equals(pagto.Descricao)).Sum(s => s.ValorAbatimento);
                // Cash forms are kept out of FormaPagtoSemDin. Other forms enter only with a
                // positive total unless the "sem valor" parameter is "SIM", so a form totalling
                // -10.00 is hidden by default.
                if (!pagto.EhDinheiro && (mostrarFormaPagtoSemValor || pagto.Valor > 0)) listaFormaPagtoFinal.Add(pagto);
            }
            // *PEGANDO DADOS DE VENDAS PAGAS*
            var listaVendaRecebto = new List<VendasRecebimento>();
            foreach (var caixaTerminal in listaCaixaTerminal) {
                var terminal = caixaTerminal;
                // Loads all non-canceled sale installments, with any Entrada value, and maps them
                // in memory; each invoice is expected to have IHora set. CtrlNota pads the invoice
                // handle to ten digits, so 4521 becomes "0000004521". ValorPagto is net of change,
                // while ValorPagtoComTroco keeps the full amount.
                listaVendaRecebto.AddRange(_repositorio.Consultar<NotaParc>(c => c.NtaHandle.CaixaTerminalHandle.Handle == terminal.Handle && !c.NtaHandle.CancData.HasValue && c.NtaHandle.EntSai == "S").ToList().Select(s => new VendasRecebimento {
                    CtrlNota = $"{s.NtaHandle.Handle:0000000000}",
                    DataHora = s.NtaHandle.IHora.Value,
                    FormaRec = s.CndHandle.FpgtoHandle.Descricao,
                    ValorPagto = s.Valor - (s.ValorTroco ?? 0),
                    ValorPagtoComTroco = s.Valor,
                    ValorVenda = s.NtaHandle.Total,
                    FoodsMesaHandle = s.NtaHandle.FoodsMesaHandle,
                    FoodsCartaoHandle = s.NtaHandle.FoodsCartaoHandle
                }).ToList());
            }

            foreach (var objVenda in listaVendaRecebto) {
                // A table code takes precedence over a card code, with one query per installment.
                // The chosen code is right-aligned in ten characters, and a missing table or card
                // row falls back to CtrlNota.
                if (objVenda.FoodsMesaHandle.HasValue && objVenda.FoodsMesaHandle.Value != 0) {
                    var mesa = _repositorio.Consultar<FoodsMesas>(c => c.Handle == objVenda.FoodsMesaHandle.Value).Select(s => new {s.Codigo}).FirstOrDefault();
                    objVenda.Numero = string.Format("{0,10}", mesa != null ? mesa.Codigo : objVenda.CtrlNota);
                } else if (objVenda.FoodsCartaoHandle.HasValue && objVenda.FoodsCartaoHandle.Value != 0) {
                    var cartao = _repositorio.Consultar<FoodsCartoes>(c => c.Handle == objVenda.FoodsCartaoHandle.Value).Select(s => new {s.Codigo}).FirstOrDefault();
                    objVenda.Numero = string.Format("{0,10}", cartao != null ? cartao.Codigo : objVenda.CtrlNota);
                } else {
                    objVenda.Numero = objVenda.CtrlNota;
                }
            }

            // /*Query mais complexa*/
            var listaCancelamentoExcecoes = new List<VendaProdutoExcecao>();
            // queryExcecoes receives the handle list from the first loop in its {0} placeholder.
            // No named parameters are bound.
            listaCancelamentoExcecoes.AddRange(_repositorio.CreateQuery<VendaProdutoExcecao>(string.Format(queryExcecoes, handles), new Dictionary<string, IType>(), new Dictionary<string, object>()));

            var listaVendaProduto = new List<VendaProdudo>();
            var listaVendaGrupo2 = new List<VendaProdudo>();
            var valorTrocaProduto = 0.00m;
            foreach (var caixaTerminal in listaCaixaTerminal) {
                var terminal = caixaTerminal;
                // An item's value adds apportioned other charges, freight and surcharge, and
                // subtracts the apportioned discount. For example, Total 20.00, RatDesconto 2.00,
                // RatFrete 1.00, RatOutros 0 and RatAcrescimo 0.50 give 19.50.
                listaVendaProduto.AddRange(_repositorio.Consultar<ItensNota>(c => c.NtaHandle.CaixaTerminalHandle != null && c.NtaHandle.CaixaTerminalHandle.Handle == terminal.Handle && !c.NtaHandle.CancData.HasValue && c.NtaHandle.EntSai == "S").ToList().Select(s => new VendaProdudo {
                    Descricao = s.IteDescricao,
                    Quantidade = s.Quantidade,
                    QtdDecimal = s.Quantidade,
                    Valor = s.Total - s.RatDesconto + s.RatOutros + s.RatFrete + s.RatAcrescimo,
                    ValorSemRateio = s.Subtotal,
                    ValorAcrescimo = s.ValorAcrescimo + s.RatAcrescimo,
                    ValorAcrescimoExcecao = s.ValorAcrescimo,
                    ValorAcrescimoRateio = s.RatAcrescimo,
                    ValorDesconto = s.Desconto,
                    ValorRatDesconto = s.RatDesconto,
                    ValorRatFrete = s.RatFrete,
                    ValorRatOutros = s.RatOutros,
                    CodigoGrupo2 = s.IteHandle.Gr2Handle.Codigo,
                    DescricaoGrupo2 = s.IteHandle.Gr2Handle.Nome,
                    CodigoProduto = s.IteHandle.Codigo
                }).OrderBy(y => y.Descricao).ToList());

                // Loads the same items again, labelled by their group name, so they can be
                // totalled per group.
                listaVendaGrupo2.AddRange(_repositorio.Consultar<ItensNota>(c => c.NtaHandle.CaixaTerminalHandle != null && c.NtaHandle.CaixaTerminalHandle.Handle == terminal.Handle && !c.NtaHandle.CancData.HasValue && c.NtaHandle.EntSai == "S").ToList().Select(s => new VendaProdudo {
                    Descricao = s.IteHandle.Gr2Handle.Nome,
                    Quantidade = s.Quantidade,
                    QtdDecimal = s.Quantidade,
                    Valor = s.Total - s.RatDesconto + s.RatOutros + s.RatFrete + s.RatAcrescimo,
                    ValorSemRateio = s.Subtotal,
                    ValorAcrescimo = s.ValorAcrescimo + s.RatAcrescimo,
                    ValorAcrescimoExcecao = s.ValorAcrescimo,
                    ValorAcrescimoRateio = s.RatAcrescimo,
                    ValorDesconto = s.Desconto,
                    ValorRatDesconto = s.RatDesconto,
                    ValorRatFrete = s.RatFrete,
                    ValorRatOutros = s.RatOutros
                }).OrderBy(y => y.Descricao).ToList());

                // Sums the Total of every non-canceled invoice of the session, in either
                // direction, whose TnoHandle has TrocaMerc 1. The filter runs in memory after all
                // the session's invoices are loaded.
                var valorTroca = _repositorio.Consultar<Notas>(c => c.CaixaTerminalHandle != null && c.CaixaTerminalHandle.Handle == terminal.Handle && !c.CancData.HasValue).ToList().Where(w => w.TnoHandle.TrocaMerc == 1).Select(s => s.Total).ToList().Sum();
                if (valorTroca > 0)
                    valorTrocaProduto += valorTroca;
            }

            // Collapses item lines by description, product code and group code and name. QtdCount
            // is the number of item lines merged, not the summed quantity.
            var listaVendaProdutoTotalizada = listaVendaProduto.GroupBy(vp => new {
                vp.Descricao,
                vp.CodigoProduto,
                vp.CodigoGrupo2,
                vp.DescricaoGrupo2
            }).Select(totalizacao => new VendaProdudo {
                Descricao = totalizacao.Key.Descricao,
                CodigoProduto = totalizacao.Key.CodigoProduto,
                CodigoGrupo2 = totalizacao.Key.CodigoGrupo2,
                DescricaoGrupo2 = totalizacao.Key.DescricaoGrupo2,
                Quantidade = totalizacao.Sum(s => s.Quantidade),
                QtdDecimal = totalizacao.Sum(s => s.QtdDecimal),
                QtdCount = totalizacao.Count(),
                Valor = totalizacao.Sum(s => s.Valor),
                ValorSemRateio = totalizacao.Sum(s => s.ValorSemRateio),
                ValorAcrescimo = totalizacao.Sum(s => s.ValorAcrescimo),
                ValorAcrescimoExcecao = totalizacao.Sum(s => s.ValorAcrescimoExcecao),
                ValorAcrescimoRateio = totalizacao.Sum(s => s.ValorAcrescimoRateio),
                ValorDesconto = totalizacao.Sum(s => s.ValorDesconto),
                ValorRatDesconto = totalizacao.Sum(s => s.ValorRatDesconto),
                ValorRatFrete = totalizacao.Sum(s => s.ValorRatFrete),
                ValorRatOutros = totalizacao.Sum(s => s.ValorRatOutros)
            }).ToList();

            // Group totals key on the group name only, so two groups that share a name are merged
            // into one row.
            var listaVendaGrupoTotalizada = listaVendaGrupo2.GroupBy(vp => vp.Descricao).OrderBy(totalizacao => totalizacao.Key).Select(totalizacao => new VendaProdudo {
                Descricao = totalizacao.Key,
                Quantidade = totalizacao.Sum(s => s.Quantidade),
                QtdDecimal = totalizacao.Sum(s => s.QtdDecimal),
                QtdCount = totalizacao.Count(),
                Valor = totalizacao.Sum(s => s.Valor),
                ValorSemRateio = totalizacao.Sum(s => s.ValorSemRateio),
                ValorAcrescimo = totalizacao.Sum(s => s.ValorAcrescimo),
                ValorAcrescimoExcecao = totalizacao.Sum(s => s.ValorAcrescimoExcecao),
                ValorAcrescimoRateio = totalizacao.Sum(s => s.ValorAcrescimoRateio),
                ValorDesconto = totalizacao.Sum(s => s.ValorDesconto),
                ValorRatDesconto = totalizacao.Sum(s => s.ValorRatDesconto),
                ValorRatFrete = totalizacao.Sum(s => s.ValorRatFrete),
                ValorRatOutros = totalizacao.Sum(s => s.ValorRatOutros)
            }).OrderBy(y => y.Descricao).ToList();

            var listaVendaProdutoCancelada = new List<VendaProdudo>();
            foreach (var caixaTerminal in listaCaixaTerminal) {
                // An open session uses the current date and time as the end of its window.
                var dataCaixaFim = caixaTerminal.DataHoraFechamento ?? DateTimeUtil.GetDataHoraAtual();

                // The canceled-items query is built per session by formatting its opening and end
                // times as yyyy-MM-dd HH:mm:ss into queryItensCancelados.
                listaVendaProdutoCancelada.AddRange(_repositorio.CreateQuery<VendaProdudo>(string.Format(queryItensCancelados, caixaTerminal.DataHoraAbertura.ToString("yyyy-MM-dd HH:mm:ss"), dataCaixaFim.ToString("yyyy-MM-dd HH:mm:ss")), new Dictionary<string, IType>(), new Dictionary<string, object>()));
            }

            // Totals only quantities, line count and Valor. The other amount fields of canceled
            // items stay at their defaults.
            var listaVendaProdutoCanceladaTotalizada = listaVendaProdutoCancelada.GroupBy(vp => new {
                vp.Descricao,
                vp.CodigoProduto,
                vp.CodigoGrupo2,
                vp.DescricaoGrupo2
            }).Select(totalizacao => new VendaProdudo {
                Descricao = totalizacao.Key.Descricao,
                CodigoProduto = totalizacao.Key.CodigoProduto,
                CodigoGrupo2 = totalizacao.Key.CodigoGrupo2,
                DescricaoGrupo2 = totalizacao.Key.DescricaoGrupo2,
                Quantidade = totalizacao.Sum(s => s.Quantidade),
                QtdDecimal = totalizacao.Sum(s => s.QtdDecimal),
                QtdCount = totalizacao.Count(),
                Valor = totalizacao.Sum(s => s.Valor)
            }).ToList();

            // Earliest and latest opening times of the sessions, used only for the multi-session
            // date range in DescCaixa.
            var dataHoraSaida = listaCaixaTerminal.Min(m => m.DataHoraAbertura);
            var dataHoraEntrada = listaCaixaTerminal.Max(m => m.DataHoraAbertura);

            var valorFinalConferencia = new decimal();
            foreach (var conferencia in listaConferencia) {
                // For each row, this value is reassigned rather than accumulated. It takes the
                // total of the payment form whose description equals the row's condition
                // description.
                valorFinalConferencia = listaFormaPagtoSemPlanoContas.Where(w => w.Descricao == conferencia.CondicoesDescricao).Sum(s => s.Valor);

                // Cash rows add the first session's opening value plus suprimento minus sangria.
                // For example, a form total of 200.00, opening 100.00, suprimento 50.00 and
                // sangria 80.00 give 270.00.
                if (conferencia.EhDinheiro) valorFinalConferencia += listaCaixaTerminal[0].MbaHandleAbertura.Valor + valorSuprimento - valorSangria;

                conferencia.ValorCalculado = valorFinalConferencia;

                // Reloads the stored row by session, form and condition and saves the computed
                // value, so building the report also updates the database.
                var objDbConferencia = _repositorio.Consultar<CaixaTerminalConferencia>(c => c.CaixaTerminal.Handle == conferencia.CaixaTerminalHandle && c.FormaPagto.Handle == conferencia.FormaPagamentoHandle && c.Condicoes.Handle == conferencia.CondicoesHandle).FirstOrDefault();
                objDbConferencia.ValorCalculado = conferencia.ValorCalculado;
                _repositorio.Update(objDbConferencia, objDbConferencia.Handle);
            }

            // For a single session, Caixa is its handle and DescCaixa shows the handle with
            // opening and closing times, falling back to opening when still open. Several sessions
            // give Caixa "0" and a date range. TotalPagamentos sums every active form, cash
            // included, while FormaPagtoSemDin holds the filtered non-cash list.
            var resumoFechamentoCaixa = new FechamentoCaixa {
                Empresa = banco.FilHandle.Nome,
                EmpresaEndereco = (banco.FilHandle.Endereco).Add(banco.FilHandle.Numero.ToString(), ",").Add(banco.FilHandle.Bairro, "-"),
                EmpresaTelefoneCidade = string.Format("Fone: {0}", banco.FilHandle.Fone).Add(banco.FilHandle.CidHandle.Cidade_Uf, "-"),
                Caixa = listaCaixaTerminal.Count() <= 1 ? listaCaixaTerminal[0].Handle.ToString() : "0",
                DescCaixa = listaCaixaTerminal.Count() <= 1 ? $"{listaCaixaTerminal[0].Handle} [{listaCaixaTerminal[0].DataHoraAbertura:dd/MM HH:mm} - {listaCaixaTerminal[0].DataHoraFechamento ?? listaCaixaTerminal[0].DataHoraAbertura:dd/MM HH:mm}]" : $"{dataHoraSaida.Date:dd/MM/yyyy} - {dataHoraEntrada.Date:dd/MM/yyyy}",
                DataHora = FuncoesBLL.getDataHoraAtualBanco(),
                FormaPagto = listaFormaPagtoSemPlanoContas,
                Operador = usuario,
                QtdMesaAtendida = listaNotasEmitidas.Count(c => c.FoodsMesaHandle > 0),
                QtdCarAtendida = listaNotasEmitidas.Count(c => c.FoodsCartaoHandle > 0),
                QtdBalcao = listaNotasEmitidas.Count(c => c.FoodsBalcao),
                QtdDelivery = listaNotasEmitidas.Count(c => c.FoodsDelivery),
                QtdPesAtendida = listaNotasEmitidas.Sum(s => s.FoodsQtdPessoas),
                TotalPagamentos = listaFormaPagtoSemPlanoContas.Sum(s => s.Valor),
                ValorTroco = listaNotasEmitidas.Sum(s => s.ValorTroco),
                TotalDesconto = listaNotasEmitidas.Sum(s => s.ValorDesconto),
                ValorInicCaixa = listaCaixaTerminal[0].MbaHandleAbertura.Valor,
                VendaRecebto = listaVendaRecebto,
                ValorTotalPrazo = listaPrazo.Sum(s => s.Valor),
                ValorSangria = valorSangria,
                ValorSuprimento = valorSuprimento,
                VendaProduto = listaVendaProdutoTotalizada,
                VendaGrupo2 = listaVendaGrupoTotalizada,
                ValorCanc = listaNotasCancelamento.Sum(s => s.ValorNota),
                QtdNotasCanc = listaNotasCancelamento.Count,
                FormaPagtoSemDin = listaFormaPagtoFinal,
                OperacaoCaixa = listaOperacaoCaixa,
                ListaProdutoCancelado = listaVendaProdutoCanceladaTotalizada,
                FormasPagtoIntegracao = formasPagtoIntegracao,
                ListaVendaProdutoExcecao = listaCancelamentoExcecoes,
                ListaFormasPagamentoConferencia = listaConferencia,
                ListaComissaoVendedores = listaComissao,
                ValorTroca = valorTrocaProduto
            };
            return resumoFechamentoCaixa;
        }
    }
}
