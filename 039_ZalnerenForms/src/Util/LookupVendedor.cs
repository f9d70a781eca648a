/*
 * Resolves combo box text into one Vendedores record and opens the seller search form to fill that
 * text. The lookup returns an already picked item directly; otherwise it searches by handle when
 * the part before '|' is an integer, then by name prefix, and rebuilds the combo items from the
 * results. Sellers with Inativo equal to 1 are dropped unless they are the only match.
 */
using System;
using System.Windows.Forms;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Component.Infra.Util;
using System.Collections.Generic;
using NHibernate.Criterion;

namespace Zalneren.Forms.Util
{
    class LookupVendedor : LookupBase
    {
        public const string Nome = "Nome";
        public const string Handle = "Handle";

        public static T LookupVendedorPorHandleNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return ((ItemLookUpValue)edit.SelectedItem).Item as T;
            else
            {
                IList<Vendedores> lista;
                IList<Vendedores> lista3;

                if (!string.IsNullOrEmpty(edit.Text))
                {
                    lista = new List<Vendedores>();
                    lista3 = new List<Vendedores>();

                    string[] parametros = edit.Text.Split('|');
                    int parsedValue = 0;

                    // Only the part before the first '|' is parsed; the name fallback uses the
                    // whole text with '%' appended, so "Ana" matches names starting with "Ana".
                    if (int.TryParse(parametros[0], out parsedValue))
                        lista = new EntityManagerBLL().List<Vendedores>(Restrictions.Like(Handle, parsedValue));

                    if (lista.Count == 0)
                        lista = new EntityManagerBLL().List<Vendedores>(Restrictions.Like(LookupVendedor.Nome, string.Concat(edit.Text, "%")));

                    // A lone match is kept even when inactive; with several matches inactive ones
                    // are left out of both the popup and the result. Two matches with one inactive
                    // leave one entry in lista3, which is returned without a popup.
                    bool existe = lista.Count == 1;
                    edit.Properties.Items.Clear();
                    foreach (Vendedores prop in lista)
                    {
                        if (!existe && prop.Inativo == 1)
                            continue;

                        lista3.Add(prop);
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = prop, Display = prop.GetType().GetProperty(displayMember).GetValue(prop, null).ToString() });
                    }

                    // The decision uses the filtered list, so several active matches, or none
                    // left, clear the text, open the popup and return null.
                    if (lista3.Count == 1)
                        return lista3[0] as T;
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
        }

        /// <summary>
        /// The dialog is modal; when its donotlookup flag is set or the chosen field yields null,
        /// the edit text stays unchanged. Focus returns to the edit after the form is disposed.
        /// </summary>
        public void abrirLookupVendedores(ComboBoxEdit edit, string campoRetorno)
        {
            using (FormPesVendedor form = new FormPesVendedor())
            {
                form.ShowDialog();

                object value = !form.donotlookup ? form.GetValueSelectedByFieldName(campoRetorno) : null;

                if (value != null)
                    edit.Text = value.ToString();
            }

            edit.Focus();
        }
    }
}
