/*
 * Resolves what the user typed or picked in a DevExpress ComboBoxEdit into one Acrescimos entity,
 * querying through TipoNotaBLL with SQL text built from the LookupBase format strings. Typed text
 * is tried as an integer Handle or as a Descricao pattern, and the candidates are loaded into the
 * combo as ItemLookUpValue entries. One match is returned at once. Otherwise the text is cleared
 * and the popup opened, so a later call returns the entry the user picks.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.Entity;
using System;
using Zalneren.BLL;
using Zalneren.DAL;

namespace Zalneren.Forms.Util
{
    public class LookupAcrescimos : LookupBase
    {
        public const string DESCRICAO="Descricao";
        public const string HANDLE = "Handle";
        public T LookupAcrescimosHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            // A chosen entry already carries its entity, so no query runs; the cast throws if T is
            // not the type stored in Item.
            if (edit.SelectedIndex != -1)
            {
                    return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Zalneren.Entity.Acrescimos> list = null;
                // The entity name in the query comes from typeof(T).Name, while the rows are
                // always read as Acrescimos.
                if (IsInteger(edit.Text))
                    list = new TipoNotaBLL().QueryAcrescimos(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE,edit.Text,HANDLE));
                else
                {
                    // Doubling each single quote keeps a quote typed by the user inside the SQL
                    // string literal.
                    list = new TipoNotaBLL().QueryAcrescimos(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, edit.Text.Replace("'", "''"), DESCRICAO));
                    if (list.Count == 0)
                    {
                        // The retry uses only the part before the first '|', e.g. "12|Frete" gives
                        // "12"; only the text branch trims it.
                        string[] textos = edit.Text.Split(new[] { '|' });
                        if (IsInteger(textos[0]))
                            list = new TipoNotaBLL().QueryAcrescimos(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, textos[0], HANDLE));
                        else
                            list = new TipoNotaBLL().QueryAcrescimos(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, textos[0].Trim().Replace("'", "''"), DESCRICAO));
                    }
                }
                edit.Properties.Items.Clear();

                // Display is read by reflection, so a displayMember that is not a public property
                // of Acrescimos, or whose value is null, throws here.
                foreach (Zalneren.Entity.Acrescimos acrescimos in list)
                    edit.Properties.Items.Add(
                                new ItemLookUpValue
                                {
                                    Item = acrescimos,
                                    Display = acrescimos.GetType().GetProperty(displayMember)
                                                        .GetValue(acrescimos, null).ToString()
                                });

                // The cast through object throws at run time unless T is Acrescimos.
                if (list.Count == 1)
                {
                        return (T)(object)list[0];
                    
                }
                // Zero or several matches return null and leave the combo showing the candidates
                // for the user to choose.
                edit.Text = "";
                edit.Focus();

                edit.ShowPopup();
                return null;
            }
            return null;

        }
    }
}
