/*
 * Maps a Width value to Bootstrap grid column classes. Every width spans the full row on
 * extra-small screens. Widths One to Eleven take half the row on small screens and that many of
 * the 12 columns on medium and large screens, while Twelve takes the full row at every size.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public static class WidthExtensions
    {
        public static string ToSpanString(this Width width)
        {
            string size;
            switch (width)
            {
                // For example, Width.Four gives "col-xs-12 col-sm-6 col-md-4 col-lg-4", a third of
                // the row on medium and large screens.
                case Width.One:
                    size = "col-xs-12 col-sm-6 col-md-1 col-lg-1";

                    break;
                case Width.Two:
                    size = "col-xs-12 col-sm-6 col-md-2 col-lg-2";
                    break;
                case Width.Three:
                    size = "col-xs-12 col-sm-6 col-md-3 col-lg-3";
                    break;
                case Width.Four:
                    size = "col-xs-12 col-sm-6 col-md-4 col-lg-4";
                    break;
                case Width.Five:
                    size = "col-xs-12 col-sm-6 col-md-5 col-lg-5";
                    break;
                case Width.Six:
                    size = "col-xs-12 col-sm-6 col-md-6 col-lg-6";
                    break;
                case Width.Seven:
                    size = "col-xs-12 col-sm-6 col-md-7 col-lg-7";
                    break;
                case Width.Eight:
                    size = "col-xs-12 col-sm-6 col-md-8 col-lg-8";
                    break;
                case Width.Nine:
                    size = "col-xs-12 col-sm-6 col-md-9 col-lg-9";
                    break;
                case Width.Ten:
                    size = "col-xs-12 col-sm-6 col-md-10 col-lg-10";
                    break;
                case Width.Eleven:
                    size = "col-xs-12 col-sm-6 col-md-11 col-lg-11";
                    break;
                case Width.Twelve:
                    size = "col-xs-12 col-sm-12 col-md-12 col-lg-12";
                    break;
                // Any value outside One to Twelve gets the same classes as Two.
                default:
                    size = "col-xs-12 col-sm-6 col-md-2 col-lg-2";
                    break;
            }

            return size;
        }
    }
}
