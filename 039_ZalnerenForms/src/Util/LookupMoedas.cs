/*
 * Resolves text typed into a ComboBoxEdit into a Moedas record through EntityManagerBLL criteria.
 * A selected item is returned directly. Otherwise a number before the first | is matched on
 * Handle, and if that finds nothing, the whole text is used as a CdescMoeda prefix. Results
 * replace the combo's items. A single match is returned; otherwise the text is cleared, the popup
 * opened and null returned.
 */
using System;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;
using NHibernate.Criterion;
using System.Data.SqlClient;
using Zalneren.DAL;

namespace Zalneren.Forms.Util
{
    public class LookupMoedas : LookupBase
    {
        public const string Descricao = "CdescMoeda";
        public const string Handle = "Handle";


        public T LookupMoeda<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {


            ItemLookUpValue v;
            if (edit.SelectedIndex != -1)
            {
                v = (ItemLookUpValue)edit.SelectedItem;
                return (T)v.Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Moedas> listLog = new List<Moedas>();
                    int handle;

                    var dadosLookup = edit.Text.Split(new Char[] { '|' });
                    // For "3 | Name", 3 is tried as Handle; non-numeric text such as "Dol" goes
                    // straight to the description prefix.
                    if (int.TryParse(dadosLookup[0], out handle))
                        listLog = new EntityManagerBLL().List<Moedas>(Restrictions.Like(Handle, handle));
                    if (listLog.Count == 0)
                        listLog = new EntityManagerBLL().List<Moedas>(Restrictions.Like(Descricao, edit.Text + "%"));

                    edit.Properties.Items.Clear();
                    foreach (var item in listLog)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                    }
                    // Zero and several results both end in the popup path, so the caller gets null
                    // until the user picks an item.
                    if (listLog.Count == 1)
                        return (T)(object)listLog[0];
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else
                    return null;
            }



        }
    }
}
