/*
 * Marks a property as a lookup column, optionally with a CSS class string kept in Classe, e.g.
 * "hidden-xs".
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [AttributeUsage(AttributeTargets.Property)]
    public class EhLookup : Attribute
    {
        /// <summary>
        /// Leaves Classe null.
        /// </summary>
        public EhLookup()
        {

        }

        public EhLookup(string classe)
        {
            this.Classe = classe;
        }

        public string Classe { get; set; }
    }
}
