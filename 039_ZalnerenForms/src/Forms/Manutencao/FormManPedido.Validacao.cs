/*
 * Handles saving and editing of an order whose header is the GPedidos object bound to bsPedido and
 * whose items sit in _itensPedido. ValidateBeforeSave runs an ordered chain of checks on totals,
 * dates, items, vendors, payment condition, person and installments, and stops at the first one
 * that fails. Lookup handlers turn typed text into entities, store them on the bound GPedidos and
 * rewrite the text in its display form. The search buttons only put a handle into the editor text,
 * and the Validated or Leave handler then resolves it. FormClosing decides whether the window may
 * close, and it may delete an order that setIncluirPedido has already inserted.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Relatorio;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
	public partial class FormManPedido : FormMan
	{
		#region Methods

		/// <summary>
		/// Each blocking check shows a message, focuses the field where there is one, and returns
		/// false. The total mismatches and the missing-commission and repeated-item warnings ask
		/// the user instead: accepting recalculates or lets validation go on, and refusing stops
		/// the save.
		/// </summary>
		protected override bool ValidateBeforeSave()
		{
			if (_itensPedido.Count == 0)
			{
				ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Item no Pedido.");
				
				return false;
			}

			// The total is rebuilt from the items in memory and compared with the displayed items
			// total. The cast needs edtTotalItens.EditValue to hold a decimal.
			decimal totalItensMemoria =
				new Zalneren.BLL.PedidoBLL().getTotalItensLista(_itensPedido);

			if (totalItensMemoria != (decimal) edtTotalItens.EditValue)
			{
				if (ControlMessage.ShowMessageConfirmation(
					"O Total de Itens do Pedido não está correto." +
					"\nDeseja recalcular ?"))
				{
					AtualizarTotais(true);
					AtualizarGridItens();
				}
				else
				{
					return false;
				}
			}

			// The stored total is rounded to 2 places before comparing, and decimal.Round defaults
			// to banker's rounding. For example, a _Total of 10.005 becomes 10.00, so a display of
			// 10.01 brings up the recalculation prompt.
			if ((decimal) edtTotal.EditValue !=
					decimal.Round(((GPedidos) bsPedido.DataSource)._Total, 2))
			{
				if (ControlMessage.ShowMessageConfirmation(
					"O Total do Pedido não está correto." +
					"\nDeseja recalcular ?"))
				{
					AtualizarTotais(true);
					AtualizarGridItens();
				}
				else
				{
					return false;
				}
			}

			// This is computed only when the order type exists and calculates commission by table,
			// and it is empty otherwise. It is stored in a field rather than a local, and it is
			// only acted on at the confirmation further down.
			_itensSemComissaoPorTabela =
				(((GPedidos) bsPedido.DataSource).TpedHandle != null &&
				 PedidoBLL.getCalcularComissaoPorTabela(
					 ((GPedidos) bsPedido.DataSource).TpedHandle))
					? PedidoBLL.getItensPedidoSemComissao(_itensPedido)
					: "";

			// This stays empty unless the order type sets AcaoRepeticaoItem above 0. Later, value
			// 1 asks the user to confirm and value 2 refuses the save.
			string itensPedidoRepetidos =
				(((GPedidos) bsPedido.DataSource).TpedHandle != null &&
				 ((GPedidos) bsPedido.DataSource).TpedHandle.AcaoRepeticaoItem > 0)
					? PedidoBLL
					  .getItensPedidoRepetidos(_itensPedido)
					: "";

			if (string.IsNullOrEmpty(edtData.Text))
			{
				ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data"));

				if (edtData.CanFocus)
					edtData.Focus();

				return false;
			}

			// No message is shown on this branch; only the focus moves. The flag passed tells the
			// period check whether the order is being updated rather than created.
			if(!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime,Operation == OperationForm.Update, ""))
			{
				if(edtData.CanFocus)
					edtData.Focus();
				
				return false;
			}


			if (string.IsNullOrEmpty(edtDtEntrega.Text))
			{
				ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Dt. Entrega"));

				if (edtDtEntrega.CanFocus)
					edtDtEntrega.Focus();

				return false;
			}

			// Both DateTime values are compared in full, so a delivery date on the same day but at
			// an earlier time also fails.
			if (edtDtEntrega.DateTime < edtData.DateTime)
			{
				ControlMessage.ShowMessage("A Dt. Entrega não pode ser menor que a Data");

				if (edtDtEntrega.CanFocus)
					edtDtEntrega.Focus();

				return false;
			}

			// Only a negative total is refused; a total of zero passes.
			if (((decimal)edtTotal.EditValue).CompareTo(0) < 0)
			{
				ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoValorNegativo);
				
				if(edtTotal.CanFocus) 
					edtTotal.Focus();
				
				return false;
			}

			// The user may go on despite items with no commission found, because confirming skips
			// the return.
			if (_itensSemComissaoPorTabela != "" &&
			    !ControlMessage.ShowMessageConfirmation(
				    ResourceMessage.NaoFoiEncontradaComissaoItem + "\n\n" + _itensSemComissaoPorTabela))
				return false;

			// conferir a repetição dos itens
			if (!string.IsNullOrEmpty(itensPedidoRepetidos) && ((GPedidos) bsPedido.DataSource).TpedHandle.AcaoRepeticaoItem == 1 &&
				!ControlMessage.ShowMessageConfirmation(string.Format("{0} Deseja continuar ?\n\n{1}", ResourceMessage.PedidoPossuiItemRepetido , itensPedidoRepetidos)))
				return false;

			// With AcaoRepeticaoItem equal to 2, repeated items cannot be overridden, unlike the
			// confirmation given for value 1.
			if(!string.IsNullOrEmpty(itensPedidoRepetidos) && ((GPedidos)bsPedido.DataSource).TpedHandle.AcaoRepeticaoItem == 2)
			{
				ControlMessage.ShowMessage(string.Format("{0}{1}", ResourceMessage.PedidoPossuiItemRepetido + " Não será permitida a repetição de itens no pedido. Código: ", itensPedidoRepetidos));
				
				return false;
			}

			// VenHandle is only read when the vendor lookup has text, and an inactive vendor has
			// Inativo equal to 1.
			if (!string.IsNullOrEmpty(lkpVendedor.Text) && ((GPedidos) bsPedido.DataSource).VenHandle.Inativo == 1)
			{
				ControlMessage.ShowMessage(ResourceMessage.VendedorInativo);
				
				if(lkpVendedor.CanFocus)
					lkpVendedor.Focus();
				
				return false;
			}

			// caso o tipo de pedido esteja parâmetrizado para calcular comissão, é obrigatório informar o vendedor.
			if (((GPedidos) bsPedido.DataSource).TpedHandle.VerificaComissao == 1 &&
			    (((GPedidos) bsPedido.DataSource).VenHandle == null ||
			     string.IsNullOrEmpty(lkpVendedor.Text) || grdvwVendedores.DataRowCount == 0))
			{
				// This check fails when the order type requires commission and any of these is
				// missing: the vendor entity, the lookup text or at least one row in the vendor
				// grid.
				ControlMessage.ShowMessage("Vendedor obrigatório para cálculo de comissão.");
				
				if(lkpVendedor.CanFocus)
					lkpVendedor.Focus();
				
				return false;
			}

			// This runs only when the condition lookup has text, and it refuses a payment
			// condition marked inactive.
			if(!string.IsNullOrEmpty(lkpCondicao.Text) && ((GPedidos)bsPedido.DataSource).CndHandle.Inativo == true)
			{
				ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);

				if(lkpCondicao.CanFocus)
					lkpCondicao.Focus();

				return false;
			}

			// An order type with AvisaData equal to 1 makes the payment condition mandatory even
			// when the lookup is empty.
			if (((GPedidos)bsPedido.DataSource).TpedHandle.AvisaData == 1 && ((GPedidos)bsPedido.DataSource).CndHandle == null)
			{
				ControlMessage.ShowMessage("Obrigatório informar a condição de pagamento.");

				if (lkpCondicao.CanFocus)
					lkpCondicao.Focus();

				return false;
			}

            // conferir o limite de desconto do pedido, apenas para modelos de saída
            if (ModelosBLL.getIsModeloSaidaPedido(((GPedidos)bsPedido.DataSource).TpedHandle.Modelo.Handle))
            {
                // The header discount percentage is checked against the item discount limits, and
                // only for order types whose model is an output model.
                if (!ValidarLimiteDescontoItensPedido((decimal) edtDescontoPorc.EditValue))
                    return false;
            }

			// validar se os vendedores é válido, para garantir que não foi alterado o total das porcentagem deles
			if (new PedidoBLL().getTotalParticipacaoGpedVendedor(_gpedidoVendedor) > 100)
			{
				// A sum of exactly 100 passes. For example, two vendors at 60 and 50 give 110 and
				// are refused. The vendor tab is then selected so the user can fix the shares.
				ControlMessage.ShowMessage("O total das participações de vendedores ultrapassam a 100%.");
				
				tbcAuxPedido.SelectedTabPage = tabParcelasVendedores;
				
				return false;
			}
			
			// caso o cálculo de comissão esteja por Flex, só é permitido informar 1 vendedor
			if (_gpedidoVendedor != null && _gpedidoVendedor.Count > 1 && ComissaoBLL.getTipoCalculoComissao() == "3")
			{
				// A commission calculation type of "3" allows only one vendor row.
				ControlMessage.ShowMessage(
					"O sistema foi configurado para calcular comissão FLEX, neste caso será permitido informar apenas 1 vendedor.");
				tbcAuxPedido.SelectedTabPage = tabParcelasVendedores;

				return false;
			}			

			// The person checks run only when a person is set. A blocked person is reported before
			// an inactive one.
			if (((GPedidos) bsPedido.DataSource).PesHandle != null)
			{
				if (((GPedidos) bsPedido.DataSource).PesHandle.Bloqueado)
				{
					ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
					
					if(lkpPessoa.CanFocus)
						lkpPessoa.Focus();
					
					return false;
				}

				if (!((GPedidos) bsPedido.DataSource).PesHandle.Ativo)
				{
					ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
					
					if(lkpPessoa.CanFocus)
						lkpPessoa.Focus();
					
					return false;
				}
			}

			// The installment check is the last check that can refuse the save.
			if (!ValidarParcelas())
				return false;

			// When the total differs from the backup, the person's pending items are checked
			// again. The call's outcome is not examined here, so validation still returns true
			// afterwards.
			if (_bkpTotal != _Total)
			{
				if (((GPedidos) bsPedido.DataSource).PesHandle != null)
				{
                    ValidarPendenciasDaPessoa(((GPedidos) bsPedido.DataSource).PesHandle, true);
				}
			}

			return true;
		}

		/// <summary>
		/// Deletion needs a current item and the user's confirmation. The item is then checked for
		/// partial write-offs, a linked quotation and a linked purchase request, and the first one
		/// found blocks the deletion with its own message.
		/// </summary>
		private void btnExcluirItemPedido_Click(object sender, EventArgs e)
		{
			if (_itensPedido.Count > 0 && bsItensPed.Current != null)
			{
				if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
				{
					if(PedidoBLL.ConsultaGipBaixaParcial(((GItensPed)bsItensPed.Current).Handle))
						ControlMessage.ShowMessage("Não será permitida a exclusão, pois o Item já possui alguma Baixa.");
					else if(PedidoBLL.ConsultaVinculoItemComCotacao(((GItensPed)bsItensPed.Current)))
						ControlMessage.ShowMessage("Não será permitida a exclusão, pois o Item está vinculado a uma Cotação.");
					else if (PedidoBLL.ConsultaVinculoItemVendaComSolicitacaoCompra(((GItensPed)bsItensPed.Current)))
						ControlMessage.ShowMessage("Não será permitida a exclusão, pois o Item está vinculado a uma Solicitação de Compra.");
					else
						DeletarItem();
				}
			}
			else
				ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
		}

		/// <summary>
		/// The focused index is saved first because removing the row moves the focus.
		/// </summary>
		private void DeletarItem()
		{
			var focusedRowHandle = grdvwItens.FocusedRowHandle;

			// The item is deleted through PedidoBLL with the user's login and then removed from
			// the binding source, so the stored items and the grid stay aligned before the totals
			// are recalculated.
			new PedidoBLL().ExcluirItemPedido(((GItensPed) bsItensPed.Current).Handle, GlobalUsuario.Usuario.Login);

			bsItensPed.RemoveCurrent();

			AtualizarTotais(true);

			AtualizarGridItens();

			// When rows remain past the old index, the same index now points to the next row;
			// otherwise focus moves back by one. For example, deleting row 2 of 3 leaves 2 rows, 2
			// is not greater than 2, and focus goes to row 1.
			if (grdvwItens.DataRowCount > focusedRowHandle) grid_setPosicionarRegistroNoGrid(grdvwItens, focusedRowHandle);
			else
				grid_setPosicionarRegistroNoGrid(grdvwItens, focusedRowHandle - 1);
		}

		/// <summary>
		/// The focused installment and its row index go to the editor. Insert mode is passed on as
		/// Update and every other mode unchanged. The list is refreshed and focus restored only
		/// when the editor reports a change.
		/// </summary>
		private void grdvwParcelas_DoubleClick(object sender, EventArgs e)
		{
			if (grdvwParcelas.RowCount > 0)
			{
				var parcela = (p_Gera_Parcelas) grdvwParcelas.GetFocusedRow();
				var focusedRowHandle = grdvwParcelas.FocusedRowHandle;

				using (var form = new FormManParcelas_Faturamento() {_parcela = parcela, KeyValue = focusedRowHandle})
				{
					form.Operation = Operation == OperationForm.Insert ? OperationForm.Update : Operation;
					form.ShowDialog();

					if (form._alterado)
					{
						AtualizarParcela();

						grid_setPosicionarRegistroNoGrid(grdvwParcelas, focusedRowHandle);
					}
				}
			}
		}

		/// <summary>
		/// Nothing happens when the lookup is disabled or read-only.
		/// </summary>
		private void lkpPessoa_Leave(object sender, EventArgs e)
		{
			if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
			{
				Pessoas pessoa = new Pessoas();

				pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(
					lkpPessoa,
					"Codigo_Nome_Documento",
					"");

				// This call must come before _HandlePessoa is updated at the end, because both it
				// and the checks below compare against the previous person's handle.
				setAtualizaDadosPessoa(pessoa);

				var handlePessoa = pessoa != null ? pessoa.Handle : 0;

				// Only a change of person resets the carrier. It is taken from the person's linked
				// carrier when that has a positive handle and is cleared otherwise, and in both
				// cases the carrier's Validated handler runs to resolve the new text.
				if (pessoa != null && _HandlePessoa != handlePessoa)
				{
					// verificar se o cliente selecionado possui vinculo com transportadora
					if (pessoa.HandleTransportadora != null &&
					    pessoa.HandleTransportadora.Handle > 0)
					{
						Transportadoras transportadora = pessoa.HandleTransportadora;

						((GPedidos) bsPedido.DataSource).TraHandle = transportadora;

						lkpTransportadora.Text = transportadora != null ? transportadora.Handle_Nome : "";

						lkpTransportadora_Validated(sender, e);
					}
					else
					{
						lkpTransportadora.Text = "";

						lkpTransportadora_Validated(sender, e);
					}
				}
				
				// Pending items are checked only when the person differs from the previous one, so
				// leaving the field again with the same person does not repeat the warning.
				if(pessoa != null && pessoa.Handle != _HandlePessoa)
					ValidarPendenciasDaPessoa(pessoa, true);

                _HandlePessoa = pessoa != null ? pessoa.Handle : 0;
			}
		}

		/// <summary>
		/// A lookup that finds nothing stores null on the order and empties the text.
		/// </summary>
		private void lkpEquipamento_Validated(object sender, EventArgs e)
		{
			if (lkpEquipamento.Enabled && !lkpEquipamento.Properties.ReadOnly)
			{
				Equipamento equipamento = new LookupEquipamento().LookupEquipamentoHandleDescricao<Equipamento>(
					lkpEquipamento,
					"Handle_Descricao");

				((GPedidos) bsPedido.DataSource).HandleEquipamento = equipamento;

				lkpEquipamento.Text = equipamento != null ? equipamento.Handle_Descricao : "";
			}
		}

		/// <summary>
		/// The Plus button opens the equipment search and writes only the chosen handle into the
		/// text. The entity is assigned later by the Validated handler, and donotlookup means
		/// nothing was chosen.
		/// </summary>
		private void lkpEquipamento_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				using (FormPesEquipamento form = new FormPesEquipamento())
				{
					form.ShowDialog();
					var handle = form.donotlookup
					             		? null
					             		: form.GetValueSelectedByFieldName("handle");

					if (handle != null)
						lkpEquipamento.Text = handle.ToString();
				}

				lkpEquipamento.Focus();
			}
		}

		/// <summary>
		/// The Ellipsis button works the same way for the order batch, and lkpLote_Validated
		/// resolves the chosen handle.
		/// </summary>
		private void lkpLote_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				using (var form = new FormPesPedidosLote())
				{
					form.ShowDialog();
					var handle = form.donotlookup
					             		? null
					             		: form.GetValueSelectedByFieldName("handle");

					if (handle != null)
						lkpLote.Text = handle.ToString();
				}

				lkpLote.Focus();
			}
		}

		private void lkpLote_Validated(object sender, EventArgs e)
		{
			if (lkpLote.Enabled && !lkpLote.Properties.ReadOnly)
			{
				// When no batch matches the text, PedlHandle becomes null and the text is emptied.
				PedidosLote lote = new LookupPedidosLote().LookupPedidosLoteHandleDescricao<PedidosLote>(
					lkpLote,
					"Handle_Descricao");

				((GPedidos) bsPedido.DataSource).PedlHandle = lote;

				lkpLote.Text = lote != null ? lote.Handle_Descricao : "";
			}
		}

		/// <summary>
		/// The Ellipsis branch writes only the chosen handle into the text and then refocuses the
		/// lookup.
		/// </summary>
		private void lkpCondicao_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				using (FormPesCondicoes form = new FormPesCondicoes())
				{
					form.ShowDialog();
					var handle = form.donotlookup
					             		? null
					             		: form.GetValueSelectedByFieldName("handle");

					if (handle != null)
						lkpCondicao.Text = handle.ToString();
				}

				lkpCondicao.Focus();
			}
			// Delete clears the payment condition; Ellipsis opens the search.
			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				lkpCondicao.EditValue = null;
			}
		}

		/// <summary>
		/// The item editor opens in View mode when the form is in View, and in Update mode
		/// otherwise, together with the handle of the current person.
		/// </summary>
		private void grdvwItens_DoubleClick(object sender, EventArgs e)
		{
			if (grdvwItens.RowCount > 0)
				ExecutarManutencaoItemPedido(
					(Operation == OperationForm.View) ? Operation : OperationForm.Update,
					getHandleLookupPessoa());
		}

		/// <summary>
		/// Only the first matching branch applies. Refusing the deletion, a failed deletion, an
		/// unconfirmed duplicate or changed totals all set e.Cancel, which keeps the form open.
		/// </summary>
		private void FormManPedido_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!e.Cancel)
			{
				// caso esteja incluindo e cancelando a operação, exclui o Pedido, pois já foi criado
				if (DialogResult == DialogResult.Cancel && Operation == OperationForm.Insert &&
				    ((GPedidos) bsPedido.DataSource).Handle > 0)
				{
					// The prompt defaults to No. When ExcluirPedido reports failure, e.Cancel
					// stays true and the form remains open.
					if (ControlMessage.ShowMessageConfirmationDefaultNo(
						"Deseja realmente cancelar a inclusão do Pedido ?"))
						e.Cancel = !new PedidoBLL().ExcluirPedido(
							            ((GPedidos) bsPedido.DataSource).Handle,
							            GlobalUsuario.Usuario.Login, true, false, "");
					else
						e.Cancel = true;
				}
				else if (DialogResult == DialogResult.Cancel && Operation == OperationForm.Duplicated)
				{
					ControlMessage.ShowMessage("A duplicação de Pedido precisa ser confirmada.");

					e.Cancel = true;
				}
				else if ((Operation == OperationForm.Insert ||
				          Operation == OperationForm.Update ||
				          Operation == OperationForm.Duplicated) &&
				         ((GPedidos) bsPedido.DataSource).Handle > 0 &&
				         _itensPedido.Count == 0)
				{
					// An order left with no items can be deleted with a reason text. A successful
					// deletion turns the result into OK so the caller sees the form as closed
					// after a change.
					if (ControlMessage.ShowMessageConfirmationDefaultNo(
						"Não pode existir Pedido sem Item.\n\nDeseja excluir este Pedido ?"))
					{
						e.Cancel = !new PedidoBLL().ExcluirPedido(
							            ((GPedidos) bsPedido.DataSource).Handle,
							            GlobalUsuario.Usuario.Login,true, PedidoBLL.getPedidoTemOrigemFoods(((GPedidos) bsPedido.DataSource)),"Pedido sem nenhum item lançado.");

						if (!e.Cancel) DialogResult = DialogResult.OK;
					}
					else
					{
						e.Cancel = true;
					}
				}
				else if ((Operation == OperationForm.Insert ||
				          Operation == OperationForm.Update ||
				          Operation == OperationForm.Duplicated) &&
				         ((GPedidos) bsPedido.DataSource).Handle > 0 &&
				         _bkpSubTotal != (decimal) edtTotalItens.EditValue)
				{
					ControlMessage.ShowMessage("As alterações no Pedido precisam ser confirmadas, porque houve alteração de Totais.");

					e.Cancel = true;
				}
				else
				{
					e.Cancel = false;
				}
			}
		}

		private void lkpCentroCusto_Validated(object sender, EventArgs e)
		{
			if (lkpCentroCusto.Enabled && !lkpCentroCusto.Properties.ReadOnly)
			{
				// The lookup is limited to the chart of accounts set in the global configuration.
				LgCentcust ceentroCusto =
					new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(
						lkpCentroCusto,
						"Codigo_Descricao",
						GlobalConfig.Config.PlnHandle
						);

				((GPedidos) bsPedido.DataSource).LgCcHandle = ceentroCusto;

				lkpCentroCusto.Text = ceentroCusto != null ? ceentroCusto.Codigo_Descricao : "";
			}
		}

		private void edtnumero_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and Backspace are accepted from the keyboard; every other key press is
			// swallowed.
			if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char) Keys.Back)
				e.Handled = true;
		}

		private void edtNumExterno_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		/// <summary>
		/// The search uses the same chart of accounts and returns the "ncdccusto" column. Delete
		/// sets EditValue to an empty string, while the condition lookup uses null.
		/// </summary>
		private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				using (FormPesLgCentroCustos form = new FormPesLgCentroCustos())
				{
					form.handlePlano = GlobalConfig.Config.PlnHandle;
					form.ShowDialog();
					var handle = form.donotlookup
					             		? null
					             		: form.GetValueSelectedByFieldName("ncdccusto");

					if (handle != null)
						lkpCentroCusto.Text = handle != null ? handle.ToString() : "";
				}

				lkpCentroCusto.Focus();
			}
			else if (e.Button.Kind == ButtonPredefines.Delete)
				lkpCentroCusto.EditValue = "";
		}

		/// <summary>
		/// The handle is generated before the insert, and the order's origin handle points to the
		/// order itself. Hora and IHora keep only the time part of now, and IData keeps only the
		/// date part.
		/// </summary>
		private void setIncluirPedido(bool inativo)
		{
			try
			{
				//Gera o Handle apenas na Inclusão do Pedido
				((GPedidos) (bsPedido.DataSource)).Handle =
					new HandleBLL().GeraHandle("G_Pedidos", 1);

				((GPedidos) (bsPedido.DataSource)).GpeHandleOrigem =
					((GPedidos) (bsPedido.DataSource)).Handle;

				((GPedidos) (bsPedido.DataSource)).Inativo = inativo;
				((GPedidos) (bsPedido.DataSource)).Hora = DateTimeUtil.RemoveData(DateTime.Now);
				((GPedidos) (bsPedido.DataSource)).IUsu =
					GlobalUsuario.Usuario.Login;
				((GPedidos) (bsPedido.DataSource)).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
				((GPedidos) (bsPedido.DataSource)).IHora = DateTimeUtil.RemoveData(DateTime.Now);

				new EntityManagerBLL().InsertAutoTransaction(((GPedidos) (bsPedido.DataSource)));
			}
			catch (Exception)
			{
				((GPedidos) (bsPedido.DataSource)).Handle = 0;
				// Handle is reset to 0 before rethrowing because FormClosing treats Handle > 0 as
				// an order that already exists and must be deleted on cancel.
				throw;
			}
		}

		private void edtPesEnderecoCompleto_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			string[] splitCodNome = new string[0];
			string cdPessoa = "";

			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				if (!string.IsNullOrEmpty(lkpPessoa.Text))
				{
					// The person code is the text before the first '|'. For example, "123 | Name |
					// doc" gives 123. A first segment that is not numeric makes Convert.ToInt32
					// throw.
					splitCodNome = lkpPessoa.Text.Split('|');
					cdPessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(splitCodNome[0].Trim()));
				}

				using (FormPesPessoaComplemento form = new FormPesPessoaComplemento())
				{
					form.handlePessoa = !string.IsNullOrEmpty(cdPessoa) ? cdPessoa : "";
					form.ShowDialog();
					var handleObj = form.donotlookup
					             		? null
					             		: form.GetValueSelectedByFieldName("handle");

					if (handleObj != null)
					{
						// The selected value is unboxed as int, so the search's handle column must
						// come back as a boxed int.
						PessoasComplemento complemento = new EntityManagerBLL().Load<PessoasComplemento>((int) handleObj);

						setInformacoesPessoaEndereco(complemento);
					}
				}
			}
		}

		/// <summary>
		/// Nothing is done when the person is the same as _HandlePessoa. A blocked or inactive
		/// person is only warned about, and the data is still filled in.
		/// </summary>
		private void setAtualizaDadosPessoa(Pessoas pessoa)
		{
			if (pessoa != null && pessoa.Handle != _HandlePessoa)
			{
				if (pessoa.Bloqueado)
				{
					ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
					
					if(lkpPessoa.CanFocus)
						lkpPessoa.Focus();
				}

				if (!pessoa.Ativo)
				{
					ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
					
					if(lkpPessoa.CanFocus)
						lkpPessoa.Focus();
				}

				var pedido = (GPedidos) bsPedido.DataSource;

				pedido.PesHandle = pessoa;
				lkpPessoa.Text = pessoa.Codigo_Nome_Documento;

				edtPesNome.Text = pessoa.Nome;
				pedido.CliNome = pessoa.Nome;

				// atualizar CNPJ, RG, Inscrição
                edtPesCnpjCpf.Text = pessoa.CgcCpf;
				pedido.CliCgcCpf = edtPesCnpjCpf.Text;
				// Legal entities ("J") show the state registration, and every other type shows the
				// RG.
				edtPesInscEst.Text = pessoa.Tipo == "J" ? pessoa.Insc : pessoa.Rg;
				pedido.CliInscRg = edtPesInscEst.Text;

				var complemento = new PessoasBLL().getEnderecoCobranca(pessoa);

				// The address search button is enabled only when the person has more than one
				// address.
				edtPesEnderecoCompleto.Properties.Buttons[0].Enabled = new PessoasBLL().PossuiMaisDeUmEndereco(pessoa);

				setInformacoesPessoaEndereco(complemento);
				
				// A read-only vendor lookup is cleared even when the person has a vendor. An
				// editable one with no person vendor is left as it was.
				if (pessoa.VenHandle != null &&
				    !lkpVendedor.Properties.ReadOnly)
				{
					pedido.VenHandle = pessoa.VenHandle;
					lkpVendedor.Text = pessoa.VenHandle.Handle_Nome;
					setGPedidosVendedor(pessoa.VenHandle);
				}
				else if (lkpVendedor.Properties.ReadOnly)
				{
					pedido.VenHandle = null;
					lkpVendedor.Text = "";
				}

				// The bearer and the price table are copied only when the person has one and the
				// lookup is editable; otherwise the current values stay.
				if (pessoa.PorHandle != null &&
				    !lkpPortador.Properties.ReadOnly)
				{
					pedido.PorHandle = pessoa.PorHandle;
					lkpPortador.Text = pessoa.PorHandle.Handle_Nome;
				}

				if (pessoa.TabHandle != null &&
				    !lkpTabela.Properties.ReadOnly)
				{
					pedido.TabHandle = pessoa.TabHandle;
					lkpTabela.Text = pessoa.TabHandle.Handle_Descricao;
				}
				
				// The condition is refreshed first, then its layout, and then the taxation, all
				// after the person's data has been applied.
				AtualizarCondicao();

				AtualizarLayoutCondicao();
				
				AtualizarTributacao(true);
			}
			else if (pessoa == null)
			{
				// A null person clears the header fields and every Cli* snapshot on the order. A
				// non-null person with the same handle does not reach this branch and changes
				// nothing.
				var pedido = (GPedidos) bsPedido.DataSource;
				
				pedido.PesHandle = null;
				lkpPessoa.Text = string.Empty;
				edtPesNome.Text = string.Empty;
				edtPesBairro.Text = string.Empty;
				edtPesEnderecoCompleto.Text = string.Empty;
				edtPesTelefone.Text = string.Empty;
				edtPesCidade.Text = string.Empty;
				edtPesUF.Text = string.Empty;
				edtPesCnpjCpf.Text = string.Empty;
				edtPesInscEst.Text = string.Empty;

				pedido.CliNome = null;
				pedido.CliCgcCpf = null;
				pedido.CliInscRg = null;
				pedido.CliBairro = null;
				pedido.CliEnderecoCompleto = null;
				pedido.CliCidade = null;
				pedido.CliEstado = null;
				pedido.CliFone = null;
				pedido.CliObs = null;
			}
		}
		#endregion
	}
}
