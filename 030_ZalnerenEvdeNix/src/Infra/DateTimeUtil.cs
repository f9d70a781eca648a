using System;

namespace Zalneren.Infra
{
    /// <summary>
    /// Date helpers of the backup program: a date without its time, a time without its date, and
    /// the "yyyy_MM" month key of the backup files.
    /// </summary>
    public static class DateTimeUtil
    {
        public static DateTime RemoveHoras(DateTime? value)
        {
            var _value = Convert.ToDateTime(value);
            return new DateTime(_value.Year, _value.Month, _value.Day, 0, 0, 0);
        }

        /// <summary>
        /// Keeps the time of day on the fixed date 1900-01-01.
        /// </summary>
        public static DateTime RemoveData(DateTime? value)
        {
            var _value = Convert.ToDateTime(value);
            return new DateTime(1900, 01, 01, _value.Hour, _value.Minute, _value.Second);
        }

        public static DateTime GetDataAtual()
        {
            return RemoveHoras(DateTime.Now);
        }

        public static DateTime GetDataHoraAtual()
        {
            return DateTime.Now;
        }

        public static string GetAno_Mes(DateTime data)
        {
            return data.ToString("yyyy_MM");
        }
    }

    /// <summary>
    /// The same date helpers under the name TaskBackup uses for the BackupLog row.
    /// </summary>
    public static class Util
    {
        public static DateTime RemoveHoras(DateTime? value)
        {
            return DateTimeUtil.RemoveHoras(value);
        }

        public static DateTime RemoveData(DateTime? value)
        {
            return DateTimeUtil.RemoveData(value);
        }
    }
}
