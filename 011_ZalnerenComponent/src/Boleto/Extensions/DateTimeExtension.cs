/*
 * Counts whole days from dtInicial to dtFinal, truncating toward zero: 1.9 days gives 1, and a
 * later start gives a negative count.
 */
using System;

namespace Zalneren.Component.Boleto.Extensions
{
    public static class DateTimeExtension
    {
        public static long DiferencaEntreDatas(this DateTime dtInicial, DateTime dtFinal)
        {
            var intervalo = new TimeSpan(dtFinal.Ticks - dtInicial.Ticks);
            return intervalo.Days;
        }
    }
}
