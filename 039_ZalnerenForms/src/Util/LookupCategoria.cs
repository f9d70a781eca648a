/*
 * Resolves a ComboBoxEdit entry into one Categorias record via EntityManagerBLL, trying a numeric
 * Handle prefix first and then a Nome prefix of the whole text. The candidates fill the combo. A
 * single one is returned, and otherwise the text is cleared and the popup shown for a choice that
 * a later call returns. abrirLookupCategorias offers a search dialog instead and only writes the
 * chosen value into the combo's text.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Util
{
    public class LookupCategoria : LookupBase
    {
        public const string Nome="Nome";
        public const string Handle = "Handle";
        public T LookupCategorias<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            // An entry already chosen is returned directly, with no database access.
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Categorias> list = new List<Categorias>();
                // Only the segment before the first '|' is parsed, e.g. "4|Bebidas" gives 4.
                string[] textos = edit.Text.Split(new[] { '|' });
                int handle;
                if (int.TryParse(textos[0], out handle))
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<Categorias>(
                        Expression.Like(Handle, handle));
                }

                // Fallback on Nome using the full text, reached also when the handle query
                // returned nothing.
                if (list.Count == 0)
                {
                    list = new Zalneren.BLL.EntityManagerBLL().List<Categorias>(
                       Expression.Like(Nome, edit.Text + "%"));
                }


                edit.Properties.Items.Clear();

                // Display comes from reflection on displayMember; a missing property or a null
                // value throws.
                foreach (Categorias cacamba in list)
                    edit.Properties.Items.Add(
                                new ItemLookUpValue
                                {
                                    Item = cacamba,
                                    Display = cacamba.GetType().GetProperty(displayMember)
                                                        .GetValue(cacamba, null).ToString()
                                });

                // The single result is cast through object, which fails unless T is Categorias.
                if (list.Count == 1)
                    return (T)(object)list[0];

                edit.Text = "";
                edit.Focus();

                edit.ShowPopup();
                return null;
            }
            return null;
            
        }
        /// <summary>
        /// Opens FormPesCategorias modally and copies the value of the field campoRetorno into
        /// edit.Text. The value is left alone when the dialog sets donotlookup or returns null. The
        /// using block disposes the form before focus goes back to the combo.
        /// </summary>
        public void abrirLookupCategorias(ComboBoxEdit edit, string campoRetorno)
        {
            using (FormPesCategorias formPesquisa = new FormPesCategorias())
            {
                formPesquisa.ShowDialog();
                object valor = !formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName(campoRetorno) : null;
                if (valor != null)
                    edit.Text = valor.ToString();
            }
            edit.Focus();
        }
    }
}
