using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota_Seguro view (named query "v_CTe_Nota_Seguro"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota_Seguro
    {
        public virtual int ResponsavelSeguroCarga { get; set; }
        public virtual string NomeSeguradora { get; set; }
        public virtual string NumeroApolice { get; set; }
        public virtual string NumeroAverbacao { get; set; }
        public virtual decimal ValorCargaAverbacao { get; set; }

        public v_CTe_Nota_Seguro(int responsavelSeguroCarga, string nomeSeguradora, string numeroApolice, string numeroAverbacao, decimal valorCargaAverbacao)
        {
            this.ResponsavelSeguroCarga = responsavelSeguroCarga;
            this.NomeSeguradora = nomeSeguradora;
            this.NumeroApolice = numeroApolice;
            this.NumeroAverbacao = numeroAverbacao;
            this.ValorCargaAverbacao = valorCargaAverbacao;
        }
    }
}
