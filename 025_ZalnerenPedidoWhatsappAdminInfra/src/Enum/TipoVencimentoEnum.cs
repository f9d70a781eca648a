/*
 * Relative due-date ranges, resolved into dates by CalculaPeriodo.GetPeriodo. Values are implicit,
 * so Ontem is 0 and each later member is one higher. Each Description starts with a numeric
 * prefix.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Enum
{
    public enum TipoVencimentoEnum
    {
        [Description("00-Ontem")]
        Ontem,

        [Description("01-Hoje")]
        Hoje,

        [Description("02-Amanhã")]
        Amanha,

        [Description("03-Semana Passada")]
        SemanaPassada,

        [Description("04-Esta Semana")]
        EstaSemana,

        [Description("05-Próxima Semana")]
        ProximaSemana,

        [Description("06-Mês Passado")]
        MesPassado,

        [Description("07-Este Mês")]
        EsteMes,

        [Description("08-Próximo Mês")]
        ProximoMes,

        /// <summary>
        /// GetPeriodo has no case for this member, so its period comes back with no dates set.
        /// </summary>
        [Description("09-Específico")]
        Especifico,

        [Description("10-Últimos 12 meses")]
        Umtimos12Meses,

        [Description("3-Últimos 3 meses")]
        Umtimos3Meses,
    }
}
