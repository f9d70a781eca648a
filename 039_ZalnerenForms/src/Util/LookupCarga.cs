/*
 * Resolves a Cargas record from a DevExpress ComboBoxEdit, and opens a search dialog that can fill
 * that editor. LookupCargas returns a dropdown entry the user already picked. Otherwise it
 * searches the typed text by Handle and then by a Numero prefix, refills the dropdown with the
 * results, and returns a record only when exactly one matched. abrirLookupCargas writes a value
 * from FormPesCargas into the editor text.
 */
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    public class LookupCarga : LookupBase
    {
        public const string Nome = "Numero";
        public const string Handle = "Handle";

        public T LookupCargas<T>(DevExpress.XtraEditors.ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Cargas> items = new List<Cargas>();
                    // Only the part before the first '|' is parsed, so "12|abc" tries Handle 12,
                    // while "abc" goes straight to the Numero prefix search on the whole text.
                    string[] codigo = edit.Text.Split(new char[] { '|' });
                    int n;
                    if (int.TryParse(codigo[0], out n))
                    {
                        EntityManagerBLL manager = new EntityManagerBLL();
                        items = manager.List<Cargas>(NHibernate.Criterion.Restrictions.Like(Handle, n));
                    }
                    if (items.Count == 0)
                        items = new EntityManagerBLL().List<Cargas>(NHibernate.Criterion.Restrictions.Like(Nome, edit.Text + "%"));

                    // The dropdown is rebuilt from this search alone. displayMember must name a
                    // property of Cargas whose value is not null, or the reflection call throws.
                    edit.Properties.Items.Clear();
                    foreach (Cargas item in items)
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });

                    // Zero or several matches clear the text and open the popup, returning null;
                    // once the user picks an entry, a later call takes the SelectedIndex branch.
                    if (items.Count == 1)
                        return (T)(object)items[0];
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

        public void abrirLookupCargas(DevExpress.XtraEditors.ComboBoxEdit edit, string campoRetorno)
        {
            using (FormPesCargas form = new FormPesCargas())
            {
                form.ShowDialog();

                // When donotlookup is true, or the selected field is null, the editor text is left
                // unchanged.
                object dataRetorno = form.donotlookup == false ? form.GetValueSelectedByFieldName(campoRetorno) : null;

                if (dataRetorno != null)
                    edit.Text = dataRetorno.ToString();
            }
            edit.Focus();
        }
    }
}
