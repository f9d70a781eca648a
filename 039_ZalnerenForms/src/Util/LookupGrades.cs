/*
 * Finds one Grades record for the text in a ComboBoxEdit. It tries the integer handle before the
 * first "|", then falls back to a description prefix on the whole text. Whatever is found becomes
 * the combo's item list. A single hit is returned; otherwise the popup opens empty-texted for a
 * choice.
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
    public class LookupGrades : LookupBase
    {
        public const string HANDLE = "Handle";
        public const string DESCRICAO = "Descricao";

        /// <summary>
        /// Returns the selected item if any; T must accept a cast from Grades, and displayMember
        /// must name a property present and non-null on each result.
        /// </summary>
        public static T LookupGradesHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Grades> list = new List<Grades>();
                    int id = 0;
                    string[] txt = edit.Text.Split('|');
                    // "3|P" searches handle 3, ignoring everything after "|".
                    if (int.TryParse(txt[0], out id))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<Grades>(
                            Restrictions.Like(HANDLE, id));
                    }

                    // Reached on a non-integer start or an empty handle result; the whole text is
                    // used as the prefix.
                    if (list.Count == 0)
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<Grades>(
                            Restrictions.Like(DESCRICAO, edit.Text + "%"));
                    }

                    edit.Properties.Items.Clear();
                    foreach (Grades item in list)
                        edit.Properties.Items.Add(new ItemLookUpValue()
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                        });

                    // Only one result counts as resolved; zero or several return null with the
                    // popup showing the list.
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
