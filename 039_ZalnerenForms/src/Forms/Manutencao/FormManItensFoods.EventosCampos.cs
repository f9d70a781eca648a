/*
 * Field-level event handlers for the item maintenance form keep its editors and the Itens record
 * held in bsItens.DataSource in step: each handler reads or changes controls and, where needed,
 * writes the matching property on that record directly. Search dialogs opened from lookup buttons
 * only fill the editor text and return focus, and the editor's Leave handler then resolves that
 * text and stores the result. The weighed-item lookup and the bar composition editor share
 * _bkpHandleItem, which holds the handle last stored in IteHandle. Other handlers gate the value
 * editors, the platform field and the image path on the record's group type, the user's cost
 * access, the inactive flag and the form Operation.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.Lookup;
using Zalneren.Util;
using System;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Auxiliares;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManItensFoods : FormMan
    {
        /// <summary>
        /// Locks cost, sale and margin together and takes them out of the tab order when the group
        /// type is "Combo" or the user's cost access is anything but "Editar". A missing Gr1Handle
        /// yields "", so only the access setting then decides.
        /// </summary>
        private void HabilitarDesabilitarValores()
        {
            string tipo = ((Itens)bsItens.DataSource).Gr1Handle?.Tipo ?? "";

            if (tipo == "Combo" || GlobalUsuario.Usuario.AcessoCamposCustos != "Editar")
            {
                edtCustoValor.Properties.ReadOnly = true;
                edtCustoValor.TabStop = false;

                edtVendaValor.Properties.ReadOnly = true;
                edtVendaValor.TabStop = false;

                edtMargem.Properties.ReadOnly = true;
                edtMargem.TabStop = false;
            }
            else
            {
                edtCustoValor.Properties.ReadOnly = false;
                edtCustoValor.TabStop = true;

                edtVendaValor.Properties.ReadOnly = false;
                edtVendaValor.TabStop = true;

                edtMargem.Properties.ReadOnly = false;
                edtMargem.TabStop = true;
            }
        }

        private void lkpCodigoCest_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The selection is read only when the dialog did not set donotlookup, and the form is
            // disposed right after reading it. Focus goes back to the editor so that leaving it
            // runs lkpCodigoCest_Leave on the chosen code.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormPesCodigoCest FormPesCodigoCest = new FormPesCodigoCest();
                FormPesCodigoCest.ShowDialog();

                object codigoCest = FormPesCodigoCest.donotlookup ? null : FormPesCodigoCest.GetValueSelectedByFieldName("cest");
                FormPesCodigoCest.Dispose();
                if (codigoCest != null)
                    lkpCodigoCest.Text = codigoCest.ToString();

                lkpCodigoCest.Focus();
            }
        }

        private void lkpCodigoCest_Leave(object sender, EventArgs e)
        {
            // Runs only while the field is editable. An unknown code clears both the record's
            // CodigoCest and the editor text to "" rather than keeping what was typed.
            if (lkpCodigoCest.Enabled && !lkpCodigoCest.Properties.ReadOnly)
            {
                CodigoCest codigoCest = new LookupCodigoCest().LookupCodigoCestCodigoDescricao<CodigoCest>(lkpCodigoCest, nameof(CodigoCest.Cest));

                ((Itens)bsItens.DataSource).CodigoCest = codigoCest != null ? codigoCest.Cest : "";
                lkpCodigoCest.Text = codigoCest != null ? codigoCest.Cest : "";
            }
        }

        private void btnUsuarios_Click(object sender, EventArgs e)
        {
            using (FormVisualizarInformacoesManutencao Form = new FormVisualizarInformacoesManutencao())
            {
                Itens item = ((Itens)bsItens.DataSource);

                // Null dates and times are shown as empty labels, and the two user names are
                // copied as they are.
                Form.lblIData.Text = item.IData != null ? DateTimeUtil.DateTimeToStr((DateTime)item.IData) : "";
                Form.lblIHora.Text = item.IHora != null ? DateTimeUtil.TimeToStr((DateTime)item.IHora) : "";
                Form.lblIUsu.Text = item.IUsu;
                Form.lblAData.Text = item.AData != null ? DateTimeUtil.DateTimeToStr((DateTime)item.AData) : "";
                Form.lblAHora.Text = item.AHora != null ? DateTimeUtil.TimeToStr((DateTime)item.AHora) : "";
                Form.lblAUsu.Text = item.AUsu;

                Form.ShowDialog();
            }
        }

        // Método para atualizar as informações referente ao NCM
        private void atualizarInformacaoNCM(ClassificacaoFiscal ncm)
        {
            // A null classification clears the export taxable unit instead of keeping the old
            // value.
            edtUnidadeTributacaoExportacao.Text = ncm != null ? ncm.UnidadeTributavelExportacao : "";
        }

        private void btnCopiarGtin_Click(object sender, EventArgs e)
        {
            // Copies only while inserting or updating. The record is written directly as well as
            // the editor, so the copy does not depend on the binding pushing the text back.
            if (Operation == OperationForm.Insert || Operation == OperationForm.Update)
            {
                ((Itens)bsItens.DataSource).CodigoGtinTributavel = edtCodigoGtin.Text;
                edtCodigoGtinTributavel.Text = edtCodigoGtin.Text;
            }
        }

        private void FormManItens_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+Shift+G does not match; the GTIN
            // editor is focused only if it can take focus after the tab switch.
            if (e.KeyCode == Keys.G && e.Modifiers == Keys.Control)
            {
                xtraTabControl1.SelectedTabPage = tabEspecificacoes;
                if (edtCodigoGtin.CanFocus)
                    edtCodigoGtin.Focus();
            }
        }

        private void lblCustoValor_Click(object sender, EventArgs e)
        {

        }

        private void lblComposicaoBarra_Click(object sender, EventArgs e)
        {
        }

        private void cbbComposicaoBarra_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void lblClasFiscal_Click(object sender, EventArgs e)
        {
        }

        private void lkpClasFiscal_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void lblCodigoCest_Click(object sender, EventArgs e)
        {
        }

        private void lkpCodigoCest_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void edtCaminhoImagem_ButtonClick_1(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.Filter = "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png";
                DialogResult DialogResult = OpenFileDialog.ShowDialog();

                // Any result other than Cancel is taken as a chosen file.
                if (DialogResult != DialogResult.Cancel)
                {
                    long tamanhoArquivo = Imagem.GetLength(OpenFileDialog.FileName);

                    // The limit is 2048 * 1024 = 2,097,152 bytes. A 3,000,000-byte file is
                    // rejected and shown as 3000000 / 1024 = 2929 kb (long division truncates),
                    // and the previous image, path and Foto stay as they were.
                    if (tamanhoArquivo > (2048 * 1024))
                    {
                        ControlMessage.ShowMessage($"O tamanho do arquivo é superior a 2.048kb (2mb)\nTamanho do arquivo informado: {(tamanhoArquivo / 1024):N0}kb");
                        return;
                    }

                    // On success the picture box loads from the path and Foto stores the file
                    // path, not the image bytes.
                    pcbImagem.ImageLocation = OpenFileDialog.FileName;
                    edtCaminhoImagem.Text = OpenFileDialog.FileName;

                    ((Itens)bsItens.DataSource).Foto = OpenFileDialog.FileName;
                }
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                edtCaminhoImagem.Text = string.Empty;

                // The "as" cast lets clearing work even when no Itens record is bound.
                Itens item = bsItens.DataSource as Itens;

                if (item != null)
                    item.Foto = null;

                pcbImagem.Image = null;
            }
        }

        private void chkInativo_CheckedChanged(object sender, EventArgs e)
        {
            // Inactive items are pulled off every platform: the field is emptied and locked, and
            // the record gets "Nenhuma". Unchecking restores both platforms, as editor text
            // "Cardápio,WhatsApp" and record value "Ambas".
            if (chkInativo.Checked)
            {
                cbbPlataforma.Text = "";
                cbbPlataforma.ReadOnly = true;
                cbbPlataforma.Enabled = false;

                ((Itens)bsItens.DataSource).Plataforma = "Nenhuma";
            }
            else
            {
                cbbPlataforma.Text = "Cardápio,WhatsApp";
                cbbPlataforma.ReadOnly = false;
                cbbPlataforma.Enabled = true;

                ((Itens)bsItens.DataSource).Plataforma = "Ambas";
            }
        }

        private void lkpItemPeso_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesItens FormPesItens = new FormPesItens())
                {
                    FormPesItens.ShowDialog();

                    // Reads the "codigo" field unless the dialog set donotlookup; the text is
                    // changed only when a value came back, and focus returns so lkpItemPeso_Leave
                    // resolves it.
                    object Object = FormPesItens.donotlookup ? null : FormPesItens.GetValueSelectedByFieldName("codigo");

                    if (Object != null)
                        lkpItemPeso.Text = Object != null ? Object.ToString() : string.Empty;
                }

                lkpItemPeso.Focus();
            }
        }

        private void lkpItemPeso_Leave(object sender, EventArgs e)
        {
            if (lkpItemPeso.Enabled && !lkpItemPeso.Properties.ReadOnly)
            {
                // Resolves the text against products, yielding handle 0 when nothing is found.
                Itens item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItemPeso, nameof(Itens.Codigo) + "_" + nameof(Itens.Descricao), "Produto");
                int handle = item != null ? item.Handle : 0;

                // The record and text are rewritten only when the handle changes. If 15 was stored
                // and an unknown code is typed, 0 differs from 15, so IteHandle becomes null, the
                // text is cleared and the backup becomes 0.
                if (handle != _bkpHandleItem)
                {
                    (bsItens.DataSource as Itens).IteHandle = item;
                    lkpItemPeso.Text = item != null ? item.Codigo_Descricao : "";

                    _bkpHandleItem = handle;
                }
            }

        }

        private void cbbComposicaoBarra_Leave(object sender, EventArgs e)
        {
            // Only "BALANÇA" opens the weight limit and the weighed item for editing.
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
                (bsItens.DataSource as Itens).PesoLimite = 0m;
                // Resetting the backup keeps it matching the now null IteHandle, so picking the
                // same item again later counts as a change in lkpItemPeso_Leave.
                _bkpHandleItem = 0;
            }
        }

        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            // Opens a check list of platforms showing Nome and returning Reduzido values,
            // pre-checked from the current text. The text is replaced only when the dialog closes
            // with OK, whose name the string comparison matches.
            using (FormUtilCheckSelecao Form = new FormUtilCheckSelecao())
            {
                Form.Tipo = typeof(PlataformaDTO);
                Form._lista = new ListaPlataforma().GetPlataformas();
                Form._display = nameof(PlataformaDTO.Nome);
                Form._value = nameof(PlataformaDTO.Reduzido);
                Form._value_Selecionados = cbbPlataforma.Text;

                Form.ShowDialog();

                if (Form.DialogResult.ToString() == "OK")
                    cbbPlataforma.Text = Form._value_Selecionados;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container only on an explicit dispose, before the
            // base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
