/*
 * Turns a SortOrder into the lowercase text "asc" or "desc".
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public static class SortOrderExtensions
    {

        /// <summary>
        /// Convert SortOrder para string.
        /// </summary>
        /// <param name="sort">Enum SortOrder.</param>
        /// <returns>extensao Sort order.</returns>
        public static string ToSpanString(this SortOrder sort)
        {
            string sortOrder;
            switch (sort)
            {
                case SortOrder.Asc:
                    sortOrder = "asc";
                    break;
                case SortOrder.Desc:
                    sortOrder = "desc";
                    break;
                // Any value other than Asc and Desc yields "asc", so the result is always one of
                // the two strings.
                default:
                    sortOrder = "asc";
                    break;
            }

            return sortOrder;
        }

    }
}
