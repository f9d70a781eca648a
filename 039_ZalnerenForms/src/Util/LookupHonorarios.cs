using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    public class LookupHonorarios : LookupBase
    {
        public const string HANDLE = "Handle";
        public const string DESCRICAO = "Descricao";

        public static T LookupIndicePorHandleDescricao<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Indices> items = new List<Indices>();
                    int n = 0;
                    // Only the text before the first '|' is parsed, so "3|abc" tries Handle 3.
                    // Text that is not numeric goes straight to the Descricao search on the full
                    // text plus '%'.
                    string[] codigo = edit.Text.Split(new char[] { '|' });
                    if (int.TryParse(codigo[0], out n))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        items = manager.List<Indices>(NHibernate.Criterion.Restrictions.Eq(HANDLE, n));
                    }
                    if (items.Count == 0)
                        items = new EntityManagerBLL().List<Indices>(NHibernate.Criterion.Restrictions.Like(DESCRICAO, edit.Text + "%"));

                    edit.Properties.Items.Clear();

                    foreach (Indices item in items)
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });

                    // The cast needs T to be Indices or a base of it. With zero or several
                    // matches, the text is cleared and the popup opened so the user can choose.
                    if (items.Count == 1)
                        return (T)(object)items[0];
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
