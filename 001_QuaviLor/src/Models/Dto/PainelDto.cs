/*
 * One panel row: number, name, idle time as text plus an idle flag, whether the bill was asked
 * for, a nullable last change time, status and people count.
 */
namespace QuaviLor.Models.Dto
{
    using System;

    public class PainelDto
    {
        public string Numero { get; set; }

        public string Nome { get; set; }

        public string TempoInatividade { get; set; }

        public bool SolicitouConta { get; set; }

        public DateTime? HorarioUltimaAlteracao { get; set; }

        public bool Inatividade { get; set; }

        public string Status { get; set; }

        public int NumeroMesa { get; set; }

        public int QuantidadePessoas { get; set; }
        public int GpeHandle { get; set; }
    }
}
