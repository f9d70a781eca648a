/*
 * Resolves typed text into one LoteInventario record by handle only. The part before the first "|"
 * must parse as an integer; otherwise nothing is searched. Results fill the combo; a single hit is
 * returned, and anything else clears the text and opens the popup.
 */
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// Classe para Busca no Lookup
    /// </summary>
    public class LookupLoteInventario : LookupBase
    {
        public const string HANDLE = "Handle";

        /// <summary>
        /// A selected item is returned directly; T must accept a cast from LoteInventario, and
        /// displayMember must be a property non-null on each result.
        /// </summary>
        public static T LookupLoteInventarioHandle<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<LoteInventario> list = new List<LoteInventario>();
                    int id = 0;
                    string[] txt = edit.Text.Split('|');
                    // "35|x" searches handle 35; "abc" runs no query, so the combo is emptied and
                    // the popup opens with no items.
                    if (int.TryParse(txt[0], out id))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<LoteInventario>(
                            Restrictions.Like(HANDLE, id));
                    }

                    // Items are always cleared, even when no query ran.
                    edit.Properties.Items.Clear();
                    foreach (LoteInventario item in list)
                        edit.Properties.Items.Add(new ItemLookUpValue()
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                        });

                    // Only one match resolves; otherwise null is returned.
                    if (list.Count == 1) return (T)(object)list[0];
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else return null;
            }
        }
    }
}
