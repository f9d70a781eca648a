using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_RetornarPendenciasPessoa
    {
        /// <summary>The columns of the result row, in order.</summary>
        public f_RetornarPendenciasPessoa(decimal totalContasAbertas, decimal contasVencidas, decimal diferenca, string financeiro, decimal limiteCredPessoa, decimal totalPedidosAbertos, decimal valorAtraso, string motivoBloqueio)
        {
            TotalContasAbertas = totalContasAbertas;
            ContasVencidas = contasVencidas;
            Diferenca = diferenca;
            Financeiro = financeiro;
            LimiteCredPessoa = limiteCredPessoa;
            TotalPedidosAbertos = totalPedidosAbertos;
            ValorAtraso = valorAtraso;
            MotivoBloqueio = motivoBloqueio;
        }

        public f_RetornarPendenciasPessoa()
        {
        }

        public virtual decimal TotalContasAbertas { get; set; }
        public virtual decimal ContasVencidas { get; set; }
        public virtual decimal Diferenca { get; set; }
        public virtual string Financeiro { get; set; }
        public virtual decimal LimiteCredPessoa { get; set; }
        public virtual decimal TotalPedidosAbertos { get; set; }
        public virtual decimal ValorAtraso { get; set; }
        public virtual string MotivoBloqueio { get; set; }
    }
}
