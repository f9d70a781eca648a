/*
 * Resolves typed text in a ComboBoxEdit to a GrupoExcecao, in two variants that differ only in how
 * the fallback search is scoped. Both return the selected item when one is chosen and try the text
 * before the first '|' as a Handle. Otherwise they search Descricao by prefix, limited to a parent
 * group in PorHandleDescricao or to an item in ItemPorHandleDescricao. Matches replace the combo's
 * items. Exactly one match is returned; otherwise the text is cleared and the popup opened.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Nucleo.Forms.Util;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Util
{
	public class LookupGrupoExcecao : LookupBase
	{
		private const string HANDLE = "Handle";
		private const string DESCRICAO = "Descricao";

		public T PorHandleDescricao<T>(ComboBoxEdit edit, string displayMember, int HandleGrupo2) where T : class, new()
		{

			if (edit.SelectedIndex != -1)
				return ((ItemLookUpValue)edit.SelectedItem).Item as T;

			if (!string.IsNullOrEmpty(edit.Text))
			{
				IList<GrupoExcecao> lstEntidade = new List<GrupoExcecao>();

				int id;
				var campoID = edit.Text.Split(new char[] { '|' });
				// The handle search is not limited by HandleGrupo2, so a numeric prefix can return
				// a group under any parent.
				if (int.TryParse(campoID[0], out id))
				{
					var managerBll = new EntityManagerBLL();
					lstEntidade = managerBll.List<GrupoExcecao>(Restrictions.Eq(HANDLE, id));
				}

				if (lstEntidade.Count == 0)

				{
					var managerBll = new EntityManagerBLL();
					// Example: the text "Fer" with HandleGrupo2 7 lists groups whose Descricao
					// starts with "Fer" and whose parent group handle is 7.
					lstEntidade = managerBll.List<GrupoExcecao>(Restrictions.Like(DESCRICAO, edit.Text + "%"),
														  Restrictions.Eq("Grupos2.Handle", HandleGrupo2)); /* Handle Grupo Pai*/
				}

				edit.Properties.Items.Clear();
				foreach (var entidade in lstEntidade)
					edit.Properties.Items.Add(new ItemLookUpValue
					{
						Item = entidade,
						Display = entidade.GetType().GetProperty(displayMember).GetValue(entidade, null).ToString()
					});

				// With several matches the user picks from the refilled popup. On the next call
				// SelectedIndex is set, so that pick is returned directly.
				if (lstEntidade.Count == 1)
					return lstEntidade[0] as T;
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

		public T ItemPorHandleDescricao<T>(ComboBoxEdit edit, string displayMember, int HandleItem) where T : class, new()
		{
			if (edit.SelectedIndex != -1)
				return ((ItemLookUpValue)edit.SelectedItem).Item as T;

			if (!string.IsNullOrEmpty(edit.Text))
			{
				IList<GrupoExcecao> lstEntidade = new List<GrupoExcecao>();

				int id;
				var campoID = edit.Text.Split(new char[] { '|' });
				if (int.TryParse(campoID[0], out id))
				{
					var managerBll = new EntityManagerBLL();
					lstEntidade = managerBll.List<GrupoExcecao>(Restrictions.Eq(HANDLE, id));
				}

				if (lstEntidade.Count == 0)

				{
					var managerBll = new EntityManagerBLL();
					// Same scoping as the parent-group variant, but through the Itens association
					// using HandleItem.
					lstEntidade = managerBll.List<GrupoExcecao>(Restrictions.Like(DESCRICAO, edit.Text + "%"),
														  Restrictions.Eq("Itens.Handle", HandleItem));
				}

				edit.Properties.Items.Clear();
				foreach (var entidade in lstEntidade)
					edit.Properties.Items.Add(new ItemLookUpValue
					{
						Item = entidade,
						Display = entidade.GetType().GetProperty(displayMember).GetValue(entidade, null).ToString()
					});

				if (lstEntidade.Count == 1)
					return lstEntidade[0] as T;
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
