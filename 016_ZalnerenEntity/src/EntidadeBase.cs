using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Base of the screen-side entities (EntidadeTabelaPreco and the like): keeps the user that
    /// created the object.
    /// </summary>
    [Serializable]
    public abstract class EntidadeBase<T> where T : EntidadeBase<T>
    {
        public EntidadeUsuario CurrentUser { get; set; }

        protected EntidadeBase() { }

        protected EntidadeBase(EntidadeUsuario currentUser)
        {
            CurrentUser = currentUser;
        }
    }

    /// <summary>
    /// The database user an entity is created for.
    /// </summary>
    [Serializable]
    public class EntidadeUsuario
    {
    }
}
