using NHibernate;
using System;
using System.Linq;
using System.Text;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Integracao.Foods.Solucoes.AcconDelivery.Dto;
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.AcconDelivery
{
    /// <summary>
    /// Stores a platform order as a web order (customer, address, items and payments) in one
    /// transaction. A failed order is rolled back and returned with the order as Objeto.
    /// </summary>
    public class ImportacaoWeb
    {
        private readonly Integracoes integracao;
        private readonly EntityManagerBLL _repositorio;

        public ImportacaoWeb(Integracoes integracao)
        {
            this.integracao = integracao;
            _repositorio = new EntityManagerBLL();
        }

        public RetornoIntegracao GravarPedido(PedidoDto pedidoDto)
        {
            _repositorio.Clear();
            using (ITransaction transaction = _repositorio.GetSession().BeginTransaction())
            {
                try
                {
                    var filial = _repositorio.Consultar<SigFiliais>(c => c.Handle == integracao.HandleFiliais.Handle).First();
                    var foodsConfigFilial = _repositorio.Consultar<FoodsConfigFilial>(c => c.Handle > 0 && c.HandleFiliais.Handle == filial.Handle).FirstOrDefault();
                    if (foodsConfigFilial == null)
                        throw new Exception("Não foi encontrado registro de configuração Foods para filial");

                    // An item without a local product refuses the whole order before anything is
                    // stored, as the other marketplaces' imports do; the order is still
                    // acknowledged on the platform (NaoReceberNotificacao).
                    var semMapeamento = new StringBuilder();
                    foreach (var itemDto in pedidoDto.Items ?? new System.Collections.Generic.List<ItemDto>())
                        if (ItemMapeado(itemDto) == null)
                            semMapeamento.AppendLine($"O produto {itemDto.Name} está com problema de mapeamento.");
                    if (semMapeamento.Length > 0)
                    {
                        transaction.Rollback();
                        var mensagem = $"No pedido de número #{pedidoDto.Id} possui o(s) seguinte(s) problema(s).{Environment.NewLine}{semMapeamento}";
                        return new RetornoIntegracao { Sucesso = false, Mensagem = mensagem, Erro = mensagem, Objeto = pedidoDto, NaoReceberNotificacao = true };
                    }

                    var webPessoa = GravarPessoa(pedidoDto, filial, foodsConfigFilial);
                    var webPessoaComplemento = GravarComplemento(pedidoDto, webPessoa);
                    var webPedido = GravarWebPedido(pedidoDto, webPessoa, webPessoaComplemento, filial, foodsConfigFilial);

                    transaction.Commit();

                    return new RetornoIntegracao
                    {
                        Sucesso = true,
                        Objeto = webPedido.Handle,
                        Mensagem = $"{pedidoDto.Id} - {webPedido.Handle} - {pedidoDto.Total} - {pedidoDto.User.Name}"
                    };
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    return new RetornoIntegracao
                    {
                        Sucesso = false,
                        Objeto = pedidoDto,
                        Mensagem = $"Pedido {pedidoDto.Id} não importado. Motivo: {MessageException.Tratar(ex)}"
                    };
                }
            }
        }

        /// <summary>
        /// The customer is found again by phone; a new one gets the default consumer's document
        /// when the order carries none or an invalid one.
        /// </summary>
        private WebPessoa GravarPessoa(PedidoDto pedidoDto, SigFiliais filial, FoodsConfigFilial foodsConfigFilial)
        {
            var telefone = pedidoDto.User.Phone;
            var webPessoa = _repositorio.Consultar<WebPessoa>(c => c.Handle > 0 && c.Telefone == telefone).ToList()
                                        .OrderByDescending(o => o.Handle).FirstOrDefault() ?? new WebPessoa { Sincronizado = 0, ClienteNovo = true };

            var documento = pedidoDto.User.Document;
            if (string.IsNullOrEmpty(documento) || !Validacao.ValidaCnpjCpf(documento))
                documento = foodsConfigFilial.HandleConsumidor.CgcCpf;

            var endereco = pedidoDto.Address ?? new EnderecoDto();
            webPessoa.RazaoSocial = pedidoDto.User.Name;
            webPessoa.NomeFantasia = pedidoDto.User.Name;
            webPessoa.Contato = pedidoDto.User.Name.Copiar(30);
            webPessoa.Telefone = telefone;
            webPessoa.Email = pedidoDto.User.Email;
            webPessoa.Cpfcnpj = documento;
            webPessoa.Logradouro = endereco.Street.Copiar(50);
            // A number with letters ("12B") keeps its digits as the number and its letters after
            // the complement, as the other marketplaces do.
            var numero = endereco.Number.RetornaSomenteNumeros();
            webPessoa.Numero = numero.Length > 0 ? Convert.ToInt32(numero) : 0;
            webPessoa.Complemento = endereco.Number.RetornaSomenteLetras().Any()
                ? endereco.Complement.Copiar(50) + " | " + endereco.Number.RetornaSomenteLetras()
                : endereco.Complement.Copiar(50);
            webPessoa.Bairro = endereco.Neighborhood;
            webPessoa.Cep = (endereco.ZipCode ?? string.Empty).RemoverFormatacao();
            webPessoa.OrigemIntegracao = "ACCONDELIVERY";
            webPessoa.FilCnpj = filial.CgcCpf;
            webPessoa.FilHandle = filial.Handle;
            _repositorio.Save(webPessoa);
            return webPessoa;
        }

        private WebPessoaComplemento GravarComplemento(PedidoDto pedidoDto, WebPessoa webPessoa)
        {
            var complemento = new WebPessoaComplemento
            {
                PesHandle = webPessoa,
                Nome = webPessoa.RazaoSocial,
                Cpfcnpj = webPessoa.Cpfcnpj,
                InscricaoEstadual = string.Empty,
                Logradouro = webPessoa.Logradouro,
                Numero = webPessoa.Numero,
                Complemento = webPessoa.Complemento,
                Bairro = webPessoa.Bairro,
                Cep = webPessoa.Cep,
                Sincronizado = 0
            };
            _repositorio.Save(complemento);
            return complemento;
        }

        /// <summary>The local product of a platform item: its external id is the item's handle.</summary>
        private Itens ItemMapeado(ItemDto itemDto)
        {
            int handleItem;
            int.TryParse(itemDto.ExternalId, out handleItem);
            return handleItem > 0 ? _repositorio.Consultar<Itens>(c => c.Handle == handleItem).FirstOrDefault() : null;
        }

        private WebPedido GravarWebPedido(PedidoDto pedidoDto, WebPessoa webPessoa, WebPessoaComplemento webPessoaComplemento, SigFiliais filial, FoodsConfigFilial foodsConfigFilial)
        {
            var retirada = string.Equals(pedidoDto.Type, "takeout", StringComparison.OrdinalIgnoreCase);
            var tipoPedido = integracao.TipoPedido ?? (retirada ? foodsConfigFilial.HandleTipoPedidoBalcao : foodsConfigFilial.HandleTipoPedidoDelivery);
            var pagamentoComTroco = pedidoDto.Payments?.FirstOrDefault(w => w.ChangeFor > 0);

            var webPedido = new WebPedido
            {
                Data = DateTimeUtil.RemoveHoras(pedidoDto.CreatedAt.ToLocalTime()),
                DataFaturamento = pedidoDto.CreatedAt.ToLocalTime(),
                Observacao = pedidoDto.Observation,
                Situacao = "L",
                Status = "Liberado",
                Sincronizado = 0,
                ValorFrete = pedidoDto.DeliveryFee,
                ValorDesconto = pedidoDto.Discount,
                ValorTotal = pedidoDto.Total,
                ValorTroco = pagamentoComTroco != null ? pagamentoComTroco.ChangeFor - pedidoDto.Total : 0,
                OrigemIntegracao = "ACCONDELIVERY",
                AcconDeliveryId = pedidoDto.Id,
                HandleIntegracao = integracao.Handle,
                TipoEntrega = retirada ? "retirar" : "entrega",
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                PesHandleWeb = webPessoa,
                PecHandleWeb = webPessoaComplemento,
                TpedHandle = tipoPedido.Handle,
                DadosJson = JsonConvert.SerializeObject(pedidoDto)
            };
            if (!retirada && foodsConfigFilial.HandleTransportadora != null) webPedido.TraHandle = foodsConfigFilial.HandleTransportadora.Handle;
            if (foodsConfigFilial.HandleVendedor != null) webPedido.VenHandle = foodsConfigFilial.HandleVendedor.Handle;
            _repositorio.Save(webPedido);

            var sequencia = 0;
            foreach (var itemDto in pedidoDto.Items ?? new System.Collections.Generic.List<ItemDto>())
            {
                var webPedidoItem = new WebPedidoItem
                {
                    WebPedido = webPedido,
                    Sequencia = ++sequencia,
                    FilCnpj = filial.CgcCpf,
                    FilHandle = filial.Handle,
                    ItemPreco = "1",
                    Quantidade = itemDto.Quantity,
                    Valor = itemDto.Price,
                    Subtotal = itemDto.Quantity * itemDto.Price,
                    Total = itemDto.Total,
                    ValorAcrescimo = itemDto.Total - itemDto.Quantity * itemDto.Price,
                    Observacao = itemDto.Observation,
                    CodItem = itemDto.ExternalId,
                    NomeItem = itemDto.Name,
                    IteHandle = ItemMapeado(itemDto)
                };
                _repositorio.Save(webPedidoItem);
            }

            foreach (var pagamento in pedidoDto.Payments ?? new System.Collections.Generic.List<PagamentoDto>())
            {
                var metodo = pagamento.Method;
                var parcela = new WebPedidoParcela
                {
                    WebPedido = webPedido,
                    FilCnpj = filial.CgcCpf,
                    FilHandle = filial.Handle,
                    Parcela = 1,
                    DataVencimento = webPedido.Data,
                    Valor = pagamento.ChangeFor > 0 ? pagamento.ChangeFor : pagamento.Value,
                    FormaPagto = metodo
                };
                var condicaoMapeada = _repositorio.Consultar<IntegracoesCondicoes>(c => c.CodigoFornecedor == metodo && c.HandleIntegracao.Handle == integracao.Handle).FirstOrDefault();
                if (condicaoMapeada != null)
                    parcela.CndHandle = _repositorio.Consultar<Condicoes>(c => c.Handle == condicaoMapeada.HandleCondicao.Handle).FirstOrDefault();
                _repositorio.Save(parcela);
                if (parcela.CndHandle != null && webPedido.CndHandle == null)
                    webPedido.CndHandle = parcela.CndHandle;
            }

            return webPedido;
        }
    }
}
