/*
 * Maps HorarioFuncionamento, with one row per Filial and weekday holding nullable opening and
 * closing times and an active flag. Abre and Fecha carry the Hora marker attribute. GetDiaSemana
 * turns the stored weekday number into a Portuguese day name for display.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("HorarioFuncionamento")]
    public class HorarioFuncionamento : BaseEntity
    {
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        /// <summary>
        /// DiaSemana counts from 0 for Domingo to 6 for Sabado, the same order as System.DayOfWeek.
        /// </summary>
        [Column("DiaSemana")]
        public int? DiaSemana { get; set; }

        /// <summary>
        /// Abre and Fecha are full DateTime values even though they are marked with Hora, so a date
        /// part is stored with each time.
        /// </summary>
        [Column("Abre")]
        [Hora]
        public DateTime? Abre { get; set; }

        [Column("Fecha")]
        [Hora]
        public DateTime? Fecha { get; set; }

        [Column("Ativo")]
        public bool? Ativo { get; set; }

        [NotMapped]
        public string GetDiaSemana
        {
            get
            {
                string retorno = "";
                // A null DiaSemana returns the empty string. A value outside 0 to 6 matches no
                // case and also returns the empty string set at the start, so 7 gives "".
                if (DiaSemana != null)
                {
                    switch (DiaSemana)
                    {
                        case 0:
                            retorno = "Domingo";
                            break;
                        case 1:
                            retorno = "Segunda-Feira";
                            break;
                        case 2:
                            retorno = "Terça-Feira";
                            break;
                        case 3:
                            retorno = "Quarta-Feira";
                            break;
                        case 4:
                            retorno = "Quinta-Feira";
                            break;
                        case 5:
                            retorno = "Sexta-Feira";
                            break;
                        case 6:
                            retorno = "Sabado";
                            break;
                    }
                }
                else
                {
                    retorno = "";
                }

                return retorno;
            }
        }
        
        /// <summary>
        /// Lookup is the Handle alone, with no weekday or times.
        /// </summary>
        [NotMapped]
        public virtual string Lookup => $"{Handle}";
        public override string ToString()
        {
            return Lookup;
        }
    }
}
