using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    public class LookupFoods : LookupBase
    {
        public const string HANDLE = "Handle";
        public const string CODIGO = "Codigo";

        /// <summary>
        /// A picked dropdown entry wins; otherwise the typed text is searched,
        /// first as a numeric Handle, then as a Codigo prefix.
        /// </summary>
        public static T LookupCartaoHandleCodigo<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<FoodsCartoes> items = new List<FoodsCartoes>();
                // n matters only when TryParse succeeds; text such as "A10" fails, so the Handle
                // query is skipped and "A10%" is matched against Codigo.
                int n = 0;
                string[] codigo = edit.Text.Split(new char[] { '|' });
                if (int.TryParse(codigo[0], out n))
                {
                    EntityManagerBLL manager = new EntityManagerBLL();
                    items = manager.List<FoodsCartoes>(NHibernate.Criterion.Restrictions.Eq(HANDLE, n));
                }
                if (items.Count == 0)
                    items = new EntityManagerBLL().List<FoodsCartoes>(NHibernate.Criterion.Restrictions.Like(CODIGO, edit.Text + "%"));

                // Clearing first means the dropdown shows only this search's results. Each entry's
                // text is read from displayMember by reflection, which throws if that property is
                // missing or holds null.
                edit.Properties.Items.Clear();

                foreach (FoodsCartoes item in items)
                    edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });

                // An empty result and several results end the same way: the text is cleared, focus
                // moves to the editor, the popup opens and null is returned.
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

        /// <summary>
        /// Same flow as the card lookup, but against FoodsMesas; text "5" that finds only the table
        /// with Handle 5 returns it directly.
        /// </summary>
        public static T LookupMesaHandleCodigo<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<FoodsMesas> items = new List<FoodsMesas>();
                    int n = 0;
                    string[] codigo = edit.Text.Split(new char[] { '|' });
                    if (int.TryParse(codigo[0], out n))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        items = manager.List<FoodsMesas>(NHibernate.Criterion.Restrictions.Eq(HANDLE, n));
                    }
                    if (items.Count == 0)
                        items = new EntityManagerBLL().List<FoodsMesas>(NHibernate.Criterion.Restrictions.Like(CODIGO, edit.Text + "%"));

                    edit.Properties.Items.Clear();

                    foreach (FoodsMesas item in items)
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });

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
