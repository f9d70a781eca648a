/*
 * Attribute that can be put on classes, constructors, fields, methods or properties, more than
 * once on the same target, and optionally stores a field name in FieldName.
 */
using System;

namespace Zalneren.Entity
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor |
 AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property,
 AllowMultiple = true)]
    public class CodigoAttribute : Attribute
    {
        public CodigoAttribute()
        {
        }

        public CodigoAttribute(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; set; }
    
    }
}
