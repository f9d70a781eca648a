/*
 * Offers two ways to fill a ComboBoxEdit with a SpedLote. The static lookup returns the selected
 * item, or searches by the text before the first '|' as a Handle and then by a Descricao prefix.
 * It returns the single match, or lists several in the popup. abrirLookupSpedLote opens the
 * FormPesSPED_Lote search form and copies the chosen field's value into the editor's text.
 */
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using System.Collections.Generic;
using System.Windows.Forms;
using NHibernate.Criterion;

namespace Zalneren.Forms.Util
{
    public class LookupSpedLote
    {
        public const string DESCRICAO = "Descricao";
        public const string HANDLE = "Handle";

        /// <summary>
        /// Static, so it needs no instance, unlike the abrir method. T must be SpedLote or a type
        /// it converts to by reference, and displayMember must name a public property with a
        /// non-null value.
        /// </summary>
        public static T LookupSpedLotePorHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {

            if (edit.SelectedIndex != -1)

                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))

            {

                IList<SpedLote> items = new List<SpedLote>();

                int handle = 0;

                string[] edTextSplit = edit.Text.Split('|');



                if (int.TryParse(edTextSplit[0], out handle))
                {

                    items = new EntityManagerBLL().List<SpedLote>(Restrictions.Like(HANDLE, handle));
                }

                if (items.Count == 0)

                {

                    // The fallback runs when the text is not numeric or the handle search returned
                    // nothing; it uses the whole text as the prefix.
                    items = new EntityManagerBLL().List<SpedLote>(Restrictions.Like(DESCRICAO, edit.Text + "%"));

                }



                edit.Properties.Items.Clear();

                foreach (SpedLote item in items)

                    edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });



                // Zero or several matches both fall through to clearing the text and opening the
                // popup, returning null.
                if (items.Count == 1)

                    return (T)((object)items[0]);



                edit.Text = "";

                edit.Focus();

                edit.ShowPopup();

                return null;

            }



            return null;

        }



        /// <summary>

        /// Abrir Lookup de SpedLote

        /// </summary>

        /// <param name="edit">Objeto onde sera exitbido a pesquisa</param>

        /// <param name="campoRetorno">Campo a ser usado na listagem na pesquisa</param>

        public void abrirLookupSpedLote(ComboBoxEdit edit, string campoRetorno)

        {

            // The using block disposes the form once the modal dialog has closed and the value has
            // been read.
            using (var form = new FormPesSPED_Lote())

            {

                form.ShowDialog();

                // When donotlookup is true, or the form returns null for campoRetorno, the
                // editor's text is left as it was.
                var item = !form.donotlookup ? form.GetValueSelectedByFieldName(campoRetorno) : null;

                if (item != null) edit.Text = item.ToString();

            }

            // Focus goes back to the editor whether or not a value was chosen.
            edit.Focus();

        }

    }

}
