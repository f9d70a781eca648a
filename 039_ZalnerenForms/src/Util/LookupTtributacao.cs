/*
 * Resolves a ComboBoxEdit's selection or text into a Ttributacao record through template-built
 * queries run by TributacaoBLL. Integer text searches Handle. Other text searches the
 * Cdstributacao property, then retries with the part before the first '|'. One match is returned,
 * and any other count refills the combo, clears its text and opens the popup.
 */
using System;
using System.Collections.Generic;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Util
{
    public class LookupTtributacao : LookupBase
    {
        #region Constants

        /// <summary>
        /// Although named DESCRICAO, this holds "Cdstributacao", so every description search
        /// targets that property.
        /// </summary>
        public const string DESCRICAO = "Cdstributacao";
        public const string HANDLE = "Handle";

        #endregion

        /// <summary>
        /// T's name is the entity in the query text and the result is cast to T, so T must be
        /// Ttributacao.
        /// </summary>
        public T LookupTtributacaoHandleNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Ttributacao> list = null; ;

                if (IsInteger(edit.Text))
                    list = new TributacaoBLL().QueryTtributacao(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
                else
                {
                    list = new TributacaoBLL().QueryTtributacao(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, edit.Text.Replace("'", "''"),DESCRICAO));
                    if (list.Count == 0)
                    {
                        string[] s = edit.Text.Split('|');
                        if (IsInteger(s[0]))
                            list = new TributacaoBLL().QueryTtributacao(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, s[0], HANDLE));
                        else
                            list = new TributacaoBLL().QueryTtributacao(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, s[0].Trim().Replace("'", "''"), DESCRICAO));
                    }
                }

                edit.Properties.Items.Clear();

                foreach (Ttributacao obj in list)
                    edit.Properties.Items.Add(new ItemLookUpValue { Item = obj, Display = obj.GetType().GetProperty(displayMember).GetValue(obj, null).ToString() });

                //Habilita Selecionar somente 1
                if (list.Count == 1)
                {
                    return (T)(object)list[0];
                }
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();
                    return default(T);
                }
            }

            return default(T);
        }
    }
}
