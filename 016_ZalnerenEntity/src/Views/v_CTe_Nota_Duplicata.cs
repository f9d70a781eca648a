using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota_Duplicata view (named query "v_CTe_Nota_Duplicata"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota_Duplicata
    {
        public virtual int Numero { get; set; }
        public virtual DateTime Vencimento { get; set; }
        public virtual decimal Valor { get; set; }

        public v_CTe_Nota_Duplicata(int numero, DateTime vencimento, decimal valor)
        {
            this.Numero = numero;
            this.Vencimento = vencimento;
            this.Valor = valor;
        }
    }
}
