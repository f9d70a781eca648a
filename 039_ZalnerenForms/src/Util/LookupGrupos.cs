/*
 * Static lookups that resolve a ComboBoxEdit's text or selection into one record of Grupos1
 * through Grupos6 or Grupos2Excecoes, each through EntityManagerBLL with NHibernate Criterion
 * restrictions. Every method follows the same path. A picked item's object is returned, and empty
 * text gives null. Otherwise a chain of queries runs in order, each only while the one before
 * returned nothing. In the Handle methods the chain is: Handle from the integer before the first
 * '|', then a prefix LIKE on Nome with the whole text, then an exact Codigo match. Results refill
 * the combo; one hit is returned, and any other count clears the text and opens the popup.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;
using System;
using NHibernate.Criterion;

namespace Zalneren.Forms.Util
{
    public class LookupGrupos : LookupBase
    {
        /// <summary>
        /// Entity property names used in the Criterion restrictions; they must match the mapped
        /// members of each Grupos type.
        /// </summary>
        public const string HANDLE = "Handle";
        public const string NOME = "Nome";
        public const string CODIGO = "Codigo";

        /// <summary>
        /// T must be Grupos1 or something it converts to with as; otherwise a single hit comes back
        /// as null, and a picked item throws on the cast.
        /// </summary>
        public static T LookupGrupos1HandleNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Grupos1> lista = new List<Grupos1>();
                int aux = 0;
                // Example: "15 | Vendas" splits to "15 ", and int.TryParse accepts the trailing
                // space by default, giving 15.
                var textoAux = edit.Text.Split('|');
                if (int.TryParse(textoAux[0], out aux))
                    lista = new EntityManagerBLL().List<Grupos1>(Restrictions.Like(HANDLE, aux));
                // The prefix search uses the whole text, so "15 | Vendas" becomes the pattern "15
                // | Vendas%".
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos1>(Restrictions.Like(NOME, edit.Text + '%'));
                // Last step: the whole text must equal Codigo exactly, with no wildcard.
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos1>(Restrictions.Eq(CODIGO, edit.Text));

                // Clearing first keeps only the current results selectable.
                edit.Properties.Items.Clear();

                // displayMember is read by reflection and must be a public property with a
                // non-null value.
                foreach (Grupos1 Grupos in lista)
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = Grupos, Display = Grupos.GetType().GetProperty(displayMember).GetValue(Grupos, null).ToString() });

                // The hit is returned without being selected in the combo, so SelectedIndex stays
                // -1 until the user picks.
                if (lista.Count == 1)
                    return lista[0] as T;
                else
                {
                    // With zero or several hits, the cleared text and open popup leave the choice
                    // to the user, and null is returned.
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

        /// <summary>
        /// Same chain as the Grupos1 method, over Grupos2.
        /// </summary>
        public static T LookupGrupos2HandleNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;


            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Grupos2> lista = new List<Grupos2>();
                int aux = 0;
                var textoAux = edit.Text.Split('|');
                // Text that does not parse skips the Handle step, leaving the empty list so the
                // Nome search runs.
                if (int.TryParse(textoAux[0], out aux))
                    lista = new EntityManagerBLL().List<Grupos2>(Restrictions.Like(HANDLE, aux));
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos2>(Restrictions.Like(NOME, edit.Text + '%'));
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos2>(Restrictions.Eq(CODIGO, edit.Text));

                edit.Properties.Items.Clear();

                foreach (Grupos2 Grupos in lista)
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = Grupos, Display = Grupos.GetType().GetProperty(displayMember).GetValue(Grupos, null).ToString() });

                if (lista.Count == 1)
                    return lista[0] as T;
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

        /// <summary>
        /// Shorter chain for Grupos2Excecoes: Handle, then a prefix LIKE on the Excecao property,
        /// with no code step.
        /// </summary>
        public static T LookupGrupos2ExcecaoHandleNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {

            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;


            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Grupos2Excecoes> lista = new List<Grupos2Excecoes>();
                int aux = 0;
                var textoAux = edit.Text.Split('|');
                if (int.TryParse(textoAux[0], out aux))
                    lista = new EntityManagerBLL().List<Grupos2Excecoes>(Restrictions.Like(HANDLE, aux));
                // Example: "Frete" with no Handle hit searches Excecao with the pattern "Frete%".
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos2Excecoes>(Restrictions.Like("Excecao", edit.Text + '%'));

                edit.Properties.Items.Clear();

                foreach (Grupos2Excecoes Grupos in lista)
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = Grupos, Display = Grupos.GetType().GetProperty(displayMember).GetValue(Grupos, null).ToString() });

                // Zero hits also land in the else branch and show an empty popup.
                if (lista.Count == 1)
                    return lista[0] as T;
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

        /// <summary>
        /// Same three-step Handle, Nome, Codigo chain over Grupos3.
        /// </summary>
        public static T LookupGrupos3HandleNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;


            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Grupos3> lista = new List<Grupos3>();
                int aux = 0;
                var textoAux = edit.Text.Split('|');
                if (int.TryParse(textoAux[0], out aux))
                    lista = new EntityManagerBLL().List<Grupos3>(Restrictions.Like(HANDLE, aux));
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos3>(Restrictions.Like(NOME, edit.Text + '%'));
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos3>(Restrictions.Eq(CODIGO, edit.Text));

                edit.Properties.Items.Clear();

                foreach (Grupos3 Grupos in lista)
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = Grupos, Display = Grupos.GetType().GetProperty(displayMember).GetValue(Grupos, null).ToString() });

                if (lista.Count == 1)
                    return lista[0] as T;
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

        /// <summary>
        /// Searches Grupos3 by code first: a LIKE on Codigo with the text before the first '|',
        /// untrimmed and with no wildcard added, then a prefix search on Nome with the whole text.
        /// </summary>
        public static T LookupGrupos3CodigoNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;

            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Grupos3> lista = new List<Grupos3>();
                var codigo = edit.Text.Split('|');
                // Example: "A01 | Nome" gives "A01 " with its trailing space, so the Codigo
                // pattern keeps that space.
                string aux1 = codigo[0];
                lista = new EntityManagerBLL().List<Grupos3>(Restrictions.Like(CODIGO, aux1));
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos3>(Restrictions.Like(NOME, edit.Text + '%'));

                edit.Properties.Items.Clear();

                foreach (Grupos3 Grupos in lista)
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = Grupos, Display = Grupos.GetType().GetProperty(displayMember).GetValue(Grupos, null).ToString() });

                // Several codes matching the pattern leave the choice to the popup instead of
                // returning the first.
                if (lista.Count == 1)
                    return lista[0] as T;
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

        /// <summary>
        /// Same Handle, Nome, Codigo chain over Grupos4.
        /// </summary>
        public static T LookupGrupos4HandleNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;


            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Grupos4> lista = new List<Grupos4>();
                int aux = 0;
                var textoAux = edit.Text.Split('|');
                if (int.TryParse(textoAux[0], out aux))
                    lista = new EntityManagerBLL().List<Grupos4>(Restrictions.Like(HANDLE, aux));
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos4>(Restrictions.Like(NOME, edit.Text + '%'));
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos4>(Restrictions.Eq(CODIGO, edit.Text));

                // Runs after the last query whatever its count, so an empty result also empties
                // the list.
                edit.Properties.Items.Clear();

                foreach (Grupos4 Grupos in lista)
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = Grupos, Display = Grupos.GetType().GetProperty(displayMember).GetValue(Grupos, null).ToString() });

                if (lista.Count == 1)
                    return lista[0] as T;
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

        /// <summary>
        /// Same Handle, Nome, Codigo chain over Grupos5.
        /// </summary>
        public static T LookupGrupos5HandleNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;


            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Grupos5> lista = new List<Grupos5>();
                int aux = 0;
                var textoAux = edit.Text.Split('|');
                if (int.TryParse(textoAux[0], out aux))
                    lista = new EntityManagerBLL().List<Grupos5>(Restrictions.Like(HANDLE, aux));
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos5>(Restrictions.Like(NOME, edit.Text + '%'));
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos5>(Restrictions.Eq(CODIGO, edit.Text));
                // Items rebuilt from lista, which by now holds the first non-empty result or the
                // empty last one.
                edit.Properties.Items.Clear();

                foreach (Grupos5 Grupos in lista)
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = Grupos, Display = Grupos.GetType().GetProperty(displayMember).GetValue(Grupos, null).ToString() });

                if (lista.Count == 1)
                    return lista[0] as T;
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

        /// <summary>
        /// Same Handle, Nome, Codigo chain over Grupos6.
        /// </summary>
        public static T LookupGrupos6HandleNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;


            if (!string.IsNullOrEmpty(edit.Text))
            {
                IList<Grupos6> lista = new List<Grupos6>();
                int aux = 0;
                var textoAux = edit.Text.Split('|');
                if (int.TryParse(textoAux[0], out aux))
                    lista = new EntityManagerBLL().List<Grupos6>(Restrictions.Like(HANDLE, aux));
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos6>(Restrictions.Like(NOME, edit.Text + '%'));
                if (lista.Count == 0)
                    lista = new EntityManagerBLL().List<Grupos6>(Restrictions.Eq(CODIGO, edit.Text));

                edit.Properties.Items.Clear();

                foreach (Grupos6 Grupos in lista)
                    edit.Properties.Items.Add(new ItemLookUpValue() { Item = Grupos, Display = Grupos.GetType().GetProperty(displayMember).GetValue(Grupos, null).ToString() });

                // Only a count of exactly 1 returns a record; 0 and 2 or more both go to the
                // popup.
                if (lista.Count == 1)
                    return lista[0] as T;
                else
                {
                    // The text is emptied before the popup opens, so a later call without a pick
                    // takes the empty-text branch and returns null.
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
