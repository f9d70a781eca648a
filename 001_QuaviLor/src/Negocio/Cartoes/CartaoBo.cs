/*
 * Runs the service lifecycle of customer cards (cartões): it starts service, requests the bill,
 * records an observation, changes the head count and lists the cards in use for a panel. Each
 * action method looks the stored card up by Numero through the read-only repository and copies the
 * waiter handle sent by the caller onto it. It then validates and saves through the writable
 * repository. The panel listing has no try/catch, while every other public method turns an
 * exception into a failed RetornoApi carrying the exception message. A card with status
 * agrupado_vazio is redirected to the principal card whose Agrupamento list holds its number.
 * Behaviour switches on Parametro rows found by Descricao, with a default when the row is missing,
 * and order work is passed to IPedidoBo.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Models.Dto;
using QuaviLor.Negocio.Pedidos;
using QuaviLor.Negocio.Util;
using Zalneren.Component.Infra.Extensions;
using System;
using System.Linq;

namespace QuaviLor.Negocio.Cartoes
{
    public class CartaoBo : ICartaoBo
    {
        /// <summary>
        /// Writes to cards go through this repository, while every lookup uses the read-only one
        /// below; cards read there are later passed to Update here.
        /// </summary>
        private readonly IRepository<Cartao> _repositoryCartao;
        private readonly IRepositoryReadOnly<Cartao> _repositoryReadOnlyCartao;
        private readonly IRepositoryReadOnly<Garcom> _repositoryReadOnlyGarcom;
        private readonly IPedidoBo _pedidoBo;
        private readonly IRepositoryReadOnly<Parametro> _repositoryReadOnlyParametro;
        private readonly IRepository<Pedido> _repositoryPedido;

        public CartaoBo(IRepository<Cartao> repositoryCartao, IRepositoryReadOnly<Cartao> repositoryReadOnlyCartao,
                        IRepositoryReadOnly<Garcom> repositoryReadOnlyGarcom, IPedidoBo pedidoBo, IRepositoryReadOnly<Parametro> repositoryReadOnlyParametro,
                        IRepository<Pedido> repositoryPedido)
        {
            _repositoryCartao = repositoryCartao;
            _repositoryReadOnlyCartao = repositoryReadOnlyCartao;
            _repositoryReadOnlyGarcom = repositoryReadOnlyGarcom;
            _pedidoBo = pedidoBo;
            _repositoryReadOnlyParametro = repositoryReadOnlyParametro;
            _repositoryPedido = repositoryPedido;
        }

        /// <summary>
        /// Receives the stored card after the caller's waiter handle has been copied onto it. The
        /// checks run in order and the first failure is returned. An agrupado_vazio card leaves
        /// early with success and a redirect message, so the bill and active-card checks below
        /// never apply to it.
        /// </summary>
        private RetornoApi ValidarInicioAtendimento(Cartao cartao)
        {
            if (string.IsNullOrEmpty(cartao?.Numero))
                return new RetornoApi(false, "Deve ser informado um cartão para iniciar o atendimento.");

            if (cartao?.HandleGarcom == null || cartao.HandleGarcom <= 0)
                return new RetornoApi(false, "Deve ser informado garcom para iniciar o atendimento no cartão.");

            // Status is lower-cased before comparing, so a stored value such as AGRUPADO_VAZIO
            // still matches.
            if (cartao?.Status.ToLower().Equals("agrupado_vazio") ?? false)
            {
                // The principal card is the one whose Agrupamento text contains this number. The
                // number must appear as a whole entry, so "1" does not match an Agrupamento holding "12".
                var principal = _repositoryReadOnlyCartao.Consultar(c => c.Agrupamento.Contains(cartao.Numero)).AsEnumerable().FirstOrDefault(c => c.Agrupamento.Split(',').Any(a => a.Trim() == cartao.Numero));

                return principal == null
                    ? new RetornoApi(false, "Não foi encontrado cartão principal para o cartão informado.")
                    : new RetornoApi(true, $"O cartão informado está agrupado. Pedido será direcionado para o cartão princial[{principal.Numero}]");
            }

            if (cartao?.SolicitouConta??false)
                return new RetornoApi(false, "O cartão já solicitou a conta.");

            var parametro = _repositoryReadOnlyParametro.Consultar(c => c.Descricao.ToLower().Equals("lancar_somente_cartao_ativo")).FirstOrDefault();
            // When no lancar_somente_cartao_ativo row exists, the default "não" turns the
            // active-card check off. Only a value equal to "sim", in any letter case, turns it on.
            if (parametro == null)
            {
                parametro = new Parametro()
                {
                    Valor = "não"
                };
            }

            if (parametro.Valor.ToLower() == "sim" && !(cartao?.Ativo ?? false))
                return new RetornoApi(false, "Cartão não está ativo.");

            return new RetornoApi(true);


        }

        /// <summary>
        /// Unlike the start validation, this re-reads the card by number and returns it in Data on
        /// success, where SolicitarConta casts it back to Cartao. A null HandleGarcom passes the
        /// waiter check, because a lifted comparison with null is false.
        /// </summary>
        private RetornoApi ValidarSolicitacaoAtendimento(Cartao cartao)
        {
            if (string.IsNullOrEmpty(cartao?.Numero))
                return new RetornoApi(false, "Deve ser informado um cartão para iniciar o atendimento.");

            if (cartao?.HandleGarcom <= 0)
                return new RetornoApi(false, "Deve ser informado garcom para iniciar o atendimento no cartão.");

            var objCartao = _repositoryReadOnlyCartao.Consultar(w => w.Numero.Equals(cartao.Numero)).FirstOrDefault();
            if (objCartao == null)
                return new RetornoApi(false, "Número do catão está inválido.");

            if(objCartao.Status.ToLower().Equals("solicitou_conta") || objCartao.SolicitouConta == true)
                return new RetornoApi(false, "O cartão já solicitou a conta.");

            // Only ocupado or agrupado_principal cards may ask for the bill, so a grouped
            // agrupado_vazio card has to go through its principal.
            if (!objCartao.Status.ToLower().Equals("ocupado") && !objCartao.Status.ToLower().Equals("agrupado_principal"))
                return new RetornoApi(false, "Somente é permitido solicitar a conta com cartão sendo utilizado.");

            return new RetornoApi(true, string.Empty, objCartao);
        }

        /// <summary>
        /// Reponsável por iniciar  atendimento para o cartão
        /// </summary>
        /// <param name="cartao"></param>
        /// <returns></returns>
        public RetornoApi InicarAtendimento(Cartao cartao)
        {
            try
            {
                var objCartao = _repositoryReadOnlyCartao.Consultar(w => w.Numero.Equals(cartao.Numero)).FirstOrDefault();
                if (objCartao == null)
                    return new RetornoApi(false, "Número do cartão está inválido.");

                // The waiter comes from the request, so validation checks the handle the caller
                // sent. Nothing in this method calls Update, so the change is not saved.
                objCartao.HandleGarcom = cartao.HandleGarcom;
                var retVal = ValidarInicioAtendimento(objCartao);
                if (!retVal.IsValid)
                    return retVal;

                var msg = string.Empty;

                if (objCartao.Status.ToLower().Equals("agrupado_vazio"))
                {
                    // For a grouped card the principal is found again with the same whole-entry
                    // rule and replaces objCartao. Item counts are then taken from the principal,
                    // and the redirect message from validation is kept for the reply.
                    objCartao = _repositoryReadOnlyCartao.Consultar(c => c.Agrupamento.Contains(cartao.Numero)).AsEnumerable().FirstOrDefault(c => c.Agrupamento.Split(',').Any(a => a.Trim() == cartao.Numero));
                    
                    if(objCartao==null)
                        return new RetornoApi(false, "Não foi encontrado cartão principal para o cartão informado.");

                    msg = retVal.Msg;
                }
                
                var retQuantItens = _pedidoBo.QtdItensCartao(objCartao.Numero);
                if(!retQuantItens.IsValid)
                    return retQuantItens;
                
                // The Data of the item-count result is passed through unchanged as this method's
                // Data.
                return new RetornoApi(true,msg, retQuantItens.Data);
            }
            catch (Exception e)
            {
                return new RetornoApi(false, e.Message);
            }
            
        }

        public RetornoApi SolicitarConta(Cartao cartao)
        {
            try
            {

                // The print parameter is read before validation, so it is queried even when the
                // request is then rejected.
                var parametro = _repositoryReadOnlyParametro
                                .Consultar(c => c.Descricao.ToLower().Equals("imprimir_extrato_conta")).FirstOrDefault();

                if (parametro == null)
                {
                    parametro = new Parametro()
                    {
                        Valor = "NÃO"
                    };
                }

                // The upper-cased value, "NÃO" when the row is missing, is turned into an
                // ImprimirExtratoEnum by GetByString and compared with NaoImprimir below.
                var imprimirExtrato = parametro.Valor.ToUpper().GetByString();

                var retVal = ValidarSolicitacaoAtendimento(cartao);
                if (!retVal.IsValid)
                    return retVal;

                var objCartao = (Cartao)retVal.Data;


                //Atribui garcom e horario para a pedido do cartao
                if (objCartao.HandleGarcom != null)
                {
                    // The waiter here is the one stored on the card. The statement below uses the
                    // handle sent by the caller instead.
                    var objGarcom = _repositoryReadOnlyGarcom.Retorna((int)objCartao.HandleGarcom);
                    if (objGarcom == null)
                        return new RetornoApi(false, "Não foi encontrado o cadastro do garçom.");

                    objCartao.SolicitouConta = true;
                    // Requesting the bill overwrites HorarioAbertura with the current server time.
                    objCartao.HorarioAbertura = _repositoryReadOnlyCartao.GetDataHora();
                    objCartao.DataHoraAlteracao = _repositoryReadOnlyCartao.GetDataHora();
                    objCartao.UsuarioAlteracao = objGarcom.Apelido;
                }

                // Update runs even when the stored card has no waiter, in which case
                // SolicitouConta stays unchanged.
                _repositoryCartao.Update(objCartao);

                if (imprimirExtrato == ImprimirExtratoEnum.NaoImprimir)
                {
                    return new RetornoApi(true);
                }

                // The statement is only produced when the caller sent a waiter. A failed statement
                // returns its error, but the card has already been saved as having requested the
                // bill.
                if (cartao.HandleGarcom != null)
                {
                    var retorno = _pedidoBo.GetExtratoCartao((int)cartao.HandleGarcom, cartao.Numero);

                    return !retorno.IsValid ? retorno : new RetornoApi(true);
                }


                return new RetornoApi(true);
            }
            catch (Exception e)
            {
                return new RetornoApi(false, e.Message);
            }
        }

        /// <summary>
        /// Reponsável por informar a observação para o cartão informado
        /// </summary>
        /// <param name="cartao"></param>
        /// <returns></returns>
        public RetornoApi InformarObservacao(Cartao cartao)
        {
            try
            {
                var objCartao = _repositoryReadOnlyCartao.Consultar(w => w.Numero.Equals(cartao.Numero)).FirstOrDefault();
                if (objCartao == null)
                    return new RetornoApi(false, "Número do cartão está inválido.");

                objCartao.HandleGarcom = cartao.HandleGarcom;
                
                // Without a waiter handle only the waiter field changes, yet Update still runs and
                // the order's Observacao1 below is still overwritten.
                if (cartao.HandleGarcom != null)
                {
                    var objGarcom = _repositoryReadOnlyGarcom.Retorna((int)cartao.HandleGarcom);
                    if (objGarcom == null)
                        return new RetornoApi(false, "Não foi encontrado o cadastro do garçom.");

                    // Recording an observation on a free or reserved card opens it as OCUPADO,
                    // with one person and the current time as opening time.
                    if (objCartao.Status.ToLower() == "livre" || objCartao.Status.ToLower()== "reservada")
                    {
                        objCartao.Status = "OCUPADO";
                        objCartao.Quantidade = 1;
                        objCartao.HorarioAbertura = _repositoryReadOnlyCartao.GetDataHora();
                    }

                    objCartao.HandleGarcom = cartao.HandleGarcom;
                    objCartao.DataHoraAlteracao = _repositoryReadOnlyCartao.GetDataHora();
                    objCartao.UsuarioAlteracao = objGarcom.Apelido;
                    objCartao.Observacao = cartao.Observacao;
                    objCartao.NumeroMesa = cartao.NumeroMesa;
                }

                _repositoryCartao.Update(objCartao);

                //Atualiza Observação 1 para o cartão
                if (objCartao.HandlePedido > 0)
                {
                    var pedido = _repositoryPedido.Consultar(c => c.Handle == objCartao.HandlePedido).FirstOrDefault();
                    pedido.Observacao1 = cartao.Observacao;
                    _repositoryPedido.Update(pedido);
                }

                // On success the updated card is returned in Data.
                return new RetornoApi(true, string.Empty, objCartao);
            }
            catch (Exception e)
            {
                return new RetornoApi(false, e.Message);
            }
        }

        
        public RetornoApi GetCartoesEmUso()
        {
            // Raw SQL lists cards whose status is OCUPADO, AGRUPADO_PRINCIPAL or AGRUPADO_VAZIO,
            // ordered by Handle. Names containing CONSUMIDOR become empty. Inatividade is 1 when
            // the minutes since HorarioUltimaAlteracao exceed TEMPO_INATIVIDADE: a change 20
            // minutes ago against a value of 15 gives 1, and a null time counts as now, giving 0.
            // The rows are then rebuilt with the name shortened by PegarPrimeiroNome(11).
            var cartoes = _repositoryReadOnlyCartao.GetContext().Database.SqlQuery<PainelDto>(@"SELECT	C.Codigo AS Numero
	                                , CASE WHEN c.NomePessoa LIKE '%CONSUMIDOR%' THEN '' ELSE c.NomePessoa END AS Nome
	                                , (SELECT P.VALOR FROM PARAMETROS P WHERE P.DESCRICAO = 'TEMPO_INATIVIDADE') AS TempoInatividade
	                                , C.SolicitouConta AS SolicitouConta
	                                , ISNULL(C.HorarioUltimaAlteracao, GETDATE()) AS HorarioUltimaAlteracao
                                    , CAST(CASE WHEN DATEDIFF(minute, ISNULL(C.HorarioUltimaAlteracao, GETDATE()), GETDATE()) > (SELECT CAST(P.VALOR AS INT) FROM PARAMETROS P WHERE P.DESCRICAO = 'TEMPO_INATIVIDADE') THEN 1 else 0 END AS BIT) AS Inatividade
                                    , C.Mesa AS NumeroMesa
	                                , C.AGRUPAMENTO
                                    , C.Status AS Status
                                    , C.QuantidadePessoas
	                                , C.GpeHandle
                                FROM FOODS_CARTOES C
                                WHERE C.Status = 'OCUPADO' OR C.Status = 'AGRUPADO_PRINCIPAL' OR C.Status = 'AGRUPADO_VAZIO'
                                ORDER BY C.Handle")
                                    .ToList().Select(s => new PainelDto
                                    {
                                        Numero = s.Numero,
                                        Nome = s.Nome.PegarPrimeiroNome(11),
                                        TempoInatividade = s.TempoInatividade,
                                        SolicitouConta = s.SolicitouConta,
                                        HorarioUltimaAlteracao = s.HorarioUltimaAlteracao,
                                        Inatividade = s.Inatividade,
                                        NumeroMesa = s.NumeroMesa,
                                        Status = s.Status,
                                        QuantidadePessoas = s.QuantidadePessoas,
                                        GpeHandle = s.GpeHandle
                                    }).ToList();

            var parametroPainel = _repositoryReadOnlyParametro.Consultar(c => c.Descricao.ToUpper().Equals("PAINEL_CARTAO_INFO")).FirstOrDefault();
            // When PAINEL_CARTAO_INFO is MESA in any letter case, each name is replaced by the
            // table, for example "M: 7" for table 7, or left empty for table 0. A missing row
            // keeps the names.
            if (parametroPainel?.Valor?.ToUpper() == "MESA")
            {
                foreach (var item in cartoes)
                {
                    item.Nome = item.NumeroMesa == 0 ? "" : string.Format("M: {0}", item.NumeroMesa);
                }
            }
            return new RetornoApi(true, string.Empty, cartoes);
        }

        public RetornoApi AlterarQuantidadePessoa(Cartao cartao)
        {
            try
            {
                // Only a real change in the head count leads to the order being recalculated
                // below.
                var update = false;
                var objCartao = _repositoryReadOnlyCartao.Consultar(w => w.Numero.Equals(cartao.Numero)).FirstOrDefault();
                if (objCartao == null)
                    return new RetornoApi(false, "Número do cartão está inválido.");

                objCartao.HandleGarcom = cartao.HandleGarcom;

                if (cartao.HandleGarcom != null)
                {
                    var objGarcom = _repositoryReadOnlyGarcom.Retorna((int)cartao.HandleGarcom);
                    if (objGarcom == null)
                        return new RetornoApi(false, "Não foi encontrado o cadastro do garçom.");

                    if (objCartao.Quantidade != cartao.Quantidade)
                    {
                        objCartao.Quantidade = cartao.Quantidade;
                        update = true;
                    }

                    objCartao.DataHoraAlteracao = _repositoryReadOnlyCartao.GetDataHora();
                    objCartao.UsuarioAlteracao = objGarcom.Apelido;                    
                }

                // The card is saved even when the count did not change, so the waiter and change
                // time are still recorded.
                _repositoryCartao.Update(objCartao);

                if (!update)
                    return new RetornoApi(true, string.Empty, objCartao);

                //Atualiza a quantidade de pessoas e lança o serviço do pedido
                var pedido = _pedidoBo.GetByNumeroCartao(cartao.Numero);
                // The order is only touched when the lookup by card number returns a positive
                // handle.
                if (pedido.Handle > 0)
                {
                    var parametro = _repositoryReadOnlyParametro
                                    .Consultar(c => c.Descricao.ToLower().Equals("valor_acrescimo_pessoa_padrao")).FirstOrDefault();

                    if (parametro == null)
                    {
                        parametro = new Parametro()
                        {
                            Valor = "0"
                        };
                    }                    

                    var valorServico = parametro.Valor;

                    // A null or empty parameter value counts as "0".
                    valorServico = valorServico == null || valorServico == "" ? "0" : valorServico;

                    // The extra charge is people times the per-person value: 4 people at "2.50"
                    // gives 10.00. Convert.ToDecimal parses with the current culture, so the
                    // stored decimal separator must match it.
                    pedido.ValorOutros = objCartao.Quantidade * Convert.ToDecimal(valorServico);
                    pedido.FoodsQtdPessoas = cartao.Quantidade;
                    _repositoryPedido.Update(pedido);
                    // The order's totals are refreshed only after the new head count and charge
                    // have been saved.
                    _pedidoBo.AtualizarDadosPedido(pedido.Handle, "Alterar");
                }

                return new RetornoApi(true, string.Empty, objCartao);
            }
            catch (Exception e)
            {
                return new RetornoApi(false, e.Message);
            }
        }
    }
}
