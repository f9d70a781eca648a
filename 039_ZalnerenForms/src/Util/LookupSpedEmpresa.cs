/*
 * Resolves text typed in a ComboBoxEdit into one VSpedEmpresas record. It tries the integer handle
 * before the first "|", then a name prefix on the full text. Unlike the other lookups it searches
 * Nome and does not derive from LookupBase. Results fill the combo; one hit is returned, and any
 * other count opens the popup.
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
    public class LookupSpedEmpresa
    {
        public const string NOME = "Nome";
        public const string HANDLE = "Handle";

        /// <summary>
        /// A current selection is returned without querying; T must accept a cast from
        /// VSpedEmpresas, and displayMember must name a property non-null on each result.
        /// </summary>
        public static T LookupSpedEmpresas<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<VSpedEmpresas> list = new List<VSpedEmpresas>();
                    int id = 0;
                    string[] txt = edit.Text.Split('|');
                    // "4|Loja" searches handle 4 only.
                    if (int.TryParse(txt[0], out id))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<VSpedEmpresas>(
                            Restrictions.Like(HANDLE, id));
                    }

                    // The fallback matches names starting with the full text, "|" included.
                    if (list.Count == 0)
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<VSpedEmpresas>(
                            Restrictions.Like(NOME, edit.Text + "%"));
                    }

                    edit.Properties.Items.Clear();
                    foreach (VSpedEmpresas item in list)
                        edit.Properties.Items.Add(new ItemLookUpValue()
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                        });

                    // Zero or several results return null after clearing the text and opening the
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
