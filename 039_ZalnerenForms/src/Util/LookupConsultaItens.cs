/*
 * Looks up active items whose code equals the typed text exactly. A native query collects their
 * handles and skips rows with inativo set, and an entity query then loads those items ordered by
 * description. A picked list item or a single match is returned; anything else clears the text and
 * shows the popup.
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
    public class LookupConsultaItens : LookupBase
    {
        public T Lookup<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {
                DataTable dtTemp = new EntityManagerBLL().NativeQuery("select i.handle,i.descricao,i.codigo from itens i where i.inativo = 0 and  i.codigo = '" + edit.Text.Replace("'", "''") + "' order by i.Descricao");
                string idItens = "0";

                foreach (DataRow row in dtTemp.Rows)
                    idItens += "," + ((int)row["Handle"]).ToString();

                IList<Itens> result = new EntityManagerNHibernate().Query<Itens>("select i from Itens i where i.Handle in (" + idItens + ") order by i.Descricao");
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
