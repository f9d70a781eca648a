namespace Zalneren.Componentes.eDoc.Infra
{
    using System;

    public static class DateTimeExtension
    {
        public static string ToUtcFuso(this DateTime date)
        {
            // Offset is written with its sign as "-03:00" or "+03:00",
            // and the time is written without milliseconds.
            var offset = TimeZone.CurrentTimeZone.GetUtcOffset(date);
            var fuso = (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString(@"hh\:mm");
            var dateFormat = date.ToString("yyyy-MM-ddTHH:mm:ss") + fuso;
            return dateFormat;
        }
    }
}
