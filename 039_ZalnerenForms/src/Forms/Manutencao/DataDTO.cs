/*
 * Wraps one settable DateTime with no validation; if never set, it holds default(DateTime).
 */
using System;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class DataDTO
    {
        public DateTime Data { get; set; }
    }
}
