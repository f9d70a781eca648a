/*
 * Looks up equipment from combo box text, either by serial number or by handle and description.
 * Both methods return an item already picked from the list, refill the list with the matches and
 * return a single match. Otherwise they clear the text, open the popup and return null. Empty text
 * returns null without querying.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;

namespace Zalneren.Forms.Util
{
    public class LookupEquipamento : LookupBase
    {
        #region Fields

        public const string DESCRICAO = "Descricao";
        public const string HANDLE = "Handle";
        public const string SERIE = "Serie";
        #endregion

        #region Public Methods

        /// <summary>
        /// T must be Equipamento or a type that cast accepts, because the single hit is cast to T.
        /// </summary>
        public T LookupPorSerie<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Equipamento> result = null;
                result = new EntityManagerNHibernate().Query<Equipamento>("select v from Equipamento v where v.Serie = '" + edit.Text.Replace("'", "''") + "'");

                // An exact serial number wins. Only when none exists are serials containing the
                // text anywhere listed, sorted by serial.
                if (result.Count == 0)
                    result = new EntityManagerNHibernate().Query<Equipamento>("select v from Equipamento v where v.Serie like '%" + edit.Text.Replace("'", "''") + "%' order by v.Serie");

                edit.Properties.Items.Clear();

                foreach (var item in result)
                    edit.Properties.Items.Add(new ItemLookUpValue
                    {
                        Item = item,
                        Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString(),
                    });

                if (result.Count == 1)
                {
                    // The edit text is replaced with the full serial, so a partial entry such as
                    // "123" becomes the stored serial of the one match.
                    edit.Text = result[0].Serie.ToString();
                    return (T)(object)result[0];
                }
                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();
                return default(T);
            }
            else
            {
                return default(T);
            }
        }
        #endregion

        /// <summary>
        /// typeof(T).Name goes into the query text and the single hit is cast to T, so T has to be
        /// the queried type.
        /// </summary>
        public T LookupEquipamentoHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }

            if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Equipamento> result = null;
                // Numeric text is searched as a handle; any other text is searched as a
                // description.
                if (IsInteger(edit.Text))
                    result = new EquipamentoBLL().QueryEquipamento(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
                else
                {
                    result = new EquipamentoBLL().QueryEquipamento(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, edit.Text.Replace("'", "''"), DESCRICAO));
                    // If the whole text finds no description, the part before the first '|' is
                    // tried again: as a handle if it is numeric, otherwise trimmed as a
                    // description. For "Torno|42" the retry searches for "Torno".
                    if (result.Count == 0)
                    {
                        var strings = edit.Text.Split('|');
                        if (IsInteger(strings[0]))
                            result = new EquipamentoBLL().QueryEquipamento(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, strings[0], HANDLE));
                        else
                            result = new EquipamentoBLL().QueryEquipamento(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, strings[0].Trim().Replace("'", "''"), DESCRICAO));
                    }
                }
                edit.Properties.Items.Clear();

                foreach (var item in result)
                    edit.Properties.Items.Add(new ItemLookUpValue
                    {
                        Item = item,
                        Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString(),
                    });

                if (result.Count == 1)
                {
                    return (T)(object)result[0];
                }
                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();
                return default(T);

            }
            else
            {
                return default(T);
            }
        }

    }

}
