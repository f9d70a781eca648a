/*
 * Looks up a Formulas record from what was typed in a ComboBoxEdit. It queries by handle when the
 * segment before the first "|" is an integer, and otherwise, or when that finds nothing, by
 * description prefix. Results repopulate the combo, and only a lone match is returned.
 */
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.Forms.Util
{
    public class LookupFormulas : LookupBase
    {
        public const string HANDLE = "Handle";
        public const string DESCRICAO = "Descricao";

        /// <summary>
        /// A selection already made is returned directly; T must accept a cast from Formulas, and
        /// displayMember must name a property non-null on every result.
        /// </summary>
        public static T Lookup<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Formulas> list = new List<Formulas>();
                    int id = 0;
                    string[] txt = edit.Text.Split('|');
                    // "8|x" yields handle 8; text with no leading integer skips this query.
                    if (int.TryParse(txt[0], out id))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<Formulas>(
                            Restrictions.Like(HANDLE, id));
                    }

                    // The prefix is the full text, so "8|x" searches descriptions beginning with
                    // "8|x".
                    if (list.Count == 0)
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<Formulas>(
                            Restrictions.Like(DESCRICAO, edit.Text + "%"));
                    }

                    edit.Properties.Items.Clear();
                    foreach (Formulas item in list)
                        edit.Properties.Items.Add(new ItemLookUpValue()
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                        });

                    // No match or several matches clear the text, focus the combo and open its
                    // popup, returning null.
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
