/*
 * Turns a ComboBoxEdit selection or typed text into one SpedContabilista, using SQL built from the
 * LookupBase formats and run by SpedBLL.QueryContabilista. Integer text is searched by Handle and
 * other text by a Nome pattern. If the Nome search finds nothing, the part before '|' is searched
 * again. The results fill the combo. A single hit is returned; otherwise the text is cleared and
 * the popup shown, so a later call returns the selection.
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
    public class LookupContabilista : LookupBase
    {
        public const string NOME="Nome";
        public const string HANDLE = "Handle";
        public T LookupHandleNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            // A selected entry returns its entity with no query; the cast throws if T is not the
            // stored type.
            if (edit.SelectedIndex != -1)
            {
                    return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Zalneren.Entity.SpedContabilista> list = null;
                // typeof(T).Name names the entity in the query, while the rows are read as
                // SpedContabilista.
                if (IsInteger(edit.Text))
                    list = new SpedBLL().QueryContabilista(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE,edit.Text,HANDLE));
                else
                {
                    // Single quotes are doubled so a name such as "D'Avila" stays inside the SQL
                    // literal.
                    list = new SpedBLL().QueryContabilista(string.Format(SELECT_STRING_LIKE, typeof(T).Name, NOME, edit.Text.Replace("'", "''"), NOME));
                    if (list.Count == 0)
                    {
                        // The retry takes the text before the first '|', e.g. "9|Maria" gives "9";
                        // it is trimmed only for the Nome search.
                        string[] textos = edit.Text.Split(new[] { '|' });
                        if (IsInteger(textos[0]))
                            list = new SpedBLL().QueryContabilista(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, textos[0], HANDLE));
                        else
                            list = new SpedBLL().QueryContabilista(string.Format(SELECT_STRING_LIKE, typeof(T).Name, NOME, textos[0].Trim().Replace("'", "''"), NOME));
                    }
                }
                edit.Properties.Items.Clear();

                // Each row's display text comes from reflection on displayMember; an unknown
                // property or a null value throws.
                foreach (Zalneren.Entity.SpedContabilista contabilista in list)
                    edit.Properties.Items.Add(
                                new ItemLookUpValue
                                {
                                    Item = contabilista,
                                    Display = contabilista.GetType().GetProperty(displayMember)
                                                        .GetValue(contabilista, null).ToString()
                                });

                // A lone match is cast through object, which fails unless T is SpedContabilista.
                if (list.Count == 1)
                {
                        return (T)(object)list[0];
                    
                }
                // Zero or several matches return null and leave the candidates in the opened
                // dropdown.
                edit.Text = "";
                edit.Focus();

                edit.ShowPopup();
                return null;
            }
            return null;

        }
    }
}
