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
    public class LookupMarcas : LookupBase
    {
        public const string HANDLE = "Handle";
        public const string DESCRICAO = "Descricao";

        /// <summary>
        /// Tries the handle from the numeric prefix before '|' first. When that finds nothing, it
        /// tries a description prefix over the full text. An existing selection is returned without
        /// searching.
        /// </summary>
        public static T LookupMarcasHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Marcas> list = new List<Marcas>();
                    int id = 0;
                    string[] txt = edit.Text.Split('|');
                    // For "2|Brand", only 2 is tried as the handle.
                    if (int.TryParse(txt[0], out id))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<Marcas>(
                            Restrictions.Like(HANDLE, id));
                    }

                    if (list.Count == 0)
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        list = manager.List<Marcas>(
                            Restrictions.Like(DESCRICAO, edit.Text + "%"));
                    }

                    edit.Properties.Items.Clear();
                    foreach (Marcas item in list)
                        edit.Properties.Items.Add(new ItemLookUpValue()
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                        });

                    // Null is returned for zero or several matches, after the text is cleared and
                    // the found records are shown.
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
