/*
 * Resolves a cost-centre combo box entry to one entity. An item already picked from the list is
 * returned as it is. Otherwise the typed text is searched by handle or by description, and the
 * hits refill the list. A single hit is returned directly; no hit or several clear the text, open
 * the popup and return null until the user picks an entry.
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
    public class LookupCentroCusto : LookupBase
    {
        #region Fields

        public const string DESCRICAO = "CDsCCusto";
        public const string HANDLE = "NCdCCusto";
        /// <summary>
        /// T must be LgCentcust or a type that cast accepts, because its name goes into the query
        /// text and the single hit is cast to it.
        /// </summary>
        public T LookupCentroCustoCodigoDescricao<T>(ComboBoxEdit edit, string displayMember, int handlePlano) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!String.IsNullOrEmpty(edit.Text))
            {
                var strFiltroAdicional = "";
                // A nonzero plan handle is appended to every query below, so the search covers
                // only that plan; zero leaves the queries unfiltered.
                if (handlePlano != 0) strFiltroAdicional = $" AND PlnHandle.Handle = {handlePlano}";

                IList<LgCentcust> result = null;
                if (IsInteger(edit.Text))
                    result = new LgPlanosBLL().QueryCentroCusto(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE) + strFiltroAdicional);
                else
                {
                    result = new LgPlanosBLL().QueryCentroCusto(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, edit.Text.Replace("'", "''"), DESCRICAO) + strFiltroAdicional);
                    // For text such as "Vendas|10", the full string finds no description. The part
                    // before the first '|' is then searched again: as a handle if it is numeric,
                    // otherwise trimmed as a description, which here means "Vendas".
                    if (result.Count == 0)
                    {
                        var strings = edit.Text.Split('|');
                        if (IsInteger(strings[0]))
                            result = new LgPlanosBLL().QueryCentroCusto(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, strings[0], HANDLE) + strFiltroAdicional);
                        else
                            result = new LgPlanosBLL().QueryCentroCusto(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, strings[0].Trim().Replace("'", "''"), DESCRICAO) + strFiltroAdicional);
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
                    return (T)(object)result[0];

                edit.Text = "";
                edit.Focus();
                edit.ShowPopup();
                return default(T);

            }
            return default(T);
        }
        #endregion
    }
}
