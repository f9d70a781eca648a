/*
 * Resolves text typed into a ComboBoxEdit into fiscal printer or printer records fetched through
 * TipoNotaBLL. All three methods share one pattern. A selected item is returned directly.
 * Otherwise numeric text is matched on an integer field and other text on a string field; when
 * that finds nothing, the part before a | is retried the same way. Results replace the combo's
 * items. One match is returned, while zero or several clear the text, focus the editor, open the
 * popup and return null, so the next call can take the chosen item.
 */
using System;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.Entity;
using System.Collections.Generic;
using Zalneren.BLL;

namespace Zalneren.Forms.Util
{

    public class LookupImpressora : LookupBase {

        /// <summary>
        /// Property names of ImpressoraFiscal and Impressoras passed into the format strings; each
        /// query passes its field twice, as the filtered field and as the last argument.
        /// </summary>
        public const string MARCA = "Marca";
        public const string CODIGO = "Codigo";
        public const string DESCRICAO = "Descricao";
        public const string HANDLE = "Handle";
        public const string CAMINHO = "Caminho";

        /// <summary>
        /// Searches ImpressoraFiscal by Codigo when the text is numeric and by Marca otherwise. T
        /// supplies the type name for the query and the target of the casts, which throw unless T
        /// is ImpressoraFiscal or a type it derives from.
        /// </summary>
        public T LookupImpressoraCodigoMarca<T>(ComboBoxEdit edit, string displayMember)
             where T : class, new()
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
                    IList<ImpressoraFiscal> listImpressora;
                    listImpressora = null;

                    // For "5", Codigo is compared with 5; for "ABC", the escaped text goes to the
                    // Marca like-query.
                    if (IsInteger(edit.Text))
                        listImpressora = new TipoNotaBLL().QueryImpressoraFiscal(String.Format(SELECT_INTEGER, typeof(T).Name, CODIGO, edit.Text, CODIGO));
                    else
                    {
                        listImpressora = new TipoNotaBLL().QueryImpressoraFiscal(String.Format(SELECT_STRING_LIKE, typeof(T).Name, MARCA, edit.Text.Replace("'", "''"), MARCA));
                        // Text such as "5 | ABC" matches no brand as a whole, so the piece before
                        // | is retried: as Codigo when numeric, otherwise as a trimmed Marca.
                        if (listImpressora.Count == 0)
                        {
                            var dadosLookup = edit.Text.Split(new Char[] { '|' });
                            if (IsInteger(dadosLookup[0]))
                                listImpressora = new TipoNotaBLL().QueryImpressoraFiscal(String.Format(SELECT_INTEGER, typeof(T).Name, CODIGO, dadosLookup[0], CODIGO));
                            else
                                listImpressora = new TipoNotaBLL().QueryImpressoraFiscal(String.Format(SELECT_STRING_LIKE, typeof(T).Name, MARCA, dadosLookup[0].Trim().Replace("'", "''"), MARCA));
                        }
                    }

                    edit.Properties.Items.Clear();
                    foreach (var item in listImpressora)
                    {
                        // displayMember is read by reflection from each result; a wrong property
                        // name or a null value throws here.
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                    }
                    // Only an unambiguous match is returned; the popup path returns null and
                    // leaves the filled item list for the user.
                    if (listImpressora.Count == 1)
                    {
                        return (T)(object)listImpressora[0];
                    }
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

        /// <summary>
        /// Same flow over Impressoras, with Handle for numeric text and Descricao for the rest.
        /// </summary>
        public T LookupImpressorasHandleDescricao<T>(ComboBoxEdit edit, string displayMember)
         where T : class, new()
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
                    IList<Impressoras>listImpressora;
                    listImpressora = null;

                    if (IsInteger(edit.Text))
                        listImpressora = new TipoNotaBLL().QueryImpressoras(String.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
                    else
                    {
                        listImpressora = new TipoNotaBLL().QueryImpressoras(String.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, edit.Text.Replace("'", "''"), DESCRICAO));
                        // Fallback on the segment before |, mirroring the Codigo/Marca retry in
                        // the fiscal printer lookup.
                        if (listImpressora.Count == 0)
                        {
                            var dadosLookup = edit.Text.Split(new Char[] { '|' });
                            if (IsInteger(dadosLookup[0]))
                                listImpressora = new TipoNotaBLL().QueryImpressoras(String.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, dadosLookup[0], HANDLE));
                            else
                                listImpressora = new TipoNotaBLL().QueryImpressoras(String.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, dadosLookup[0].Trim().Replace("'", "''"), DESCRICAO));
                        }
                    }

                    edit.Properties.Items.Clear();
                    foreach (var item in listImpressora)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                    }
                    if (listImpressora.Count == 1)
                    {
                        return (T)(object)listImpressora[0];
                    }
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

        /// <summary>
        /// Identical to LookupImpressorasHandleDescricao, except that non-numeric text is matched
        /// on Caminho instead of Descricao.
        /// </summary>
        public T LookupImpressorasHandleCaminho<T>(ComboBoxEdit edit, string displayMember)
         where T : class, new()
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
                    IList<Impressoras> listImpressora;
                    listImpressora = null;

                    if (IsInteger(edit.Text))
                        listImpressora = new TipoNotaBLL().QueryImpressoras(String.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
                    else
                    {
                        listImpressora = new TipoNotaBLL().QueryImpressoras(String.Format(SELECT_STRING_LIKE, typeof(T).Name, CAMINHO, edit.Text.Replace("'", "''"), CAMINHO));
                        // With "7 | name" the whole text finds no path, so 7 is tried as a Handle.
                        if (listImpressora.Count == 0)
                        {
                            var dadosLookup = edit.Text.Split(new Char[] { '|' });
                            if (IsInteger(dadosLookup[0]))
                                listImpressora = new TipoNotaBLL().QueryImpressoras(String.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, dadosLookup[0], HANDLE));
                            else
                                listImpressora = new TipoNotaBLL().QueryImpressoras(String.Format(SELECT_STRING_LIKE, typeof(T).Name, CAMINHO, dadosLookup[0].Trim().Replace("'", "''"), CAMINHO));
                        }
                    }

                    edit.Properties.Items.Clear();
                    foreach (var item in listImpressora)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                    }
                    if (listImpressora.Count == 1)
                    {
                        return (T)(object)listImpressora[0];
                    }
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
