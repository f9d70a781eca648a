/*
 * Turns a relative date choice into a PeriodoDto with start and end dates, all taken from the
 * local clock through DateTime.Now. Weeks run Sunday to Saturday, using GetDayOfWeek's 0–6 count
 * of days since Sunday. Month choices run from day 1 to the month's last day. The rolling ranges
 * end on the last day of the current month. A choice with no case here, such as Especifico,
 * returns the DTO without either date assigned.
 */
using Zalneren.PedidoWhatsapp.Admin.Infra.Dto;
using System;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Enum
{
    public static class CalculaPeriodo
    {
        /// <summary>
        /// Returns how many days have passed since Sunday, which matches DayOfWeek's own numbering.
        /// </summary>
        private static int GetDayOfWeek(System.DayOfWeek dayOfWeek)
        {
            switch (dayOfWeek)
            {
                case DayOfWeek.Sunday:
                    return 0;
                case DayOfWeek.Monday:
                    return 1;
                case DayOfWeek.Tuesday:
                    return 2;
                case DayOfWeek.Wednesday:
                    return 3;
                case DayOfWeek.Thursday:
                    return 4;
                case DayOfWeek.Friday:
                    return 5;
                case DayOfWeek.Saturday:
                    return 6;
                default:
                    return 0;
            }
        }

        public static PeriodoDto GetPeriodo(TipoVencimentoEnum tipo)
        {
            var periodo = new PeriodoDto();

            switch (tipo)
            {
                case TipoVencimentoEnum.Ontem:
                    periodo.Inicial = DateTime.Now.AddDays(-1).Date;
                    periodo.Final = periodo.Inicial;
                    break;
                case TipoVencimentoEnum.Hoje:
                    periodo.Inicial = DateTime.Now.Date;
                    periodo.Final = periodo.Inicial;
                    break;
                case TipoVencimentoEnum.Amanha:
                    periodo.Inicial = DateTime.Now.AddDays(1).Date;
                    periodo.Final = periodo.Inicial;
                    break;
                case TipoVencimentoEnum.SemanaPassada:
                    // On a Wednesday the offset is 3, so going back 3 days lands on this week's
                    // Sunday, and a further -7 gives the previous Sunday; Final adds 6 days to
                    // reach that week's Saturday.
                    periodo.Inicial = DateTime.Now.AddDays(GetDayOfWeek(DateTime.Now.DayOfWeek) * -1).Date.AddDays(-7);
                    periodo.Final = periodo.Inicial.Value.AddDays(6).Date;
                    break;
                case TipoVencimentoEnum.EstaSemana:
                    periodo.Inicial = DateTime.Now.AddDays(GetDayOfWeek(DateTime.Now.DayOfWeek) * -1).Date;
                    periodo.Final = periodo.Inicial.Value.AddDays(6).Date;
                    break;
                case TipoVencimentoEnum.ProximaSemana:
                    periodo.Inicial = DateTime.Now.AddDays(GetDayOfWeek(DateTime.Now.DayOfWeek) * -1).Date.AddDays(7);
                    periodo.Final = periodo.Inicial.Value.AddDays(6).Date;
                    break;
                case TipoVencimentoEnum.MesPassado:
                    // AddMonths clamps the day, so 31 March gives 28 or 29 February; only its year
                    // and month are used below.
                    var delmes = DateTime.Now.AddMonths(-1).Date;
                    periodo.Inicial = new DateTime(delmes.Year, delmes.Month, 1);
                    // The first of the month plus one month, minus one day, is the month's last
                    // day. For example, the first of February in a leap year gives the first of
                    // March, then 29 February.
                    periodo.Final = periodo.Inicial.Value.AddMonths(1).AddDays(-1).Date;
                    break;
                case TipoVencimentoEnum.EsteMes:
                    var esteMes = DateTime.Now.Date;
                    periodo.Inicial = new DateTime(esteMes.Year, esteMes.Month, 1);
                    periodo.Final = periodo.Inicial.Value.AddMonths(1).AddDays(-1).Date;
                    break;
                case TipoVencimentoEnum.ProximoMes:
                    var proxMes = DateTime.Now.AddMonths(1).Date;
                    periodo.Inicial = new DateTime(proxMes.Year, proxMes.Month, 1);
                    periodo.Final = periodo.Inicial.Value.AddMonths(1).AddDays(-1).Date;
                    break;
                case TipoVencimentoEnum.Umtimos12Meses:
                    DateTime primeiroMesFinal = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, 1);
                    periodo.Final = primeiroMesFinal.AddMonths(1).AddDays(-1).Date;
                    // If the current month is May, Final is 31 May, and going back 11 months gives
                    // the previous June. Inicial becomes 1 June, so the range covers 12 whole
                    // months including the current one.
                    periodo.Inicial = new DateTime(periodo.Final.Value.AddMonths(-11).Year, periodo.Final.Value.AddMonths(-11).Month, 1);
                    break;
                case TipoVencimentoEnum.Umtimos3Meses:
                    DateTime primeiroMesFinalUlt3Meses = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, 1);
                    periodo.Final = primeiroMesFinalUlt3Meses.AddMonths(1).AddDays(-1).Date;
                    // With May as the current month, the range runs from 1 March to 31 May, three
                    // whole months.
                    periodo.Inicial = new DateTime(periodo.Final.Value.AddMonths(-2).Year, periodo.Final.Value.AddMonths(-2).Month, 1);
                    break;
            }

            return periodo;
        }
    }
}
