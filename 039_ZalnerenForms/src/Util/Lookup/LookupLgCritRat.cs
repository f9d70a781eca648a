/*
 * Looks up a LgCritrat from what the user typed in a ComboBoxEdit. It tries the number before the
 * first '|' against NcdCriterio, and falls back to a CdsCriterio prefix search on the whole text.
 * Matches become the combo's item list. A unique match is returned directly; otherwise the user is
 * sent to the popup and the method returns null.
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
    public class LookupLgCritRat : LookupBase
    {
       
        public const String NcdCriterio = "NcdCriterio";
        public const String CdsCriterio = "CdsCriterio";

        public static T LookupCriterioRateio<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
        {
            // Once an entry has been chosen from the list, no query is made and the stored object
            // is returned.
            if (!(edit.SelectedIndex == -1))
            return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (string.IsNullOrEmpty(edit.Text))
            return default(T);

            IList<LgCritrat> items = new List<LgCritrat>();

            int handle = 0;
            string[] st = edit.Text.Split('|');

            // With "7|Rateio", handle is 7; with plain text, TryParse fails and the first query is
            // skipped.
            if (Int32.TryParse(st[0], out handle))
            {
                var businessLayer = new EntityManagerBLL();
            
                items = businessLayer.List<LgCritrat>(Restrictions.Like(NcdCriterio, handle)
                   );
                   
            }

            if (items.Count == 0)
            {
              var businessLayer = new EntityManagerBLL();

              items = businessLayer.List<LgCritrat>(Restrictions.Like(CdsCriterio, edit.Text + "%")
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
                return (T)(object)items[0];
            }
            else
            {
                // With zero matches the popup opens empty; with several it shows them all for the
                // user to pick.
                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();
                return default(T);
            }
        }
    }
}
