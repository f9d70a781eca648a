/*
 * Resolves free text typed into a DevExpress ComboBoxEdit into a city or state entity, or into a
 * list of candidates for the user to pick from. Each method follows the same path. An item already
 * selected in the combo is returned directly. Otherwise the typed text drives one or more queries,
 * and the combo's items are replaced by the results wrapped in ItemLookUpValue. A single hit is
 * returned, while zero or several hits clear the text, focus the editor, open its popup and return
 * null. The combo items act as state shared between calls: after a popup, the next call finds
 * SelectedIndex set and returns that item's entity.
 */
using System;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;
using NHibernate.Criterion;
using System.Data.SqlClient;
using Zalneren.DAL;
using System.Data;

namespace Zalneren.Forms.Util
{
    public class LookupIBGE : LookupBase {

        /// <summary>
        /// Entity property names used by LookupCidadeIBGECodNome, as a field argument of the
        /// formatted query and in the criteria restriction.
        /// </summary>
        public const string CIDCODIGO = "CidCodigo";
        public const string CIDNOME = "CidNome";

        /// <summary>
        /// Looks up CidadesIbge by a partial city code, so text "350" matches any row whose
        /// cid_codigo contains 350. The selected and single-result paths cast to T, so T must be
        /// CidadesIbge or a type it converts to. displayMember names a public property of
        /// CidadesIbge whose value becomes the item text; a missing property or a null value throws
        /// in the reflection call.
        /// </summary>
        public T Lookup<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
        {
            ItemLookUpValue v;
            if (edit.SelectedIndex != -1)
            {
                // SelectedItem is cast to ItemLookUpValue, so the combo's items must have been
                // added by these lookups.
                v = (ItemLookUpValue)edit.SelectedItem;
                return (T)v.Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    DataTable dt = null;
                    IList<CidadesIbge> ListaIBGE;
                    // Seeded with 0 so the IN list is never empty. With rows 3503208 and 3503307
                    // it becomes "0,3503208,3503307"; with no rows it stays "0".
                    string in1 = "0";

                    // The native query only collects matching codes, and the entities themselves
                    // are loaded by the NHibernate query below. Single quotes in the text are
                    // doubled so they stay inside the SQL string literal.
                    dt = new EntityManagerBLL().NativeQuery("select ci.uf_handle,ci.uf,ci.cid_codigo,ci.cid_nome from cidades_ibge ci where ci.cid_codigo like '%" + edit.Text.Replace("'", "''") + "%'" +
                                                            " order by ci.cid_codigo");

                    foreach (DataRow row in dt.Rows) in1 += "," + row["Cid_Codigo"].ToString();

                    ListaIBGE = new EntityManagerNHibernate().Query<CidadesIbge>("select ci from CidadesIbge ci where ci.CidCodigo in (" + in1 + ")"
                        + " order by ci.CidCodigo");

                    // Old candidates are dropped before the new ones are added, so the popup shows
                    // only this search's results.
                    edit.Properties.Items.Clear();
                    foreach (var item in ListaIBGE)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                    }
                    // Exactly one match is returned at once. With zero or several, the text is
                    // cleared and the popup opened so the user can choose, and null is returned.
                    if (ListaIBGE.Count == 1)
                        return (T)(object)ListaIBGE[0];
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
        /// Same flow as Lookup, but for Uf: it matches the state's full name exactly rather than a
        /// partial code. The native query gathers handles, and the Uf entities are then loaded by
        /// handle.
        /// </summary>
        public T LookupUF<T>(ComboBoxEdit edit, string displayMember)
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
                    System.Data.DataTable dt = null;
                    IList<Uf> ListaUF;
                    string in1 = "0";

                    dt = new EntityManagerBLL().NativeQuery("select u.handle,u.sigla,u.nome from uf u where u.nome = '" + edit.Text.Replace("'", "''") + "'");



                    // Handle is unboxed as int, so the column must come back as a 32-bit integer
                    // or the cast throws.
                    foreach (DataRow row in dt.Rows) in1 += "," + ((int)row["Handle"]).ToString();

                    ListaUF = new EntityManagerNHibernate().Query<Uf>("select u from Uf u where u.Handle in (" + in1 + ")");
                    edit.Properties.Items.Clear();

                    foreach (var item in ListaUF)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                    }
                    if (ListaUF.Count == 1)
                        return (T)(object)ListaUF[0];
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
        //CidCodigo CidNome
        public static T LookupCidadeIBGECodNome<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
        {
            // Unlike the instance methods above, this static lookup goes through CidadesBLL and
            // tries the code first and the name second.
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
                    IList<CidadesIbge> listLog = new List<CidadesIbge>();
                    //faz lookup do Codigo IBGE se Digitar algo como 3503208 | BurITAMA
                    var dadosLookup = edit.Text.Split(new Char[] { '|' });
                    // Only the part before the first | is used for the code search, so text like
                    // "3503208 | Name" still resolves by code. The format arguments are T's type
                    // name, the CidCodigo property and the trimmed, escaped value.
                    listLog = new CidadesBLL().QueryCidadeIBGE(String.Format(SELECT_STRING_LIKE, typeof(T).Name, CIDCODIGO, dadosLookup[0].Trim().Replace("'", "''")));

                    // If no code matches, falls back to a prefix match on CidNome using the whole
                    // typed text, pipe included.
                    if (listLog.Count == 0)
                        listLog = new EntityManagerBLL().List<CidadesIbge>(Restrictions.Like(CIDNOME, edit.Text + "%"));

                    edit.Properties.Items.Clear();
                    foreach (var item in listLog)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                    }
                    if (listLog.Count == 1)
                        return (T)(object)listLog[0];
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
