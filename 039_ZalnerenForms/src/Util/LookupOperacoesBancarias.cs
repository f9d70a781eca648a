/*
 * Resolves a ComboBoxEdit's selection or text to an OperacoesBancarias record. A selected item is
 * returned as it is. Otherwise the text before the first '|' is tried as a Handle, and a prefix
 * Like on Descricao is the fallback. The matches replace the combo's items.
 */
using Nucleo.Forms;
using Nucleo.Forms.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using NHibernate.Criterion;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Util
{
    public class LookupOperacoesBancarias : LookupBase
    {
        public const string Handle = "Handle";
        public const string Descricao = "Descricao";

        public T LookupOperacoesBancariasHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<OperacoesBancarias> items = new List<OperacoesBancarias>();
                int handle = 0;
                string[] edTextSplit = edit.Text.Split('|');

                if (int.TryParse(edTextSplit[0], out handle))
                {
                    // This branch is taken only when the first part parses as an int; a failed
                    // parse leaves the list empty, so the description search runs.
                    items = new EntityManagerBLL().List<OperacoesBancarias>(Restrictions.Like(Handle, handle));
                }
                if (items.Count == 0)
                {
                    // The whole text, including any '|' part, is used as the prefix.
                    items = new EntityManagerBLL().List<OperacoesBancarias>(Restrictions.Like(Descricao, edit.Text + "%"));
                }

                edit.Properties.Items.Clear();
                foreach (OperacoesBancarias item in items)
                    edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });

                // Any count other than one, zero included, clears the text, opens the popup and
                // returns null.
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
