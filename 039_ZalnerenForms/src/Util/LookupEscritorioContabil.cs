using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    public class LookupEscritorioContabil : LookupBase
    {
        public const string Handle = "Handle";
        public const string Nome = "NomeFantasia";

        public T LookupEscritorioPorHandleNome<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<EscritorioContabil> items = new List<EscritorioContabil>();

                    // For "7|Loja" only "7" is parsed; if there is no Handle 7, the whole text
                    // "7|Loja%" becomes the prefix searched.
                    string[] codigo = edit.Text.Split(new char[] { '|' });
                    int n;
                    if (int.TryParse(codigo[0], out n))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        items = manager.List<EscritorioContabil>(NHibernate.Criterion.Restrictions.Eq(Handle, n));
                    }
                    if (items.Count == 0)
                        items = new EntityManagerBLL().List<EscritorioContabil>(NHibernate.Criterion.Restrictions.Like(Nome, edit.Text + "%"));

                    edit.Properties.Items.Clear();
                    foreach (EscritorioContabil item in items)
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });

                    // The cast needs T to be EscritorioContabil or a type it derives from. Zero or
                    // several matches empty the text, show the popup and return null.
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
