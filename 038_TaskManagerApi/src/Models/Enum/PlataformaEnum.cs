/*
 * Numeric platform codes. The values are explicit, so stored numbers stay the same if the members
 * are reordered.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using static System.Net.Mime.MediaTypeNames;

namespace TaskManager.Api.Models.Enum
{
    public enum PlataformaEnum
	{
        Nenhuma = 0,

        PedidoWhatsApp = 1,

        CardapioDigital = 2,

		Ambas = 3,

		SowZalneren = 4
	}
}
