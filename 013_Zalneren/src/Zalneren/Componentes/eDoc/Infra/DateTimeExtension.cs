namespace Zalneren.Componentes.eDoc.Infra
{
    using System;

    public static class DateTimeExtension
    {
        public static string ToUtcFuso(this DateTime date)
        {
            // Offset text such as "-03:00:00" is cut to "-03:00". A positive offset has no sign,
            // so it prints "03:00", and the time is written without milliseconds.
            var fuso = TimeZone.CurrentTimeZone.GetUtcOffset(date).ToString().Substring(0, 6);
            var dateFormat = date.ToString("yyyy-MM-ddTHH:mm:ss") + fuso;
            return dateFormat;
        }
    }
}
