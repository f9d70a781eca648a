/*
 * Turns the text typed in a ComboBoxEdit into one ComissaoAcrDesc. A numeric first segment is
 * looked up by Handle, and if that finds nothing the whole text is tried as a Descricao prefix.
 * Results refill the combo: one match is returned, while zero or several clear the text and open
 * the popup. After the user picks an entry, SelectedIndex is no longer -1, so the next call
 * returns that entry without querying.
 */
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NHibernate.Criterion;

namespace Zalneren.Forms.Util.Lookup
{
    public class LookupComissaoFaixaGrupos : LookupBase
    {
       
        public const String HANDLE = "Handle";
        public const String DESCRICAO = "Descricao";

        public static T LookupComissaoFaixaGrupo<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
        {
            if (!(edit.SelectedIndex == -1))
            return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (string.IsNullOrEmpty(edit.Text))
            return default(T);

            IList<ComissaoAcrDesc> items = new List<ComissaoAcrDesc>();

            int handle = 0;
            // Split always yields at least one part. For "12|Vendas" st[0] is "12"; for "Vendas"
            // parsing fails and only the prefix search runs.
            string[] st = edit.Text.Split('|');

            if (Int32.TryParse(st[0], out handle))
            {
                var businessLayer = new EntityManagerBLL();
            
                items = businessLayer.List<ComissaoAcrDesc>(Restrictions.Like(HANDLE, handle)
                   );
                   
            }

            if (items.Count == 0)
            {
              var businessLayer = new EntityManagerBLL();

              items = businessLayer.List<ComissaoAcrDesc>(Restrictions.Like(DESCRICAO, edit.Text + "%")
                  );              
            }                      

            edit.Properties.Items.Clear();

            foreach (var item in items)
            {
                edit.Properties.Items.Add(new ItemLookUpValue
                {
                    Item = item,
                    Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                });
            }

            if (items.Count == 1)
            {
                // The cast goes through object because ComissaoAcrDesc has no direct conversion to
                // T; it throws if T is another type.
                return (T)(object)items[0];
            }
            else
            {
                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();
                return default(T);
            }
        }
    }
}
