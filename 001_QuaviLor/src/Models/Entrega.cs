/*
 * Maps rows of the ENTREGAS table, holding an opening and a closing timestamp plus the user, date
 * and time of inclusion and of the last change. It does not override Tabela.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [ Table("ENTREGAS") ]
    public class Entrega : BaseEntity
    {
        [ Key ]
        [ Column("HANDLE") ]
        [ DatabaseGenerated(DatabaseGeneratedOption.Identity) ]
        public int Handle { get; set; }

        [ Column("DATAHORA_ABERTURA") ]
        public DateTime? DataAbertura { get; set; }

        [ Column("DATAHORA_FECHAMENTO") ]
        public DateTime? DataFechamento { get; set; }


        [ Column("I_USU") ]
        public string UsuarioInc { get; set; }

        /// <summary>
        /// Inclusion date and inclusion time are separate nullable columns, and nothing here keeps
        /// the two in step.
        /// </summary>
        [ Column("I_DATA") ]
        public DateTime? DataInc { get; set; }

        [ Column("I_HORA") ]
        public DateTime? HoraInc { get; set; }

        [ Column("A_USU") ]
        public string UsuarioAlt { get; set; }

        [ Column("A_DATA") ]
        public DateTime? DataAlt { get; set; }

        [ Column("A_HORA") ]
        public DateTime? HoraAlt { get; set; }
    }
}
