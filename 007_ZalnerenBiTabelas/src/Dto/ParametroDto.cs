/*
 * Pairs a Parametro name with its Valor as strings, adds the inherited BaseEntity members, and has
 * no table or column attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Bi.Tabelas.Dto
{
    public class ParametroDto : BaseEntity
    {
        #region Atributos

        public string Parametro { get; set; }

        public string Valor { get; set; }

        #endregion Atributos

    }

}
