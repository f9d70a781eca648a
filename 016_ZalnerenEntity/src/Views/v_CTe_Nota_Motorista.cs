using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota_Motorista view (named query "v_CTe_Nota_Motorista"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota_Motorista
    {
        public virtual string NomeMotorista { get; set; }
        public virtual string CpfMotorista { get; set; }

        public v_CTe_Nota_Motorista(string nomeMotorista, string cpfMotorista)
        {
            this.NomeMotorista = nomeMotorista;
            this.CpfMotorista = cpfMotorista;
        }
    }
}
