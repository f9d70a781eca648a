/*
 * Handles the field-level events of the item maintenance form. These cover the GTIN copy and
 * shortcut, the product picture, the platform and classification pickers, weight-scale settings,
 * markup and the item's barcode list. Most handlers write to both the on-screen editor and the
 * Itens entity bound through bsItens, so screen and entity stay in step. Barcode handlers open
 * FormManItensBarra for the current item and then reload bsItensBarra from ItensBLL.
 * _bkpHandleItem is shared by the weight-item lookup and the bar-composition handler to remember
 * the last applied weight item.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Auxiliares;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.Util.Api.RalriDex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using P = Zalneren.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManItens : FormMan
    {
        #region EventHandleEmpresa
        private void btnCopiarGtin_Click(object sender, EventArgs e)
        {
            // The GTIN is copied only while the form is in the None or Update operation; in any
            // other operation the button does nothing.
            if(Operation == OperationForm.None || Operation == OperationForm.Update)
            {
                (bsItens.DataSource as Itens).CodigoGtinTributavel = edtCodigoGtin.Text;
                // The editor is set as well as the entity, so the screen shows the copied value
                // straight away.
                edtCodigoGtinTributavel.Text = edtCodigoGtin.Text;
            }
        }

        private void FormManItens_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+G jumps to the specifications tab and puts the cursor in the GTIN field.
            if (e.KeyCode == Keys.G && e.Modifiers == Keys.Control)
            {
                xtraTabControl1.SelectedTabPage = tabEspecificacoes;

                // Focus is requested only if the editor can take it after the tab switch.
                if (edtCodigoGtin.CanFocus)
                    edtCodigoGtin.Focus();
            }
        }

        private void edtCaminhoImagem_ButtonClick_1(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // The Ellipsis button picks a picture file and the Delete button clears it; other
            // button kinds do nothing.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (OpenFileDialog Janela = new OpenFileDialog())
                {
                    Janela.Filter = "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png";
                    var resultado = Janela.ShowDialog();
                    // Any result other than Cancel is taken as a chosen file.
                    if (resultado != DialogResult.Cancel)
                    {
                        var tamanho = Imagem.GetLength(Janela.FileName);
                        // The limit is 2 × 1024 × 1024 bytes; a 3,145,728-byte file is rejected,
                        // with the message showing 3,072kb.
                        if (tamanho > 2097152)
                        {
                            ControlMessage.ShowMessage(String.Format("O tamanho do arquivo é superior a 2.048kb (2mb)\nTamanho do arquivo informado: {0:N0}kb", tamanho / 1024));
                            return;
                        }
                        // The preview, the path editor and the entity's Foto all receive the same
                        // file path.
                        pcbImagem.ImageLocation = Janela.FileName;
                        edtCaminhoImagem.Text = Janela.FileName;
                        (bsItens.DataSource as Itens).Foto = Janela.FileName;
                    }
                }
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                edtCaminhoImagem.Text = string.Empty;
                var item = bsItens.DataSource as Itens;
                // Foto is cleared only when an Itens entity is bound; the editor and the preview
                // are cleared either way.
                if (item != null)
                { item.Foto = null; }                
                pcbImagem.Image = null;
            }
        }

        private void chkInativo_CheckedChanged(object sender, EventArgs e)
        {
            // An inactive item gets a locked platform field, which is both read-only and disabled;
            // unchecking unlocks it again.
            if(chkInativo.Checked)
            {
                cbbPlataforma.ReadOnly = true;
                cbbPlataforma.Enabled = false;
            }
                
            else
            {
                cbbPlataforma.ReadOnly = false;
                cbbPlataforma.Enabled = true;
            }
                
        }

        private void edtClassificacao_Click(object sender, EventArgs e)
        {
            // The dialog lists item classifications showing Descricao and returning Handle values.
            // The current editor text is passed in as the pre-selected set.
            using (var form = new P.Forms.Util.FormUtilCheckSelecao())
            {
                form.Tipo = typeof(Zalneren.Entity.RalriDex.Dto.ItemClassificacao);

                var retorno = this.ralriDexManager.GetItemClassificacao();

                        form._lista = (System.Collections.IEnumerable)retorno.Data;
                        form._display = "Descricao";
                        form._value = "Handle";
                        form._value_Selecionados = edtClassificacao.Text;
                        form.ShowDialog();

                        // The editor is overwritten only when the dialog is confirmed, so
                        // cancelling keeps the previous selection.
                        if (form.DialogResult == DialogResult.OK)
                            edtClassificacao.Text = form._value_Selecionados;

            }
        }

        private void sbInsertItensBarra_Click(object sender, EventArgs e)
        {
            // A barcode needs a persisted parent. An item without a positive Handle is saved
            // first, and the short-circuit skips Save when the item already exists. If Save
            // returns false, no dialog opens.
            if ((bsItens.DataSource as Itens).Handle > 0 || this.Save())
            {
                var Form = new FormManItensBarra();
                Form.HandleItem = ((Itens)bsItens.DataSource).Handle;
                Form.Operation = OperationForm.Insert;
                Form.ShowDialog();

                if (Form.DialogResult == DialogResult.OK)
                    bsItensBarra.DataSource = new ItensBLL().ListItensBarra((bsItens.Current as Itens));
            }

        }

        /// <summary>
        /// Opens the selected barcode record in the given operation and always reloads the list
        /// afterwards, whatever the dialog result. With no selected barcode it does nothing.
        /// </summary>
        private void AlterarItensBarra(OperationForm op = OperationForm.None)
        {
            if (bsItensBarra.Current != null)
            {
                var Form = new FormManItensBarra();
                Form.HandleItem = ((Itens)bsItens.DataSource).Handle;
                Form.KeyValue = (bsItensBarra.Current as ItensBarra).Handle;
                Form.Operation = op;
                Form.ShowDialog();
                bsItensBarra.DataSource = new ItensBLL().ListItensBarra((bsItens.Current as Itens));
            }
        }

        private void sbUpdateItensBarra_Click(object sender, EventArgs e)
        {
            AlterarItensBarra(OperationForm.Update);
        }
        private void sbDeleteItensBarra_Click(object sender, EventArgs e)
        {
            if (bsItensBarra.Current != null)
            {
                if (gvItensBarra.GetFocusedRow() != null)
                {
                    // The record is deleted through EntityManagerBLL before it is removed from the
                    // binding source. If the delete throws, RemoveCurrent is not reached and the
                    // row stays listed.
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                    {
                        new EntityManagerBLL().DeleteAutoTransaction(bsItensBarra.Current);
                        bsItensBarra.RemoveCurrent();
                    }
                }

            }
        }
        #endregion

        #region EventHandle

        private void btnMarkup_Click(object sender, EventArgs e)
        {
            using (var form = new FormRotMarkupItem())
            {
                form._tipoTela = "Manutenção";
                form._itens = bsItens.DataSource as Itens;
                form.ShowDialog();
                // The markup values are read and applied to the editors and the entity only when
                // the dialog was closed with Salvar (OK).
                if (form.DialogResult != DialogResult.OK)
                    return;
                // The values returned by the markup routine replace cost, sale and margin in the
                // editors and in the entity.
                var markup = form.GetValorVariaveis();
                edtCustoValor.EditValue = markup.CustoValor;
                edtVendaValor.EditValue = markup.VendaValor;
                edtMargem.EditValue = markup.Margem;
                (bsItens.DataSource as Itens).CustoValor = markup.CustoValor;
                (bsItens.DataSource as Itens).VendaValor = markup.VendaValor;
                (bsItens.DataSource as Itens).Margem = markup.Margem;
                // Both the sale and the cost dates are stamped with the current date because both
                // values were just rewritten.
                edtVendaData.EditValue = DateTimeUtil.GetDataAtual();
                edtCustoData.EditValue = DateTimeUtil.GetDataAtual();
            }

        }       

        #endregion

        private void lkpItemPeso_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (FormPesItens form = new FormPesItens())
                {
                    form.ShowDialog();

                    // When the search form's donotlookup flag is set, no value is read and the
                    // editor keeps its text.
                    var result = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;

                    if (result != null)
                        lkpItemPeso.Text = result != null ? result.ToString() : string.Empty;

                }
                // Focus goes back to the lookup so that leaving it afterwards runs the lookup in
                // lkpItemPeso_Leave.
                lkpItemPeso.Focus();
            }
        }



        private void lkpItemPeso_Leave(object sender, EventArgs e)
        {

            // The lookup runs only while the field is editable, which happens when the bar
            // composition is BALANÇA.
            if (lkpItemPeso.Enabled == true && lkpItemPeso.Properties.ReadOnly == false)
            {
                
                    var retorno = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItemPeso, "Codigo_Descricao", "Produto");
                    // A missing match counts as handle 0, the same value _bkpHandleItem is reset
                    // to, so clearing an already empty field changes nothing.
                    var handle = retorno is null ? 0 : retorno.Handle;

                    // The entity and the text are updated only when the resolved handle differs
                    // from the last applied one. This avoids rewriting the item on every focus
                    // loss.
                    if (handle != _bkpHandleItem)
                    {
                        (bsItens.DataSource as Itens).IteHandle = retorno;
                        lkpItemPeso.Text = retorno != null ? retorno.Codigo_Descricao : "";
                        _bkpHandleItem = handle;
                    }
                
                
            }
            
        }

        private void cbbComposicaoBarra_Leave(object sender, EventArgs e)
        {
            // Only the BALANÇA composition enables the weight limit and the weight item. Any other
            // text disables both and resets them in the editors and in the entity.
            if (cbbComposicaoBarra.Text == "BALANÇA")
            {
                edtPesoLimite.Enabled = true;
                lkpItemPeso.Enabled = true;
                edtPesoLimite.ReadOnly = false;
                lkpItemPeso.ReadOnly = false;
            }
            else
            {
                edtPesoLimite.Enabled = false;
                lkpItemPeso.Enabled = false;
                edtPesoLimite.ReadOnly = true;
                lkpItemPeso.ReadOnly = true;
                edtPesoLimite.Text = "";
                lkpItemPeso.Text = "";
                (bsItens.DataSource as Itens).IteHandle = null;
                (bsItens.DataSource as Itens).PesoLimite = 0;
                // Resetting the remembered handle keeps it consistent with the entity's cleared
                // IteHandle.
                _bkpHandleItem = 0;
            }
        }

        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            // Works like the classification picker, but over the list from ListaPlataforma,
            // showing Nome and storing Reduzido values.
            using (var form = new FormUtilCheckSelecao())
            {
                form.Tipo = typeof(Zalneren.Entity.DTO.WhatsApp.PlataformaDTO);
                form._lista = new ListaPlataforma().GetPlataformas();
                form._display = "Nome";
                form._value = "Reduzido";
                form._value_Selecionados = cbbPlataforma.Text;
                form.ShowDialog();

                // The dialog result is compared by its name, so only DialogResult.OK updates the
                // field.
                if (form.DialogResult.ToString() == "OK")
                    cbbPlataforma.Text = form._value_Selecionados;
            }
        }

        #region código gerado pelo Designer

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not when
            // called from a finalizer; the base form is always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
