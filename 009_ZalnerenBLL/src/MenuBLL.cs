/*
 * Loads menus and the active items of a menu through an entity manager that each instance creates
 * for itself, with both item queries ordered by Classificacao; the per-user overload also drops
 * any item linked to that user.
 */
using NHibernate.Criterion;
using Zalneren.DAL;
using Zalneren.Entity;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.BLL
{
    public class MenuBLL
    {
        private IEntityManager entityManager = new EntityManagerNHibernate();

        public IList<Menu> List()
        {
            return this.entityManager.List<Menu>();
        }

        public IList<Menuitem> ListMenuItem(Menu menu)
        {
            return this.entityManager.List<Menuitem>(new[] { Restrictions.Eq("Ativo", true), Restrictions.Eq("Hmenu", menu) }, new[] { "Classificacao" });
        }

        public IList<Menuitem> ListMenuItem(Menu menu, int handleUsuario)
        {
            var listaMenuItemUsuario = this.entityManager.Consultar<Menuitemusuario>(c => c.Usuario.Handle == handleUsuario).ToList();
            var listaMenuItem = this.entityManager.Consultar<Menuitem>(c => c.Hmenu.Handle == menu.Handle && c.Ativo == true).ToList();

            // An item is excluded when any Menuitemusuario row for the user points to it, so a
            // user with no rows gets every active item.
            var resultado = listaMenuItem.Where(w => !listaMenuItemUsuario.Any(a => a.Menuitem.Handle == w.Handle));

            return resultado.OrderBy(o => o.Classificacao).ToList();
        }
    }
}
