/*
 * Maps text typed in a ComboBoxEdit to one LinhasMateriais record. It queries the handle from the
 * first "|" segment when it is an integer, then a description prefix on the full text if nothing
 * was found. Matches fill the combo's items. A single match is returned, and any other count hands
 * the choice to the user through the popup.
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
    public class LookupLinhasMateriais : LookupBase
    {
        public const string HANDLE = "Handle";
        public const string DESCRICAO = "Descricao";

        /// <summary>
        /// Selected items short-circuit the search; T must accept a cast from LinhasMateriais, and
        /// displayMember must name a property non-null on each result.
        /// </summary>
        public static T LookupLinhasMateriaisHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<LinhasMateriais> list = new List<LinhasMateriais>();
                    int id = 0;
                    string[] txt = edit.Text.Split('|');
                    // For "21|Fio" the handle 21 is tried first.
                    if (int.TryParse(txt[0], out id))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<LinhasMateriais>(
                            Restrictions.Like(HANDLE, id));
                    }

                    // The full text, "|" part included, becomes the description prefix.
                    if (list.Count == 0)
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<LinhasMateriais>(
                            Restrictions.Like(DESCRICAO, edit.Text + "%"));
                    }

                    edit.Properties.Items.Clear();
                    foreach (LinhasMateriais item in list)
                        edit.Properties.Items.Add(new ItemLookUpValue()
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                        });

                    // Two or more matches, or none, give null with the text emptied and the popup
                    // opened.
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
