/*
 * Resolves a document type from a DevExpress combo box. An item the user has already selected is
 * returned as is. Otherwise the typed text is queried through TipoNotaBLL, by handle when it is an
 * integer and by a description pattern when it is not. The matches replace the combo's items;
 * exactly one match is returned, and anything else clears the text and opens the popup so the user
 * can choose.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.Forms.Util
{
    public class LookupTipoDocumento : Nucleo.Forms.Util.LookupBase
    {
        /// <summary>
        /// Column names that go into the inherited SELECT_INTEGER and SELECT_STRING_LIKE format
        /// strings, with typeof(T).Name as the table.
        /// </summary>
        public const string DESCRICAO = "Descricao";
        public const string HANDLE = "Handle";

        public T LookupTipoDocumentoHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                // This cast succeeds only when the wrapped item's runtime type is compatible with
                // T.
                return (T)((Nucleo.Forms.Util.ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<TipoDocumento> lstCombo = null;
                    if (IsInteger(edit.Text))
                        lstCombo = new TipoNotaBLL().QueryTipoDocumento(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
                    else
                    {
                        // Single quotes are doubled so the text can sit inside the SQL string
                        // literal.
                        lstCombo = new TipoNotaBLL().QueryTipoDocumento(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, edit.Text.Replace("'", "''"), DESCRICAO));
                        if (lstCombo.Count == 0)
                        {
                            // When the description finds nothing, only the text before the first
                            // '|' is retried; for example, "12|abc" queries handle 12.
                            string[] split = edit.Text.Split('|');
                            if (IsInteger(split[0]))
                                lstCombo = new TipoNotaBLL().QueryTipoDocumento(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, split[0], HANDLE));
                            else
                                lstCombo = new TipoNotaBLL().QueryTipoDocumento(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, split[0].Trim().Replace("'", "''"), DESCRICAO));
                        }
                    }

                    edit.Properties.Items.Clear();
                    foreach (TipoDocumento item in lstCombo)
                        edit.Properties.Items.Add(new Nucleo.Forms.Util.ItemLookUpValue()
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                        });

                    // With zero or several matches, the refreshed list stays in the popup and null
                    // is returned.
                    if (lstCombo.Count == 1)
                    {
                        return (T)(object)lstCombo[0];
                    }
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
            }
            return null;
        }
    }
}
