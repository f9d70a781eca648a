/*
 * Keeps each exception row's six per-composition check flags in step with which composition slots
 * have an item and with the row's overall selected flag. Each of the six grid check editors has a
 * CheckStateChanged handler that takes the binding source's current row and passes it, with its
 * ComposicaoType, to checkStateChangedIndicadorComposicao. That method first commits the grid
 * edit. For a filled slot it then syncs _ExcecaoSelecionada and validates the row; for an empty
 * slot it reverts the flag, shows a notice and refreshes the grid and the selected list.
 * desmarcarMarcarIndicadoresComposicao sets every filled slot's flag at once, and the rest of the
 * file updates the reprint caption and disposes components.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using System;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoItemComposicao : FormBase
    {
        /// <summary>
        /// Only the branch for the slot named by indicadorComposicao runs, and an unmatched value
        /// does nothing. A checked flag on an unselected row selects the row. A cleared flag on a
        /// selected row deselects it only when possuiAlgumaCompExcecaoMarcada returns false.
        /// </summary>
        private void checkStateChangedIndicadorComposicao(Grupos2Excecoes excecao, ComposicaoType indicadorComposicao)
        {
            // Posting and closing the active editor writes the clicked check value into the bound
            // Grupos2Excecoes before its flags are read; without this the switch would see the
            // value from before the click.
            grdvwExcecoes.PostEditor();
            grdvwExcecoes.CloseEditor();

            // Stays empty on every filled-slot path, so the notice and the refresh below run only
            // when a flag was reverted.
            string mensagemAviso = string.Empty;

            switch (indicadorComposicao)
            {
                case ComposicaoType.PRIMEIRA:

                    // The flag is accepted only when the first slot has an IteHandle; otherwise
                    // the else branch undoes the click.
                    if (_itemComposicao1.IteHandle != null)
                    {
                        // Trace: the row is unselected and the user checks flag 01, so the first
                        // test sets it selected. If the row is selected and flag 01 is unchecked,
                        // the row drops to unselected only if possuiAlgumaCompExcecaoMarcada
                        // returns false.
                        if (!excecao._ExcecaoSelecionada && excecao._ExcComposicao01)
                            excecao._ExcecaoSelecionada = true;
                        else if (excecao._ExcecaoSelecionada && !excecao._ExcComposicao01 && !possuiAlgumaCompExcecaoMarcada(excecao))
                            excecao._ExcecaoSelecionada = false;

                        // Validation runs on every accepted change, including one that leaves
                        // _ExcecaoSelecionada as it was.
                        validarExcecao(excecao, true);
                    }
                    else
                    {
                        // Forcing the flag back to false cancels the check the user just made on a
                        // slot that has no item.
                        excecao._ExcComposicao01 = false;
                        mensagemAviso = "1ª Composição não foi informada.";
                    }

                    break;

                // SEGUNDA through SEXTA repeat the PRIMEIRA steps, each against its own
                // _itemComposicao field, _ExcComposicao flag and notice text.
                case ComposicaoType.SEGUNDA:

                    if (_itemComposicao2.IteHandle != null)
                    {
                        if (!excecao._ExcecaoSelecionada && excecao._ExcComposicao02)
                            excecao._ExcecaoSelecionada = true;
                        else if (excecao._ExcecaoSelecionada && !excecao._ExcComposicao02 && !possuiAlgumaCompExcecaoMarcada(excecao))
                            excecao._ExcecaoSelecionada = false;

                        validarExcecao(excecao, true);
                    }
                    else
                    {
                        excecao._ExcComposicao02 = false;
                        mensagemAviso = "2ª Composição não foi informada.";
                    }

                    break;

                case ComposicaoType.TERCEIRA:

                    if (_itemComposicao3.IteHandle != null)
                    {
                        if (!excecao._ExcecaoSelecionada && excecao._ExcComposicao03)
                            excecao._ExcecaoSelecionada = true;
                        else if (excecao._ExcecaoSelecionada && !excecao._ExcComposicao03 && !possuiAlgumaCompExcecaoMarcada(excecao))
                            excecao._ExcecaoSelecionada = false;

                        validarExcecao(excecao, true);
                    }
                    else
                    {
                        excecao._ExcComposicao03 = false;
                        mensagemAviso = "3ª Composição não foi informada.";
                    }

                    break;

                case ComposicaoType.QUARTA:

                    if (_itemComposicao4.IteHandle != null)
                    {
                        if (!excecao._ExcecaoSelecionada && excecao._ExcComposicao04)
                            excecao._ExcecaoSelecionada = true;
                        else if (excecao._ExcecaoSelecionada && !excecao._ExcComposicao04 && !possuiAlgumaCompExcecaoMarcada(excecao))
                            excecao._ExcecaoSelecionada = false;

                        validarExcecao(excecao, true);
                    }
                    else
                    {
                        excecao._ExcComposicao04 = false;
                        mensagemAviso = "4ª Composição não foi informada.";
                    }

                    break;

                case ComposicaoType.QUINTA:

                    if (_itemComposicao5.IteHandle != null)
                    {
                        if (!excecao._ExcecaoSelecionada && excecao._ExcComposicao05)
                            excecao._ExcecaoSelecionada = true;
                        else if (excecao._ExcecaoSelecionada && !excecao._ExcComposicao05 && !possuiAlgumaCompExcecaoMarcada(excecao))
                            excecao._ExcecaoSelecionada = false;

                        validarExcecao(excecao, true);
                    }
                    else
                    {
                        excecao._ExcComposicao05 = false;
                        mensagemAviso = "5ª Composição não foi informada.";
                    }

                    break;

                case ComposicaoType.SEXTA:

                    if (_itemComposicao6.IteHandle != null)
                    {
                        if (!excecao._ExcecaoSelecionada && excecao._ExcComposicao06)
                            excecao._ExcecaoSelecionada = true;
                        else if (excecao._ExcecaoSelecionada && !excecao._ExcComposicao06 && !possuiAlgumaCompExcecaoMarcada(excecao))
                            excecao._ExcecaoSelecionada = false;

                        validarExcecao(excecao, true);
                    }
                    else
                    {
                        excecao._ExcComposicao06 = false;
                        mensagemAviso = "6ª Composição não foi informada.";
                    }

                    break;
            }

            // The grid and the selected-exceptions list are refreshed only after a revert, so the
            // grid shows the flag forced back to false.
            if (!string.IsNullOrEmpty(mensagemAviso))
            {
                ControlMessage.ShowMessageInformation(mensagemAviso);

                atualizarGridExcecoes();

                atualizarListaExcecoesSelecionadas();
            }
        }

        /// <summary>
        /// Writes acao into the flag of each slot that has an IteHandle and leaves flags for empty
        /// slots as they were. With items only in slots 1 and 2 and acao true, _ExcComposicao01 and
        /// _ExcComposicao02 become true and flags 03 to 06 keep their values. It does not touch
        /// _ExcecaoSelecionada and does not call validarExcecao.
        /// </summary>
        private void desmarcarMarcarIndicadoresComposicao(Grupos2Excecoes excecao, bool acao)
        {
            if (_itemComposicao1.IteHandle != null)
                excecao._ExcComposicao01 = acao;

            if (_itemComposicao2.IteHandle != null)
                excecao._ExcComposicao02 = acao;

            if (_itemComposicao3.IteHandle != null)
                excecao._ExcComposicao03 = acao;

            if (_itemComposicao4.IteHandle != null)
                excecao._ExcComposicao04 = acao;

            if (_itemComposicao5.IteHandle != null)
                excecao._ExcComposicao05 = acao;

            if (_itemComposicao6.IteHandle != null)
                excecao._ExcComposicao06 = acao;
        }

        #region Eventos de CheckStateChanged dos repositories

        /// <summary>
        /// Runs only when the binding source has a current row. The six handlers differ only in the
        /// ComposicaoType they pass.
        /// </summary>
        private void repositoryExcComposicao01_CheckStateChanged(object sender, EventArgs e)
        {
            if (bsExcecoes.Current != null)
            {
                Grupos2Excecoes excecao = bsExcecoes.Current as Grupos2Excecoes;

                checkStateChangedIndicadorComposicao(excecao, ComposicaoType.PRIMEIRA);
            }
        }

        private void repositoryExcComposicao02_CheckStateChanged(object sender, EventArgs e)
        {
            if (bsExcecoes.Current != null)
            {
                Grupos2Excecoes excecao = bsExcecoes.Current as Grupos2Excecoes;

                checkStateChangedIndicadorComposicao(excecao, ComposicaoType.SEGUNDA);
            }
        }

        private void repositoryExcComposicao03_CheckStateChanged(object sender, EventArgs e)
        {
            if (bsExcecoes.Current != null)
            {
                Grupos2Excecoes excecao = bsExcecoes.Current as Grupos2Excecoes;

                checkStateChangedIndicadorComposicao(excecao, ComposicaoType.TERCEIRA);
            }
        }

        private void repositoryExcComposicao04_CheckStateChanged(object sender, EventArgs e)
        {
            if (bsExcecoes.Current != null)
            {
                Grupos2Excecoes excecao = bsExcecoes.Current as Grupos2Excecoes;

                checkStateChangedIndicadorComposicao(excecao, ComposicaoType.QUARTA);
            }
        }

        private void repositoryExcComposicao05_CheckStateChanged(object sender, EventArgs e)
        {
            if (bsExcecoes.Current != null)
            {
                Grupos2Excecoes excecao = bsExcecoes.Current as Grupos2Excecoes;

                checkStateChangedIndicadorComposicao(excecao, ComposicaoType.QUINTA);
            }
        }

        private void repositoryExcComposicao06_CheckStateChanged(object sender, EventArgs e)
        {
            if (bsExcecoes.Current != null)
            {
                Grupos2Excecoes excecao = bsExcecoes.Current as Grupos2Excecoes;

                checkStateChangedIndicadorComposicao(excecao, ComposicaoType.SEXTA);
            }
        }

        #endregion Eventos de CheckStateChanged dos repositories

        /// <summary>
        /// The caption follows the check state, so the checkbox text always names what will happen
        /// to the item.
        /// </summary>
        private void chkReImprimirItem_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReImprimirItem.Checked)
                chkReImprimirItem.Text = "Imprimir";
            else
                chkReImprimirItem.Text = "Não Imprimir";
        }

        /// <summary>
        /// Components are released only on an explicit Dispose (disposing true), and base.Dispose
        /// still runs when components is null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
