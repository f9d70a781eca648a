/*
 * Maps FLUXO_GRG rows, each tying a flow entry to a management group: the Ped, Fin and Nta
 * handles, date, total, due date, account, origin, person and payee, insert and change audit
 * values for Ped and Fin, account handle, history and GRG handle. Each property names its column
 * and SQL type explicitly; the varchar columns carry no StringLength, so no length limit is set
 * here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Bi.Tabelas
{
    [Table("FLUXO_GRG")]
    public class GrupoGerencialFluxo : BaseEntity
    {

        public GrupoGerencialFluxo() { }

        [Column("PED_HANDLE", TypeName = "int")]
        public int PedHandle { get; set; }

        [Column("FIN_HANDLE", TypeName = "int")]
        public int FinHandle { get; set; }

        [Column("NTA_HANDLE", TypeName = "int")]
        public int NtaHandle { get; set; }

        /// <summary>
        /// Every DateTime here is non-nullable, so loading a row whose date column holds NULL fails
        /// in Entity Framework instead of giving null.
        /// </summary>
        [Column("DATA", TypeName = "datetime")]
        public DateTime Data { get; set; }

        [Column("TOTAL", TypeName = "numeric")]
        public decimal Total { get; set; }

        [Column("DATA_VENC", TypeName = "datetime")]
        public DateTime DataVencimento { get; set; }

        [Column("CONTA", TypeName = "varchar")]
        public string Conta { get; set; }

        [Column("ORIGEM", TypeName = "varchar")]
        public string Origem { get; set; }

        [Column("PES_HANDLE", TypeName = "int")]
        public int PesHandle { get; set; }

        [Column("FAVORECIDO", TypeName = "varchar")]
        public string Favorecido { get; set; }

        [Column("PED_I_DATA", TypeName = "datetime")]
        public DateTime PedIData { get; set; }

        [Column("FIN_I_DATA", TypeName = "datetime")]
        public DateTime FinIData { get; set; }

        [Column("PED_I_USU", TypeName = "varchar")]
        public string PedIUsu { get; set; }

        [Column("FIN_I_USU", TypeName = "varchar")]
        public string FinIUsu { get; set; }

        [Column("PED_A_DATA", TypeName = "datetime")]
        public DateTime PedAData { get; set; }

        [Column("FIN_A_DATA", TypeName = "datetime")]
        public DateTime FinAData { get; set; }

        [Column("PED_A_USU", TypeName = "varchar")]
        public string PedAUsu { get; set; }

        [Column("FIN_A_USU", TypeName = "varchar")]
        public string FinAUsu { get; set; }

        [Column("CTA_HANDLE", TypeName = "int")]
        public int CtaHandle { get; set; }

        [Column("HISTORICO", TypeName = "varchar")]
        public string Historico { get; set; }

        /// <summary>
        /// GrgHandle is a plain int with no navigation property or ForeignKey, so the group must be
        /// looked up separately.
        /// </summary>
        [Column("GRG_HANDLE", TypeName = "int")]
        public int GrgHandle { get; set; }

    }
}
