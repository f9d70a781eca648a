using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Pesquisa;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Zalneren.Forms.Util
{
    public class LookupGeneric : LookupBase
    {

        private const string HANDLE = "Handle";
        private const string DESCRICAO = "Descricao";
        
        /// <summary>
        /// manager runs both queries and must not be null. T must have properties named Handle and
        /// Descricao, since both criteria refer to them.
        /// </summary>
        public static T ByHandleDescricao<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember, EntityManagerBLL manager) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<T> items = new List<T>();
                    IList<T> itemsSelecionados = new List<T>();

                    int n = 0;

                    string[] codigo = edit.Text.Split(new char[] { '|' });
                    if (int.TryParse(codigo[0], out n))
                    {
                        items = manager.List<T>(NHibernate.Criterion.Restrictions.Eq(HANDLE, n));
                    }
                    if (items.Count == 0)
                        items = manager.List<T>(NHibernate.Criterion.Restrictions.Like(DESCRICAO, edit.Text + "%"));

                    edit.Properties.Items.Clear();

                    foreach (T item in items)
                    {
                        // itemsSelecionados ends up holding the same items as items, so its count
                        // decides the single-match return.
                        itemsSelecionados.Add(item);

                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                    }

                    if (itemsSelecionados.Count == 1)
                        return (T)(object)itemsSelecionados[0];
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
