/*
 * Builds the home dashboard for the signed-in user. Index reads an Acesso record from the identity
 * name, and its UsuarioId and HandleFilial then scope every query: order and customer counts,
 * per-month sales totals fetched with raw SQL, up to five current messages and the branch name.
 * The chart is filled in two passes over the same month range, one for labels and one for values,
 * so the two lists line up by position.
 */
using Newtonsoft.Json;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Dto;
using Zalneren.PedidoWhatsapp.Admin.Infra.Enum;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Models;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.SowZalneren.Controllers
{
    [Authorize]
    public class HomeController : BaseController<Usuario>
    {
        private readonly BusinessLayerModel<Pedido> businessLayerPedido;
        private readonly BusinessLayerModel<Pessoa> businessLayerPessoa;
        private readonly BusinessLayerModel<MensagemSowZalneren> businessLayerMensagem;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;


        public HomeController(BusinessLayerModel<Usuario> businessLayer,
                              BusinessLayerModel<Pedido> businessLayerPedido,
                              BusinessLayerModel<Pessoa> businessLayerPessoa,
                              BusinessLayerModel<MensagemSowZalneren> businessLayerMensagem,
                              BusinessLayerModel<Filial> businessLayerFilial) : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerPedido = businessLayerPedido;
            this.businessLayerPessoa = businessLayerPessoa;
            this.businessLayerMensagem = businessLayerMensagem;
            this.businessLayerFilial = businessLayerFilial;
            // Set in the constructor, so these ViewBag values apply to every action on this
            // controller.
            ViewBag.Title = "Sow.Zalneren";
            ViewBag.Description = "Sistema de Orçamento WEB . Zalneren";
        }


        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index()
        {
            // Palette for the chart; one entry is picked per request and used for the fill, point
            // border and line of the single data set.
            var cores = new List<string>()
            {
                "#276573",
                "#ADD4D9",
                "#F2B33D",
                "#F2C1AE",
                "#D94F30",
                "#731022",
                "#BF0B3B",
                "#595959",
                "#D9D9D9",
                "#0D0D0D",
                "#274001",
                "#4F7302",
                "#8C3B0D",
                "#40352C",
                "#8C6954"
            };

            Random random = new Random();
            // Next's upper bound is exclusive, so with 15 colours the index runs from 0 to 14.
            string cor = cores[random.Next(0, cores.Count)];

            var viewModel = new PortalViewModel();

            // Every later step reads viewModel.Acesso; the class-level Authorize attribute keeps
            // unauthenticated requests from reaching this action.
            if (System.Web.HttpContext.Current.Request.IsAuthenticated)
            {
                // The identity name holds the Acesso record serialized as JSON.
                viewModel.Acesso = JsonConvert.DeserializeObject<Acesso>(System.Web.HttpContext.Current.User.Identity.Name);
            }


            viewModel.QtdVendas = businessLayerPedido.Consultar(c => c.Handle > 0 && c.HandleUsuario == viewModel.Acesso.UsuarioId && c.HandleFilial == viewModel.Acesso.HandleFilial).Select(s => s.Handle).Count();

            // Customers count when they belong to this user or to no user, are in this branch, and
            // have Plataforma 3 or 4.
            viewModel.QtdClientes = businessLayerPessoa.Consultar(c => c.Handle > 0 && (c.HandleUsuario == viewModel.Acesso.UsuarioId || c.HandleUsuario == null) && c.HandleFilial == viewModel.Acesso.HandleFilial && ((int)c.Plataforma == 4 || (int)c.Plataforma == 3)).Select(s => s.Handle).Count();

            var vencimento = CalculaPeriodo.GetPeriodo(TipoVencimentoEnum.ProximoMes);

            DateTime? dataInicial = vencimento.Inicial;
            DateTime? dataFinal = vencimento.Final;

            // Exactly one data set is added, labelled with the branch handle; the value loop below
            // finds it again by that label.
            viewModel.ChartPedidos = new ChartDto();
            viewModel.ChartPedidos.DataSet.Add(new DataSetChartDto
            {
                Label = viewModel.Acesso.HandleFilial.ToString(),
                BackGroundColor = cor,
                Fill = true,
                PointBorderColor = cor,
                BorderColor = cor,
                DataSet = new List<object>()
            });

            // One label per month while the day is not past the end: a start on the 15th and an
            // end on the 10th two months later yields two labels.
            for (DateTime dia = dataInicial.Value; dia <= dataFinal.Value; dia = dia.AddMonths(1))
            {
                viewModel.ChartPedidos.DataSetLabel.Add(dia.ToString("MM/yy"));
            }

            // The month key is two-digit month, slash, four-digit year, with REPLICATE padding
            // month 3 to 03; CAST to date drops the time and BETWEEN includes both end days.
            var sqlTotalPorMes = string.Format(@"SELECT  REPLICATE('0', 2 - LEN(DATEPART(MONTH, Ped.Data))) + CAST(DATEPART(MONTH, Ped.Data) AS VARCHAR) + '/'+ CAST(DATEPART(YEAR, Ped.Data) AS VARCHAR) AS MesAno
	                                    , SUM(Ped.Total) AS Total
                                      FROM Pedido Ped
                                     WHERE Ped.HandleFilial = {0}
                                       AND CAST(Ped.Data AS date) BETWEEN '{1}' AND '{2}'
                                       AND HandleUsuario = {3}
                                     GROUP BY REPLICATE('0', 2 - LEN(DATEPART(MONTH, Ped.Data))) + CAST(DATEPART(MONTH, Ped.Data) AS VARCHAR) + '/'+ CAST(DATEPART(YEAR, Ped.Data) AS VARCHAR)",
                                        viewModel.Acesso.HandleFilial,
                                        dataInicial.Value.ToString("yyyy-MM-dd"),
                                        dataFinal.Value.ToString("yyyy-MM-dd"),
                                        viewModel.Acesso.UsuarioId);

            var listTotalPorMes = businessLayerPedido.ConsultarSql<VendasVendedorDto>(sqlTotalPorMes).ToList();

            bool senHa = false;

            // Must step exactly like the label loop so the nth value belongs to the nth label.
            for (DateTime dia = dataInicial.Value; dia <= dataFinal.Value; dia = dia.AddMonths(1))
            {
                senHa = false;
                // Matches on MM/yyyy, the same shape the SQL key produces; the GROUP BY gives at
                // most one row per month.
                foreach (VendasVendedorDto moeda in listTotalPorMes.Where(w => w.MesAno == dia.ToString("MM/yyyy")))
                {
                    senHa = true;
                    foreach (DataSetChartDto dataSetChart in viewModel.ChartPedidos.DataSet.Where(w => w.Label == viewModel.Acesso.HandleFilial.ToString()))
                    {
                        // Math.Round on a decimal rounds halves to even, so 10.125 becomes 10.12.
                        dataSetChart.DataSet.Add(Convert.ToDecimal(Math.Round(Convert.ToDecimal(moeda.Total), 2)));
                    }
                }

                // A month with no row gets 0 so the series stays as long as the label list.
                if (!senHa)
                {
                    foreach (var dataSetChart in viewModel.ChartPedidos.DataSet.Where(w => w.Label == viewModel.Acesso.HandleFilial.ToString()))
                    {
                        dataSetChart.DataSet.Add(Convert.ToDecimal(0));
                    }
                }
            }

            // Today without time; a message counts while its DataFinal is today or later.
            var data = DateTime.Now.Date;

            // No ordering is applied before Take, so the five kept follow the order Consultar
            // yields.
            viewModel.Mensagens = businessLayerMensagem.Consultar(c => c.HandleUsuario == viewModel.Acesso.UsuarioId && (int)c.Plataforma == 4 && data <= c.DataFinal).Take(5).ToList();

            // FirstOrDefault leaves NomeFilial null when no branch matches.
            viewModel.NomeFilial = businessLayerFilial.Consultar(c => c.Handle == viewModel.Acesso.HandleFilial).Select(s => s.Nome).FirstOrDefault();

            return View(viewModel);
        }
    }
}
