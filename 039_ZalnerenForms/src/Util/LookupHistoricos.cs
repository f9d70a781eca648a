/*
 * Resolves a ComboBoxEdit's input into one Historicos record through LgPlanosBLL query strings.
 * When GlobalConfig.Config is set and its PlnHandle is above zero, each query gets an extra
 * condition. That condition keeps only rows whose HgrHandle.Handle appears among the HgrHandle
 * values of the LgPlanos row with that handle. One method matches Handle and the other
 * NcdHistorico. Both fall back to a LIKE on CdescHistorico with the trimmed text before the first
 * '|' when that part is not an integer. Results fill the combo. A single one is returned;
 * otherwise the text is cleared and the popup shown.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;
using System;

namespace Zalneren.Forms.Util
{
    public class LookupHistoricos : LookupBase
    {
        /// <summary>
        /// Property names for the description, the code and the key, placed into the formatted
        /// queries.
        /// </summary>
        public const string CDESCHISTORICO = "CdescHistorico";
        public const string NCDHISTORICO = "NcdHistorico";
        public const string HANDLE = "Handle";

        /// <summary>
        /// Matches by Handle; T must be Historicos or a type it converts to with as, or a single
        /// hit returns null.
        /// </summary>
        public T LookupHistoricoHandleDescricao<T>(ComboBoxEdit edit, String displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!String.IsNullOrEmpty(edit.Text))
                {
                    String HgrHandle = "";
                    // HgrHandle stays empty when there is no config or PlnHandle is zero or less,
                    // so the query gets no extra condition.
                    if (GlobalConfig.Config != null && GlobalConfig.Config.PlnHandle > 0)
                        HgrHandle = " AND HgrHandle.Handle IN(SELECT HgrHandle FROM LgPlanos WHERE Handle = " + GlobalConfig.Config.PlnHandle + ")";

                    // Starts as an empty list so the Count checks below have a list to test.
                    IList<Historicos> objeto = new List<Historicos>();
                    if (IsInteger(edit.Text))
                    {
                        // The plan condition is appended after the formatted query, so it applies
                        // to whichever search runs.
                        objeto = new LgPlanosBLL().QueryHistoricos(String.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE) + HgrHandle);
                    }
                    else
                    {
                        if (objeto.Count == 0)
                        {
                            // Example: "8 | Pagamento" fails as a whole, and AUX[0] "8 " is passed
                            // to IsInteger.
                            var AUX = edit.Text.Split('|');
                            if (IsInteger(AUX[0]))
                            {
                                objeto = new LgPlanosBLL().QueryHistoricos(String.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, AUX[0], HANDLE) + HgrHandle);
                            }
                            else
                            {
                                // The description branch trims and doubles single quotes so the
                                // text stays one string literal.
                                objeto = new LgPlanosBLL().QueryHistoricos(String.Format(SELECT_STRING_LIKE, typeof(T).Name, CDESCHISTORICO, AUX[0].Trim().Replace("'", "''")) + HgrHandle);
                            }
                        }
                    }
                    // Rebuilt on every typed lookup so the popup shows only rows from this query.
                    edit.Properties.Items.Clear();
                    foreach (Historicos obj in objeto)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue() { Item = obj, Display = obj.GetType().GetProperty(displayMember).GetValue(obj, null).ToString() }); ;
                    }
                    // One match is returned directly; the combo's selection is not set.
                    if (objeto.Count == 1)
                    {
                        return objeto[0] as T;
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
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Same flow as the Handle method, but a numeric entry is matched against NcdHistorico
        /// instead of Handle.
        /// </summary>
        public T LookupHistoricoCodigoDescricao<T>(ComboBoxEdit edit, String displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!String.IsNullOrEmpty(edit.Text))
                {
                    String HgrHandle = "";
                    if (GlobalConfig.Config != null && GlobalConfig.Config.PlnHandle > 0)
                        HgrHandle = " AND HgrHandle.Handle IN(SELECT HgrHandle FROM LgPlanos WHERE Handle = " + GlobalConfig.Config.PlnHandle + ")";

                    IList<Historicos> objeto = new List<Historicos>();
                    if (IsInteger(edit.Text))
                    {
                        // Only three arguments go into SELECT_INTEGER here, the entity name,
                        // NcdHistorico and the text, unlike the Handle method.
                        objeto = new LgPlanosBLL().QueryHistoricos(String.Format(SELECT_INTEGER, typeof(T).Name, NCDHISTORICO, edit.Text) + HgrHandle);
                    }
                    else
                    {
                        if (objeto.Count == 0)
                        {
                            var AUX = edit.Text.Split('|');
                            if (IsInteger(AUX[0]))
                            {
                                objeto = new LgPlanosBLL().QueryHistoricos(String.Format(SELECT_INTEGER, typeof(T).Name, NCDHISTORICO, AUX[0]) + HgrHandle);
                            }
                            else
                            {
                                // A non-numeric entry still searches the description, the same as
                                // in the Handle method.
                                objeto = new LgPlanosBLL().QueryHistoricos(String.Format(SELECT_STRING_LIKE, typeof(T).Name, CDESCHISTORICO, AUX[0].Trim().Replace("'", "''")) + HgrHandle);
                            }
                        }
                    }
                    // Results under the plan condition only, when one is set.
                    edit.Properties.Items.Clear();
                    foreach (Historicos obj in objeto)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue() { Item = obj, Display = obj.GetType().GetProperty(displayMember).GetValue(obj, null).ToString() }); ;
                    }
                    if (objeto.Count == 1)
                    {
                        return objeto[0] as T;
                    }
                    else
                    {
                        // Zero or several matches clear the text and open the popup for the user
                        // to pick; null is returned.
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }


    }
}
