/*
 * Resolves text typed in a ComboBoxEdit into one ColecoesTipo record. It first searches by the
 * handle in the segment before the first "|", then by a description prefix on the full text. The
 * results replace the combo's items. A single hit is returned; zero or several clear the text and
 * open the popup.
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
    public class LookupColecoesTipo : LookupBase
    {
        public const string HANDLE = "Handle";
        public const string DESCRICAO = "Descricao";

        /// <summary>
        /// An already selected item is returned without querying; T must accept a cast from
        /// ColecoesTipo, and displayMember must be a property non-null on every result.
        /// </summary>
        public static T LookupColecaoTipoHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<ColecoesTipo> list = new List<ColecoesTipo>();
                    int id = 0;
                    string[] txt = edit.Text.Split('|');
                    // For "5|Linha" only "5" is parsed and searched as handle.
                    if (int.TryParse(txt[0], out id))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<ColecoesTipo>(
                            Restrictions.Like(HANDLE, id));
                    }

                    // Runs when parsing failed or the handle matched nothing, with the full text
                    // as prefix, "|" included.
                    if (list.Count == 0)
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<ColecoesTipo>(
                            Restrictions.Like(DESCRICAO, edit.Text + "%"));
                    }

                    edit.Properties.Items.Clear();
                    foreach (ColecoesTipo item in list)
                        edit.Properties.Items.Add(new ItemLookUpValue()
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                        });

                    // Any count other than one yields null and leaves the user to pick from the
                    // popup.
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
