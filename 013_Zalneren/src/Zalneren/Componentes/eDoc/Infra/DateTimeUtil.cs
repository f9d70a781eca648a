/*
 * Helpers that build, strip and format DateTime values as strings for SQL, file names, display and
 * tax-service fields, and measure gaps between two dates. The month helpers work on the current
 * year, and GetDataFinal hands a "MM/yyyy" string to GetUltimaDataReferencia to find the month's
 * last day. Values built with new DateTime have Kind Unspecified.
 */
using System;

namespace Zalneren.Componentes.eDoc.Infra
{
    public static class DateTimeUtil
    {
        public static DateTime DateTimeFirstTime(DateTime value)
        {
            // Starts at midnight, 00:00:00, so a value at exactly midnight
            // falls inside the range.
            var data = new DateTime(value.Year, value.Month, value.Day, 0, 0, 0);
            return data;
        }

        public static DateTime DateTimeLastTime(DateTime value)
        {
            // Milliseconds are zero, so a value at 23:59:59.5 falls after this upper bound.
            var data = new DateTime(value.Year, value.Month, value.Day, 23, 59, 59);
            return data;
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
            // A null value becomes DateTime.MinValue through Convert.ToDateTime rather than
            // throwing; the '/' in the pattern is written as the current culture's date separator.
            return Convert.ToDateTime(value).ToString("dd/MM/yyyy");
        }

        public static DateTime RemoveHoras(DateTime? value)
        {
            // Null input also yields DateTime.MinValue here.
            DateTime dtAux = Convert.ToDateTime(value);
            return new DateTime(dtAux.Year, dtAux.Month, dtAux.Day, 0, 0, 0);
        }

        public static DateTime RemoveData(DateTime? value)
        {
            DateTime dtAux = Convert.ToDateTime(value);
            // Fixing every result to one base date lets times of day be compared regardless of
            // their original dates; milliseconds are dropped.
            return new DateTime(1900, 01, 01, dtAux.Hour, dtAux.Minute, dtAux.Second);
        }

        /// <summary>
        /// Revolve o primeiro dia do mês baseado no mês informado
        /// O ano será tomado de acordo com a data atual do sistema
        /// </summary>
        public static string GetDataInicial(int _mes)
        {
            // The month is zero-padded, so 3 gives "01/03/" followed by the current year; anything
            // outside 1 to 12 throws.
            if (_mes >= 1 && _mes <= 12)
            {
                string mes;
                string ano = DateTime.Now.Year.ToString();

                if (_mes < 10)
                {
                    mes = string.Format("0{0}", _mes);
                }
                else
                {
                    mes = _mes.ToString();
                }

                return string.Format("01/{0}/{1}", mes, ano);
            }
            else
            {
                throw new Exception("O mês passado por parâmetro não é válido");
            }
        }

        public static string GetDataFinal(int _mes)
        {
            string ano = DateTime.Now.Year.ToString();
            // There is no range check here: month 13 or 0 makes DaysInMonth throw inside
            // GetUltimaDataReferencia.
            string mes = _mes >= 10 ? _mes.ToString() : "0" + _mes.ToString();
            string ref1 = mes + "/" + ano;
            // The result uses DateTime's default ToString for the current culture, so it includes
            // a time part.
            return DateTimeUtil.GetUltimaDataReferencia(ref1).ToString();
        }

        public static DateTime GetUltimaDataReferencia(string referencia)
        {
            // Expects exactly "MM/yyyy": characters 0–1 are the month and characters 3–6 the year.
            int mmAux = Convert.ToInt32(referencia.Substring(0, 2));
            int aaAux = Convert.ToInt32(referencia.Substring(3, 4));

            string dia = DateTime.DaysInMonth(aaAux, mmAux).ToString();

            // For April, DaysInMonth gives 30 and the string parsed is "30/04/yyyy"; the parse
            // follows the current culture, which must read the day first.
            return Convert.ToDateTime(dia + "/" + referencia);
        }

        public static DateTime DataNula()
        {
            // The default DateTime equals DateTime.MinValue.
            return new DateTime();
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
            // Only calendar months are counted, and days are ignored: Jan 31 to Feb 1 gives 1, and
            // Jan 1 to Jan 31 gives 0; Math.Abs makes argument order irrelevant.
            double meses = (12 * (dataInicial.Year - dataFinal.Year) + (dataInicial.Month - dataFinal.Month));
            return Convert.ToInt32(Math.Abs(meses));
        }

        public static int GetDiasEntreDatas(DateTime dataInicial, DateTime dataFinal)
        {
            // Counts whole days, truncated, negative when dataFinal is earlier; 23 hours gives 0.
            return dataFinal.Subtract(dataInicial).Days;
        }

        public static int GetMinutosEntreDatas(DateTime dataInicial, DateTime dataFinal)
        {
            // Convert.ToInt32 rounds half to even: 90 seconds (1.5) gives 2, and 150 seconds (2.5)
            // also gives 2.
            return Convert.ToInt32((dataFinal - dataInicial).TotalMinutes);
        }

        public static string GetHoraMinutosEntreDatas(DateTime dataInicial, DateTime dataFinal)
        {
            TimeSpan resultado = dataFinal - dataInicial;
            string tempoFormatado = "";

            // Days appear only when positive and seconds are dropped: 1 day 2 h 5 min gives
            // "1:02:05", and 2 h 5 min gives "02:05".
            if (resultado.Days > 0)
                tempoFormatado += resultado.Days.ToString() + ":";

            tempoFormatado += (resultado.Hours < 10 ? "0" + resultado.Hours.ToString() : resultado.Hours.ToString()) + ":";
            tempoFormatado += resultado.Minutes < 10 ? "0" + resultado.Minutes.ToString() : resultado.Minutes.ToString();

            return tempoFormatado;
        }

        public static DateTime GetAddDataHora(DateTime data, DateTime hora)
        {
            // The time of day in hora, to whole seconds, is added to data as it stands, so data
            // should be at midnight; 00:00 plus 14:30:15 gives 14:30:15.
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
            // Compares only day and month, so the year is ignored; a Feb 29 value matches only in
            // leap years.
            return data.ToString("dd/MM") == GetDataAtual().ToString("dd/MM");
        }
    }

}
