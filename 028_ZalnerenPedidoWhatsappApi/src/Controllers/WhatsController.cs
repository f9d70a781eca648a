/*
 * Serves a WhatsApp ordering front end with a branch's menu, pizza sizes priced by today's
 * promotions, opening hours and pickup slots, payment conditions, recent order history, franchise
 * stores and coupon checks. Every public action is a POST that takes Parametros and returns a
 * RetornoApi: either a failure with a Portuguese message, or success with an anonymous object or
 * list in Data. Most actions first resolve the branch from the site name, through _FilialBo or by
 * a case-insensitive query on the inherited repositoryFilial. Rows are accepted when their
 * Plataforma is "Cardápio", "WhatsApp" or "Cardápio,WhatsApp". Promotion prices come from
 * getPrecoDaPromocao in LINQ or from raw SQL in GetPizzaByHandle, both numbering weekdays Sunday=0
 * through Saturday=6.
 */
using Zalneren.PedidoWhatsapp.Api.Models;
using Zalneren.PedidoWhatsapp.Api.Negocio;
using Zalneren.PedidoWhatsapp.Api.Negocio.Interface;
using Zalneren.PedidoWhatsapp.Api.Infra;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Dto = Zalneren.PedidoWhatsapp.Api.Models.Dto;

namespace Zalneren.PedidoWhatsapp.Api.Controllers
{
    public class WhatsController : BaseGetController<Filial>
    {
        /// <summary>
        /// Business objects for branch lookup by site name and for WhatsApp-filtered group and item
        /// listings; the repositories below are queried directly with Consultar predicates.
        /// </summary>
        private readonly IFilialBo _FilialBo;
        private readonly IGrupo2Bo _Grupo2Bo;
        private readonly IItemBo _ItemBo;
        private readonly IRepository<Item> repositorioItem;
        private readonly IRepository<Grupo2Excecao> repositoryGrupo2Excecao;
        private readonly IRepository<Grupo2> repositoryGrupo2;
        private readonly IRepository<Grupo3> repositoryGrupo3;
        private readonly IRepository<Condicao> repositoryCondicao;
        private readonly IRepository<Bairro> repositoryBairro;
        private readonly IRepository<PromocaoItem> repositoryPromocaoItem;
        private readonly IRepository<Pedido> repositoryPedido;
        private readonly IRepository<PedidoItem> repositoryPedidoItem;
        private readonly IRepository<PedidoItemExcecao> repositoryPedidoItemExcecao;
        private readonly IRepository<Franquia> repositorioFranquia;
        private readonly IRepository<HorarioFuncionamento> repositorioHorario;
        private readonly IRepository<CupomDesconto> repositorioCupom;
        private readonly IRepository<CupomDescontoItemPessoa> repositorioCupomitempessoa;

        /// <summary>
        /// The Filial repository goes to the base class twice, as the generic repository and as the
        /// branch repository; repositoryFilial and filial used by later actions come from there.
        /// </summary>
        public WhatsController(IRepository<Filial> repositorio, IRepository<Filial> repositorioFilial,
            IRepository<Item> repositorioItem,
            IRepository<Grupo2Excecao> repositoryGrupo2Excecao,
            IRepository<Grupo2> repositoryGrupo2,
            IRepository<Grupo3> repositoryGrupo3,
            IRepository<Condicao> repositoryCondicao,
            IRepository<PromocaoItem> repositoryPromocaoItem,
            IRepository<Bairro> repositoryBairro,
            IFilialBo FilialBo,
            IGrupo2Bo Grupo2Bo,
            IItemBo ItemBo,
            IRepository<Pedido> repositoryPedido,
            IRepository<PedidoItem> repositoryPedidoItem,
            IRepository<PedidoItemExcecao> repositoryPedidoItemExcecao,
            IRepository<Franquia> repositorioFranquia,
            IRepository<HorarioFuncionamento> repositorioHorario,
            IRepository<CupomDesconto> repositorioCupom,
            IRepository<CupomDescontoItemPessoa> repositorioCupomitempessoa) : base(repositorio, repositorioFilial)
        {
            _FilialBo = FilialBo;
            _Grupo2Bo = Grupo2Bo;
            _ItemBo = ItemBo;
            this.repositorioItem = repositorioItem;
            this.repositoryGrupo2Excecao = repositoryGrupo2Excecao;
            this.repositoryGrupo2 = repositoryGrupo2;
            this.repositoryGrupo3 = repositoryGrupo3;
            this.repositoryCondicao = repositoryCondicao;
            this.repositoryPromocaoItem = repositoryPromocaoItem;
            this.repositoryBairro = repositoryBairro;
            this.repositoryPedido = repositoryPedido;
            this.repositoryPedidoItem = repositoryPedidoItem;
            this.repositoryPedidoItemExcecao = repositoryPedidoItemExcecao;
            this.repositorioFranquia = repositorioFranquia;
            this.repositorioHorario = repositorioHorario;
            this.repositorioCupom = repositorioCupom;
            this.repositorioCupomitempessoa = repositorioCupomitempessoa;
        }

        [HttpPost]
        public RetornoApi GetBySiteName(Parametros parametros)
        {
            RetornoApi ret = new RetornoApi(true);

            Filial filial = _FilialBo.GetBySiteName(parametros.SiteName);
            // An unknown site name ends the call with IsValid false and no Data.
            if (filial == null) return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");

            List<Grupo2> lista = _Grupo2Bo.GetAll(filial.Handle, "WhatsApp");

            List<Item> itens = _ItemBo.GetAll(filial.Handle, "WhatsApp");
            List<Item> pizza = _ItemBo.GetPizzaAll(filial.Handle, "WhatsApp");
            // Pizza items are merged into the regular items, so each group's lowest price below
            // also covers pizza items in that group.
            itens.AddRange(pizza);

            // For each group, price is the smallest PrecoValor among merged items with that
            // HandleGrupo2, and venda is the smallest VendaValor, with DefaultIfEmpty giving the
            // type's default for a group with no items. Example: a group whose items cost 30 and
            // 25 gets price 25. The pizza member is an empty list because its items are already in
            // itens.
            ret.Data = new
            {
                filial = filial,
                lista = lista.Select(s => new
                {
                    handle = s.Handle,
                    nome = s.Nome,
                    possuiComposicao = s.PossuiComposicao,
                    possuiCaracteristicas = s.PossuiCaracteristicaItem ?? false,
                    price = itens.Where(w => w.HandleGrupo2 == s.Handle).Min(m => m.PrecoValor),
                    image = s.Foto,
                    venda = itens.Where(w => w.HandleGrupo2 == s.Handle).Select(m => m.VendaValor).DefaultIfEmpty().Min()
                }),
                itens = itens.Select(s => new
                {
                    handle = s.Handle,
                    descricao = s.Descricao,
                    descLonga = s.DescLonga,
                    precoValor = s.PrecoValor,
                    handleGrupo2 = s.HandleGrupo2,
                    handleGrupo3 = s.HandleGrupo3,
                    foto = s.Foto,
                    complemento = s.Complemento,
                    valorPromocional = s.ValorPromocional,
                    venda = s.VendaValor
                }),
                pizza = new List<Item>()
            };

            return ret;
        }

        [HttpPost]
        public RetornoApi GetBySiteNameGrupo2Itens(Parametros parametros)
        {
            RetornoApi ret = new RetornoApi(true);

            Filial filial = _FilialBo.GetBySiteName(parametros.SiteName);
            if (filial == null) return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");

            // The group comes from its handle alone and is not checked against the resolved
            // branch.
            List<Grupo2> lista = _Grupo2Bo.GetByHandle(parametros.HandleGrupo2);

            List<Item> itens = _ItemBo.GetByGrupo2(filial.Handle, "WhatsApp", parametros.HandleGrupo2);
            List<Item> itensPizza = _ItemBo.GetPizzaAll(filial.Handle, "WhatsApp");

            // itens already holds only the requested group, so price is the lowest PrecoValor over
            // all of them, and possuiCaracteristicas is fixed to false. Items are sorted by
            // valorPromocional descending, so promoted items come first and those with a null
            // value come last.
            ret.Data = new
            {
                filial = filial,
                lista = lista.Select(s => new
                {
                    handle = s.Handle,
                    nome = s.Nome,
                    possuiComposicao = s.PossuiComposicao,
                    possuiCaracteristicas = false,
                    price = itens.Min(m => m.PrecoValor),
                    image = s.Foto,
                }),
                itens = itens.Select(s => new
                {
                    handle = s.Handle,
                    descricao = s.Descricao,
                    descLonga = s.DescLonga,
                    precoValor = s.PrecoValor,
                    handleGrupo2 = s.HandleGrupo2,
                    image = s.Foto,
                    valorPromocional = s.ValorPromocional
                }).OrderByDescending(o => o.valorPromocional),
                pizza = itensPizza
            };

            return ret;
        }

        [HttpPost]
        public RetornoApi GetBySiteNameHome(Parametros parametros)
        {
            RetornoApi ret = new RetornoApi(true);

            // Today's weekday as 0..6, matching HorarioFuncionamento.DiaSemana.
            int diasemana = GetDayOfWeek(DateTime.Now.DayOfWeek);
            Filial filial = _FilialBo.GetBySiteName(parametros.SiteName);
            if (filial == null) return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");
            // Only the first opening-hours row for this weekday and branch is used.
            var horarioAbertura = repositorioHorario.Consultar(c => c.DiaSemana == diasemana && c.HandleFilial == filial.Handle)
                    .FirstOrDefault();

            // Without opening hours for today the call fails, because Expediente below reads Abre
            // and Fecha.
            if (horarioAbertura == null)
            {
                ret.IsValid = false;
                ret.Message = "Não existe Horário de funcionamento cadastro para esta loja!";
                return ret;
            }
            // Neighbourhoods for any of the three accepted platforms, sorted by name.
            List<Bairro> bairros = repositoryBairro.Consultar(c => c.HandleFilial == filial.Handle && (c.Plataforma == "Cardápio" ||
                    c.Plataforma == "WhatsApp" || c.Plataforma == "Cardápio,WhatsApp")).OrderBy(o => o.Nome).ToList();
            List<string> lista = new List<string>();
            // Slots are built only when UtilizaHorarioAgendamento is true; otherwise Limites is an
            // empty list.
            if (filial.UtilizaHorarioAgendamento == true)
            {
                lista = this.GetListaHorarios(DateTime.Now.DayOfWeek, filial);
            }

            // Opening and closing times go out as "HH:mm" strings.
            ret.Data = new
            {
                filial = filial,
                bairros = bairros,
                Expediente = new
                {
                    Abre = horarioAbertura.Abre.ToString("HH:mm"),
                    Fecha = horarioAbertura.Fecha.ToString("HH:mm"),
                },
                Limites = lista
            };

            return ret;
        }

        [HttpPost]
        public RetornoApi GetItemByHandle(Parametros parametros)
        {
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            // The platform is always forced to WhatsApp, whatever the caller sent.
            parametros.Plataforma = "WhatsApp";

            RetornoApi ret = new RetornoApi(true);

            Item item = repositorioItem.Consultar(c => c.Handle == parametros.Handle)
                    .FirstOrDefault();

            if (item == null)
            {
                return new RetornoApi(false, "Item não encontrado.");
            }

            // PrecoValor becomes the active promotional value, or stays as it is when no promotion
            // matches right now.
            item.PrecoValor = getPrecoDaPromocao(item, parametros.Plataforma);

            List<GrupoExcecao> listaRetorno = new List<GrupoExcecao>();

            // First the exception groups tied to the item's whole Grupo2 (rows with no
            // HandleItem); this list can hold null entries.
            listaRetorno.AddRange(repositoryGrupo2Excecao.Consultar(c => (c.Plataforma == "Cardápio" || c.Plataforma == "WhatsApp" ||
                c.Plataforma == "Cardápio,WhatsApp") && c.HandleGrupo2 == item.HandleGrupo2 && c.HandleItem == null).Select(s => s.GrupoExcecao).Distinct());

            // Then the groups tied to this specific item (rows with no HandleGrupo2), each added
            // only if no group with the same Handle is already present. Example: group 5 from the
            // Grupo2 rule plus groups 5 and 9 from the item rule gives 5 and 9 once each.
            foreach (var grupo in repositoryGrupo2Excecao.Consultar(c => (c.Plataforma == "Cardápio" || c.Plataforma == "WhatsApp" ||
                c.Plataforma == "Cardápio,WhatsApp") && c.HandleGrupo2 == null && c.HandleItem == item.Handle).Select(s => s.GrupoExcecao).Distinct().ToList())
            {
                var exist = grupo == null || listaRetorno.Where(w => w != null && w.Handle == grupo.Handle).Any();
                if (!exist)
                {
                    listaRetorno.Add(grupo);
                }
            }


            // Each group's Excecoes is loaded fresh from Grupo2Excecao rows that point to it,
            // ordered by Ordem.
            foreach (var grupoExcecao in listaRetorno.Where(w => w != null))
            {
                if (grupoExcecao != null)
                {
                    grupoExcecao.Excecoes = repositoryGrupo2Excecao.Consultar(c => (c.Plataforma == "Cardápio" || c.Plataforma == "WhatsApp" ||
                        c.Plataforma == "Cardápio,WhatsApp") && c.HandleGrupoExcecao == grupoExcecao.Handle).ToList().OrderBy(o => o.Ordem).ToList();
                }

            }
            // Drops the null entries kept from the first AddRange.
            listaRetorno = listaRetorno.Where(w => w != null).ToList();

            // Exception groups are returned in their Ordem sequence.
            ret.Data = new
            {
                item = item,
                excecoes = listaRetorno.OrderBy(o => o.Ordem).ToList()
            };

            return ret;
        }

        [HttpPost]
        public RetornoApi GetPizzaByHandle(Parametros parametros)
        {
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            parametros.Plataforma = "WhatsApp";

            RetornoApi ret = new RetornoApi(true);

            // grupo2 and grupo3 are looked up by handle and can be null when no row matches.
            Grupo2 grupo2 = repositoryGrupo2.Consultar(c => c.Handle == parametros.HandleGrupo2)
                   .FirstOrDefault();

            Grupo3 grupo3 = repositoryGrupo3.Consultar(c => c.Handle == parametros.HandleGrupo3)
                   .FirstOrDefault();

            DateTime dataHoraAtual = DateTime.Now;
            // dtAtual keeps only today's date; horaAtual puts the current time on 1 Jan 1900 so it
            // lines up with time-only promotion columns.
            DateTime dtAtual = new DateTime(dataHoraAtual.Year, dataHoraAtual.Month, dataHoraAtual.Day);
            DateTime horaAtual = new DateTime(1900, 01, 01, dataHoraAtual.Hour, dataHoraAtual.Minute, dataHoraAtual.Second);
            DayOfWeek diaSemana = dataHoraAtual.DayOfWeek;

            // Same Sunday=0..Saturday=6 numbering as GetDayOfWeek, used for the {2} placeholder in
            // the SQL.
            int diasemana = 0;
            switch (diaSemana)
            {
                case DayOfWeek.Monday: { diasemana = 1; } break;
                case DayOfWeek.Tuesday: { diasemana = 2; } break;
                case DayOfWeek.Wednesday: { diasemana = 3; } break;
                case DayOfWeek.Thursday: { diasemana = 4; } break;
                case DayOfWeek.Friday: { diasemana = 5; } break;
                case DayOfWeek.Saturday: { diasemana = 6; } break;
                default: { diasemana = 0; } break;
            }




            // For each item of group {3} and size {4}, the inner subquery finds a promotion active
            // at this date, time, weekday {2} and WhatsApp platform, else 0. Valor is that
            // promotion when above 0, otherwise VendaValor, and TOP 1 with ORDER BY 3 keeps the
            // lowest Valor. Example: items at 40 and 45, where the 45 item has a promotion of 35,
            // give Valor 40 and 35, so the second item is chosen.
            string query = @"SELECT  top 1 v.Handle, v.Descricao, CASE WHEN v.ValorPromocional > 0 THEN v.ValorPromocional ELSE v.VendaValor END Valor
                                                        FROM (
                                                        SELECT Ite.Handle
	                                                        , Ite.Descricao
	                                                        , Ite.VendaValor
	                                                        , COALESCE((SELECT COALESCE(PromoIte.ValorPromocional, 0)
                                                        FROM Item Ite2
                                                        LEFT JOIN PromocaoItem PromoIte ON PromoIte.HandleItem = Ite2.Handle
                                                        WHERE Ite2.Handle = Ite.Handle
                                                        AND (
                                                            '{0:MM/dd/yy H:mm:ss}' >= PromoIte.DataInicio
                                                        AND '{0:MM/dd/yy H:mm:ss}' <= PromoIte.DataFim
                                                        AND '{1:HH:mm:ss}' >= PromoIte.HoraInicio
                                                        AND '{1:HH:mm:ss}' <= PromoIte.HoraFim
                                                        AND (PromoIte.Plataforma = 'WhatsApp' OR PromoIte.Plataforma = 'Cardápio,WhatsApp')
                                                        ANd (   ({2} = 0 AND PromoIte.Domingo = 1)
	                                                         OR ({2} = 1 AND PromoIte.Segunda = 1)
	                                                         OR ({2} = 2 AND PromoIte.Terca = 1)
	                                                         OR ({2} = 3 AND PromoIte.Quarta = 1)
	                                                         OR ({2} = 4 AND PromoIte.Quinta = 1)
	                                                         OR ({2} = 5 AND PromoIte.Sexta = 1)
	                                                         OR ({2} = 6 AND PromoIte.Sabado = 1)
	                                                        )
                                                        )), 0) AS ValorPromocional
                                                        FROM Item Ite
                                                        INNER JOIN Grupo2 GR2 ON GR2.Handle = Ite.HandleGrupo2
                                                        INNER JOIN Grupo3 GR3 ON GR3.Handle = Ite.HandleGrupo3
                                                        WHERE Ite.HandleGrupo2 = {3}
                                                        AND Ite.HandleGrupo3 = {4} 
                                                        ) as v ORDER BY 3";

            // The placeholders are filled by string.Format, and the query runs through the base
            // context's Database.SqlQuery, mapping columns onto PromocaoDto.
            var data = repositoryFilial.GetContext().Database.SqlQuery<Dto.PromocaoDto>(string.Format(query, dtAtual, horaAtual, diasemana, parametros.HandleGrupo2, parametros.HandleGrupo3)).ToList();

            // No item for this group and size fails the call with a message.
            if (data.Count == 0)
            {
                return new RetornoApi(false, "Nenhum item encontrado para este tamanho.");
            }

            // The chosen item is reloaded as an entity; its description becomes the group and size
            // short names joined by a space, and its ValorPromocional takes the SQL price.
            long? handle = data[0].Handle;
            var item = repositorioItem.Consultar(c => c.Handle == handle)
                    .FirstOrDefault();
            item.Descricao = item.Grupo2.Reduzido + " " + item.Grupo3.Reduzido;
            item.ValorPromocional = data[0].Valor;

            List<GrupoExcecao> listaRetorno = new List<GrupoExcecao>();

            // Only group-level exception groups are used here (HandleItem null), with null
            // GrupoExcecao rows excluded by the query.
            listaRetorno.AddRange(repositoryGrupo2Excecao.Consultar(c => (c.Plataforma == "Cardápio" || c.Plataforma == "WhatsApp" ||
                 c.Plataforma == "Cardápio,WhatsApp") && c.GrupoExcecao != null &&
                c.HandleGrupo2 == parametros.HandleGrupo2 && c.HandleItem == null).Select(s => s.GrupoExcecao).Distinct());

            // Each exception group gets its options, ordered by Ordem, as in GetItemByHandle.
            foreach (var grupoExcecao in listaRetorno)
            {
                grupoExcecao.Excecoes = repositoryGrupo2Excecao.Consultar(c => (c.Plataforma == "Cardápio" || c.Plataforma == "WhatsApp" ||
                  c.Plataforma == "Cardápio,WhatsApp") && c.HandleGrupoExcecao == grupoExcecao.Handle).ToList().OrderBy(o => o.Ordem).ToList();
            }

            List<Item> itens = new List<Item>();

            // All flavour items for this branch, group and size; the branch comes from
            // grupo2.HandleFilial.
            itens = repositorioItem.Consultar(c => c.HandleFilial == grupo2.HandleFilial && (c.Plataforma == "Cardápio" ||
                c.Plataforma == "WhatsApp" || c.Plataforma == "Cardápio,WhatsApp") && c.HandleGrupo2 == parametros.HandleGrupo2
                && c.HandleGrupo3 == parametros.HandleGrupo3).ToList();

            // Each flavour is reset for selection (Mark false, Quantidade 0) and priced through
            // getPrecoDaPromocao.
            foreach (var it in itens)
            {
                // Removes the group and size names from the description without trimming spaces.
                // Example: "Pizza Grande Calabresa" with names "Pizza" and "Grande" becomes "
                // Calabresa".
                it.Descricao = it.Descricao.Replace(it.Grupo2.Nome, "").Replace(it.Grupo3.Nome, "");
                it.Mark = false;
                it.Quantidade = 0;
                it.ValorPromocional = getPrecoDaPromocao(it, parametros.Plataforma);
            }

            // The distinct Complemento values of the flavours, returned as CaracteristicaTamanho.
            var caracteristica = itens.Select(s => s.Complemento).Distinct();

            ret.Data = new
            {
                item = item,
                grupo2 = grupo2,
                grupo3 = grupo3,
                excecoes = listaRetorno.OrderBy(o => o.Ordem).ToList(),
                itensPizza = itens,
                CaracteristicaTamanho = caracteristica
            };

            return ret;
        }

        [HttpPost]
        public RetornoApi GetCondicoesAll(Parametros parametros)
        {
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi ret = new RetornoApi(true);

            // The site name is matched case-insensitively by lowering both sides.
            string nomeSite = parametros.SiteName.ToLower();

            // filial here is the inherited member, not a local, so this assignment replaces the
            // controller's stored branch.
            filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();

            if (filial == null)
            {
                return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");
            }

            // The query is not run yet, so the optional Where below is added to the same query
            // before ToList.
            var listaRetorno = repositoryCondicao.Consultar(c => c.Handle > 0
            && c.HandleFilial == filial.Handle && (c.Plataforma == "Cardápio" || c.Plataforma == "WhatsApp" || c.Plataforma == "Cardápio,WhatsApp"));

            if (!string.IsNullOrEmpty(parametros.Plataforma))
            {
                // This is an exact match, so sending "WhatsApp" leaves out rows stored as
                // "Cardápio,WhatsApp".
                listaRetorno = listaRetorno.Where(w => w.Plataforma == parametros.Plataforma);
            }

            ret.Data = listaRetorno.ToList();

            return ret;
        }

        [HttpPost]
        public RetornoApi GetPedidosByNomeTelefone(Parametros parametros)
        {
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi ret = new RetornoApi(true);

            string nomeSite = parametros.SiteName.ToLower();

            filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();

            if (filial == null)
            {
                return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");
            }

            // Gives one row per order item per exception, with LEFT JOINs leaving exception and
            // group columns null when absent. The subquery picks the ten newest order handles for
            // this phone, name and site before the 'Sow' and 'POS' platforms are excluded, so
            // excluded orders still take up some of those ten. The ORDER BY gives the grouping
            // loop below the sequence it depends on.
            string query = @"SELECT Ped.Handle AS NumeroPedido
		                    , Ped.Data AS DataPedido
		                    , Ped.Total AS TotalPedido 
		                    , PedIte.Handle AS HandlePedidoItem
		                    , PedIte.ItemDescricao AS Produto
		                    , PedIte.ItemQuant AS Quantidade
		                    , PedIte.ItemTotal AS Total
		                    , PedIte.Observacao AS Observacao
		                    , PedIteEx.Handle AS HandlePeditoItemExcecao
		                    , GR2Ex.Excecao AS Excecao
		                    , PedIteEx.Quantidade AS QuantidadeExcecao
		                    , PedIteEx.Total AS TotalExcecao
		                    , GR2.PossuiComposicao AS PossuiComposicao
		                    , CASE WHEN COALESCE(GR2.PossuiComposicao, 0) = 1 THEN GR2.Nome + ' ' + GR3.Nome ELSE '' END AS Composicao
		                    , PedIte.Sequencia
                      FROM Pedido Ped
                     INNER JOIN PedidoItem PedIte ON PedIte.HandlePedido = Ped.Handle
                      LEFT JOIN PedidoItemExcecao PedIteEx ON PedIteEx.HandlePedidoItem = PedIte.Handle
                      LEFT JOIN Grupo2Excecao GR2Ex ON GR2Ex.Handle = PedIteEx.HandleGrupo2Excecao
                      LEFT JOIN Item Ite ON Ite.Handle = PedIte.HandleItem
                      LEFT JOIN Grupo2 GR2 ON GR2.Handle = Ite.HandleGrupo2
                      LEFT JOIN Grupo3 GR3 ON GR3.Handle = Ite.HandleGrupo3
                       WHERE COALESCE(Ped.Plataforma,'') <> 'Sow' AND COALESCE(Ped.Plataforma,'') <> 'POS' AND Ped.Handle in (SELECT TOP 10 Ped2.Handle FROM Pedido Ped2 INNER JOIN Filial Fil ON Fil.Handle = Ped2.HandleFilial WHERE Ped2.CliFone = @p0 AND Ped2.CliNome = @p1 AND Fil.NomeSite = @p2 ORDER BY Ped2.Handle DESC)
                    ORDER BY Ped.Handle DESC, PedIte.Handle ASC, PedIteEx.Handle ASC";

            // The three values fill @p0, @p1 and @p2 in that order; a missing phone or name
            // becomes an empty string.
            var data = repositoryFilial.GetContext().Database.SqlQuery<Dto.PedidoConsulta>(query, parametros.CliFone ?? "", parametros.CliNome ?? "", parametros.SiteName).ToList();

            List<Dto.PedidoDto> listaRetorno = new List<Dto.PedidoDto>();

            // numeroPedido 0 means no order is open yet; sequencia -1 means no product is open;
            // handlePedidoItem tracks the last row's item.
            long? numeroPedido = 0;
            long? handlePedidoItem = 0;
            long? sequencia = -1;

            Dto.PedidoDto pedido = null;
            Dto.PedidoItemDto pedidoItem = null;
            Dto.PedidoItemDto composto = null;

            // Walks the flat rows in query order, closing a product or order whenever its key
            // changes.
            foreach (var item in data)
            {
                // A new order number first flushes the open product into the previous order and
                // that order into the result, then opens the new order.
                if (numeroPedido != item.NumeroPedido)
                {
                    if (numeroPedido != 0)
                    {
                        handlePedidoItem = 0;
                        sequencia = -1;
                        pedido.Produtos.Add(pedidoItem);
                        listaRetorno.Add(pedido);
                    }
                    pedido = new Dto.PedidoDto
                    {
                        NumeroPedido = item.NumeroPedido,
                        DataPedido = item.DataPedido,
                        TotalPedido = item.TotalPedido,
                    };

                    numeroPedido = item.NumeroPedido;
                }
                // A new PedidoItem handle may start a new product or add a flavour to the open
                // one.
                if (handlePedidoItem != item.HandlePedidoItem)
                {
                    // The open product is closed only when the new row has a different Sequencia;
                    // rows sharing a Sequencia are flavours of one product.
                    if (handlePedidoItem != 0 && sequencia != item.Sequencia && sequencia != -1)
                    {
                        pedido.Produtos.Add(pedidoItem);
                        sequencia = -1;
                    }
                    // A product is created only when none is open; for composed items its name is
                    // the group and size text from the SQL Composicao column.
                    if (sequencia == -1)
                    {
                        pedidoItem = new Dto.PedidoItemDto
                        {
                            Produto = (item.PossuiComposicao == true) ? item.Composicao : item.Produto,
                            Quantidade = item.Quantidade,
                            Total = item.Total,
                            Observacao = item.Observacao
                        };
                    }
                    // Each composed row becomes a flavour under Sabores; from the second flavour
                    // on, its quantity and total are added to the product. Example: two halves at
                    // Quantidade 0.5 and Total 20 with the same Sequencia give one product with
                    // Quantidade 1 and Total 40.
                    if (item.PossuiComposicao == true)
                    {
                        composto = new Dto.PedidoItemDto
                        {
                            Produto = item.Produto,
                            Quantidade = item.Quantidade,
                            Total = item.Total,
                            Observacao = item.Observacao
                        };

                        pedidoItem.Sabores.Add(composto);

                        if (sequencia != -1)
                        {
                            pedidoItem.Quantidade = pedidoItem.Quantidade + item.Quantidade;
                            pedidoItem.Total = pedidoItem.Total + item.Total;
                        }
                    }

                    handlePedidoItem = item.HandlePedidoItem;
                    sequencia = item.Sequencia;
                }

                // A row with an exception attaches it to the current product; rows without one
                // carry a null Excecao from the LEFT JOIN.
                if (!string.IsNullOrEmpty(item.Excecao))
                {
                    Dto.PeditoItemExcecaoDto pedidoItemExcecao = new Dto.PeditoItemExcecaoDto
                    {
                        Excecao = item.Excecao,
                        QuantidadeExcecao = item.QuantidadeExcecao,
                        TotalExcecao = item.TotalExcecao
                    };

                    pedidoItem.Excecoes.Add(pedidoItemExcecao);
                }
            }

            // With no rows the loop never ran and pedido is still null, so the call fails here,
            // before the final flush.
            if (data == null || data.Count() == 0)
            {
                return new RetornoApi(false, "Nenhum pedido encontrado em nossa base de dados.");
            }

            // The last product and order are never flushed inside the loop, so they are added
            // here.
            pedido.Produtos.Add(pedidoItem);
            listaRetorno.Add(pedido);

            ret.Data = listaRetorno;

            return ret;
        }

        /// <summary>
        /// Returns the ValorPromocional of the first promotion for the item that is active at this
        /// date, time of day, weekday and accepted platform; otherwise it returns the item's
        /// PrecoValor unchanged.
        /// </summary>
        private decimal? getPrecoDaPromocao(Item item, string plataforma)
        {
            DateTime dataHoraAtual = DateTime.Now;
            DateTime dataAtual = new DateTime(dataHoraAtual.Year, dataHoraAtual.Month, dataHoraAtual.Day);
            // The time of day is placed on 1 Jan 1900 so it can be compared with HoraInicio and
            // HoraFim as DateTime values.
            DateTime horaAtual = new DateTime(1900, 01, 01, dataHoraAtual.Hour, dataHoraAtual.Minute, dataHoraAtual.Second);
            DayOfWeek diaSemana = dataHoraAtual.DayOfWeek;

            var promocaoItem = this.repositoryPromocaoItem
                .Consultar(c => c.HandleItem == item.Handle
                    && dataAtual >= c.DataInicio && dataAtual <= c.DataFim && horaAtual >= c.HoraInicio && horaAtual <= c.HoraFim
                    && (c.Plataforma == "Cardápio" || c.Plataforma == "WhatsApp" || c.Plataforma == "Cardápio,WhatsApp")
                    && ((diaSemana == DayOfWeek.Sunday && c.Domingo == true)
                    || (diaSemana == DayOfWeek.Monday && c.Segunda == true)
                    || (diaSemana == DayOfWeek.Tuesday && c.Terca == true)
                    || (diaSemana == DayOfWeek.Wednesday && c.Quarta == true)
                    || (diaSemana == DayOfWeek.Thursday && c.Quinta == true)
                    || (diaSemana == DayOfWeek.Friday && c.Sexta == true)
                    || (diaSemana == DayOfWeek.Saturday && c.Sabado == true))).FirstOrDefault();

            if (promocaoItem != null)
            {
                return promocaoItem.ValorPromocional;
            }
            else
            {
                return item.PrecoValor;
            }
        }

        #region Funcoes de Apoio

        [HttpPost]
        public RetornoApi GetByFranquiaName(Parametros parametros)
        {
            RetornoApi ret = new RetornoApi(true);

            Franquia franquia = repositorioFranquia.Consultar(c => c.Link == parametros.SiteName).FirstOrDefault();

            if (franquia == null)
            {
                return new RetornoApi(false, "Franquia não foi encontrada em nossa base de dados.");
            }

            List<Filial> lojas = _FilialBo.GetFilialFranquia(franquia.Handle);
       

            ret.Data = new
                {
                    lojas = lojas,
                    franquia = franquia
                };

            return ret;
        }

        /// <summary>
        /// Maps .NET weekdays to 0..6 starting at Sunday, the numbering DiaSemana uses; the default
        /// branch returns 0 like Sunday.
        /// </summary>
        private static int GetDayOfWeek(DayOfWeek dayOfWeek)
        {
            switch (dayOfWeek)
            {
                case DayOfWeek.Sunday: { return 0; }
                case DayOfWeek.Monday: { return 1; }
                case DayOfWeek.Tuesday: { return 2; }
                case DayOfWeek.Wednesday: { return 3; }
                case DayOfWeek.Thursday: { return 4; }
                case DayOfWeek.Friday: { return 5; }
                case DayOfWeek.Saturday: { return 6; }
                default: { return 0; }
            }
        }

        /// <summary>
        /// Builds today's pickup slots as "HH:mm ás HH:mm" strings, stepping from now, or from
        /// opening time, up to closing in IntervaloAgendamento-minute steps; it reads today's
        /// weekday itself instead of using the dayOfWeek argument.
        /// </summary>
        public List<string> GetListaHorarios(DayOfWeek dayOfWeek, Filial filial)
        {
            List<string> Limites = new List<string>();

            // A missing, zero or negative interval returns no slots; a zero step would never move
            // agora forward.
            if (filial.IntervaloAgendamento.GetValueOrDefault() <= 0)
            {
                return Limites;
            }

            int diasemana = GetDayOfWeek(DateTime.Now.DayOfWeek);
            var horarioAbertura = repositorioHorario.Consultar(c => c.DiaSemana == diasemana && c.HandleFilial == filial.Handle)
                    .FirstOrDefault();

            // Puts the current time of day on the date stored in Abre, so comparisons with Abre
            // and Fecha use the same date.
            var agora = horarioAbertura.Abre.Date.Add(DateTime.Now.TimeOfDay);
            do
            {
                // Only hours are compared: before the opening hour the start jumps to Abre, but
                // 10:30 with opening at 10:45 is not moved.
                if (agora.Hour < horarioAbertura.Abre.Hour)
                {
                    agora = horarioAbertura.Abre;
                }

                // A slot starting exactly at opening is pushed back by LimiteRetirada minutes.
                if (agora == horarioAbertura.Abre)
                {
                    agora = agora.AddMinutes((double)filial.LimiteRetirada.GetValueOrDefault());
                }

                var lim1 = agora.ToString("HH:mm");

                agora = agora.AddMinutes((double)filial.IntervaloAgendamento.GetValueOrDefault());

                // A slot end never goes past Fecha. Example: Abre 18:00, Fecha 19:00, now 17:00,
                // LimiteRetirada 30, interval 20 gives "18:30 ás 18:50" and "18:50 ás 19:00".
                if (agora > horarioAbertura.Fecha)
                {
                    agora = horarioAbertura.Fecha;
                }

                lim1 = lim1 + " ás " + agora.ToString("HH:mm");

                Limites.Add(lim1);

                lim1 = "";
            } while (agora < horarioAbertura.Fecha);

            return Limites;
        }


        [HttpPost]
        public RetornoApi GetCupom(Parametros parametros)
        {
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi ret = new RetornoApi(true);

            string nomeSite = parametros.SiteName.ToLower();

            filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();

            if (filial == null)
            {
                return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");
            }

            // The coupon must match branch, exact code and an accepted platform; the first match
            // is used.
            var cupom = repositorioCupom.Consultar(c => c.Handle > 0
            && c.HandleFilial == filial.Handle && c.Codigo == parametros.Cupom && (c.Plataforma == "Cardápio" || c.Plataforma == "WhatsApp" || c.Plataforma == "Cardápio,WhatsApp")).FirstOrDefault();
            string msgCupom = "";
            // Checks run in order (missing, outside validity dates, inactive), and only the first
            // failure is reported in msg.
            if (cupom == null)
            {
                msgCupom = "Cupom não encontrado!";
                ret.Data = new { cupom = cupom, msg = msgCupom };
            }
            else if (cupom.ValidadeInicial > DateTime.Now || cupom.ValidadeFinal < DateTime.Now)
            {
                msgCupom = "Cupom Expirado!";
                ret.Data = new { cupom = cupom, msg = msgCupom };
            }
            else if (cupom.Ativo == 0)
            {
                msgCupom = "Cupom está inativo!";
                ret.Data = new { cupom = cupom, msg = msgCupom };
            }
            else
            {

                // The coupon's item and person links that have an Item are returned as itemPessoa.
                var cupomIetenPessoa = repositorioCupomitempessoa.Consultar(c => c.CupomDesconto.Handle == cupom.Handle && c.Item != null).ToList();
                // Type "2" accepts a coupon only on a customer's first purchase: any earlier order
                // in this branch with the same CPF/CNPJ sets the message.
                if (cupom.TipoCupom == "2")
                {
                    var pedidos = repositoryPedido.Consultar(C => C.CliCnpjCpf == parametros.Cnpj && C.HandleFilial == filial.Handle).FirstOrDefault();

                    if (pedidos != null)
                    {
                        msgCupom = "Cupom válido somente para a primeira compra do cliente!";
                    }
                }
                // Type "5" requires the CPF/CNPJ to be listed for this coupon and to have no order
                // that already used it.
                if (cupom.TipoCupom == "5")
                {
                    var cdip = repositorioCupomitempessoa.Consultar(c => c.CupomDesconto.Handle == cupom.Handle && c.CpfPessoa == parametros.Cnpj).FirstOrDefault();

                    var pedidos = repositoryPedido.Consultar(c => c.Cupom.Handle == cupom.Handle && c.CliCnpjCpf == parametros.Cnpj).FirstOrDefault();

                    if (cdip == null)
                    {
                        msgCupom = "Cupom inválido para este cliente!";
                    }
                    else if (pedidos != null)
                    {
                        msgCupom = "Cupom já utilizado para este cliente!";
                    }
                }

                // Type failures only fill msg; the coupon and its item links are returned in every
                // case.
                ret.Data = new { cupom = cupom, msg = msgCupom, itemPessoa = cupomIetenPessoa };
            }           

            return ret;
        }

        #endregion
    }
}
