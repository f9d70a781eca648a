/*
 * Builds the item lists a branch shows on a given platform, with each price filled in per item.
 * GetAll merges plain items loaded through the repository with synthetic rows for groups flagged
 * for characteristics. GetByGrupo2 returns the items of one group. GetPizzaAll returns only
 * synthetic rows for groups flagged for composition, one per group and subgroup. For every row all
 * three look up an active promotion for the current date, time and weekday. When none applies and
 * the platform names Cardápio, the price comes from _CalcPrecoItemCardapio using the branch's
 * price table; GetAll and GetPizzaAll do this only for rows with a nonzero handle.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Models;
using Zalneren.PedidoWhatsapp.Api.Negocio.Interface;

namespace Zalneren.PedidoWhatsapp.Api.Negocio
{
    public class ItemBo : IItemBo
    {
        private readonly IRepository<Item> _repositoryItem;
        private readonly IRepository<Filial> _repositoryFilial;
        private readonly IRepository<Grupo2> _repositoryGrupo2;
        private readonly IRepository<PromocaoItem> _repositoryPromocaoItem;

        public ItemBo(IRepository<Item> repositoryItem,IRepository<PromocaoItem> repositoryPromocaoItem,IRepository<Filial> repositoryFilial, IRepository<Grupo2> repositoryGrupo2)
        {
            _repositoryItem = repositoryItem;
            _repositoryPromocaoItem = repositoryPromocaoItem;
            _repositoryFilial = repositoryFilial;
            _repositoryGrupo2 = repositoryGrupo2;
        }

        /// <summary>
        /// Returns the plain items first, sorted by Codigo, followed by the synthetic group rows.
        /// </summary>
        public List<Item> GetAll(long filHandle, string plataforma)
        {
            // Keeps items of the branch whose group has no composition and whose characteristic
            // flag is null or false. Groups flagged for characteristics come back instead as
            // synthetic rows from the query below. Sorting happens in memory after ToList.
            var lista = _repositoryItem.Consultar(c => c.HandleFilial == filHandle
                                                       && c.Grupo2.PossuiComposicao == false 
                                                       && c.Plataforma.Contains(plataforma)
                                                       && ( c.Grupo2.PossuiCaracteristicaItem == null || c.Grupo2.PossuiCaracteristicaItem == false)
                                                       
                                                       ).ToList().OrderBy(o=> o.Codigo).ToList();
            // Null when no Filial has this handle; it is dereferenced only in the Cardápio pricing
            // branch.
            var filial = _repositoryFilial.Consultar(c => c.Handle == filHandle).FirstOrDefault();

            // Builds one row per distinct subgroup and ClassificacaoMarketPlace within each
            // characteristic-flagged group, so one group can yield several rows. Handle is 0 and
            // the text fields are empty. PrecoValor is the lowest _CalcPrecoItem over all items of
            // the group on the platform, e.g. items priced 12 and 9 give 9. filHandle is a long,
            // so only its digits enter the text, while plataforma goes in as a parameter.
            string consulta = @"SELECT * 
                , (SELECT MIN(dbo._CalcPrecoItem(Item.Handle, @plataforma)) FROM Item WHERE Item.HandleGrupo2 = v.HandleGrupo2 AND (Item.Plataforma LIKE '%' + @plataforma + '%')) AS PrecoValor
                FROM
                (
                SELECT DISTINCT
                CAST(0 as bigint) AS Handle
                , CAST(0 as int) AS HandleTrade
                , Ite.HandleFilial AS HandleFilial
                , GR2.Handle AS HandleGrupo1
                , GR2.Handle AS HandleGrupo2
                , GR3.Handle AS HandleGrupo3
                , NULL AS HandleUnidade
                , NULL AS Codigo
                , '' AS Complemento
                , '' AS DescReduzida
                , '' AS DescLonga
                , GR2.Foto AS Foto
                , '' AS ComposicaoBarra
                , CAST(0 as Bit) AS NaoPermiteDesconto
                , '' AS DescricaoDif
                , '' AS Observacao
                , CAST(0 as Bit) AS Composicao
                , GR2.Plataforma AS Plataforma
                , GR2.Nome AS Descricao
                , CAST(0 AS NUMERIC) AS VendaValor
                , CAST(0 AS NUMERIC) AS VendaFrete
                , CAST(0 AS NUMERIC) AS CustoValor
                , ite.ClassificacaoMarketPlace
                FROM Item Ite
                INNER JOIN Grupo2 GR2 ON GR2.Handle = ITE.HandleGrupo2
                LEFT JOIN Grupo3 GR3 ON GR3.Handle = ITE.HandleGrupo3
                WHERE ITE.HandleFilial = " + filHandle + @"
                AND (Ite.Plataforma LIKE '%' + @plataforma + '%')
                AND COALESCE(GR2.PossuiCaracteristicaItem, 0) = 1
                AND (GR2.Plataforma LIKE '%' + @plataforma + '%')
                ) AS v";
            // A null plataforma is sent as an empty string, which turns each LIKE into '%%'.
            // Result columns are matched to Item properties by name.
            var listaGrupoCaracteristica = _repositoryItem.GetContext().Database.SqlQuery<Item>(consulta, new SqlParameter("@plataforma", plataforma ?? string.Empty)).ToList();

            // The synthetic rows are appended after the sorted plain items and are not re-sorted.
            lista.AddRange(listaGrupoCaracteristica);

            

            foreach (var item in lista)
            {
                // The clock is read again for each item, so items in one call may see slightly
                // different times.
                var dataHoraAtual = DateTime.Now;
                // dataAtual is today at midnight, so a DataFim of today still matches all day.
                // horaAtual moves the time onto 1 Jan 1900, e.g. 14:30:05 becomes 1900-01-01
                // 14:30:05, which compares correctly only with a HoraInicio and HoraFim stored on
                // that date.
                var dataAtual = new DateTime(dataHoraAtual.Year, dataHoraAtual.Month, dataHoraAtual.Day);
                var horaAtual = new DateTime(1900, 1, 1, dataHoraAtual.Hour, dataHoraAtual.Minute, dataHoraAtual.Second);
                // Decides which of the seven weekday flags, Domingo to Sabado, must be true.
                var diaSemana = dataHoraAtual.DayOfWeek;

               

                // A promotion counts only when date, time of day and weekday flag all match and
                // its platform is one of the three exact strings and names the requested
                // platform; other spellings or orders never match. With several matches the first
                // one the store returns is used.
                var promocao = _repositoryPromocaoItem.Consultar(c => c.HandleItem == item.Handle && dataAtual >= c.DataInicio && dataAtual <= c.DataFim && horaAtual >= c.HoraInicio && horaAtual <= c.HoraFim && (c.Plataforma == "Cardápio" || c.Plataforma == "WhatsApp" || c.Plataforma == "Cardápio,WhatsApp") && c.Plataforma.Contains(plataforma) &&
                                                              ((diaSemana == DayOfWeek.Sunday && c.Domingo == true) ||
                                                              (diaSemana == DayOfWeek.Monday && c.Segunda == true) ||
                                                              (diaSemana == DayOfWeek.Tuesday && c.Terca == true) ||
                                                              (diaSemana == DayOfWeek.Wednesday && c.Quarta == true) ||
                                                              (diaSemana == DayOfWeek.Thursday && c.Quinta == true) ||
                                                              (diaSemana == DayOfWeek.Friday && c.Sexta == true) ||
                                                              (diaSemana == DayOfWeek.Saturday && c.Sabado == true)
                                                              )).FirstOrDefault();

                    // A promoted item keeps its PrecoValor, takes ValorPromocional and gets
                    // HandleGrupo2 set to -1. Synthetic rows with Handle 0 never take the Cardápio
                    // branch, so they keep the minimum price from the query.
                    if (promocao != null)
                    {
                        item.ValorPromocional = promocao.ValorPromocional;
                        item.HandleGrupo2 = -1;
                    }
                    else if(item.Handle != 0 && plataforma.Contains("Cardápio"))
                    {
                        // Values are written into the SQL text; Preco is an int, so no decimal
                        // separator reaches it.
                        var sql = @"SELECT dbo._CalcPrecoItemCardapio(" + item.Handle + ", " + item.HandleFilial + ", " + filial.HandleTabela + ", " + filial.Preco + ")";

                        // Runs the scalar function; FirstOrDefault gives 0 when no row comes back.
                        var itemArray = _repositoryItem.GetContext().Database.SqlQuery<decimal>(sql).ToList();
                        var precoItem = itemArray.FirstOrDefault();

                        item.PrecoValor = precoItem;
                        // ValorPromocional is reset to 0 only on this branch; items with neither a
                        // promotion nor a Cardápio platform keep whatever value they were loaded
                        // with.
                        item.ValorPromocional = 0;
                    }

                }

            return lista;
        }

        /// <summary>
        /// Unlike GetAll, items are chosen by group and platform only, not by branch, and no
        /// synthetic rows are added. filHandle only picks the Filial whose price table is used.
        /// </summary>
        public List<Item> GetByGrupo2(long filHandle, string plataforma, long handleGrupo2)
        {
            var lista = _repositoryItem.Consultar(c => c.HandleGrupo2 == handleGrupo2 && c.Plataforma.Contains(plataforma)).ToList().OrderBy(o => o.Codigo).ToList();
            var filial = _repositoryFilial.Consultar(c => c.Handle == filHandle).FirstOrDefault();

            foreach (var item in lista)
            {
                var dataHoraAtual = DateTime.Now;
                var dataAtual = new DateTime(dataHoraAtual.Year, dataHoraAtual.Month, dataHoraAtual.Day);
                var horaAtual = new DateTime(1900, 1, 1, dataHoraAtual.Hour, dataHoraAtual.Minute, dataHoraAtual.Second);
                var diaSemana = dataHoraAtual.DayOfWeek;

                var promocao = _repositoryPromocaoItem.Consultar(c => c.HandleItem == item.Handle && dataAtual >= c.DataInicio && dataAtual <= c.DataFim && horaAtual >= c.HoraInicio && horaAtual <= c.HoraFim && (c.Plataforma == "Cardápio" || c.Plataforma == "WhatsApp" || c.Plataforma == "Cardápio,WhatsApp") && c.Plataforma.Contains(plataforma) &&
                                                              ((diaSemana == DayOfWeek.Sunday && c.Domingo == true) ||
                                                              (diaSemana == DayOfWeek.Monday && c.Segunda == true) ||
                                                              (diaSemana == DayOfWeek.Tuesday && c.Terca == true) ||
                                                              (diaSemana == DayOfWeek.Wednesday && c.Quarta == true) ||
                                                              (diaSemana == DayOfWeek.Thursday && c.Quinta == true) ||
                                                              (diaSemana == DayOfWeek.Friday && c.Sexta == true) ||
                                                              (diaSemana == DayOfWeek.Saturday && c.Sabado == true)
                                                              )).FirstOrDefault();

                // Here a promotion sets only ValorPromocional and leaves HandleGrupo2 as it is.
                // The Cardápio branch runs for any handle and does not reset ValorPromocional.
                if (promocao != null)
                {
                    item.ValorPromocional = promocao.ValorPromocional;
                }
                else if (plataforma.Contains("Cardápio"))
                {
                    // filial is null when filHandle matches no branch, and this line then throws.
                    var sql = @"SELECT dbo._CalcPrecoItemCardapio(" + item.Handle + ", " + item.HandleFilial + ", " + filial.HandleTabela + ", " + filial.Preco + ")";

                    var itemArray = _repositoryItem.GetContext().Database.SqlQuery<decimal>(sql).ToList();
                    var precoItem = itemArray.FirstOrDefault();

                    item.PrecoValor = precoItem;
                }
            }


            return lista;
        }

        /// <summary>
        /// Returns only synthetic rows for composition-flagged groups. Items without a subgroup
        /// drop out because Grupo3 is inner-joined, and the subgroup must also list the platform.
        /// </summary>
        public List<Item> GetPizzaAll(long filHandle, string plataforma)
        {
            var filial = _repositoryFilial.Consultar(c => c.Handle == filHandle).FirstOrDefault();

            // Each row is one Grupo2 and Grupo3 pair, per distinct ClassificacaoMarketPlace. It is
            // described as the group name, a space, then the subgroup name, e.g. "Pizza" and
            // "Grande" give "Pizza Grande". PrecoValor is the lowest _CalcPrecoItem among items of
            // that pair on the platform, across all branches, and Plataforma echoes the requested
            // value.
            string consulta = @"SELECT	DISTINCT
                                    CAST(0 as bigint) AS Handle
                                    , CAST(0 as int) AS HandleTrade
		                            , Ite.HandleFilial AS HandleFilial
                                    , GR2.Handle AS HandleGrupo1
		                            , GR2.Handle AS HandleGrupo2
		                            , GR3.Handle AS HandleGrupo3
                                    , NULL AS HandleUnidade
                                    , NULL AS Codigo
                                    , '' AS Complemento
                                    , '' AS DescReduzida
                                    , '' AS DescLonga
                                    , GR2.Foto AS Foto
                                    , '' AS ComposicaoBarra
                                    , CAST(0 as Bit) AS NaoPermiteDesconto
                                    , '' AS DescricaoDif
                                    , '' AS Observacao
                                    , CAST(0 as Bit) AS Composicao
                                    , @plataforma AS Plataforma
		                            , GR2.Nome + ' ' + GR3.NOme AS Descricao
		                            , (SELECT MIN(dbo._CalcPrecoItem(Item.Handle, @plataforma)) FROM Item WHERE Item.HandleGrupo2 = GR2.Handle AND Item.HandleGrupo3 = GR3.Handle AND (Item.Plataforma  LIKE '%' + @plataforma + '%')) AS PrecoValor
                                    , CAST(0 AS NUMERIC) AS VendaValor
                                    , CAST(0 AS NUMERIC) AS VendaFrete
                                    , CAST(0 AS NUMERIC) AS CustoValor
                                    ,ite.ClassificacaoMarketPlace
                                FROM Item Ite
                                INNER JOIN Grupo2 GR2 ON GR2.Handle = ITE.HandleGrupo2
                                INNER JOIN Grupo3 GR3 ON GR3.Handle = ITE.HandleGrupo3
                                WHERE ITE.HandleFilial = " + filHandle + @"
                                AND (Ite.Plataforma LIKE '%' + @plataforma + '%')
                                AND COALESCE(GR2.PossuiComposicao, 0) = 1
                                AND (GR2.Plataforma LIKE '%' + @plataforma + '%')
                                AND (GR3.Plataforma LIKE '%' + @plataforma + '%')";
            // The query has no ORDER BY, so rows come back in no guaranteed order.
            var lista = _repositoryItem.GetContext().Database.SqlQuery<Item>(consulta, new SqlParameter("@plataforma", plataforma ?? string.Empty)).ToList();

            foreach (var item in lista)
            {
                var dataHoraAtual = DateTime.Now;
                var dataAtual = new DateTime(dataHoraAtual.Year, dataHoraAtual.Month, dataHoraAtual.Day);
                var horaAtual = new DateTime(1900, 1, 1, dataHoraAtual.Hour, dataHoraAtual.Minute, dataHoraAtual.Second);
                var diaSemana = dataHoraAtual.DayOfWeek;

                // Unlike the other two methods, the promotion's platform is not checked against
                // plataforma, so any of the three accepted platform values matches.
                var promocao = _repositoryPromocaoItem.Consultar(c => c.HandleItem == item.Handle && dataAtual >= c.DataInicio && dataAtual <= c.DataFim && horaAtual >= c.HoraInicio && horaAtual <= c.HoraFim && (c.Plataforma == "Cardápio" || c.Plataforma == "WhatsApp" || c.Plataforma == "Cardápio,WhatsApp") &&
                                                              ((diaSemana == DayOfWeek.Sunday && c.Domingo == true) ||
                                                              (diaSemana == DayOfWeek.Monday && c.Segunda == true) ||
                                                              (diaSemana == DayOfWeek.Tuesday && c.Terca == true) ||
                                                              (diaSemana == DayOfWeek.Wednesday && c.Quarta == true) ||
                                                              (diaSemana == DayOfWeek.Thursday && c.Quinta == true) ||
                                                              (diaSemana == DayOfWeek.Friday && c.Sexta == true) ||
                                                              (diaSemana == DayOfWeek.Saturday && c.Sabado == true)
                                                              )).FirstOrDefault();

                if (promocao != null)
                {
                    // Here the promotional value replaces PrecoValor itself rather than filling
                    // ValorPromocional.
                    item.PrecoValor = promocao.ValorPromocional;
                }
                else if (item.Handle != 0 && plataforma.Contains("Cardápio"))
                {
                    var sql = @"SELECT dbo._CalcPrecoItemCardapio(" + item.Handle + ", " + item.HandleFilial + ", " + filial.HandleTabela + ", " + filial.Preco + ")";

                    var itemArray = _repositoryItem.GetContext().Database.SqlQuery<decimal>(sql).ToList();
                    var precoItem = itemArray.FirstOrDefault();

                    item.PrecoValor = precoItem;
                }
            }

            return lista;
        }

    }


}
