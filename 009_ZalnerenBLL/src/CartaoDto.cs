/*
 * Holds a single integer Cartao property with no behavior.
 */
using NHibernate;
using NHibernate.Criterion;
using Zalneren.Entity;
using Zalneren.DAL;
using System.Windows.Forms;

namespace Zalneren.BLL
{
    public class CartaoDto
    {
        public int Cartao { get; set; }
    }
}
