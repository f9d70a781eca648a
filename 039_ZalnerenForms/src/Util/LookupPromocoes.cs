using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    public class LookupPromocoes : LookupBase
    {
        public const string Handle = "Handle";
        public const string Descricao = "Descricao";

        public T LookupPromocoesPorHandleDescricao<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Promocoes> items = new List<Promocoes>();

                    // Only the part before the first '|' is tried as a Handle, so "15|x" queries
                    // Handle 15 and then falls back to the prefix "15|x%".
                    string[] codigo = edit.Text.Split(new char[] { '|' });
                    int n;
                    if (int.TryParse(codigo[0], out n))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        items = manager.List<Promocoes>(NHibernate.Criterion.Restrictions.Eq(Handle, n));
                    }
                    if (items.Count == 0)
                        items = new EntityManagerBLL().List<Promocoes>(NHibernate.Criterion.Restrictions.Like(Descricao, edit.Text + "%"));

                    edit.Properties.Items.Clear();
                    foreach (Promocoes item in items)
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });

                    // Zero or several matches clear the text and open the popup, returning null;
                    // after the user picks an entry, a later call returns it.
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
