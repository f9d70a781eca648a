/*
 * Turns what a user typed into a DevExpress ComboBoxEdit into a chart-of-accounts row
 * (LgPlanoctas), with one method per search variant. Every method follows the same path. An item
 * already chosen in the combo is returned as is. Otherwise the typed text becomes a query string
 * run by LgPlanosBLL.QueryLgPlanoCtas, and the combo's item list is rebuilt from the result. A
 * single match is returned; any other outcome clears the text and opens the popup so the user can
 * pick. Variants differ in the field searched first, in an optional plan or person filter, and in
 * whether only accounts with CTpConta "A" are accepted.
 */
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Util;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// IsInteger and the SELECT_INTEGER, SELECT_STRING_LIKE and SELECT_STRING_IGUAL format strings
    /// are not declared here and come through LookupBase. Each format receives the entity type
    /// name, the field, the value and the field again.
    /// </summary>
    public class LookupPlanoCtas : LookupBase
    {
        public const string CDSCONTA = "CDsConta";
        public const string NREDUZIDO = "NReduzido";
        public const string HANDLE = "Handle";
        public const string CCLASSIFICACAO = "CClassificacao";

        /// <summary>
        /// Finds an account by NReduzido or by text in CDsConta, limited to plan handlePlano when
        /// that is not 0, and accepts only accounts whose CTpConta is "A". Returns null when the
        /// text is empty or the search does not end in exactly one analytic account. displayMember
        /// must name a public property of LgPlanoctas whose value is not null, or building the item
        /// list throws.
        /// </summary>
        public T LookupContasReduzidoDescricaoSomenteAnaliticas<T>(ComboBoxEdit edit, string displayMember, int handlePlano) where T : class, new()
        {
            // SelectedIndex -1 means the user typed instead of choosing from the list, so a search
            // is needed. A chosen item is unwrapped from its ItemLookUpValue without querying
            // again.
            if (edit.SelectedIndex == -1)
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    string filtro = "";
                    // A handlePlano of 0 means no plan restriction; 7, for example, appends " and
                    // PlnHandle.Handle = 7" to every query below.
                    if (handlePlano != 0)
                        filtro = " and PlnHandle.Handle = " + handlePlano;

                    IList<LgPlanoctas> ls = null;
                    // Purely numeric text is matched against NReduzido only, with no fallback, so
                    // "105" never searches CDsConta.
                    if (IsInteger(edit.Text))
                        ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_INTEGER, typeof(T).Name, NREDUZIDO, edit.Text, NREDUZIDO) + filtro);
                    else
                    {
                        // Single quotes are doubled so a description such as D'Água stays inside
                        // the quoted literal of the query string.
                        ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_STRING_LIKE, typeof(T).Name, CDSCONTA, edit.Text.Replace("'", "''"), CDSCONTA) + filtro);
                        if (ls.Count == 0)
                        {
                            // When the whole text matched nothing, only the part before the first
                            // '|' is retried. "105|Caixa" falls back to NReduzido 105, and "Caixa
                            // |x" becomes a CDsConta search for the trimmed "Caixa".
                            string[] codigo = edit.Text.Split('|');
                            if (IsInteger(codigo[0]))
                                ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_INTEGER, typeof(T).Name, NREDUZIDO, codigo[0], NREDUZIDO) + filtro);
                            else
                                ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_STRING_LIKE, typeof(T).Name, CDSCONTA, codigo[0].Trim().Replace("'", "''"), CDSCONTA) + filtro);
                        }
                    }
                    // The list is rebuilt from this search, replacing what an earlier search left;
                    // each entry wraps the entity with the displayMember value read by reflection.
                    edit.Properties.Items.Clear();
                    foreach (LgPlanoctas l in ls)
                    {
                        // Only accounts with CTpConta "A" become choices; rows of other types are
                        // found but cannot be picked.
                        if (l.CTpConta == "A")
                            edit.Properties.Items.Add(new ItemLookUpValue() { Item = l, Display = l.GetType().GetProperty(displayMember).GetValue(l, null).ToString() });
                    }

                    // A lone analytic result is returned directly and stays in the list; the edit
                    // text is not changed.
                    if (ls.Count == 1 && ls[0].CTpConta == "A")
                        return (T)(object)ls[0];
                    else
                    {
                        // A single result of type "T" gets a message before being rejected. A
                        // single row of any other non-"A" type is rejected silently.
                        if (ls.Count == 1 && ls[0].CTpConta == "T")
                            ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtaTitulo);

                        // Clearing the text, focusing and opening the popup hand the choice to the
                        // user. The next call then sees SelectedIndex set and takes the first
                        // branch.
                        edit.Text = "";
                        edit.Focus();
                        // ls.Count counts every row found, not just the items added, so the popup
                        // opens whenever the query returned anything.
                        if (ls.Count > 0)
                            edit.ShowPopup();
                        return default(T);
                    }
                }
                else
                    return default(T);
            }
            else
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
        }

        /// <summary>
        /// Same flow and analytic-only rule as LookupContasReduzidoDescricaoSomenteAnaliticas. The
        /// difference is that numeric text, whole or before the first '|', is matched against the
        /// record Handle instead of NReduzido.
        /// </summary>
        public T LookupContasHandleDescricaoSomenteAnaliticas<T>(ComboBoxEdit edit, string displayMember, int handlePlano) where T : class, new()
        {
            if (edit.SelectedIndex == -1)
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    string filtro = "";
                    if (handlePlano != 0)
                        filtro = " and PlnHandle.Handle = " + handlePlano;

                    IList<LgPlanoctas> ls = null;
                    if (IsInteger(edit.Text))
                        ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE) + filtro);
                    else
                    {
                        ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_STRING_LIKE, typeof(T).Name, CDSCONTA, edit.Text.Replace("'", "''"), CDSCONTA) + filtro);
                        if (ls.Count == 0)
                        {
                            string[] codigo = edit.Text.Split('|');
                            if (IsInteger(codigo[0]))
                                ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, codigo[0], HANDLE) + filtro);
                            else
                                ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_STRING_LIKE, typeof(T).Name, CDSCONTA, codigo[0].Trim().Replace("'", "''"), CDSCONTA) + filtro);
                        }
                    }
                    edit.Properties.Items.Clear();
                    foreach (LgPlanoctas l in ls)
                    {
                        if (l.CTpConta == "A")
                            edit.Properties.Items.Add(new ItemLookUpValue() { Item = l, Display = l.GetType().GetProperty(displayMember).GetValue(l, null).ToString() });
                    }

                    if (ls.Count == 1 && ls[0].CTpConta == "A")
                        return (T)(object)ls[0];
                    else
                    {
                        if (ls.Count == 1 && ls[0].CTpConta == "T")
                            ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtaTitulo);

                        edit.Text = "";
                        edit.Focus();
                        if (ls.Count > 0)
                            edit.ShowPopup();
                        return default(T);
                    }
                }
                else
                    return default(T);
            }
            else
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
        }

        /// <summary>
        /// Finds an account by Handle, but only among accounts linked to person handlePessoa, and
        /// applies the analytic-only rule. Text that is not an integer returns null at once,
        /// leaving the combo's items and text untouched.
        /// </summary>
        public T LookupContasPessoa<T>(ComboBoxEdit edit, string displayMember, int handlePessoa) where T : class, new()
        {
            if (edit.SelectedIndex == -1)
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    // The subquery keeps accounts whose handle appears in PessoasLgPlanoctas for
                    // this person. The filter is always applied, so a handlePessoa of 0 is used as
                    // a handle and does not disable it.
                    string filtro = " AND Handle IN (SELECT LgPctaHandle.Handle FROM PessoasLgPlanoctas WHERE PesHandle.Handle = " + handlePessoa.ToString() + ")";

                    IList<LgPlanoctas> ls = null;
                    if (IsInteger(edit.Text))
                        ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE) + filtro);
                    else
                        return default(T);
                    edit.Properties.Items.Clear();
                    foreach (LgPlanoctas l in ls)
                    {
                        if (l.CTpConta == "A")
                            edit.Properties.Items.Add(new ItemLookUpValue() { Item = l, Display = l.GetType().GetProperty(displayMember).GetValue(l, null).ToString() });
                    }

                    if (ls.Count == 1 && ls[0].CTpConta == "A")
                        return (T)(object)ls[0];
                    else
                    {
                        if (ls.Count == 1 && ls[0].CTpConta == "T")
                            ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtaTitulo);

                        edit.Text = "";
                        edit.Focus();
                        if (ls.Count > 0)
                            edit.ShowPopup();
                        return default(T);
                    }
                }
                else
                    return default(T);
            }
            else
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
        }

        /// <summary>
        /// Same as LookupContasPessoa, but it matches NReduzido and reads only the part before the
        /// first '|'. "105|Caixa" therefore searches NReduzido 105 within the person's accounts.
        /// </summary>
        public T LookupContasPessoaReduzido<T>(ComboBoxEdit edit, string displayMember, int handlePessoa) where T : class, new()
        {
            if (edit.SelectedIndex == -1)
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    string filtro = " AND Handle IN (SELECT LgPctaHandle.Handle FROM PessoasLgPlanoctas WHERE PesHandle.Handle = " + handlePessoa.ToString() + ")";

                    string[] codigo = edit.Text.Split('|');

                    IList<LgPlanoctas> ls = null;
                    if (IsInteger(codigo[0]))
                        ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_INTEGER, typeof(T).Name, NREDUZIDO, codigo[0], NREDUZIDO) + filtro);
                    else
                        return default(T);
                    edit.Properties.Items.Clear();
                    foreach (LgPlanoctas l in ls)
                    {
                        if (l.CTpConta == "A")
                            edit.Properties.Items.Add(new ItemLookUpValue() { Item = l, Display = l.GetType().GetProperty(displayMember).GetValue(l, null).ToString() });
                    }

                    if (ls.Count == 1 && ls[0].CTpConta == "A")
                        return (T)(object)ls[0];
                    else
                    {
                        if (ls.Count == 1 && ls[0].CTpConta == "T")
                            ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtaTitulo);

                        edit.Text = "";
                        edit.Focus();
                        if (ls.Count > 0)
                            edit.ShowPopup();
                        return default(T);
                    }
                }
                else
                    return default(T);
            }
            else
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
        }

        /// <summary>
        /// Same search as LookupContasReduzidoDescricaoSomenteAnaliticas without the account-type
        /// rule: every row is listed, and a single row of any CTpConta is returned.
        /// </summary>
        public T LookupContasReduzidoDescricaoTodasContas<T>(ComboBoxEdit edit, string displayMember, int handlePlano) where T : class, new()
        {
            if (edit.SelectedIndex == -1)
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    string filtro = "";
                    if (handlePlano != 0)
                        filtro = " and PlnHandle.Handle = " + handlePlano;

                    IList<LgPlanoctas> ls = null;
                    if (IsInteger(edit.Text))
                        ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_INTEGER, typeof(T).Name, NREDUZIDO, edit.Text, NREDUZIDO) + filtro);
                    else
                    {
                        ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_STRING_LIKE, typeof(T).Name, CDSCONTA, edit.Text.Replace("'", "''"), CDSCONTA) + filtro);
                        if (ls.Count == 0)
                        {
                            string[] codigo = edit.Text.Split('|');
                            if (IsInteger(codigo[0]))
                                ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_INTEGER, typeof(T).Name, NREDUZIDO, codigo[0], NREDUZIDO) + filtro);
                            else
                                ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_STRING_LIKE, typeof(T).Name, CDSCONTA, codigo[0].Trim().Replace("'", "''"), CDSCONTA) + filtro);
                        }
                    }
                    edit.Properties.Items.Clear();
                    foreach (LgPlanoctas l in ls)
                        edit.Properties.Items.Add(new ItemLookUpValue() { Item = l, Display = l.GetType().GetProperty(displayMember).GetValue(l, null).ToString() });

                    if (ls.Count == 1)
                        return (T)(object)ls[0];
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        // Unlike the analytic-only methods, the popup opens even when the search
                        // found nothing.
                        edit.ShowPopup();
                        return default(T);
                    }
                }
                else
                    return default(T);
            }
            else
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
        }

        /// <summary>
        /// Accepts any account type. It tries an exact CClassificacao match first, then the part
        /// before the first '|', as NReduzido when numeric or as a CDsConta text search otherwise.
        /// </summary>
        public T LookupContasClassificacaoTodasContas<T>(ComboBoxEdit edit, string displayMember, int handlePlano) where T : class, new()
        {
            if (edit.SelectedIndex == -1)
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    string filtro = "";
                    if (handlePlano != 0)
                        filtro = " and PlnHandle.Handle = " + handlePlano;

                    IList<LgPlanoctas> ls = null;
                    // The whole text is always tried first as an exact classification code, even
                    // when it is numeric. The NReduzido search runs only after that finds nothing.
                    ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_STRING_IGUAL, typeof(T).Name, CCLASSIFICACAO, edit.Text.Replace("'", "''"), CCLASSIFICACAO) + filtro);
                    if (ls.Count == 0)
                    {
                        string[] codigo = edit.Text.Split('|');
                        if (IsInteger(codigo[0]))
                            ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_INTEGER, typeof(T).Name, NREDUZIDO, codigo[0], NREDUZIDO) + filtro);
                        else
                            ls = new LgPlanosBLL().QueryLgPlanoCtas(string.Format(SELECT_STRING_LIKE, typeof(T).Name, CDSCONTA, codigo[0].Trim().Replace("'", "''"), CDSCONTA) + filtro);
                    }
                    edit.Properties.Items.Clear();
                    foreach (LgPlanoctas l in ls)
                        edit.Properties.Items.Add(new ItemLookUpValue() { Item = l, Display = l.GetType().GetProperty(displayMember).GetValue(l, null).ToString() });

                    if (ls.Count == 1)
                        return (T)(object)ls[0];
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return default(T);
                    }
                }
                else
                    return default(T);
            }
            else
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
        }
    }
}
