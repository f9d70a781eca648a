/*
 * Prints a partial-payment credit receipt for a table or card order. It reads the order, the
 * payment rows of one sequence, the linked table or card and the seller, fills an Extrato model,
 * and sends it to the report printer once per configured copy. The private MesaCartao class
 * carries the table or card label, the seller and the head count from those lookups into the
 * model. The same class also prints markup and fast-client DTOs with their own templates. It
 * builds a delivery-method note, duplicates promotions through a named query inside a transaction,
 * and finds occupied card handles for a customer CPF.
 */
using NHibernate;
using NHibernate.Type;
using Zalneren.Component.Foods.Report.Model;
using Zalneren.Component.MarkupItem.Impressao.Model;
using Zalneren.Component.Infra.Extensions;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Zalneren.BLL
{
    public partial class FoodsBLL
    {
        /// <summary>
        /// Holds the values gathered by ImprimirComprovantePagtoCredito_MesaCartao before they are
        /// copied into the Extrato model. Codigo and NumeroMesaCartao keep ready-made labels, such
        /// as "Cartao: 12" and "Mesa: 5".
        /// </summary>
        private class MesaCartao
        {
            public string Codigo { get; set; }
            public string NumeroMesaCartao { get; set; }
            public string Senha { get; set; }
            public int QuantidadePessoas { get; set; }
            public int VendedorHandle { get; set; }
            public string VendedorNome { get; set; }
            public int Handle { get; set; }
            public string Observacao { get; set; }
            public int NumeroPedido { get; set; }
        }

        #region Impressao Extrato de Estabelecimento de Foods

        #region Extrado Mesa e Cartão - Comprovante de Valor no Credito
        /// <summary>
        /// Returns true both when the order type's settings skip printing and when the receipt is
        /// printed. It returns false when tipo does not match a table or card linked to the order,
        /// or when the card, table or seller lookup finds nothing. The sequencia value picks which
        /// payment rows make up this receipt.
        /// </summary>
        public bool ImprimirComprovantePagtoCredito_MesaCartao(int handlePedido, int sequencia, string tipo, string destinoImpressaoExtratoUsuario, bool ehParaIgnorarFlagImprimirTipoPedido = false)
        {
            managerBll.Clear();
            
            var pedido = managerBll.Consultar<GPedidos>(c => c.Handle == handlePedido).FirstOrDefault();

            // Printing is skipped, and reported as success, when the order type has no print
            // destination. It is also skipped when the type is not flagged to print statements and
            // the caller did not ask to ignore that flag. Example: a destination is set,
            // EhParaImprimirExtrato is false and the ignore flag is true, so the code goes on to
            // print.
            if (pedido != null && (pedido.TpedHandle.DestinoImpressao == null || (!ehParaIgnorarFlagImprimirTipoPedido && pedido.TpedHandle.EhParaImprimirExtrato == false)))
                return true;
            
            // Every payment row with this order and sequence counts. Their ValorPago values are
            // summed into the prepaid amount, and their QtdPessoas values (a null counts as 0)
            // make the head count.
            var listaPagto = managerBll.Consultar<GPedidosPagto>(c => c.GpeHandle.Handle == handlePedido && c.Sequencia == sequencia).ToList();
            int btx = listaPagto.FirstOrDefault().Handle;
            int qtdPessoas = listaPagto.Sum(s => s.QtdPessoas.HasValue ? s.QtdPessoas.Value : 0);

            MesaCartao mesaCartao = new MesaCartao();
            mesaCartao.QuantidadePessoas = qtdPessoas;
            // A seller handle of 0 means the order has no seller, and it leads to an empty seller
            // name further down.
            mesaCartao.VendedorHandle = pedido.VenHandle != null ? pedido.VenHandle.Handle : 0;

            // tipo must equal "Cartão" or "Mesa" exactly, with the same case and accent. The order
            // must also reference that kind with a positive handle. Otherwise the method returns
            // false and prints nothing.
            if (tipo == "Cartão" && pedido.FoodsCartaoHandle > 0)
            {
                var cartao = managerBll.Consultar<FoodsCartoes>(c => c.Handle == pedido.FoodsCartaoHandle).FirstOrDefault();
                if (cartao == null) { return false; }

                mesaCartao.Handle = cartao.Handle;
                mesaCartao.Codigo = string.Format("Cartao: {0}", cartao.Codigo);
                // The card's table number is shown only when it is positive. A card with Mesa 0
                // leaves that line empty.
                mesaCartao.NumeroMesaCartao = cartao.Mesa > 0 ? string.Format("Mesa: {0}", cartao.Mesa) : string.Empty;
            }
            else if (tipo == "Mesa" && pedido.FoodsMesaHandle > 0)
            {
                var mesa = managerBll.Consultar<FoodsMesas>(c => c.Handle == pedido.FoodsMesaHandle).FirstOrDefault();
                if (mesa == null) { return false; }

                mesaCartao.Handle = mesa.Handle;
                mesaCartao.Codigo = string.Format("Mesa: {0}", mesa.Codigo);
                mesaCartao.NumeroMesaCartao = string.Empty;
            }
            else
                return false;

            if (mesaCartao.VendedorHandle > 0)
            {
                var vendedor = managerBll.Consultar<Vendedores>(c => c.Handle == mesaCartao.VendedorHandle).FirstOrDefault();
                if (vendedor == null) { return false; }

                // The seller's Apelido is used when it is filled in; otherwise the full Nome is
                // used.
                mesaCartao.VendedorNome = !string.IsNullOrEmpty(vendedor.Apelido) ? vendedor.Apelido : vendedor.Nome;
            }
            else
                mesaCartao.VendedorNome = string.Empty;

            // The model is flagged as a partial-payment statement. Every order total is set to
            // zero, so only the prepaid amount and the per-person value carry figures.
            // NumeroPedido falls back to the order handle when Numero is null. DataHora comes from
            // the first payment row.
            var modelExtrato = new Extrato()
            {
                EhExtratoPagtoParcial = true,
                NumeroPedido = pedido.Numero.HasValue ? pedido.Numero.Value : pedido.Handle,
                Empresa = pedido.FilHandle.Nome,
                EmpresaEndereco = pedido.FilHandle.Endereco.Add(pedido.FilHandle.Numero.ToString(), ","
                    ).Add(pedido.FilHandle.Bairro, "-"),
                EmpresaTelefoneCidade = string.Format("Fone: {0}", pedido.FilHandle.Fone).Add(pedido.FilHandle.CidHandle.Cidade_Uf, "-"),
                Entregador = pedido.TraHandle != null ? pedido.TraHandle.Nome : string.Empty,
                MesaCartao = mesaCartao.Codigo,
                DataHora = listaPagto.FirstOrDefault().DataHora.Value.ToString("dd/MM/yyyy HH:mm"),
                NomeGarcom = mesaCartao.VendedorNome.RemoverCaracteresEspeciais(),
                Observacao = string.Empty,
                Senha = string.Empty,
                NumeroMesa = mesaCartao.NumeroMesaCartao,
                ValorPagtoAntecipado = listaPagto.Sum(s => s.ValorPago),
                ValorPagtoFaturamentoAntecipado = 0,
                ValorTotalProdutos = 0,
                ValorAcrescimo = 0,
                ValorDesconto = 0,
                ValorOutros = 0,
                ValorFrete = 0,
                ValorTroco = 0,
                ValorTotal = 0,
                SaldoPagar = 0,
                NomeCliente = pedido.CliNome.ToUpper().RemoverCaracteresEspeciais(),
                EnderecoCliente = pedido.CliEnderecoCompleto.ToUpper().RemoverCaracteresEspeciais(),
                BairroCliente = pedido.CliBairro.ToUpper().RemoverCaracteresEspeciais(),
                CidadeCliente = pedido.CliCidadeEstado.ToUpper().RemoverCaracteresEspeciais(),
                TelefoneCliente = pedido.CliFone,
                TipoEntrega = string.Empty
            };
            // The per-person value splits the prepaid amount by the head count. For example,
            // 150.00 paid with 3 people gives 50.00. With a head count of 0, the full amount is
            // shown.
            modelExtrato.ValorPessoa = qtdPessoas > 0 ? (modelExtrato.ValorPagtoAntecipado / qtdPessoas) : modelExtrato.ValorPagtoAntecipado;

            var reportExtrato = new Zalneren.BLL.Report.Extrato();

            // Prints once per copy set by QtdViasExtratoFoods. A value of 0 prints nothing, yet
            // the method still returns true.
            for (int i = 0; i < pedido.TpedHandle.QtdViasExtratoFoods; i++)
            {
                // A destination passed by the caller takes priority over the order type's default
                // destination whenever it is neither null nor empty.
                var destino = string.IsNullOrEmpty(destinoImpressaoExtratoUsuario) ? pedido.TpedHandle.DestinoImpressao.Destino : destinoImpressaoExtratoUsuario;
                // The layout template is resolved relative to the application's base directory.
                reportExtrato.Imprimir(modelExtrato, destino, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Foods\ModeloImpressao\modeloExtrato_MesaCartao_ComprovanteCredito.repx"));
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Copies the fields of the given markup DTO into a new DTO, stamps it with the current
        /// local time as dd/MM/yyyy HH:mm, and prints it with the markup template. Returns true
        /// unless an exception is thrown.
        /// </summary>
        public bool ImprimirItemMarkup(MarkupItemDto markupIte, string usuario, bool ehParaIgnorarFlagImprimirTipoPedido = false)
        {
            managerBll.Clear();
            var dtAtual = DateTime.Now;
            var dtAtualFormat = "dd/MM/yyyy HH:mm";
            var dateTimeAtual = dtAtual.ToString(dtAtualFormat);
            var itemDto = new MarkupItemDto(){
                 Empresa = markupIte.Empresa
                , EmpresaEndereco = markupIte.EmpresaEndereco
                , ItemCodigo = markupIte.ItemCodigo
                , ItemDescricao = markupIte.ItemDescricao
                , ItemCustoAnterior = markupIte.ItemCustoAnterior
                , ItemValorAnterior = markupIte.ItemValorAnterior
                , PrecoEmbalagem = markupIte.PrecoEmbalagem
                , QtdEmbalagem = markupIte.QtdEmbalagem
                , PrecoUnitario = markupIte.PrecoUnitario
                , ValorIcmsCompra = markupIte.ValorIcmsCompra
                , ValorConfis = markupIte.ValorConfis
                , ValorIpi = markupIte.ValorIpi
                , ValorFrete = markupIte.ValorFrete
                , ValorIcmsRetido = markupIte.ValorIcmsRetido
                , ValorFinanceiro = markupIte.ValorFinanceiro
                , ValorCustos = markupIte.ValorCustos
                , ValorMargem = markupIte.ValorMargem
                , ValorPrecoCusto = markupIte.ValorPrecoCusto
                , ValorPrecoVenda = markupIte.ValorPrecoVenda
                , DataHoraAtualFormatada = dtAtual.ToString(dtAtualFormat)
            };
            var destinoImpressao = "";

            var reportMarkup = new Zalneren.BLL.Report.Markup();

            reportMarkup.Imprimir(itemDto, destinoImpressao, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Relatorios\DevExpress\modeloImpressaoMarkupItem.repx"));
            return true;
        }

        /// <summary>
        /// Prints the given DTO as it is with the fast-client template, and returns true unless an
        /// exception is thrown.
        /// </summary>
        public bool ImprimirFastCliente(Zalneren.Entity.DTO.FastClienteDto fast, string usuario)
        {
            managerBll.Clear();
            var dtAtual = DateTime.Now;
            var dtAtualFormat = "dd/MM/yyyy HH:mm";
            var dateTimeAtual = dtAtual.ToString(dtAtualFormat);
            var fastDto = fast;   

            var destinoImpressao = "";

            var reportFast = new Zalneren.BLL.Report.FastCliente();

            reportFast.Imprimir(fastDto, destinoImpressao, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Relatorios\Fast\RelatorioFastCliente.repx"));
            return true;
        }
       
        /// <summary>
        /// Builds a three-line note: the delivery mode, the promised time window and who delivers.
        /// Each comparison is made on upper-cased text, so case does not matter. A Mode other than
        /// DELIVERY or TAKEOUT leaves only the "Modo de Entrega: " prefix on the first line.
        /// </summary>
        private string montarObsMetodoDelivery(IFoodDeliveryMethod pedidoWeb)
        {
            StringBuilder retorno = new StringBuilder();
            string linha = "Modo de Entrega: ";

            if (pedidoWeb.Mode.ToUpper() == "DELIVERY")
            {
                linha += pedidoWeb.Id.ToUpper() == "ECONOMIC" ? "Delivery - Econômica" : "Delivery - Padrão";
            }
            else if (pedidoWeb.Mode.ToUpper() == "TAKEOUT")
            {
                linha += pedidoWeb.Id.ToUpper() == "PICKUP_AREA" ? "Retirada - Vaga Especial Estacionamento" : "Retirada - Balcão";
            }

            retorno.AppendLine(linha);

            // The window is the order's creation time, converted to local time, plus MinTime and
            // MaxTime minutes. For example, an order created at 12:00 local time with 30 and 45
            // gives "entre 12:30 e 12:45".
            var horaEntregaMin = pedidoWeb.Order.CreatedAt.ToLocalTime().AddMinutes(pedidoWeb.MinTime);
            var horaEntregaMax = pedidoWeb.Order.CreatedAt.ToLocalTime().AddMinutes(pedidoWeb.MaxTime);
            retorno.AppendLine(string.Format("Tempo Prometido entre {0:HH:mm} e {1:HH:mm}", horaEntregaMin, horaEntregaMax));

            linha = "Responsável Entrega: ";
            // A null or empty DeliveryBy is treated as NOT_APPLICABLE, which falls to the default
            // "Cliente / Não Identificado" label.
            switch ((!string.IsNullOrEmpty(pedidoWeb.DeliveryBy) ? pedidoWeb.DeliveryBy : "NOT_APPLICABLE").ToUpper())
            {
                case "MERCHANT": linha += "Restaurante"; break;
                case "IFOOD": linha += "iFood"; break;
                default: linha += "Cliente / Não Identificado"; break;
            }
           
            retorno.AppendLine(linha);
            return retorno.ToString();
        }

        /// <summary>
        /// Runs the p_DuplicarPromocoes named query inside a transaction. On success it commits and
        /// returns an empty string. On any exception it rolls back and returns the exception text
        /// instead of throwing.
        /// </summary>
        public string DuplicarPromocoes(int handlePromocoes, string usuario)
        {
            managerBll.Clear();
            managerBll.BeginTransaction();
            try
            {
                IQuery query = managerBll.GetSession().GetNamedQuery("p_DuplicarPromocoes");
                query.SetInt32("p_HandlePromocoes", handlePromocoes);
                query.SetString("p_Usuario", usuario);
                query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.Procedures.p_DuplicarPromocoes).GetConstructors()[0]));

                var listaRetorno = query.List<Zalneren.Entity.Procedures.p_DuplicarPromocoes>() as List<Zalneren.Entity.Procedures.p_DuplicarPromocoes>;
                managerBll.CommitTransaction();
                return "";
            }
            catch (Exception ex)
            {
                managerBll.RollBackTransaction();
                return ex.ToString();
            }
        }

        #endregion

        #region Controle Cartão Foods

        /// <summary>
        /// Matches the CPF with formatting ignored on both sides. The argument is stripped by
        /// RemoverFormatacao, and the SQL removes '.', '-' and '/' from the stored value. Only
        /// active cards with status 'OCUPADO' that are joined to an order are returned. The result
        /// lists the card handles as strings and is empty when nothing matches.
        /// </summary>
        public List<string> BuscaCartaoCpf(string cpf)
        {
            var cpfConvertido = cpf.RemoverFormatacao();
            var sql = @"SELECT CART.HANDLE as Cartao FROM FOODS_CARTOES CART INNER JOIN G_PEDIDOS PED ON PED.HANDLE = CART.GPEHANDLE WHERE CART.ATIVO = 1 AND CART.STATUS = 'OCUPADO' AND (replace(replace(replace(ped.CLI_CGC_CPF, '.', ''), '-', ''), '/', '') = :cpf)";
            var entityManager = new EntityManagerNHibernate();
            IList<CartaoDto> retorno = entityManager.CreateQuery<CartaoDto>(sql, new Dictionary<string, IType> { { "cpf", NHibernateUtil.String } }, new Dictionary<string, object> { { "cpf", cpfConvertido } });
            List<string> listaStrings = new List<string>();
            foreach (CartaoDto item in retorno){
                listaStrings.Add(item.Cartao.ToString());
            }
            return listaStrings;
        }

        #endregion

    }
}
