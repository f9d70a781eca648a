/*
 * Manages menu items and modules: lookups by handle, classification prefix and name, plus switches
 * that activate or deactivate items and modules. Reads go through EntityManagerBLL and writes
 * through EntityManagerNHibernate. The item update and the module-driven resync each run in one
 * transaction that rolls back and rethrows on failure. The list lookups return null rather than an
 * empty list, so callers must check for null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Util;
using Zalneren.Entity;
using Zalneren.DAL;

namespace Zalneren.BLL
{
    public class MenuItemBLL
    {
        public Menuitem LoadMenuItem(int handle)
        {
            return new EntityManagerNHibernate().Load<Menuitem>(handle); 
        }

        public IList<Menuitem> MenuItemPorClassificacao(string classificacao)
        {
            // Prefix match: classification "01" also selects "01.02" and "010".
            List<Menuitem> lista = new EntityManagerBLL().Consultar<Menuitem>(x => x.Classificacao.StartsWith(classificacao)).ToList();
            if (lista.Count > 0)
                return lista;
            else
                return null;
        }

        public void AtivarInativarItensMenu(IList<Menuitem> lista, Boolean opcao)
        {
            IEntityManager manager = new EntityManagerNHibernate();
            try
            {
                manager.BeginTransaction();
                foreach (Menuitem item in lista)
                {
                    // Ativo is set on the passed objects before the update, so after a rollback
                    // the in-memory items still carry the new value.
                    item.Ativo = opcao;
                    manager.Update(item, item.Handle);
                }
                manager.CommitTransaction();
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                throw ex;
            }
        } 

        public Modulo getModuloPorNome(string nomeModulo)
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            List<Modulo> lista = manager.Consultar<Modulo>(x => x.Nome == nomeModulo).ToList();
            // Exact name match; the first match wins, and null means no module has that name.
            return lista.Count > 0 ? lista[0] : null;
        }

        public IList<Modulo> getListaModulos()
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            // The Handle > 0 filter keeps every module with a positive handle, sorted by name.
            List<Modulo> lista = manager.Consultar<Modulo>(x => x.Handle > 0).OrderBy(x => x.Nome).ToList();
            if (lista.Count > 0)
                return lista;
            else
                return null;
        }

        public IList<Modulo> getListaModulosLiberados()
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            List<Modulo> lista = manager.Consultar<Modulo>(x => x.Liberado == true).OrderBy(x => x.Nome).ToList();           
            if (lista.Count > 0)
                return lista;
            else
                return null;
        }

        public void AtivarInativarModulo(String nomeModulo, Boolean opcao)
        {
            IEntityManager manager = new EntityManagerNHibernate();
            Modulo modulo = getModuloPorNome(nomeModulo);           
            // The name must belong to an existing module, since getModuloPorNome returns null when
            // none matches.
            modulo.Ativo = opcao;
            manager.UpdateAutoTransaction(modulo, modulo.Handle);
        }

        public void AtivarInativarItensMenuPorModulo()
        {
            IEntityManager manager = new EntityManagerNHibernate();
            try
            {
                manager.BeginTransaction();
                // Order matters: every item is first switched off, then only items linked through
                // MODULO_MENUITEM to an active module are switched back on. An item linked to both
                // an active and an inactive module ends active, while one linked only to inactive
                // modules, or to none, stays off.
                manager.NativeQuery("UPDATE MENUITEM SET ATIVO = 0 WHERE ATIVO = 1");
                manager.NativeQuery("UPDATE MENUITEM SET ATIVO = 1 WHERE HANDLE IN(SELECT   MMI.HMENUITEM FROM MODULO_MENUITEM MMI INNER JOIN MODULO MDO ON MDO.HANDLE = MMI.HMODULO WHERE   MDO.ATIVO = 1)");
                // Favorites pointing at items outside every active module are removed, matching
                // the items left inactive above; all three statements commit together or not at
                // all.
                manager.NativeQuery("DELETE FROM FAVORITOS WHERE HANDLE_MENU_ITEM NOT IN(SELECT   MMI.HMENUITEM FROM MODULO_MENUITEM MMI INNER JOIN MODULO MDO ON MDO.HANDLE = MMI.HMODULO WHERE   MDO.ATIVO = 1)");
                manager.CommitTransaction();
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                throw ex;
            }
        }

        public IList<FastModulos> getListaFastModulos()
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            List<FastModulos> lista = manager.Consultar<FastModulos>(x => x.Handle > 0).OrderBy(x => x.NomeModulo).ToList();
            if (lista.Count > 0)
                return lista;
            else
                return null;
        }
    }
}
