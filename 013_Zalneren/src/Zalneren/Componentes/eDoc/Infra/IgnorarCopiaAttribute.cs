using System;

namespace Zalneren.Componentes.eDoc.Infra
{
    /// <summary>
    /// Marker read by Ferramenta.CopiaPropriedades: a property carrying it on either the source or
    /// target type is never copied.
    /// </summary>
    public class IgnorarCopiaAttribute : Attribute
    {
        public IgnorarCopiaAttribute()
        {
            //This attribute has not extra code
        }
    }
}
