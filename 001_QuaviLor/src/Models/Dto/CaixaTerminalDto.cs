/*
 * Holds a terminal record with opening and closing user and time; both times are non-nullable, so
 * an unset one reads as DateTime.MinValue.
 */
namespace QuaviLor.Models.Dto
{
    using System;

    public class CaixaTerminalDto
    {
        public int Handle { get; set; }

        public string Nome_Maquina { get; set; }
        public string Usu_abertura { get; set; }

        public DateTime Data_Hora_Abertura { get; set; }

        public DateTime Data_Hora_Fechamento { get; set; }


        public string Usu_Fechamento { get; set; }
        public int HandleFilial { get; set; }
    }
}
