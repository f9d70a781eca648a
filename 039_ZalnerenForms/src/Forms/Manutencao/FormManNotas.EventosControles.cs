/*
 * Handles the note maintenance form's control events and helper steps: opening the seller dialogs,
 * reading note and billing parameters, creating the note record, guarding the form's closing,
 * copying the chosen address into the note, applying numeric masks and rebinding grids. All of
 * these read and write the same Notas object held in bsNotas.DataSource, together with form lists
 * such as _itensNota and _notaVendedor, which the AtualizarGrid methods rebind to their grids.
 * setIncluirNota gives the note its handle and inserts it. setGuardarTotais snapshots the totals,
 * and FormManNotas_FormClosing later compares that snapshot with the current totals to stop the
 * user leaving with unconfirmed item changes. Cancelling an insert first deletes this note's
 * packaging rows that still have no item link, then deletes the note itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Component.Infra.Util;
using System.Linq;
using System.Transactions;
using DevExpress.XtraEditors;
using Zalneren.Forms.Properties;
using Zalneren.EDoc.NFe;
using System.Data;
using System.Net.Http;
using Newtonsoft.Json;
using Ionic.Zip;
using DevExpress.XtraGrid.Columns;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : FormMan
    {
        // Packagings saved by item screens that were left on insert: they have no item link yet.
        private List<ItensNotaEmbalagem> _embalagensSemItem = new List<ItensNotaEmbalagem>();

        #region Métodos

        /**
         * ExecutarManutencaoNotaVendedor()
         * 
         * Description: Método para abrir a tela de vendedores.
         */
        private void ExecutarManutencaoNotaVendedor(OperationForm op = OperationForm.None)
        {
            // Nothing opens unless the required header fields pass validation, so a seller can't
            // be edited on an incomplete note.
            if (ValidarCamposObrigatorios())
            {
                NotaVendedor notaVendedor;
                // On insert this stays 0, so afterwards the grid is positioned on its first row.
                // On update it keeps the row the user was on.
                int focusedRowHandle = 0;

                if (op == OperationForm.Insert)
                    notaVendedor = new NotaVendedor();
                else
                {
                    // On update the grid's focused row object is what the dialog receives; only
                    // inserts are appended to _notaVendedor after the dialog returns OK.
                    notaVendedor = (NotaVendedor)grdvwVendedores.GetFocusedRow();
                    focusedRowHandle = grdvwVendedores.FocusedRowHandle;
                }

                DialogResult result = DialogResult.None;

                // When the commission calculation type from ComissaoBLL is "4",
                // FormManNotasVendedorDigitada opens; otherwise FormManNotasVendedor does. Both
                // dialogs get the same note, seller object, key value and operation.
                if (ComissaoBLL.getTipoCalculoComissao() == "4")
                {
                    using (var frmManNotasVendedorDigitada = new FormManNotasVendedorDigitada())
                    {
                        frmManNotasVendedorDigitada._nota = bsNotas.DataSource as Notas;
                        frmManNotasVendedorDigitada._notaVendedor = notaVendedor;
                        frmManNotasVendedorDigitada.KeyValue = notaVendedor.Handle;
                        frmManNotasVendedorDigitada.Operation = op;
                        result = frmManNotasVendedorDigitada.ShowDialog();
                    }
                } else
                {
                    using (var frmManNotasVendedor = new FormManNotasVendedor())
                    {
                        frmManNotasVendedor._nota = bsNotas.DataSource as Notas;
                        frmManNotasVendedor._notaVendedor = notaVendedor;
                        frmManNotasVendedor.KeyValue = notaVendedor.Handle;
                        frmManNotasVendedor.Operation = op;
                        result = frmManNotasVendedor.ShowDialog();
                    }
                }
                    
                // Any result other than OK leaves the list and the grid untouched.
                if (result == DialogResult.OK)
                {
                    if (op == OperationForm.Insert)
                        _notaVendedor.Add(notaVendedor);

                    // Rebinding makes the grid show the appended seller or the edited values.
                    AtualizarGridVendedores();

                    /**
                    * Código para deixar o registro focado na grid
                    */
                    grid_setPosicionarRegistroNoGrid(grdvwVendedores, focusedRowHandle, "", 0);
                }
            }
        }

        /**
         * getPermiteAlteracaoTipoNota()
         * 
         * Description: Método para validar se a alteração do tipo de nota é permitida para a aba geral.
         */
        private bool getPermiteAlteracaoTipoNota(Tiponota tipoNotaAtual, Tiponota tipoNotaNovo)
        {
            // The change is refused only in update mode, when both note types are present and
            // their series handles differ. For example, a current series of 1 and a new one of 2
            // shows the message and returns false. Insert mode, or a null type on either side,
            // always returns true.
            if (Operation == OperationForm.Update && tipoNotaAtual != null && tipoNotaNovo != null
                && !(tipoNotaAtual.SnfHandle.Handle == tipoNotaNovo.SnfHandle.Handle))
            {
                ControlMessage.ShowMessage("A série da " + (bsNotas.DataSource as Notas)._Movimentacao + " não pode ser diferente de " + tipoNotaAtual.SnfHandle.Handle + ".\nOperação não será permitida.");
                return false;
            }

            return true;
        }
        
        /**
         * setCarregarParametros()
         * 
         * Description: Método para carregar os parâmetros.
         */
        private void setCarregarParametros()
        {
            // Each flag is true only when the stored value, converted to upper case, equals "SIM",
            // so "sim" or "Sim" also turn it on. Any other value turns it off.
            _paramValidaNotaEntrada = new ParametrosBLL().getValorParametro("FATURAMENTO", "VALIDA_NOTA_ENTRADA").ToUpper() == "SIM";
            _paramGravarFantasiaObsAuto = new ParametrosBLL().getValorParametro("NOTAS", "GRAVAR_FANTASIA_OBS_AUTO").ToUpper() == "SIM";
            _paramGravarVendedorObsAuto = new ParametrosBLL().getValorParametro("NOTAS", "GRAVAR_VENDEDOR_OBS_AUTO").ToUpper() == "SIM";
            _paramGravarPedidoObsAuto = new ParametrosBLL().getValorParametro("NOTAS", "GRAVAR_PEDIDO_OBS_AUTO").ToUpper() == "SIM";
            _paramAgruparItensFaturarPedidoF6 = FaturamentoBLL.getAgruparItensFaturarPedidoF6();
            // These three settings are kept as upper-case strings instead of booleans. The
            // rounding setting on the next-but-two line is kept exactly as stored, without case
            // conversion.
            _paramTotalizarPeso = new ParametrosBLL().getValorParametro("FATURAMENTO", "TOTALIZAR_PESO").ToUpper();
            _paramTotalizarVolume = new ParametrosBLL().getValorParametro("FATURAMENTO", "TOTALIZAR_VOLUME").ToUpper();
            _paramReplicaPesObs = new ParametrosBLL().getValorParametro("NOTAS", "REPLICAR_OBS_PESSOA").ToUpper();
            _paramArredondarVolumeItens = new ParametrosBLL().getValorParametro("NOTAS", "ARREDONDAR_VOLUME_ITENS");
            _paramDeduzirImpostosNota = new ParametrosBLL().getValorParametro("FATURAMENTO", "DEDUZIR_IMPOSTOS_CUSTO").ToUpper() == "SIM";
            _paramDesconsiderarNotaSemFinanceiroCaixa = new ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "CAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO").ToUpper() == "SIM";
        }

        /**
         * setIncluirNota()
         * 
         * Description: Método para incluir uma nota, atribuindo valores padrões necessários.
         */
        private void setIncluirNota(bool inativo)
        {
            // The note gets a new handle from HandleBLL, the logged-in user, today's date with the
            // time removed, the current time with the date removed and the inactive flag. It is
            // then inserted in its own transaction.
            try
            {
                (bsNotas.DataSource as Notas).Handle = new HandleBLL().GeraHandle("Notas", 1);
                (bsNotas.DataSource as Notas).IUsu = GlobalUsuario.Usuario.Login;
                (bsNotas.DataSource as Notas).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsNotas.DataSource as Notas).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                (bsNotas.DataSource as Notas).Inativo = inativo;
                new EntityManagerBLL().InsertAutoTransaction(bsNotas.DataSource as Notas);
            }
            catch (Exception)
            {
                (bsNotas.DataSource as Notas).Handle = 0;
                // Resetting Handle to 0 makes the closing checks, which all require Handle > 0,
                // treat the note as never saved. The exception still reaches the caller.
                throw;
            }
        }

        /**
         * setGuardarTotais()
         * 
         * Description: Método para guardar os totais dos valores atuais da manuteção para comparação caso o usuário tente sair do formulário
         */
        private void setGuardarTotais()
        {
            // These values are the baseline that FormManNotas_FormClosing compares against. The
            // casts expect each editor to hold a decimal.
            _bkpTotalItens = (decimal)edtTotalItens.EditValue;
            _bkpSubTotalProdutos = (decimal)edtProdSubTotal.EditValue;
            _bkpSubTotalServicos = (decimal)edtServSubtotal.EditValue;
        }

        #endregion

        #region Eventos Controls

        /// <summary>
        /// Three cases are checked in order: cancelling a saved insert, a saved note with no items,
        /// and totals that changed since the last snapshot. Otherwise the form closes.
        /// </summary>
        private void FormManNotas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A cancel already set by another handler is respected and nothing here runs.
            if (!e.Cancel)
            {
                // This applies when the user cancels an insert whose note was already written to
                // the database (Handle > 0).
                if (DialogResult == DialogResult.Cancel && Operation == OperationForm.Insert
                    && (bsNotas.DataSource as Notas).Handle > 0)
                {
                    // The default answer is No, and answering No keeps the form open.
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("Deseja realmente cancelar a inclusão da Nota ?"))
                    {
                        // Before the note itself is deleted, the packaging rows that this note's
                        // left item screens saved and that still have no item link (a null
                        // INO_HANDLE or a handle of 0) are removed. Other notes' rows stay.
                        var handlesEmbalagens = _embalagensSemItem.Select(c => c.Handle).ToList();
                        // The handles come from _embalagensSemItem. If that list is empty, the
                        // query matches no rows and nothing is deleted.
                        var itensNota = managerBll.Consultar<ItensNotaEmbalagem>(c => (c.INO_HANDLE.Handle == 0 || c.INO_HANDLE == null) && handlesEmbalagens.Contains(c.Handle)).ToList();
                        foreach (var itemEmbalagem in itensNota)
                        {
                            managerBll.DeleteAutoTransaction(itemEmbalagem);
                        }
                        // The cancel flag is the opposite of ExcluirNota's result, so a failed
                        // deletion keeps the form open.
                        e.Cancel = !new NotasBLL().ExcluirNota(bsNotas.DataSource as Notas, GlobalUsuario.Usuario.Login);
                    }
                    else
                        e.Cancel = true;
                }
                else if ((Operation == OperationForm.Insert || Operation == OperationForm.Update) && (bsNotas.DataSource as Notas).Handle > 0 && _itensNota.Count == 0)
                {
                    // A saved note left without items can't be kept. A successful deletion closes
                    // the form with OK instead of Cancel, and refusing keeps the form open.
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("Não pode existir Nota sem Item.\n\nDeseja excluir esta Nota ?"))
                    {
                        e.Cancel = !new NotasBLL().ExcluirNota(bsNotas.DataSource as Notas, GlobalUsuario.Usuario.Login);
                        if (!e.Cancel)
                            DialogResult = DialogResult.OK;
                    }
                    else
                        e.Cancel = true;
                }
                else if ((Operation == OperationForm.Insert || Operation == OperationForm.Update) && (bsNotas.DataSource as Notas).Handle > 0 && (_bkpTotalItens != (decimal)edtTotalItens.EditValue || _bkpSubTotalProdutos != (decimal)edtProdSubTotal.EditValue || _bkpSubTotalServicos != (decimal)edtServSubtotal.EditValue))
                {
                    // Any difference from the snapshot blocks closing. For example, if total items
                    // was 10 when saved and is now 12, the message appears and the form stays open
                    // until the changes are confirmed.
                    ControlMessage.ShowMessage("As manutenções da Nota precisam ser confirmadas, porque houve alteração de Produtos/Serviços.");
                    e.Cancel = true;
                }
                else
                    e.Cancel = false;
            }
        }

        /// <summary>
        /// Only digits and backspace (character 8) are accepted; every other key press is
        /// swallowed.
        /// </summary>
        private void lkpPesConta_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == 8);
        }

        /// <summary>
        /// The lookup text is split on '|' and the first part is read as a person code. For
        /// example, "15|..." looks up code 15 and returns that person's handle as an int. Empty
        /// text, or a first part that is not an integer, returns 0.
        /// </summary>
        private int getHandlePessoaLookup()
        {
            string[] vet = new string[0];

            if (string.IsNullOrEmpty(lkpPessoa.Text))
                return 0;

            vet = lkpPessoa.Text.Split(new Char[] { '|' });
            if (Validacao.IsInteger(vet[0]))
                return System.Convert.ToInt32(new PessoasBLL().GetHandlePessoaPorCodigo(System.Convert.ToInt32(vet[0].Trim())));
            else
                return 0;
        }

        /// <summary>
        /// Same filter as the account lookup: digits and backspace pass, and every other key is
        /// swallowed.
        /// </summary>
        private void edtNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Same digit-and-backspace filter as the number field above.
        /// </summary>
        private void edtNtaNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void edtObservacao_Enter(object sender, EventArgs e)
        {
            // The caret moves to the end of the text with nothing selected, so typing adds to the
            // existing observation instead of replacing it.
            edtObservacao.Select(edtObservacao.Text.Length, 0);
        }

        /**
         * setInformacoesPessoaEndereco()
         * 
         * Description: Método para buscar as informações da pessoa e do endereço para buscar dentro das propriedades do ViewEntity
         */
        private void setInformacoesPessoaEndereco(PessoasComplemento endereco)
        {
            // A non-null address copies each value into the note and into its matching editor. A
            // null address clears both.
            if(endereco != null)
            {
                /**
                * Bubble que tira as informações do Endereco e joga na tela.
                */
                (bsNotas.DataSource as Notas).PessoaNome = endereco.Descricao;
                edtPesNome.Text = (bsNotas.DataSource as Notas).PessoaNome;
                (bsNotas.DataSource as Notas).PessoaCgcCpf = endereco.CgcCpf;
                edtPesCnpjCpf.Text = (bsNotas.DataSource as Notas).PessoaCgcCpf;
                (bsNotas.DataSource as Notas).PessoaEnderecoCompleto = endereco._EnderecoCompleto;
                edtPesEnderecoCompleto.Text = (bsNotas.DataSource as Notas).PessoaEnderecoCompleto;
                (bsNotas.DataSource as Notas).PessoaBairro = endereco.Bairro;
                edtPesBairro.Text = (bsNotas.DataSource as Notas).PessoaBairro;
                (bsNotas.DataSource as Notas).PessoaInsc = endereco.Insc;
                edtPesInscEst.Text = (bsNotas.DataSource as Notas).PessoaInsc;
                (bsNotas.DataSource as Notas).PessoaCidade = endereco.CidHandle != null ? endereco.CidHandle.Nome : "";
                edtPesCidade.Text = (bsNotas.DataSource as Notas).PessoaCidade;
                (bsNotas.DataSource as Notas).PessoaUf = endereco.CidHandle != null && endereco.CidHandle.UfHandle != null ? endereco.CidHandle.UfHandle.Sigla : "";
                edtPesUF.Text = (bsNotas.DataSource as Notas).PessoaUf;
                /**
                * Bubble para buscar o telefone vinculado ao endereco
                */
                var telefones = new PessoasBLL().ListTelefonesDoEndereco(endereco);
                (bsNotas.DataSource as Notas).PessoaFone = telefones.Count > 0 ? telefones[0].Numero : "";
                // Only the first phone linked to the address is used; an address with no phones
                // gives an empty string.
                edtPesTelefone.Text = (bsNotas.DataSource as Notas).PessoaFone;

                (bsNotas.DataSource as Notas).PecHandle = endereco;
                (bsNotas.DataSource as Notas).PessoaRg = endereco.Rg;
                (bsNotas.DataSource as Notas).PessoaEndereco = endereco.Endereco;
                (bsNotas.DataSource as Notas).PessoaCep = endereco.Cep;
                (bsNotas.DataSource as Notas).PessoaNumeroEndereco = endereco.Numero;
                (bsNotas.DataSource as Notas).PessoaComplemento = endereco.Complemento;
            }
            /**
             * Bubble para limpar as propriedades do ViewEntity
             */ 
            else
            {
                (bsNotas.DataSource as Notas).PessoaNome = null;
                // The clear branch sets null rather than empty strings, both on the note and in
                // the editors.
                edtPesNome.Text = null;
                (bsNotas.DataSource as Notas).PessoaCgcCpf = null;
                edtPesCnpjCpf.Text = null;
                (bsNotas.DataSource as Notas).PessoaEnderecoCompleto = null;
                edtPesEnderecoCompleto.Text = null;
                (bsNotas.DataSource as Notas).PessoaBairro = null;
                edtPesBairro.Text = null;
                (bsNotas.DataSource as Notas).PessoaInsc = null;
                edtPesInscEst.Text = null;
                (bsNotas.DataSource as Notas).PessoaCidade = null;
                edtPesCidade.Text = null;
                (bsNotas.DataSource as Notas).PessoaUf = null;
                edtPesUF.Text = null;
                (bsNotas.DataSource as Notas).PessoaFone = null;
                edtPesTelefone.Text = null;

                (bsNotas.DataSource as Notas).PecHandle = null;
                (bsNotas.DataSource as Notas).PessoaRg = null;
                (bsNotas.DataSource as Notas).PessoaEndereco = null;
                (bsNotas.DataSource as Notas).PessoaCep = null;
                (bsNotas.DataSource as Notas).PessoaNumeroEndereco = null;
                (bsNotas.DataSource as Notas).PessoaComplemento = null;
            }
        }

        /**
         * setAplicarMascaraQtdVlrItem()
         * 
         * Description: Método para aplicar mascara quantidade e valor conforme o parâmetro de precisão definido no cadastro da empresa
         */
        private void setAplicarMascaraQtdVlrItem()
        {
            // Each format is "N0" followed by the mask text from GlobalConfig. The quantity mask
            // also drives the total-items editor's edit mask, display format and edit format.
            gridColumnQuantidade.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();

            edtTotalItens.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtTotalItens.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtTotalItens.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
        }

        private void gpbItens_Enter(object sender, EventArgs e)
        {
            // Entering the items group with a person chosen and no items yet opens the item insert
            // screen straight away.
            if (!string.IsNullOrEmpty(lkpPessoa.Text) && bsItens.Count == 0)
                btnIncluirItemNota_Click(sender, e);
        }

        private void btnAtualizarImpostos_Click(object sender, EventArgs e)
        {
            // Taxes are recalculated only after the user confirms.
            if (ControlMessage.ShowMessageConfirmation("Deseja atualizar os impostos da nota ?"))
                AtualizarTributacao(true, null, true);
        }

        private void lkpCondicao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The ellipsis button opens the condition search with the screen's model as a filter
            // and writes the chosen handle into the lookup text. When donotlookup is set, nothing
            // is written.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                string[] vet = new string[0];

                vet = lkpFilial.Text.Split(new Char[] { '|' });

                using (FormPesCondicoes f = new FormPesCondicoes())
                {
                    f.modelo = System.Convert.ToInt32(getModeloTela());
                    f.ShowDialog();
                    object o = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");
                    if (o != null)
                        lkpCondicao.Text = o.ToString();
                }

                lkpCondicao.Focus();
            }
            // The delete button clears both the lookup value and the cached condition handle.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpCondicao.EditValue = null;
                _HandleCondicao = 0;
            }
        }

        private void btnExcluirTodosItensNota_Click(object sender, EventArgs e)
        {
            // Deletion requires at least one item and a current row in the binding source.
            if (_itensNota.Count > 0 && bsItens.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ExcluirTodosItensNota))
                {
                    // Items are removed from the front until the list is empty. Items with a
                    // handle are deleted in their own transaction after the entity manager is
                    // cleared. Unsaved items are only dropped from the list.
                    while (_itensNota.Count > 0)
                    {
                        if (_itensNota[0].Handle > 0)
                        {
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().DeleteAutoTransaction(_itensNota[0]);
                        }
                        _itensNota.RemoveAt(0);
                    }

                    // Totals are recomputed from the now empty list.
                    AtualizarTotais(false, null);

                    // Setting the grid's source to null and back forces it to re-read the emptied
                    // list.
                    grdItens.DataSource = null;
                    grdItens.DataSource = bsItens.DataSource;
                }
            }
        }

        private void mniGridAbatSalvarLayout_Click(object sender, EventArgs e)
        {
            // The grid layout is stored and later removed under the view's name, so each grid
            // keeps its own saved layout.
            grid_SaveConfXml(grdvwAbatimentos, grdvwAbatimentos.Name);
        }

        private void mniGridAbatRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwAbatimentos.Name);
        }

        private void mniGridItemSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        private void mniGridItemRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwItens.Name);
        }

        private void mniGridItemDuplicar_Click(object sender, EventArgs e)
        {
            // An empty grid gives 0. The focused row must have a positive handle, so only saved
            // items can be duplicated.
            int handleItem = grdvwItens.RowCount > 0 ? (int)grdvwItens.GetFocusedRowCellValue("Handle") : 0;
            if (handleItem > 0)
            {
                int handleNota = (bsNotas.DataSource as Notas).Handle;
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
            {
                // The copy is made by NotasBLL. The item list is then reloaded from the database
                // so the new item appears, and totals and grid are refreshed.
                NotasBLL.DuplicarItemNota(handleItem, handleNota, GlobalUsuario.Usuario.Login);

                _itensNota = new NotasBLL().ListItensNota(bsNotas.DataSource as Notas);

                    AtualizarTotais(true, null);

                    AtualizarGridItens();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void AtualizarGridAbatimentos()
        {
            // Every AtualizarGrid method sets the binding source and grid to null before
            // reassigning them, so the controls re-read lists whose contents changed in place.
            bsNotaAbatimento.DataSource = null;
            bsNotaAbatimento.DataSource = _notaAbatimento;
            grdAbatimentos.DataSource = null;
            grdAbatimentos.DataSource = bsNotaAbatimento;
        }

        /// <summary>
        /// Rebinds the items grid to _itensNota, including after _itensNota is replaced by a
        /// reloaded list.
        /// </summary>
        private void AtualizarGridItens()
        {
            bsItens.DataSource = null;
            bsItens.DataSource = _itensNota;
            grdItens.DataSource = null;
            grdItens.DataSource = bsItens;
        }

        private void AtualizarGridVendedores()
        {
            bsNotaVendedor.DataSource = null;
            bsNotaVendedor.DataSource = _notaVendedor;
            grdVendedores.DataSource = null;
            grdVendedores.DataSource = bsNotaVendedor;
        }

        private void AtualizarGridParcelas()
        {
            bsParcelas.DataSource = null;
            bsParcelas.DataSource = _listpGeraParcelas;
            grdParcelas.DataSource = null;
            grdParcelas.DataSource = bsParcelas;
        }

        private void AtualizarGridRefNFe()
        {
            bsNtaRefNFe.DataSource = null;
            bsNtaRefNFe.DataSource = _notaRefNFe;
            grdRefNFe.DataSource = null;
            grdRefNFe.DataSource = bsNtaRefNFe;
        }

        private void AtualizarGridRefNF()
        {
            bsNtaRefNF.DataSource = null;
            bsNtaRefNF.DataSource = _notaRefNF;
            grdRefNF.DataSource = null;
            grdRefNF.DataSource = bsNtaRefNF;
        }

        private void AtualizarGridRefNFP()
        {
            bsNtaRefNFP.DataSource = null;
            bsNtaRefNFP.DataSource = _notaRefNFP;
            grdRefNFP.DataSource = null;
            grdRefNFP.DataSource = bsNtaRefNFP;
        }

        private void AtualizarGridRefCTe()
        {
            bsNtaRefCTe.DataSource = null;
            bsNtaRefCTe.DataSource = _notaRefCTe;
            grdRefCTe.DataSource = null;
            grdRefCTe.DataSource = bsNtaRefCTe;
        }

        private void AtualizarGridRefECF()
        {
            bsNtaRefECF.DataSource = null;
            bsNtaRefECF.DataSource = _notaRefECF;
            grdRefECF.DataSource = null;
            grdRefECF.DataSource = bsNtaRefECF;
        }

        private void mniGridItemExportarExcel_Click(object sender, EventArgs e)
        {
            // The chosen file name picks the exporter: a name containing ".XLSX", in any case,
            // gets xlsx; any other name gets xls.
            string result = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "Itens_Nota", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(result))
            {
                if (result.ToUpper().Contains(".XLSX"))
                    grdvwItens.ExportToXlsx(result);
                else
                    grdvwItens.ExportToXls(result);
            }
        }

        #endregion
        
        #region Eventos DateEdit

        private void edtData_Leave(object sender, EventArgs e)
        {
            // This runs only when a note type is chosen and ModelosBLL returns true for that
            // type's model. The main date is then copied into emission and exit, entry follows
            // exit, and the emission checks run as if that field had been left.
            if (!string.IsNullOrEmpty(lkpTipoNota.Text) && ModelosBLL.getIsModeloNotaServicoTransporte((bsNotas.DataSource as Notas).TnoHandle.Modelo.Handle))
            {
                edtDtEmissao.DateTime = edtData.DateTime;
                edtDtSaida.DateTime = edtData.DateTime;
                (bsNotas.DataSource as Notas).DataEmissao = edtDtEmissao.DateTime;
                (bsNotas.DataSource as Notas).DataSaida = edtDtSaida.DateTime;
                (bsNotas.DataSource as Notas).DataEntrada = (bsNotas.DataSource as Notas).DataSaida;
                edtDtEmissao_Leave(sender, e);
            }
        }

        private void edtDtEmissao_Leave(object sender, EventArgs e)
        {
            // An empty emission date shows the message and puts focus back on the field when it
            // can take focus.
            if (string.IsNullOrEmpty(edtDtEmissao.Text))
            {
                ControlMessage.ShowMessage("A Data de Emissão dever ser informada.");
                if (edtDtEmissao.CanFocus)
                    edtDtEmissao.Focus();
            }
            else
            {
                // _bkpDataEmissao keeps the last handled date, so the parcel question is asked
                // only when the date really changes. It is asked only when a note type is set and
                // parcels already exist.
                if (_bkpDataEmissao != edtDtEmissao.DateTime)
                {
                    _bkpDataEmissao = edtDtEmissao.DateTime;
                    if ((bsNotas.DataSource as Notas).TnoHandle != null && _listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                    {
                        if (ControlMessage.ShowMessageConfirmation("Deseja atualizar as parcelas ?"))
                            setListaParcelas();
                    }
                }

                // The second emission editor is kept equal to the one just validated.
                edtDataEmissao.DateTime = edtDtEmissao.DateTime;

                // The question is asked only when the exit date differs. Accepting sets the exit
                // date, and the entry date follows it.
                if (edtDtSaida.DateTime != edtDtEmissao.DateTime && ControlMessage.ShowMessageConfirmation("Deseja deixar a Data de Saída igual a Data de Emissão ?"))
                {
                    edtDtSaida.DateTime = edtDtEmissao.DateTime;
                    (bsNotas.DataSource as Notas).DataSaida = edtDtSaida.DateTime;
                    (bsNotas.DataSource as Notas).DataEntrada = (bsNotas.DataSource as Notas).DataSaida;
                }
            }
        }

        #endregion

        #region Eventos Lookups

        private void lkpTipoNota_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Any change in the note type lookup drops the cached type handle to 0.
            _HandleTipoNota = 0;
        }

        private void lkpPessoa_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            
        }
        #endregion
        
    }
}
