/*
 * Resolves the text typed into a DevExpress combo box into a single Modelos record. Each method
 * first returns an item the user already picked. Otherwise it queries by handle when the text, or
 * its part before a '|', is numeric, falls back to a description match, and refills the combo's
 * items with every match. Exactly one match is returned; zero or several clear the text, open the
 * popup so the user can choose, and give the caller null. The three variants differ in how they
 * query and in the handle range they accept.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.BLL;
using System.Data;
using NHibernate.Criterion;

namespace Zalneren.Forms.Util
{
    public class LookupModelo : LookupBase
    {
        public const string DESCRICAO = "Descricao";
        public const string HANDLE = "Handle";

        /// <summary>
        /// The result is cast with as, so if T is not compatible with Modelos the method returns
        /// null even when a row matched. displayMember must name a public property of Modelos with
        /// a non-null value, since reflection reads it for each item's display text.
        /// </summary>
        public T LookupModeloCodigoDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            // An item chosen from the list already carries its entity, so no query runs.
            if (edit.SelectedIndex != -1)
                return ((ItemLookUpValue)edit.SelectedItem).Item as T;
            else
            {
                IList<Modelos> lista;

                if (!string.IsNullOrEmpty(edit.Text))
                {
                    lista = null;

                    if (IsInteger(edit.Text))
                        lista = new TipoNotaBLL().QueryModelos(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
                    else
                    {
                        // Single quotes are doubled so the typed text stays within the quoted
                        // literal of the formatted query.
                        lista = new TipoNotaBLL().QueryModelos(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, edit.Text.Replace("'", "''"), DESCRICAO));

                        // Text such as "12|Venda" is not an integer and may match no description;
                        // the part before the first '|' is then retried, here as handle 12. A
                        // non-numeric first part is trimmed and retried as a description.
                        if (lista.Count == 0)
                        {
                            string[] parametros = edit.Text.Split('|');

                            if (IsInteger(parametros[0]))
                                lista = new TipoNotaBLL().QueryModelos(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, parametros[0], HANDLE));
                            else
                                lista = new TipoNotaBLL().QueryModelos(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, parametros[0].Trim().Replace("'", "''"), DESCRICAO));
                        }
                    }

                    // Clearing first keeps candidates from an earlier lookup out of the list; the
                    // items added here are what the popup shows and what SelectedItem returns on
                    // the next call.
                    edit.Properties.Items.Clear();
                    foreach (Modelos prop in lista)
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = prop, Display = prop.GetType().GetProperty(displayMember).GetValue(prop, null).ToString() });

                    if (lista.Count == 1)
                        return lista[0] as T;
                    else
                    {
                        // With no match or several, the text is cleared and the popup opened so
                        // the user picks an item; the null return tells the caller nothing was
                        // resolved yet.
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();

                        return default(T);
                    }
                }
                else
                    return default(T);
            }
        }

        public T LookupModeloCodigoDescricao_Notas<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return ((ItemLookUpValue)edit.SelectedItem).Item as T;
            else
            {
                IList<Modelos> lista;

                if (!string.IsNullOrEmpty(edit.Text))
                {
                    lista = new List<Modelos>();
                    int parsedValue = 0;

                    string[] parametros = edit.Text.Split('|');

                    // Only the part before the first '|' is parsed, and the query also bounds
                    // Handle to 1 through 99, so a handle such as 150 finds nothing and falls
                    // through to the description search.
                    if (int.TryParse(parametros[0], out parsedValue))
                        lista = new EntityManagerBLL().List<Modelos>(Restrictions.Eq(HANDLE, parsedValue), Restrictions.Ge(HANDLE, 1), Restrictions.Le(HANDLE, 99));

                    // The fallback compares the whole text, '|' included, as an exact description
                    // within the same handle bounds.
                    if (lista.Count == 0)
                        lista = new EntityManagerBLL().List<Modelos>(Restrictions.Eq(DESCRICAO, edit.Text), Restrictions.Ge(HANDLE, 1), Restrictions.Le(HANDLE, 99));

                    edit.Properties.Items.Clear();
                    foreach (Modelos prop in lista)
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = prop, Display = prop.GetType().GetProperty(displayMember).GetValue(prop, null).ToString() });

                    if (lista.Count == 1)
                        return lista[0] as T;
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();

                        return default(T);
                    }
                }
                else
                    return default(T);
            }
        }

        public T LookupModeloCodigoDescricao_Pedidos<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return ((ItemLookUpValue)edit.SelectedItem).Item as T;
            else
            {
                IList<Modelos> lista;

                if (!string.IsNullOrEmpty(edit.Text))
                {
                    lista = new List<Modelos>();
                    int parsedValue = 0;

                    string[] parametros = edit.Text.Split('|');

                    // Same flow as the notes variant but with Handle bounded to 101 through 199:
                    // "150|X" parses 150 and can match, while "5" cannot and drops to an exact
                    // description search for "5".
                    if (int.TryParse(parametros[0], out parsedValue))
                        lista = new EntityManagerBLL().List<Modelos>(Restrictions.Eq(HANDLE, parsedValue), Restrictions.Ge(HANDLE, 101), Restrictions.Le(HANDLE, 199));

                    if (lista.Count == 0)
                        lista = new EntityManagerBLL().List<Modelos>(Restrictions.Eq(DESCRICAO, edit.Text), Restrictions.Ge(HANDLE, 101), Restrictions.Le(HANDLE, 199));

                    edit.Properties.Items.Clear();
                    foreach (Modelos prop in lista)
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = prop, Display = prop.GetType().GetProperty(displayMember).GetValue(prop, null).ToString() });

                    if (lista.Count == 1)
                        return lista[0] as T;
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();

                        return default(T);
                    }
                }
                else
                    return default(T);
            }
        }
    }
}
