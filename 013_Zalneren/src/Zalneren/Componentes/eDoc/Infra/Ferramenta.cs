/*
 * Copies public instance property values from one object to another by reflection, matching
 * properties by exact, case-sensitive name, so the two objects can be of unrelated types.
 */
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Enum;
using System;
using System.Linq;
using System.Reflection;

namespace Zalneren.Componentes.eDoc.Infra
{
    public static class Ferramenta
    {
        /// <summary>
        /// Returns objDestino with matching properties overwritten. A property is skipped when the
        /// destination has none of that name, when either side carries IgnorarCopiaAttribute, or
        /// when the source value is null, so destination values survive null sources. A null
        /// objOrigem returns null and leaves the destination untouched. Matched properties must be
        /// writable and of assignable types, or SetValue throws.
        /// </summary>
        public static object CopiaPropriedades(object objOrigem, object objDestino)
        {

            if (objOrigem != null)
            {
                var typeOrigem = objOrigem.GetType();
                var typeDestino = objDestino.GetType();
                PropertyInfo[] origem = typeOrigem.GetProperties(BindingFlags.Instance | BindingFlags.Public);
                PropertyInfo[] destino = typeDestino.GetProperties(BindingFlags.Instance | BindingFlags.Public);

                foreach (var propriedade in origem)
                {
                    PropertyInfo propSource = destino.Where(w => w.Name.Equals(propriedade.Name)).FirstOrDefault();
                    if (propSource == null)
                    {
                        continue;
                    }

                    var attrPropDestino = propriedade.GetCustomAttributes(typeof(IgnorarCopiaAttribute), true).FirstOrDefault();
                    if (attrPropDestino != null)
                    {
                        continue;
                    }

                    var attrPropSource = propSource.GetCustomAttributes(typeof(IgnorarCopiaAttribute), true).FirstOrDefault();
                    if (attrPropSource != null)
                    {
                        continue;
                    }

                    var value = propriedade.GetValue(objOrigem, null);
                    if (value == null)

                    {
                        continue;
                    }

                    propSource.SetValue(objDestino, value, null);
                }

            }
            else
            {
                objDestino = null;
            }

            return objDestino;

        }
    }
}
