/*
 * Holds the data of an order for printing: operation, table or card, waiter, customer, observation
 * and its items, with print destination and order numbers; it has no logic.
 */
using System;
using System.Collections.Generic;

namespace Zalneren.Component.Foods.Report.Model
{
    public class Pedido
    {
        /// <summary>
        /// ItensDoPedido starts as an empty list, so items can be added directly.
        /// </summary>
        public Pedido()
        {
            ItensDoPedido = new List<PedidoItem>();
        }
        #region Mesa/Cartão

        public string Operacao { get; set; }
        public string MesaCartao { get; set; }
        public string NomeGarcom { get; set; }
        /// <summary>
        /// DataHora is preformatted text, while PrevisaoProducao is a DateTime that holds
        /// DateTime.MinValue when unset.
        /// </summary>
        public string DataHora { get; set; }

        #endregion

        #region Cliente

        public string NomeCliente { get; set; }



        #endregion

        #region Observação

        public string Observacao { get; set; }

        #endregion

        #region ItensDoPedido

        public string NumeroMesa { get; set; }




        public List<PedidoItem> ItensDoPedido { get; set; }


        #endregion

        public string DestinoImpressao { get; set; }

        public string Ordem { get; set; }

        public int NumeroPedido { get; set; }

        public DateTime PrevisaoProducao { get; set; }

        public string NumeroPedidoIfood { get; set; }

        public bool PedidoParaViagem { get; set; }

        public string HorarioAgendamento { get; set; }
        
        public string Usuario { get; set; }
    }
}
