/*
 * Resolves a ComboBoxEdit's text to a single HistGrupos. A picked item is returned as is;
 * otherwise the database is searched by number (NcdHistGrupo), then by description prefix
 * (CdescHistGrupo). The combo is refilled with the matches, and only a unique match is returned.
 * With zero or several, the text is cleared and the popup opens so the user can choose, and null
 * is returned.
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
    public class LookupHistGrupos : LookupBase
    {
       
        /// <summary>
        /// These are entity property names used in the criteria, so they must match the mapped
        /// property names exactly, casing included.
        /// </summary>
        public const String NCdHistGrupo = "NcdHistGrupo";
        public const String CDescHistGrupo = "CdescHistGrupo";

        public static T LookupHistGrupo<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
        {
            if (!(edit.SelectedIndex == -1))
            return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (string.IsNullOrEmpty(edit.Text))
            return default(T);

            IList<HistGrupos> items = new List<HistGrupos>();

            int handle = 0;
            string[] st = edit.Text.Split('|');

            if (Int32.TryParse(st[0], out handle))
            {
                var businessLayer = new EntityManagerBLL();
            
                items = businessLayer.List<HistGrupos>(Restrictions.Like(NCdHistGrupo, handle)
                   );
                   
            }

            if (items.Count == 0)
            {
              var businessLayer = new EntityManagerBLL();

              // The full text is used, separator and all, with a trailing wildcard: "Ad" becomes
              // "Ad%".
              items = businessLayer.List<HistGrupos>(Restrictions.Like(CDescHistGrupo, edit.Text + "%")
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
                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();
                return default(T);
            }
        }
    }
}
