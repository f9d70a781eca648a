/*
 * Finds components whose description contains the typed text anywhere, in two steps. A native SQL
 * query gathers the matching handles, and an entity query then loads those components in
 * description order. The usual combo box handling follows: a picked item or a single match is
 * returned, and otherwise the text is cleared and the popup opened.
 */
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;

namespace Zalneren.Forms.Util
{
    public class LookupComponente : LookupBase
    {
        public T Lookup<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {
                DataTable dtTemp = new EntityManagerBLL().NativeQuery(string.Format("select c.* from COMPONENTE c where c.DescricaoComponente like '%{0}%'  order by c.DescricaoComponente", edit.Text.Replace("'", "''")));
                // The list starts with 0 so the IN clause is never empty. Handles 4 and 9 give
                // "0,4,9", and no rows give "0".
                string idComponentes = "0";

                foreach (DataRow row in dtTemp.Rows)
                    idComponentes += "," + ((int)row["Handle"]).ToString();

                IList<Componente> result = new EntityManagerNHibernate().Query<Componente>(string.Format("select c from Componente c where c.Handle in ({0}) order by c.DescricaoComponente", idComponentes));
                edit.Properties.Items.Clear();

                foreach (var item in result)
                    edit.Properties.Items.Add(new ItemLookUpValue
                    {
                        Item = item,
                        Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString(),
                    });

                if (result.Count == 1)
                    return (T)(object)result[0];

                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();
                return default(T);
            }
            return default(T);
        }
    }
}
