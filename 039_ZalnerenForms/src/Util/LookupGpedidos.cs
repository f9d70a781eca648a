/*
 * Looks up GPedidos records by handle for a ComboBoxEdit. A picked item's stored object is
 * returned. Otherwise only the trimmed text before the first '|' is used: if IsInteger accepts it,
 * PedidoBLL runs the formatted handle query; any other text gives an empty list with no query.
 * Matches refill the combo items. One match is returned; otherwise the text is cleared, the popup
 * opens and default(T), null for a class, is returned.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.Forms.Util
{
    public class LookupGpedidos : LookupBase
    {
        public const string HANDLE = "Handle";

        public T LookupGpedidosHandle<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<GPedidos> objeto = null;
                    var AUX = edit.Text.Split('|');
                    // Example: "57 | Pedido" splits to "57 ", trimmed to "57" before the check and
                    // the query.
                    if (IsInteger(AUX[0].Trim()))
                        objeto = new PedidoBLL().QueryGpedidos(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, AUX[0].Trim()));
                    else
                        objeto = new List<GPedidos>();
                    // Cleared even when the list is empty, so old entries are never left to pick.
                    edit.Properties.Items.Clear();
                    foreach (GPedidos obj in objeto)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue() { Item = obj, Display = obj.GetType().GetProperty(displayMember).GetValue(obj, null).ToString() }); ;
                    }
                    if (objeto.Count == 1)
                    {
                        return objeto[0] as T;
                    }
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return default(T);
                    }
                }
                else
                {
                    return default(T);
                }
            }
        }
    }
}
