/*
 * Looks up CodFiscal records from the text of a combo box, in two search orders: by the CFOP field
 * alone, or by description and then by exact CFOP. Both methods first return an item already
 * picked from the list. They then refill the list with the matches and return the match when there
 * is exactly one. Otherwise they clear the text, open the popup and return null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Util
{
    public class LookupCfop : LookupBase
    {
        #region Fields

        public const string DESCRICAO = "Descricao";
        public const string CFOP = "Cfop";
        public const string HANDLE = "Handle";
        #endregion


        public T LookupCodFiscal<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }

            if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<CodFiscal> result = null;
                // Only the part before the first '|' is searched, after trimming and doubling
                // quotes, so text such as "5102|Venda" searches for "5102".
                var valuesCFOP = edit.Text.Split('|');
                result = new CfopBLL().QueryCfop(string.Format(SELECT_STRING_LIKE, typeof(T).Name, CFOP, valuesCFOP[0].Trim().Replace("'", "''")));

                edit.Properties.Items.Clear();

                // Display reads displayMember from each entity by reflection, so a wrong property
                // name or a null value throws here.
                foreach (var item in result)
                    edit.Properties.Items.Add(new ItemLookUpValue
                    {
                        Item = item,
                        Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString(),
                    });

                // No match and several matches both end here with empty text and the popup open,
                // so the user picks from whatever was listed.
                if (result.Count == 1)
                {
                    return (T)(object)result[0];
                }
                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();
                return default(T);

            }
            return default(T);
        }
        public T LookupCodFiscalCfopDesc<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!String.IsNullOrEmpty(edit.Text))
            {
                // The list starts empty, so the description prefix search always runs first. The
                // exact CFOP comparison runs only when no description begins with the whole text.
                IList<CodFiscal> result = new List<CodFiscal>();

                if (result.Count == 0)
                    result = new EntityManagerBLL().List<CodFiscal>(Restrictions.Like(DESCRICAO, edit.Text + "%"));

                if (result.Count == 0)
                    result = new EntityManagerBLL().List<CodFiscal>(Restrictions.Eq(CFOP, edit.Text));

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
