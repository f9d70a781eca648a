/*
 * Pairs the ResumoPedidoDto rows in Resultado with the criteria in Filtro, so one model carries
 * both the results and the filter values to the index view.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Dto;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Admin.Models.ResumoPedidos
{
    public class IndexFilterViewModel
    {
        /// <summary>
        /// Both dates are nullable, so either end of the range may be left empty; the Description
        /// attributes attach display texts that System.ComponentModel can read.
        /// </summary>
        [Description("Data Inicial")]
        public DateTime? DataInicial { get; set; }
        [Description("Data Final")]
        public DateTime? DataFinal { get; set; }
        [Description("Empresa")]
        public string Empresa { get; set; }
        [Description("Cnpj")]
        public string EmpresaCnpj { get; set; }
    }

    public class IndexViewModel
    {
        public IList<ResumoPedidoDto> Resultado { get; set; }
        public IndexFilterViewModel Filtro { get; set; }
    }
}
