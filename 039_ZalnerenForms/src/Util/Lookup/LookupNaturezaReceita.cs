/*
 * Resolves a ComboBoxEdit's text to one NaturezaReceita through up to three searches, each run
 * only if the previous one found nothing: numeric Handle, then Descricao prefix, then exact
 * Codigo. The matches refill the combo. Exactly one match is returned; zero or several clear the
 * text, focus the editor and open the popup, and the method returns null. Once the user picks an
 * entry, later calls return it from SelectedItem without querying.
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
    public class LookupNaturezaReceita : LookupBase
    {
        public const String Descricao = "Descricao";
        public const String Handle = "Handle";
        public const String Codigo = "Codigo";

        public static T LookupNatReceitaCodigoDescricao<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
        {
            // A picked entry wins over any typed text.
            if (!(edit.SelectedIndex == -1))
            return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (string.IsNullOrEmpty(edit.Text))
            return default(T);

            IList<NaturezaReceita> items = new List<NaturezaReceita>();

            int handle = 0;
            string[] st = edit.Text.Split('|');

            if (Int32.TryParse(st[0], out handle))
            {
                var businessLayer = new EntityManagerBLL();
            
                items = businessLayer.List<NaturezaReceita>(Restrictions.Like(Handle, handle)
                   );
                   
            }

            if (items.Count == 0)
            {
              var businessLayer = new EntityManagerBLL();

              items = businessLayer.List<NaturezaReceita>(Restrictions.Like(Descricao, edit.Text + "%")
                  );              
            }

            if (items.Count == 0)
            {
              var businessLayer = new EntityManagerBLL();

              // This is the last resort, an exact match on the whole text. For "1.2", TryParse
              // fails, then "1.2%" is tried on Descricao, and only if that is empty does Codigo =
              // "1.2" run.
              items = businessLayer.List<NaturezaReceita>(Restrictions.Eq(Codigo, edit.Text)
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

            // Only a unique result counts as resolved; the cast through object is needed because
            // NaturezaReceita has no direct conversion to T.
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
