/*
 * Maps PESSOAS rows. Each row has a caller-assigned Handle, a Codigo and an external code, names,
 * document and contact fields, and status flags stored either as byte? or as bool?. The inclusion
 * and alteration audit data is split into user, date and time columns. The StringLength values cap
 * each text field for data-annotation validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [ Table("PESSOAS") ]
    public class Pessoa : BaseEntity
    {
        [ Key ]
        [ Column("HANDLE") ]
        [ DatabaseGenerated(DatabaseGeneratedOption.None) ]
        public int Handle { get; set; }
        
        /// <summary>
        /// Codigo is a separate nullable number and is independent of the Handle key.
        /// </summary>
        [ Column("Codigo") ]
        public int? Codigo { get; set; }

        [ StringLength(10) ]
        [ Column("Codigo_Externo") ]
        public string CodigoExterno { get; set; }

        [ Column("Fil_Handle") ]
        public int? FilHandle { get; set; }

        [ StringLength(60) ]
        [ Column("Nome") ]
        public string Nome { get; set; }

        /// <summary>
        /// Tipo is limited to a single character.
        /// </summary>
        [ StringLength(1) ]
        [ Column("Tipo") ]
        public string Tipo { get; set; }

        /// <summary>
        /// IndCli, Contribuinte and ativo are byte?, so they accept null or any value from 0 to
        /// 255, and comparisons should not assume only 0 and 1.
        /// </summary>
        [ Column("IndCli") ]
        public byte? IndCli { get; set; }

        [ Column("Contribuinte") ]
        public byte? Contribuinte { get; set; }

        [ StringLength(60) ]
        [ Column("Apelido") ]
        public string Apelido { get; set; }

        [ StringLength(60) ]
        [ Column("Fantasia") ]
        public string Fantasia { get; set; }

        [ StringLength(25) ]
        [ Column("Contato") ]
        public string Contato { get; set; }

        [ StringLength(20) ]
        [ Column("CGC_CPF") ]
        public string CgcCpf { get; set; }

        [ StringLength(20) ]
        [ Column("insc") ]
        public string insc { get; set; }

        [ StringLength(20) ]
        [ Column("rg") ]
        public string rg { get; set; }

        /// <summary>
        /// Email maps only to the email_1 column.
        /// </summary>
        [ StringLength(180) ]
        [ Column("email_1") ]
        public string Email { get; set; }

        [ Column("ativo") ]
        public byte? ativo { get; set; }

        /// <summary>
        /// The user columns allow 10 characters. The date and the time of each event are stored in
        /// separate nullable columns.
        /// </summary>
        [ StringLength(10) ]
        [ Column("i_usu") ]
        public string UsuInc { get; set; }

        [ Column("i_data") ]
        public DateTime? DataInc { get; set; }
        
        [ Column("i_hora") ]
        public DateTime? HoraInc { get; set; }

        [ StringLength(10) ]
        [ Column("a_usu") ]
        public string UsuAlt { get; set; }

        [ Column("a_data") ]
        public DateTime? DataAlt { get; set; }

        [ Column("a_hora") ]
        public DateTime? HoraAlt { get; set; }

        /// <summary>
        /// Unlike the byte? flags above, these two are bool?, so null, true and false are their
        /// only states.
        /// </summary>
        [ Column("AutorizadoArmazenarDados") ]
        public bool? AutorizadoArmazenarDados { get; set; }

        [ Column("Anonimo") ]
        public bool? Anonimo { get; set; }
        
        public override string Tabela => "PESSOAS";
    }
}
