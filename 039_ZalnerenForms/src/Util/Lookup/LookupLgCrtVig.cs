/*
 * Finds a LgCrtvig for a ComboBoxEdit by numeric Handle only; there is no text fallback. The
 * number before the first '|' is queried, the matches refill the combo, and a single match is
 * returned. Otherwise the text is cleared, the popup is shown and null is returned. A later call
 * after the user picks an entry returns it straight from SelectedItem.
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
    public class LookupLgCrtVig : LookupBase
    {
       
        public const String Handle = "Handle";
        

        public static T LookupCriterioVigencia<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
        {
            if (!(edit.SelectedIndex == -1))
            return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (string.IsNullOrEmpty(edit.Text))
            return default(T);

            IList<LgCrtvig> items = new List<LgCrtvig>();

            int handle = 0;
            string[] st = edit.Text.Split('|');

            if (Int32.TryParse(st[0], out handle))
            {
                var businessLayer = new EntityManagerBLL();
            
                items = businessLayer.List<LgCrtvig>(Restrictions.Like(Handle, handle)
                   );
                   
            }

            // When the text does not start with a number, items is still the empty list, so the
            // combo ends up cleared with nothing to pick.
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
