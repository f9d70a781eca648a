/*
 * Resolves combo box text to city and city-region entities, and opens the city and region search
 * forms. Lookup writes the chosen city straight into a property of a bound object, while the other
 * lookups return it. Each lookup first applies or returns a picked list item, then rebuilds the
 * list from the search results and accepts a single hit; otherwise it clears the text and opens
 * the popup. The two abrir methods only fill the edit text from a search form's selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Util
{
    public class LookupCidade : LookupBase
    {
        #region Fields

        public const string NOME = "Nome";
        public const string IBGE = "Ibge";
        public const string HANDLE = "Handle";
        #endregion

        #region Public Methods

        /// <summary>
        /// propertyName names a property on source.DataSource that accepts the city object. It is
        /// set by reflection, and ResetBindings(false) then refreshes the bound controls with the
        /// new value.
        /// </summary>
        public void Lookup<T>(ComboBoxEdit edit, string displayMember, BindingSource source, string propertyName) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
                // A selected entry returns here, so the typed-text search below does not run
                // afterwards.
                source.DataSource.GetType().GetProperty(propertyName).SetValue(source.DataSource, ((ItemLookUpValue)edit.SelectedItem).Item, null);
                source.ResetBindings(false);
                return;
            }

            if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Cidades> result = null;
                // Numeric text is compared with the IBGE code; any other text is searched by name,
                // with quotes doubled.
                if (IsInteger(edit.Text))
                    result = new CidadesBLL().Query(string.Format(SELECT_INTEGER, typeof(T).Name, IBGE, edit.Text, IBGE));
                else
                    result = new CidadesBLL().Query(string.Format(SELECT_STRING_LIKE, typeof(T).Name, NOME, edit.Text.Replace("'", "''"), NOME));

                edit.Properties.Items.Clear();

                foreach (var item in result)
                    edit.Properties.Items.Add(new ItemLookUpValue
                    {
                        Item = item,
                        Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString(),
                    });

                // Unlike the returning lookups, a single hit is written to the bound object. No
                // hit or several hits leave that property unchanged.
                if (result.Count == 1)
                {
                    source.DataSource.GetType().GetProperty(propertyName).SetValue(source.DataSource, result[0], null);
                    source.ResetBindings(false);
                }
                else
                {
                    edit.Text = "";
                    edit.Focus();
                    edit.ShowPopup();
                }
            }
        }
        #endregion

        public T LookupCidadeHandleNomeUF<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            if (!String.IsNullOrEmpty(edit.Text))
            {
                // Text of the form "name|UF" splits in two, and the name part is matched as a
                // prefix within that state. For example, "Itajai|SC" searches names beginning with
                // "Itajai" in the state found for "SC". A single part is either a handle or a name
                // prefix.
                var cidade = edit.Text.Split('|');

                IList<Cidades> result = new List<Cidades>();

                if (cidade.Length == 1)
                {
                    if (IsInteger(cidade[0]))
                        result = new EntityManagerBLL().List<Cidades>(Restrictions.Eq(HANDLE, Convert.ToInt32(cidade[0])));
                    else
                        result = new EntityManagerNHibernate().Query<Cidades>("select c from Cidades c where dbo.f_RemoverAcentos(c.Nome) like '" + cidade[0].Trim().RemoverAcentos().Replace("'", "''") + "%'");
                }
                else
                    result = new EntityManagerNHibernate().Query<Cidades>("select c from Cidades c where dbo.f_RemoverAcentos(c.Nome) like '" + cidade[0].Trim().RemoverAcentos().Replace("'", "''") + "%'" + " and c.UfHandle = " + new UfBLL().GetUfPorSigla(cidade[1].Trim()).Handle);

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
        public T LookupCidadeHandle<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<Cidades> result = new List<Cidades>();
                var cidade = 0;
                var valuesCidade = edit.Text.Split('|');

                // Only a numeric first part is searched, as an exact handle. Otherwise the list
                // stays empty, and the method clears the text and opens the popup.
                if (Int32.TryParse(valuesCidade[0].Trim(), out cidade))
                {
                    result = new EntityManagerBLL().List<Cidades>(Restrictions.Eq(HANDLE, cidade));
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



        /// <summary>
        /// Shows the city search form modally. Unless the form sets donotlookup, it copies the
        /// value of the campoRetorno field of the chosen row into the edit text. No entity is
        /// resolved here; the edit only gets focus back afterwards.
        /// </summary>
        public void abrirLookupCidades(ComboBoxEdit edit, string campoRetorno)
        {
            using (FormPesCidades formPesCidades = new FormPesCidades())
            {
                formPesCidades.ShowDialog();
                object valorSelecionado = !formPesCidades.donotlookup ? formPesCidades.GetValueSelectedByFieldName(campoRetorno) : null;
                if (valorSelecionado != null)
                    edit.Text = valorSelecionado.ToString();
            }
            edit.Focus();
        }

        public T LookupRegiaoCidadePorNome<T>(ComboBoxEdit edit, string displayMember, Cidades cidade) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            if (!String.IsNullOrEmpty(edit.Text))
            {
                IList<RegioesCidade> result = new List<RegioesCidade>();

                // Regions are limited to the given city object and to names that start with the
                // trimmed text.
                result = new EntityManagerNHibernate().List<RegioesCidade>(Restrictions.Eq("CidHandle", cidade), Restrictions.Like(NOME, edit.Text.Trim() + "%"));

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

        /// <summary>
        /// Follows the same flow as abrirLookupCidades, except that the search form receives the
        /// city through _cidades before it is shown.
        /// </summary>
        public void abrirLookupRegioesCidade(ComboBoxEdit edit, string campoRetorno, Cidades cidade)
        {
            using (FormPesRegioesCidade formPesRegioesCidade = new FormPesRegioesCidade())
            {
                formPesRegioesCidade._cidades = cidade;
                formPesRegioesCidade.ShowDialog();
                object valorSelecionado = !formPesRegioesCidade.donotlookup ? formPesRegioesCidade.GetValueSelectedByFieldName(campoRetorno) : null;
                if (valorSelecionado != null)
                    edit.Text = valorSelecionado.ToString();
            }
            edit.Focus();
        }

    }
}
