/*
 * Plain shapes for orders, products, payment lines, statuses, printers and branch records, plus a
 * configuration object that flattens its printer and status lists into comma-separated text. The
 * two text properties on ConfiguracaoDto are rebuilt from the current lists on every read, so
 * nothing is cached and a list changed after construction shows up in the next read.
 */
using System.Collections.Generic;

namespace QuaviLor.Models.Dto
{
    public class FormaPagtoDto
    {
        public string Descricao { get; set; }

        /// <summary>
        /// Held as double, while the amounts on PedidoDto use decimal.
        /// </summary>
        public double Valor { get; set; }
    } 


    public class ConfiguracaoDto
    {
        public int HandleUsuario { get; set; }

        /// <summary>
        /// Its Valor texts feed ListaStatusProduto; the list is not created here and stays null
        /// until assigned.
        /// </summary>
        public List<StatusDto> StatusProduto { get; set; }

        public List<ImpressoraDto> ListaImpressora { get; set; }

        /// <summary>
        /// Joins each printer Handle in list order, for example handles 3, 7 and 12 give "3,7,12";
        /// a null or empty list gives an empty string.
        /// </summary>
        public string ListaHandleImpressora
        {
            get
            {
                string valores = string.Empty;

                if (ListaImpressora == null)
                    return valores;

                foreach (var h in ListaImpressora)
                {
                    // An empty accumulator marks the first element, so no leading comma is
                    // written.
                    if (string.IsNullOrEmpty(valores))
                        valores = h.Handle.ToString();
                    else
                        valores = valores + "," + h.Handle.ToString();
                }
                return valores;
            }
        }

        /// <summary>
        /// Joins the status Valor texts the same way as ListaHandleImpressora, read-only and
        /// rebuilt on each get.
        /// </summary>
        public string ListaStatusProduto
        {
            get
            {
                string valores = string.Empty;

                if (StatusProduto == null)
                    return valores;

                foreach (var s in StatusProduto)
                {
                    // Since an empty accumulator counts as the first element, a status whose Valor
                    // is empty adds nothing and the next one gets no comma, so "", "A", "B" gives
                    // "A,B".
                    if (string.IsNullOrEmpty(valores))
                        valores = s.Valor.ToString();
                    else
                        valores = valores + "," + s.Valor.ToString();
                }

                return valores;
            }
        }

        public int TempoMaximoAlerta { get; set; }

        public int TempoMaximoUrgente { get; set; }

        /// <summary>
        /// Both range ends are nullable, so either can be left unset.
        /// </summary>
        public System.DateTime? DataInicial { get; set; }

        public System.DateTime? DataFinal { get; set; }

    }

    public class PedidoDto
    {
        public string Codigo { get; set; }

        public int HandlePedido { get; set; }

        /// <summary>
        /// Data inclusão do pedido
        /// </summary>
        public System.DateTime DataInclusao { get; set; }

        public int Status { get; set; }
        public int PessoaHandle { get; set; }
        public string PessoaNome { get; set; }
        public string PessoaCpf { get; set; }
        public string PessoaEmail { get; set; }
        public string PessoaTelefone { get; set; }
        public string PessoaEndereco { get; set; }
        public string PessoaCep { get; set; }
        public string PessoaNumero { get; set; }
        public string PessoaBairro { get; set; }
        public string PessoaCidade { get; set; }
        public string PessoaEstado { get; set; }

        public decimal ValorTotal { get; set; }

        public decimal ValorTroco { get; set; }

        public int Destino { get; set; }

        public int QtdItens { get; set; }

        public int QtdItensTotal { get; set; }

        /// <summary>
        /// Not initialised here, so it is null until set.
        /// </summary>
        public List<FormaPagtoDto> FormaPagto { get; set; }

        public string Mesa { get; set; }

        public string Cartao { get; set; }
    }

    public class ProdutoDto
    {
        public string Codigo { get; set; }

        public int Seq { get; set; }

        public string ProdutoDescricao { get; set; }

        public string ProdutoExcecao { get; set; }

        public System.DateTime DataInclusao { get; set; }

        public int HandleItemPedido { get; set; }

        public int HandlePedido { get; set; }

        public int Status { get; set; }

        public string StatusDescricao { get; set; }

        public int HandleGrupo2 { get; set; }

        public string ImagemGrupo2 { get; set; }

        public int Destino { get; set; }
        public string BackgroundMonitorProducao { get; set; }

        public string CorMonitorProducao { get; set; }

        public int HandleGrupo3 { get; set; }

        public string Mesa { get; set; }

        public string Cartao { get; set; }

        /// <summary>
        /// Decimal, so fractional quantities are allowed.
        /// </summary>
        public decimal Quantidade { get; set; }
    }

    public class StatusDto
    {
        public int Handle { get; set; }

        public string Descricao { get; set; }

        public string Valor { get; set; }

    }

    public class FilialDto
    {
        public int Handle { get; set; }

        public string Nome { get; set; }

        public string Endereco { get; set; }

        public int Numero { get; set; }

        public string Bairro { get; set; }

        public string Fone { get; set; }

        public string Cidade_Uf { get; set; }

        public string Complemento { get; set; }

        public string Cep { get; set; }

        public string Estado { get; set; }

        public int CidHandle { get; set; }

    }
}
