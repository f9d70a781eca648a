/*
 * Resolves a ComboBoxEdit's selection or text to an Entregador. A selected item is returned
 * directly. Otherwise the text before the first '|' is tried as a Handle, with a prefix Like on
 * Nome as the fallback. The matches become the combo's items, and a single match is returned.
 */
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using System.Collections.Generic;
using System.Windows.Forms;
using NHibernate.Criterion;

namespace Zalneren.Forms.Util
{
    public class LookupEntregador : LookupBase
    {
        public const string HANDLE = "Handle";
        public const string NOME = "Nome";

        public T LookupEntregadorPorHandleNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {

            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {

                IList<Entregador> items = new List<Entregador>();
                int handle = 0;
                string[] edTextSplit = edit.Text.Split('|');

                if (int.TryParse(edTextSplit[0], out handle))
                {
                    items = new EntityManagerBLL().List<Entregador>(Restrictions.Eq(HANDLE, handle));
                }


                if (items.Count == 0)
                {
                    // The prefix search uses the whole text, not the split part, so "12 | Ana"
                    // becomes Like "12 | Ana%". It runs when the text is not numeric or the handle
                    // search found nothing.
                    items = new EntityManagerBLL().List<Entregador>(Restrictions.Like(NOME, edit.Text + "%"));
                }

                edit.Properties.Items.Clear();
                foreach (Entregador item in items)
                    edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });

                // Zero matches also reach the branch below, so the text is cleared and an empty
                // popup opens; with two or more, the user picks from the list.
                if (items.Count == 1)
                    return (T)((object)items[0]);

                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();
                return null;
            }

            return null;
        }
    }
}
