/*
 * Resolves what the user selected or typed in a DevExpress ComboBoxEdit to one Bairros record of a
 * given city. A selected item is returned as it is. Otherwise the text before the first '|' is
 * tried as a Handle, or else as an exact NomeSemAcento match and then a contains match. The
 * matches refill the combo's items. One match is returned; several clear the text and open the
 * popup for the user to choose, and null is returned meanwhile.
 */
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.DAL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NHibernate.Criterion;

namespace Zalneren.Forms.Util
{
    public class LookupBairro : LookupBase
    {
        public const string NOME_SEM_ACENTO = "NomeSemAcento";
        public const string HANDLE = "Handle";

        /// <summary>
        /// T must be Bairros or a type it converts to by reference, because of the unchecked cast.
        /// displayMember must name a public property with a non-null value, since GetProperty,
        /// GetValue and ToString are chained without checks.
        /// </summary>
        public T LookupBairroHandleNome<T>(ComboBoxEdit edit, string displayMember, int handleCidade) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {

                int handle = 0;
                // For "12 | Centro" the first part "12 " trims to 12 and drives the handle search,
                // while "Centro" has no '|' and goes to the name searches.
                string[] edTextSplit = edit.Text.Split('|');

                IList<Bairros> items = null;

                if (int.TryParse(edTextSplit[0].Trim(), out handle))
                {
                    items = new EntityManagerBLL().List<Bairros>(Restrictions.Eq(HANDLE, handle), Restrictions.Eq("CidHandle.Handle", handleCidade));
                }
                else
                {
                    items = new EntityManagerNHibernate().List<Bairros>(Restrictions.Eq(NOME_SEM_ACENTO, edTextSplit[0].Trim().RemoverAcentos()), Restrictions.Eq("CidHandle.Handle", handleCidade));
                    // The contains search with '%' on both sides runs only when the exact match
                    // finds nothing.
                    if (items.Count == 0)
                    {
                        items = new EntityManagerNHibernate().List<Bairros>(Restrictions.Like(NOME_SEM_ACENTO, "%" + edTextSplit[0].Trim().RemoverAcentos() + "%"), Restrictions.Eq("CidHandle.Handle", handleCidade));
                    }
                }

                edit.Properties.Items.Clear();
                foreach (Bairros item in items)
                    edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });

                // With zero matches the method returns null and leaves the typed text in place,
                // unlike the several-matches branch below.
                if (items.Count == 0)
                    return null;
                else if (items.Count == 1)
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
