/*
 * Plain container, not marked Serializable, that groups one Perfil with a list of Direito and a
 * list of Tela. Both lists start null, and their setters replace the list reference rather than
 * copying items.
 */
using System.Collections.Generic;

namespace Zalneren.Entity
{
    public class PerfilDTO
    {
        #region Atributos 

		private Perfil perfil;
		private IList<Direito> direitos;
		private IList<Tela> telas;
		#endregion

        #region Propriedades

		public Perfil Perfil {
			get { return perfil; }
			set { this.perfil = value; }
		}

		public IList<Direito> Direitos {
			get { return direitos; }
			set { this.direitos = value; }
		}

		public IList<Tela> Telas
        {
			get { return this.telas; }
			set { this.telas = value; }
		}

        #endregion
    }
}
