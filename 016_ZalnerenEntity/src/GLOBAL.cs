/*
 * One process-wide static list, null until some code assigns it.
 */
using System.Collections.Generic;

namespace Zalneren.Entity
{
    public class Global
    {
        public static List<FoodsConfigFilial> ListaFoodsConfigFilial { get; set; }
    }
}
