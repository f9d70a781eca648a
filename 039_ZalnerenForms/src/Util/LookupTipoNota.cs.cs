/*
 * Resolves the text or selection of a DevExpress ComboBoxEdit into a Tiponota entity, with each
 * public method applying its own set of NHibernate criteria. Every method follows the same path.
 * An item already selected in the combo is returned directly. Otherwise the text before the first
 * '|' is tried as a handle, then the whole text is tried as a description match, and the combo's
 * items are rebuilt from the hits. A single hit is returned at once, while zero or several hits
 * clear the text and open the popup, so the caller gets null and must call again after the user
 * picks an item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nucleo.Forms.Util;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.BLL;
using NHibernate.Criterion;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// The methods differ only in the restrictions added to the handle query and the description
    /// query, so a change to the shared flow has to be repeated in every method below.
    /// </summary>
    public class LookupTipoNota : LookupBase
    {
        /// <summary>
        /// Property name used in the Like criterion of each description search; NHibernate resolves
        /// criteria by mapped property name, so it must match the Tiponota property.
        /// </summary>
        public const string DESCRICAO = "Descricao";
        /// <summary>
        /// Property name used in the first query of each method, where the number typed before any
        /// '|' is compared with the entity identifier.
        /// </summary>
        public const string HANDLE = "Handle";

        /// <summary>
        /// Lookup Tipo Nota
        /// </summary>
        /// <typeparam name="T">Classe</typeparam>
        /// <param name="edit">Lookup </param>
        /// <param name="displayMember">Campo que será mostrado</param>
        /// <returns>Entity relacionada, caso apenas um resultado for retornado, o mesmo será automaticamente selecionado</returns>
        public T LookupTipoNotaHandleDescricao<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
        {
            // A selected index means the list was filled by an earlier call with ItemLookUpValue
            // wrappers, so the wrapped entity is returned with no query; T must be a type the
            // stored Tiponota can be cast to, or the cast throws.
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else if (!String.IsNullOrEmpty(edit.Text))
            {
                // Starts as an empty list so that, when the text is not a number, the Count check
                // below sends it straight to the description query.
                IList<Tiponota> result = new List<Tiponota>();
                int value = 0;
                // Only the part before the first '|' is tried as a handle, so display text such as
                // "12|Venda" yields "12"; text without a pipe is taken whole.
                string[] values = edit.Text.Split('|');

                // TryParse fails for text like "Venda" and leaves value at 0, and no handle query
                // is made then.
                if (int.TryParse(values[0], out value))
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Handle query, restricted to rows whose Mostra equals 1; a new
                    // EntityManagerBLL is created for each query.
                    result = q.List<Tiponota>(Restrictions.Like(HANDLE, value), Restrictions.Eq("Mostra", (byte)1));
                }

                // Runs when the text was not a number or no row matched that handle; the whole
                // text, pipe included, becomes a prefix pattern, so "12|Venda" searches
                // descriptions starting with "12|Venda".
                if (result.Count == 0)
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    result = q.List<Tiponota>(Restrictions.Like(DESCRICAO, edit.Text + "%"), Restrictions.Eq("Mostra", (byte)1));
                }

                // The old items are removed before the hits are added, so the list shows only the
                // latest search, and with zero hits it ends up empty.
                edit.Properties.Items.Clear();

                foreach (Tiponota item in result)
                {
                    // The display text is read by reflection, so displayMember must name a public
                    // instance property of Tiponota whose value is not null, or this line throws.
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                }

                // Exactly one hit is returned straight away; it also stays in the rebuilt list.
                if (result.Count == 1)
                {
                    return (T)(object)result[0];
                }
                else
                {
                    // For zero or several hits the typed text is cleared and the popup opened on
                    // the rebuilt list; the caller receives null, and the chosen entity is
                    // returned by the selected-item branch on a later call.
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();

                    return default(T);
                }
            }
            else
            {
                // No selection and empty text: nothing is queried and the existing items are left
                // as they were.
                return default(T);
            }
        }
        /// <summary>
        /// Lookup Tipo Nota
        /// </summary>
        /// <typeparam name="T">Classe</typeparam>
        /// <param name="edit">Lookup </param>
        /// <param name="displayMember">Campo que será mostrado</param>
        /// <returns>Entity relacionada, caso apenas um resultado for retornado, o mesmo será automaticamente selecionado</returns>
        public T LookupTipoNotaHandleDescricaoTodos<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
        {
            // Same selected-item shortcut as the first lookup: the wrapped entity is cast to T
            // without touching the database.
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Tiponota> result = new List<Tiponota>();
                int value = 0;
                string[] values = edit.Text.Split('|');

                if (int.TryParse(values[0], out value))
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Same flow as LookupTipoNotaHandleDescricao but without the Mostra
                    // restriction, so rows with any Mostra value can be found by handle.
                    result = q.List<Tiponota>(Restrictions.Like(HANDLE, value));
                }

                if (result.Count == 0)
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Prefix search on the description, also with no Mostra restriction.
                    result = q.List<Tiponota>(Restrictions.Like(DESCRICAO, edit.Text + "%"));
                }

                // Clearing first keeps hits from an earlier search out of the popup.
                edit.Properties.Items.Clear();

                foreach (Tiponota item in result)
                {
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                }

                if (result.Count == 1)
                {
                    return (T)(object)result[0];
                }
                else
                {
                    // Zero or several hits: the text is emptied and the popup shown so the user
                    // can choose, and null is returned.
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();

                    return default(T);
                }
            }
            else
            {
                return default(T);
            }
        }
        /// <summary>
        /// Lookup Tipo Nota
        /// </summary>
        /// <typeparam name="T">Classe</typeparam>
        /// <param name="edit">Lookup </param>
        /// <param name="displayMember">Campo que será mostrado</param>
        /// <returns>Entity relacionada, caso apenas um resultado for retornado, o mesmo será automaticamente selecionado</returns>
        public T LookupTipoNotaHandleDescricaoPorFilial<T>(ComboBoxEdit edit, string displayMember, int filHandle)
            where T : class, new()
        {
            // A previous choice from the list takes priority over whatever text the combo now
            // shows.
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Tiponota> result = new List<Tiponota>();
                int value = 0;
                string[] values = edit.Text.Split('|');

                if (int.TryParse(values[0], out value))
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Unlike the first two methods the handle is matched with Eq, and both queries
                    // are limited to rows whose FilHandle.Handle equals filHandle and whose Mostra
                    // equals 1.
                    result = q.List<Tiponota>(Restrictions.Eq(HANDLE, value), Restrictions.Eq("FilHandle.Handle", filHandle), Restrictions.Eq("Mostra", (byte)1));
                }

                if (result.Count == 0)
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // A handle that exists only under another filHandle is not found above, so its
                    // digits fall through to this description search, which is limited to the same
                    // branch.
                    result = q.List<Tiponota>(Restrictions.Like(DESCRICAO, edit.Text + "%"), Restrictions.Eq("FilHandle.Handle", filHandle), Restrictions.Eq("Mostra", (byte)1));
                }

                edit.Properties.Items.Clear();

                foreach (Tiponota item in result)
                {
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                }

                // One hit under this branch is returned directly; otherwise the popup is opened on
                // the list built from the hits.
                if (result.Count == 1)
                {
                    return (T)(object)result[0];
                }
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();

                    return default(T);
                }
            }
            else
            {
                // Empty text with no selection returns null without a query.
                return default(T);
            }
        }

        /// <summary>
        /// Lookup Tipo Nota
        /// </summary>
        /// <typeparam name="T">Classe</typeparam>
        /// <param name="edit">Lookup </param>
        /// <param name="displayMember">Campo que será mostrado</param>
        /// <returns>Entity relacionada, caso apenas um resultado for retornado, o mesmo será automaticamente selecionado</returns>
        public T TipoNotaHandleDescricaoMod<T>(ComboBoxEdit edit, string displayMember, string modelo)
            where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Tiponota> result = new List<Tiponota>();
                int value = 0;
                string[] values = edit.Text.Split('|');
                // modelo is split on commas, for example "1,55" gives {"1","55"}, and those
                // strings go unchanged into the In restriction on Modelo.Handle; the split runs
                // before any query, so modelo must not be null whenever text is present.
                string[] modelos = modelo.Split(',');

                if (int.TryParse(values[0], out value))
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Both queries require Modelo.Handle to be in the split list and Mostra to
                    // equal 1.
                    result = q.List<Tiponota>(Restrictions.Like(HANDLE, value), Restrictions.In("Modelo.Handle", modelos), Restrictions.Eq("Mostra", (byte)1));
                }

                if (result.Count == 0)
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Prefix search on the description with the same model and Mostra
                    // restrictions.
                    result = q.List<Tiponota>(Restrictions.Like(DESCRICAO, edit.Text + "%"), Restrictions.In("Modelo.Handle", modelos), Restrictions.Eq("Mostra", (byte)1));
                }

                edit.Properties.Items.Clear();

                foreach (Tiponota item in result)
                {
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                }

                if (result.Count == 1)
                {
                    // A single hit is returned; several or none lead to the popup below.
                    return (T)(object)result[0];
                }
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();

                    return default(T);
                }
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// Lookup Tipo Nota
        /// </summary>
        /// <typeparam name="T">Classe</typeparam>
        /// <param name="edit">Lookup </param>
        /// <param name="displayMember">Campo que será mostrado</param>
        /// <returns>Entity relacionada, caso apenas um resultado for retornado, o mesmo será automaticamente selecionado</returns>
        public T TipoNotaHandleDescricaoFilialMod<T>(ComboBoxEdit edit, string displayMember, int filHandle, string listModelo)
            where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Tiponota> result = new List<Tiponota>();
                int value = 0;
                string[] values = edit.Text.Split('|');

                // A null or empty listModelo drops the model restriction, so both queries then
                // filter only by branch and Mostra; with a list, every query also carries the In
                // restriction on Modelo.Handle.
                if (!string.IsNullOrEmpty(listModelo))
                {
                    // For example "1,55" gives {"1","55"}, passed as strings to the In
                    // restriction.
                    string[] modelos = listModelo.Split(',');

                    if (int.TryParse(values[0], out value))
                    {
                        EntityManagerBLL q = new EntityManagerBLL();
                        // Exact handle match together with the branch, Mostra and model-list
                        // restrictions.
                        result = q.List<Tiponota>(Restrictions.Eq(HANDLE, value), Restrictions.Eq("FilHandle.Handle", filHandle), Restrictions.Eq("Mostra", (byte)1), Restrictions.In("Modelo.Handle", modelos));
                    }

                    if (result.Count == 0)
                    {
                        EntityManagerBLL q = new EntityManagerBLL();
                        // Description prefix search with the same three restrictions as the handle
                        // query above.
                        result = q.List<Tiponota>(Restrictions.Like(DESCRICAO, edit.Text + "%"), Restrictions.Eq("FilHandle.Handle", filHandle), Restrictions.Eq("Mostra", (byte)1), Restrictions.In("Modelo.Handle", modelos));
                    }
                }
                else
                {
                    if (int.TryParse(values[0], out value))
                    {
                        EntityManagerBLL q = new EntityManagerBLL();
                        // Branch-only path: exact handle, filHandle and Mostra, with no model
                        // filter.
                        result = q.List<Tiponota>(Restrictions.Eq(HANDLE, value), Restrictions.Eq("FilHandle.Handle", filHandle), Restrictions.Eq("Mostra", (byte)1));
                    }

                    if (result.Count == 0)
                    {
                        EntityManagerBLL q = new EntityManagerBLL();
                        // Prefix search on the description under the branch-only restrictions.
                        result = q.List<Tiponota>(Restrictions.Like(DESCRICAO, edit.Text + "%"), Restrictions.Eq("FilHandle.Handle", filHandle), Restrictions.Eq("Mostra", (byte)1));
                    }
                }

                // From here the flow is shared by both branches above: rebuild the list, then
                // return a single hit or open the popup.
                edit.Properties.Items.Clear();

                foreach (Tiponota item in result)
                {
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                }

                if (result.Count == 1)
                {
                    return (T)(object)result[0];
                }
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();

                    return default(T);
                }
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// Lookup Tipo Nota
        /// </summary>
        /// <typeparam name="T">Classe</typeparam>
        /// <param name="edit">Lookup </param>
        /// <param name="displayMember">Campo que será mostrado</param>
        /// <returns>Entity relacionada, caso apenas um resultado for retornado, o mesmo será automaticamente selecionado</returns>
        public T TipoNotaHandleDescricaolistMod<T>(ComboBoxEdit edit, string displayMember, string listModelo)
            where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                // Selected item returned as is, with no model or Mostra check applied to it.
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Tiponota> result = new List<Tiponota>();
                int value = 0;
                string[] values = edit.Text.Split('|');
                // Same as TipoNotaHandleDescricaoMod; listModelo is split without a null or empty
                // check, so an empty string gives a one-element array holding an empty string, and
                // that array is what the In restriction receives.
                string[] modelos = listModelo.Split(',');

                if (int.TryParse(values[0], out value))
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Handle query limited to the listed models and to Mostra equal to 1.
                    result = q.List<Tiponota>(Restrictions.Like(HANDLE, value), Restrictions.In("Modelo.Handle", modelos), Restrictions.Eq("Mostra", (byte)1));
                }

                if (result.Count == 0)
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Prefix search on the description with the same model and Mostra
                    // restrictions.
                    result = q.List<Tiponota>(Restrictions.Like(DESCRICAO, edit.Text + "%"), Restrictions.In("Modelo.Handle", modelos), Restrictions.Eq("Mostra", (byte)1));
                }

                edit.Properties.Items.Clear();

                foreach (Tiponota item in result)
                {
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                }

                if (result.Count == 1)
                {
                    // One hit is returned; otherwise the text is cleared and the popup shown.
                    return (T)(object)result[0];
                }
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();

                    return default(T);
                }
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// Lookup Tipo Nota
        /// </summary>
        /// <typeparam name="T">Classe</typeparam>
        /// <param name="edit">Lookup </param>
        /// <param name="displayMember">Campo que será mostrado</param>
        /// <returns>Entity relacionada, caso apenas um resultado for retornado, o mesmo será automaticamente selecionado</returns>
        public T LookupTipoNotaProdutoHandleDescricao<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                // Selected entities are returned even when they fall outside the model range used
                // by the queries below.
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Tiponota> result = new List<Tiponota>();
                int value = 0;
                string[] values = edit.Text.Split('|');

                if (int.TryParse(values[0], out value))
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Hits are limited to Mostra equal to 1 and Modelo.Handle from 51 to 99
                    // inclusive, with 70 excluded; 70 is exactly the value
                    // LookupTipoNotaServicoHandleDescricao requires, so the two methods never
                    // query the same rows.
                    result = q.List<Tiponota>(Restrictions.Like(HANDLE, value),
                                              Restrictions.Eq("Mostra", (byte)1),
                                              Restrictions.Ge("Modelo.Handle", 51),
                                              Restrictions.Le("Modelo.Handle", 99),
                                              Restrictions.Not(Restrictions.Eq("Modelo.Handle", 70)));
                }

                if (result.Count == 0)
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Here the text is wrapped in '%' on both sides, so the description may
                    // contain it anywhere rather than only start with it; "nota" matches any
                    // description containing "nota".
                    result = q.List<Tiponota>(Restrictions.Like(DESCRICAO, "%" + edit.Text + "%"),
                                              Restrictions.Eq("Mostra", (byte)1),
                                              Restrictions.Ge("Modelo.Handle", 51),
                                              Restrictions.Le("Modelo.Handle", 99),
                                              Restrictions.Not(Restrictions.Eq("Modelo.Handle", 70)));
                }

                edit.Properties.Items.Clear();

                foreach (Tiponota item in result)
                {
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                }

                if (result.Count == 1)
                {
                    // A single hit inside the model range is returned directly.
                    return (T)(object)result[0];
                }
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();

                    return default(T);
                }
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// Lookup Tipo Nota
        /// </summary>
        /// <typeparam name="T">Classe</typeparam>
        /// <param name="edit">Lookup </param>
        /// <param name="displayMember">Campo que será mostrado</param>
        /// <returns>Entity relacionada, caso apenas um resultado for retornado, o mesmo será automaticamente selecionado</returns>
        public T LookupTipoNotaServicoHandleDescricao<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                // Same selected-item shortcut as the other lookups.
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Tiponota> result = new List<Tiponota>();
                int value = 0;
                string[] values = edit.Text.Split('|');

                if (int.TryParse(values[0], out value))
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Only rows with Modelo.Handle equal to 70 and Mostra equal to 1 are searched,
                    // both by handle and by description.
                    result = q.List<Tiponota>(Restrictions.Like(HANDLE, value), Restrictions.Eq("Mostra", (byte)1), Restrictions.Eq("Modelo.Handle", 70));
                }

                if (result.Count == 0)
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Contains match on the description, as in the product lookup, rather than the
                    // prefix match used by most other methods.
                    result = q.List<Tiponota>(Restrictions.Like(DESCRICAO, "%" + edit.Text + "%"), Restrictions.Eq("Mostra", (byte)1), Restrictions.Eq("Modelo.Handle", 70));
                }

                edit.Properties.Items.Clear();

                foreach (Tiponota item in result)
                {
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                }

                if (result.Count == 1)
                {
                    // One hit is returned; zero or several clear the text and open the popup.
                    return (T)(object)result[0];
                }
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();
                    return default(T);
                }
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// Lookup Tipo Nota
        /// </summary>
        /// <typeparam name="T">Classe</typeparam>
        /// <param name="edit">Lookup </param>
        /// <param name="displayMember">Campo que será mostrado</param>
        /// <returns>Entity relacionada, caso apenas um resultado for retornado, o mesmo será automaticamente selecionado</returns>
        public T TipoNotaHandleDescricaoFilialModeloDocto<T>(ComboBoxEdit edit, string displayMember, int filHandle, short modeloDocto)
            where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Tiponota> result = new List<Tiponota>();
                int value = 0;
                string[] values = edit.Text.Split('|');

                if (int.TryParse(values[0], out value))
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Exact handle plus filHandle, the ModeloDocto value and Mostra; modeloDocto
                    // is a short and is compared as given.
                    result = q.List<Tiponota>(Restrictions.Eq(HANDLE, value),
                                              Restrictions.Eq("FilHandle.Handle", filHandle),
                                              Restrictions.Eq("ModeloDocto", modeloDocto),
                                              Restrictions.Eq("Mostra", (byte)1));
                }

                if (result.Count == 0)
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Prefix search on the description with the same branch, ModeloDocto and
                    // Mostra restrictions.
                    result = q.List<Tiponota>(Restrictions.Like(DESCRICAO, edit.Text + "%"),
                                              Restrictions.Eq("FilHandle.Handle", filHandle),
                                              Restrictions.Eq("ModeloDocto", modeloDocto),
                                              Restrictions.Eq("Mostra", (byte)1));
                }

                edit.Properties.Items.Clear();

                foreach (Tiponota item in result)
                {
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                }

                if (result.Count == 1)
                {
                    // A single hit is returned; several or none go to the popup path.
                    return (T)(object)result[0];
                }
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();

                    return default(T);
                }
            }
            else
            {
                // Empty text and no selection return null without a query.
                return default(T);
            }
        }

        /// <summary>
        /// Lookup Tipo Nota
        /// </summary>
        /// <typeparam name="T">Classe</typeparam>
        /// <param name="edit">Lookup </param>
        /// <param name="displayMember">Campo que será mostrado</param>
        /// <returns>Entity relacionada, caso apenas um resultado for retornado, o mesmo será automaticamente selecionado</returns>
        public T TipoNotaHandleDescricaoFilialPropriaModeloDocto<T>(ComboBoxEdit edit, string displayMember, int filHandle, short modeloDocto)
            where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Tiponota> result = new List<Tiponota>();
                int value = 0;
                string[] values = edit.Text.Split('|');

                if (int.TryParse(values[0], out value))
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Same restrictions as TipoNotaHandleDescricaoFilialModeloDocto with NfOrigem
                    // equal to "P" added to each query.
                    result = q.List<Tiponota>(Restrictions.Eq(HANDLE, value),
                                              Restrictions.Eq("FilHandle.Handle", filHandle),
                                              Restrictions.Eq("ModeloDocto", modeloDocto),
                                              Restrictions.Eq("NfOrigem", "P"),
                                              Restrictions.Eq("Mostra", (byte)1));
                }

                if (result.Count == 0)
                {
                    EntityManagerBLL q = new EntityManagerBLL();
                    // Prefix search on the description with the branch, ModeloDocto, NfOrigem and
                    // Mostra restrictions.
                    result = q.List<Tiponota>(Restrictions.Like(DESCRICAO, edit.Text + "%"),
                                              Restrictions.Eq("FilHandle.Handle", filHandle),
                                              Restrictions.Eq("ModeloDocto", modeloDocto),
                                              Restrictions.Eq("NfOrigem", "P"),
                                              Restrictions.Eq("Mostra", (byte)1));
                }

                edit.Properties.Items.Clear();

                foreach (Tiponota item in result)
                {
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                }

                if (result.Count == 1)
                {
                    // One hit is returned; otherwise the rebuilt list is shown in the popup and
                    // null is returned.
                    return (T)(object)result[0];
                }
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();

                    return default(T);
                }
            }
            else
            {
                // No selection and no text: the method returns null and leaves the combo
                // unchanged.
                return default(T);
            }
        }
    }
}
