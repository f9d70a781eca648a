/*
 * Event handlers for the order manager form: row and cell coloring in the order grids, copying the
 * focused order's address, confirming before close, toggling an integration connection from its
 * button, and disposing components. The style handlers look up sibling columns by field name and
 * leave the appearance untouched when those columns are missing. Every color decision reads a
 * cell's display text, not its raw value, so the result depends on how the grid formats each
 * column.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Integracao.Foods
{
	public partial class FormGerenciadorReceberPedidos : FormBase
	{
		private void gridViewPedidosAceitos_RowStyle(object sender, RowStyleEventArgs e)
		{
			GridView grid = sender as GridView;

			// Negative handles are non-data rows such as group rows, which get no styling here.
			if (e.RowHandle >= 0)
			{
				GridColumn gcTempoDecorrente = grid.Columns["TempoMin"];
				GridColumn gcStatus = grid.Columns["HandleStatusEntrega"];

				if (gcTempoDecorrente != null && gcStatus != null)
				{
					// Both values are parsed from display text; for example "50" and "3" give
					// tmpMin 50 and status 3, which reaches the salmon branch.
					int tmpMin = Convert.ToInt32(grid.GetRowCellDisplayText(e.RowHandle, gcTempoDecorrente));
					int status = Convert.ToInt32(grid.GetRowCellDisplayText(e.RowHandle, gcStatus));

					// A status of 10 or more takes precedence over elapsed time; below 10, only
					// rows at 45 minutes or more are highlighted.
					if (status >= 10)
					{
						e.Appearance.BackColor = Color.FromArgb(93, 141, 201);
						e.Appearance.ForeColor = Color.White;
					}
					else if (tmpMin >= 45 && status < 10)
						e.Appearance.BackColor = Color.Salmon;
				}
			}
		}

		private void gridViewWebPedido_RowStyle(object sender, RowStyleEventArgs e)
		{
			GridView grid = sender as GridView;

			if (e.RowHandle >= 0)
			{
			}
		}

		private void gridViewWebPedido_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			GridView grid = sender as GridView;

			// Each branch styles only the cell of the named column, using a flag column from the
			// same row; ToLower makes the match case-insensitive, so "Sim" also matches.
			if (e.Column.FieldName == "NomePessoa")
			{
				GridColumn gcClienteNov = grid.Columns["ClienteNovo"];

				if (gcClienteNov == null) return;

				string clienteNov = grid.GetRowCellDisplayText(e.RowHandle, gcClienteNov);

				if (!string.IsNullOrEmpty(clienteNov))
				{
					if (clienteNov.ToLower() == "sim")
					{
						e.Appearance.BackColor = Color.FromArgb(3, 111, 10);
						e.Appearance.ForeColor = Color.White;
					}
				}
			}
			else if (e.Column.FieldName == "EnderecoCompleto")
			{
				GridColumn gcProbPedido = grid.Columns["ProblemaPedido"];

				if (gcProbPedido == null) return;

				string probPedido = grid.GetRowCellDisplayText(e.RowHandle, gcProbPedido);

				if (!string.IsNullOrEmpty(probPedido))
				{
					if (probPedido.ToLower() == "sim")
					{
						e.Appearance.BackColor = Color.FromKnownColor(KnownColor.DarkRed);
						e.Appearance.ForeColor = Color.White;
					}
				}
			}
			else if (e.Column.FieldName == "Status")
			{
				// Unlike the other branches, this column is styled from its own display text.
				GridColumn gcStatus = grid.Columns["Status"];

				if (gcStatus == null) return;

				string status = grid.GetRowCellDisplayText(e.RowHandle, gcStatus);

				if (!string.IsNullOrEmpty(status))
				{
					if (status.ToLower() == "cancelado")
					{
						e.Appearance.BackColor = Color.FromKnownColor(KnownColor.DarkRed);
						e.Appearance.ForeColor = Color.White;
					}
				}
			}
			else if (e.Column.FieldName == "Total")
			{
				GridColumn gcNFCe = grid.Columns["EmitirNfce"];

				if (gcNFCe == null) return;

				string nfce = grid.GetRowCellDisplayText(e.RowHandle, gcNFCe);

				if (!string.IsNullOrEmpty(nfce))
				{
					if (nfce.ToLower() == "sim")
					{
						e.Appearance.BackColor = Color.FromArgb(93, 141, 201);
						e.Appearance.ForeColor = Color.White;
					}
				}
			}
		}

		private void copiarEnderecoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// With no rows the handle stays 0 and the user is prompted instead; the cast assumes
			// Handle holds a boxed int.
			int handle = gridViewWebPedido.RowCount > 0 ? (int)gridViewWebPedido.GetFocusedRowCellValue("Handle") : 0;

			if (handle > 0)
			{
				// A non-string value becomes null and, like empty text, is skipped, because
				// Clipboard.SetText rejects null or empty strings.
				string endereco = gridViewWebPedido.GetFocusedRowCellValue("EnderecoCompleto") as string;
				if (!string.IsNullOrEmpty(endereco))
					Clipboard.SetText(endereco);
			}
			else
				ControlMessage.ShowMessage("Selecione um registro.");
		}

		private void FormGerenciador_FormClosing(object sender, FormClosingEventArgs e)
		{
			string Mensagem = "Para continuar recebendo seus pedidos o {0} precisa estar aberto.\r\nDeseja realmente fechar o {0}?";
			// The form's Text fills both placeholders, and closing proceeds only when the user
			// confirms.
			if (ControlMessage.ShowMessageConfirmation(string.Format(Mensagem, Text)))
				e.Cancel = false;
			else
				e.Cancel = true;
		}

		private void btnButtonStatusRest(object sender, EventArgs e)
		{
			// The sender must be an IntegracaoSimpleButton; its factory's active state decides
			// whether this click disconnects or connects, and the caption then shows the new
			// state.
			if (((Dto.IntegracaoSimpleButton)sender).IntegracaoFactory.EstaAtiva)
			{
				((Dto.IntegracaoSimpleButton)sender).IntegracaoFactory.Desconectar();
				((Dto.IntegracaoSimpleButton)sender).Text = "OFF Line";
			}
			else
			{
				((Dto.IntegracaoSimpleButton)sender).IntegracaoFactory.Conectar();
				((Dto.IntegracaoSimpleButton)sender).Text = "ON Line";
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, then the base form
			// cleans up.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
