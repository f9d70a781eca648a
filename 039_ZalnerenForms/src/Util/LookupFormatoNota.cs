/*
 * Resolves a Fmtnota from combo box text, by handle or by description, through
 * TipoNotaBLL.QueryFormatoNota. A picked list item is returned directly. Otherwise the matches
 * refill the list and a single match is returned; several matches or none clear the text, open the
 * popup and return null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Util
{
    public class LookupFormatoNota : LookupBase
    {
        #region Fields

        public const string DESCRICAO = "Descricao";
        public const string HANDLE = "Handle";
        #endregion


        /// <summary>
        /// T supplies the entity name for the query and receives the single hit by cast, so it has
        /// to be Fmtnota or a type that cast accepts.
        /// </summary>
        public T LookupFormatoHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }

            if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Fmtnota> result = null;
                if (IsInteger(edit.Text))
                    result = new TipoNotaBLL().QueryFormatoNota(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
                else
                {
                    result = new TipoNotaBLL().QueryFormatoNota(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, edit.Text.Replace("'", "''"), DESCRICAO));
                    // When the whole text matches no description, the part before the first '|' is
                    // searched again: as a handle if it is numeric, otherwise trimmed as a
                    // description. So "7|Modelo" first fails as a description, then retries with
                    // handle 7.
                    if (result.Count == 0)
                    {
                        var strings = edit.Text.Split('|');
                        if (IsInteger(strings[0]))
                            result = new TipoNotaBLL().QueryFormatoNota(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, strings[0], HANDLE));
                        else
                            result = new TipoNotaBLL().QueryFormatoNota(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, strings[0].Trim().Replace("'", "''"), DESCRICAO));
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
                // With several matches the list keeps them all and null is returned. The caller
                // gets the entity only when the user picks an entry, which the first check then
                // returns.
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
