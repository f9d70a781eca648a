/*
 * Resolves what the user typed into a ComboBoxEdit to one AssinaturasTipo record. A selected item
 * is returned as is. Otherwise the text becomes a handle query or an escaped description LIKE
 * query, built from LookupBase's format strings. If that finds nothing, there is a second try on
 * the part before the first "|". The combo's item list is rebuilt from the results. Only a single
 * match is returned; any other count clears the text and opens the popup for a manual pick.
 */
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// Classe para Busca no Lookup
    /// </summary>
    public class LookupAssinaturasTipo : LookupBase
    {

        /// <summary>
        /// Column names inserted into the query format strings together with typeof(T).Name.
        /// </summary>
        public const string DESCRICAO = "Descricao";
        public const string HANDLE = "Handle";


        /// <summary>
        /// T must be AssinaturasTipo or a type it casts to, because typeof(T).Name names the
        /// queried entity and the result is cast back to T. displayMember must name a readable
        /// property whose value is non-null on every result.
        /// </summary>
        public T LookupAssinaturasTipoHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<AssinaturasTipo> list = null;

                    // Digits go into the query as typed; only the text branches double single
                    // quotes before formatting.
                    if (IsInteger(edit.Text))
                        list = new AssinaturasBLL().QueryAssinaturasTipo(
                            //Valida se os caracteres digitados são inteiros (código de barras ou id)
                            string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
                    else
                    {
                        //Valida se os caracteres digitados são string (texto)
                        list = new AssinaturasBLL().QueryAssinaturasTipo(
                            string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, edit.Text.Replace("'", "''"), DESCRICAO));


                        // Retried with the first "|" segment: for "7|Mensal", if the whole text
                        // matched no description and IsInteger accepts "7", handle 7 is searched;
                        // otherwise the trimmed segment is searched as a description.
                        if (list.Count == 0)
                        {
                            string[] txt = edit.Text.Split('|');
                            if (IsInteger(txt[0]))
                                //Valida se os caracteres digitados são inteiros (código de barras ou id)
                                list = new AssinaturasBLL().QueryAssinaturasTipo(
                                    string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, txt[0], HANDLE));
                            else
                            {
                                //Valida se os caracteres digitados são string (texto)
                                list = new AssinaturasBLL().QueryAssinaturasTipo(
                                    string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, txt[0].Trim().Replace("'", "''"), DESCRICAO));
                            }
                        }
                    }

                    // Old items are cleared so the popup lists only this search's results.
                    edit.Properties.Items.Clear();
                    foreach (AssinaturasTipo item in list)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue()
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                        });
                    }

                    // Zero or several matches end with null, an emptied text and the popup open.
                    if (list.Count == 1)
                    {
                        return (T)(object)list[0];
                    }
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else return null;
            }
        }

    }
}
