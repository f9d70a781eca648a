/*
 * Counts whole days from dtInicial to dtFinal, truncated toward zero: 36 hours gives 1, and minus
 * 36 hours gives -1.
 */
using System;

namespace Zalneren.Component.Boleto.Zalneren.Extensions
{
    public static class DateTimeExtension
    {
        public static long DiferencaEntreDatas(this DateTime dtInicial, DateTime dtFinal)
        {
            TimeSpan Diferenca = new TimeSpan(dtFinal.Ticks - dtInicial.Ticks);
            return Diferenca.Days;
        }
    }
}
