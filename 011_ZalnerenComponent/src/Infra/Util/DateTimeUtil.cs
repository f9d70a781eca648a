/*
 * Static helpers that format, truncate, combine and compare DateTime values. Several helpers build
 * strings in fixed day-first or ISO patterns. Some parse such strings back with
 * Convert.ToDateTime, which uses the current culture. Nullable overloads pass through
 * Convert.ToDateTime, so a null value turns into DateTime.MinValue.
 */
using System;

namespace Zalneren.Component.Infra.Util
{
    public static class DateTimeUtil
    {
        public static DateTime DateTimeFirstTime(DateTime value)
        {
            return new DateTime(value.Year, value.Month, value.Day, 0, 0, 0);
        }

        public static DateTime DateTimeLastTime(DateTime value)
        {
            // The result stops at 23:59:59 with zero milliseconds, so a time such as 23:59:59.500
            // on the same day falls after it.
            return new DateTime(value.Year, value.Month, value.Day, 23, 59, 59);
        }

        public static string DateTimeToSQLServer(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string DateTimeSQL(DateTime value)
        {
            return value.ToString("yyyy-MM-dd");
        }

        public static string DateTimeBackupBanco(DateTime value)
        {
            return value.ToString("yyyy_MM_dd_HHmm");
        }

        public static string DateTimeAnoDuasCasas(DateTime value)
        {
            return value.ToString("yyMMdd");
        }

        public static string DateTimeToStr(DateTime? value)
        {
            // A null argument becomes DateTime.MinValue, so it formats as "01/01/0001" and no
            // exception is thrown.
            return Convert.ToDateTime(value).ToString("dd/MM/yyyy");
        }

        public static DateTime RemoveHoras(this DateTime value)
        {
            // The cast to DateTime? is what selects the nullable overload; without it the call
            // would resolve to this method and recurse.
            return RemoveHoras((DateTime?)value);
        }

        public static DateTime RemoveHoras(this DateTime? value)
        {
            var _value = Convert.ToDateTime(value);
            return new DateTime(_value.Year, _value.Month, _value.Day, 0, 0, 0);
        }

        public static DateTime RemoveData(this DateTime? value)
        {
            var _value = Convert.ToDateTime(value);
            // The time of day is kept on a fixed 1900-01-01 date and milliseconds are dropped, so
            // times from different days compare by clock alone.
            return new DateTime(1900, 01, 01, _value.Hour, _value.Minute, _value.Second);
        }

        public static DateTime RemoveData(this DateTime value)
        {
            return RemoveData((DateTime?)value);
        }

        public static string GetDataInicial(int _mes)
        {
            if (_mes < 1 || _mes > 12)
            {
                throw new Exception("O mês passado por parâmetro não é válido");
            }
            var ano = DateTime.Now.Year.ToString();
            var mes = _mes < 10 ? $"0{_mes}" : _mes.ToString();
            // For example, 3 gives "01/03/" followed by the current four-digit year.
            return $"01/{mes}/{ano}";
        }

        public static string GetDataFinal(int _mes)
        {
            var ano = DateTime.Now.Year.ToString();
            var mes = _mes >= 10 ? _mes.ToString() : "0" + _mes.ToString();
            var referencia = mes + "/" + ano;
            // The month is not range-checked here, so values outside 1–12 fail inside DaysInMonth.
            // The string uses the current culture's default format, which includes the time part.
            return GetUltimaDataReferencia(referencia).ToString();
        }

        /// <summary>
        /// Expects "MM/yyyy": characters 0–1 are the month and 3–6 are the year. For "04/yyyy" it
        /// builds "30/04/yyyy", which parses correctly only under a day-first culture.
        /// </summary>
        public static DateTime GetUltimaDataReferencia(string referencia)
        {
            var mes = Convert.ToInt32(referencia.Substring(0, 2));
            var ano = Convert.ToInt32(referencia.Substring(3, 4));

            var diaUltimo = DateTime.DaysInMonth(ano, mes).ToString();
            return Convert.ToDateTime(diaUltimo + "/" + referencia);
        }

        public static DateTime DataNula()
        {
            return default(DateTime);
        }

        public static string TimeToStr(DateTime? value)
        {
            return Convert.ToDateTime(value).ToString("HH:mm:ss");
        }

        public static string DataComHora(DateTime value)
        {
            return value.ToString("dd/MM/yyyy HH:mm:ss");
        }

        public static string DateTimeReceita(DateTime value)
        {
            return value.ToString("yyyy-MM-ddTHH:mm:ss");
        }

        public static int GetMesesEntreDatas(DateTime dataInicial, DateTime dataFinal)
        {
            // Only the year and month fields count, so the 31st of one month to the 1st of the
            // next gives 1. The sign is dropped, so the order of the arguments does not matter.
            double dataRetorno = 12 * (dataInicial.Year - dataFinal.Year) + dataInicial.Month - dataFinal.Month;
            return Convert.ToInt32(Math.Abs(dataRetorno));
        }

        public static int GetDiasEntreDatas(DateTime dataInicial, DateTime dataFinal)
        {
            var timeSpanISo = dataFinal.Subtract(dataInicial);
            // Days truncates toward zero, so a 23-hour span gives 0. The result is negative when
            // dataFinal comes before dataInicial.
            return timeSpanISo.Days;
        }

        public static int GetMinutosEntreDatas(DateTime dataInicial, DateTime dataFinal)
        {
            // Convert.ToInt32 rounds to the nearest whole number, with halves going to the even
            // one, so 90.5 minutes becomes 90.
            return Convert.ToInt32((dataFinal - dataInicial).TotalMinutes);
        }

        public static string GetHoraMinutosEntreDatas(DateTime dataInicial, DateTime dataFinal)
        {
            var t = dataFinal - dataInicial;

            var result = "";
            // A day prefix appears only for positive whole days. For example, 1 day 2 h 5 min
            // gives "1:02:05", while 2 h 5 min gives "02:05".
            if (t.Days > 0)
                result += t.Days.ToString() + ":";

            result += (t.Hours < 10 ? ("0" + t.Hours.ToString()) : t.Hours.ToString()) + ":";
            result += t.Minutes < 10 ? ("0" + t.Minutes.ToString()) : t.Minutes.ToString();

            return result;
        }

        public static DateTime GetAddDataHora(DateTime data, DateTime hora)
        {
            // Only the time of day of hora, to whole seconds, is added to data. If data already
            // has a time, the two stack: 10:00 plus a 02:30 hora gives 12:30.
            return data.Add(TimeSpan.Parse(hora.ToString("HH:mm:ss")));
        }

        public static DateTime GetAddDataDias(DateTime data, double dias)
        {
            return data.AddDays(dias);
        }

        public static DateTime GetDataAtual()
        {
            return RemoveHoras(DateTime.Now);
        }

        public static DateTime GetHoraAtual()
        {
            return RemoveData(DateTime.Now);
        }

        public static DateTime GetDataHoraAtual()
        {
            return DateTime.Now;
        }

        public static string GetReferenciaAtual()
        {
            return DateTime.Now.ToString("MM/yyyy");
        }

        public static string GetAno_Mes(DateTime data)
        {
            return data.ToString("yyyy_MM");
        }

        public static bool GetDiaAniversario(DateTime data)
        {
            // The check compares day and month only, so any year matches today's day and month.
            return data.ToString("dd/MM") == GetDataAtual().ToString("dd/MM");
        }
    }
}
