namespace Zalneren.Component.Foods.Impressao.Model
{
    using System;

    /// <summary>
    /// Equality and hash use only Caminho, so destinations with the same path but different
    /// printers count as duplicates in sets and Distinct.
    /// </summary>
    public class DestinoImpressaoDto : IEquatable<DestinoImpressaoDto>
    {
        #region Construtores
        public DestinoImpressaoDto()
        {
        }

        public DestinoImpressaoDto(string caminho)
        {
            Caminho = caminho;
        }

        /// <summary>
        /// Construtor para instanciar com campos específicos.
        /// </summary>
        public DestinoImpressaoDto(string caminho, string nomeImpressora)
        {
            Caminho = caminho;
            NomeImpressora = nomeImpressora;
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Caminho da localidade DestinoImpressao
        /// </summary>
        public string Caminho { get; set; }

        /// <summary>
		/// NomeImpressora de cada item
		/// </summary>
		public string NomeImpressora { get; set; }

		/// <summary>
		/// Handle impressora (p Label)
		/// </summary>
		public int ImpressoraHandle { get; set; }
		#endregion

		public bool Equals(DestinoImpressaoDto other)
        {
            // Check whether the compared object is null.
            if (other is null) return false;

            // Check whether the compared object references the same data.
            if (ReferenceEquals(this, other)) return true;

            // Check whether the paths are equal.
            return string.Equals(Caminho, other.Caminho);
        }


        // If Equals() returns true for a pair of objects
        // then GetHashCode() must return the same value for these objects.
        public override int GetHashCode()
        {
            // Get hash code for the Caminho field if it is not null.
            int hashCaminho = Caminho?.GetHashCode() ?? 0;

            return hashCaminho;
        }
    }
}
