/*
 * Event handlers for a form that edits one Tipopedido record held in bsTipoPedido.DataSource.
 * Every handler that writes the record casts that DataSource to Tipopedido, so it must hold a
 * Tipopedido before any of them run. Lookup editors turn the typed text into an entity object on
 * Validated and store it on the record. Their Plus buttons open a search form that only puts the
 * chosen key into the editor's text, leaving the Validated handler to resolve it. Delete buttons
 * clear both the editor and the record field. Check boxes and the Shown handler enable, lock or
 * clear related fields.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Auxiliares;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Nucleo.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTipoPedido : FormMan
    {
        /// <summary>
        /// Resolves the typed text only while the editor is editable. A null result leaves
        /// TabHandle as it was. A match rewrites the text as Handle_Descricao so the editor shows
        /// the same display form as the record.
        /// </summary>
        private void lkpTabela_Validated(object sender, EventArgs e)
        {
            if (lkpTabela.Enabled && !lkpTabela.Properties.ReadOnly)
            {
                var tabela = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle_Descricao");
                if (tabela != null)
                {
                    lkpTabela.Text = tabela.Handle_Descricao;
                    ((Tipopedido)bsTipoPedido.DataSource).TabHandle = tabela;
                }
            }
        }

        /// <summary>
        /// Same pattern as the table lookup. When nothing matches, TnoHandle keeps its earlier
        /// value and the unmatched text stays in the editor.
        /// </summary>
        private void lkpTipoNota_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNota.Enabled && !lkpTipoNota.Properties.ReadOnly)
            {
                var tipoNota = new LookupTipoNota().LookupTipoNotaHandleDescricao<Tiponota>(lkpTipoNota, "Handle_Descricao");
                if (tipoNota != null)
                {
                    lkpTipoNota.Text = tipoNota.Handle_Descricao;
                    var dataSource = (Tipopedido)bsTipoPedido.DataSource;
                    dataSource.TnoHandle = tipoNota;
                }
            }
        }

        /// <summary>
        /// Plus only copies the chosen handle into the editor's text. TnoHandle changes later, when
        /// focus leaves the editor and lkpTipoNota_Validated resolves that text. If donotlookup is
        /// set after the dialog, no row was taken and the text is left alone.
        /// </summary>
        private void lkpTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTipoNota formPes = new FormPesTipoNota())
                {
                    formPes.filtrarMostra = true;
                    formPes.ShowDialog();
                    object valueSelected = ((formPes.donotlookup) ? null : formPes.GetValueSelectedByFieldName("handle"));
                    if (valueSelected != null)
                    {
                        lkpTipoNota.Text = valueSelected.ToString();
                    }
                }
                lkpTipoNota.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpTipoNota.EditValue = null;
                ((Tipopedido)bsTipoPedido.DataSource).TnoHandle = null;
            }
        }

        /// <summary>
        /// Unlike the table and note-type handlers, this one runs even when the editor is disabled
        /// or read-only.
        /// </summary>
        private void lkpCentroCusto_Validated(object sender, EventArgs e)
        {
            // Cost centres are looked up only within the configured plan,
            // GlobalConfig.Config.PlnHandle. The search form on the Plus button is limited the
            // same way.
            var cc = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
            if (cc != null)
            {
                lkpCentroCusto.Text = cc.Codigo_Descricao;
                var dataSource = (Tipopedido)bsTipoPedido.DataSource;
                dataSource.LgCcHandle = cc;
            }
        }

        /// <summary>
        /// Runs when the form is first shown. If price per person is not allowed, the combo is
        /// forced to its first entry and taken out of editing and tab order. The anomalies tab is
        /// shown only when PedidoBLL reports that anomalies are used.
        /// </summary>
        private void FormManTipoPedido_Shown(object sender, EventArgs e)
        {
            if (!FaturamentoBLL.getPermitirPrecoPorPessoa())
            {
                cbbPreçoPorPessoa.SelectedIndex = 0;
                cbbPreçoPorPessoa.Enabled = false;
                cbbPreçoPorPessoa.TabStop = false;
            }

            xtraTabPageAnomalias.PageVisible = PedidoBLL.getUtilizaAnomalias();
        }

        /// <summary>
        /// Reads chkCondicao, not a control named after this handler. Unchecking clears CndHandle
        /// and the editor, then makes the editor read-only and disables its first button. Checking
        /// only unlocks the editor and does not restore an earlier condition.
        /// </summary>
        private void chkCndPgto_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkCondicao.Checked)
            {
                lkpCondicao.Properties.ReadOnly = false;
                lkpCondicao.Properties.Buttons[0].Enabled = true;
            }
            else
            {
                ((Tipopedido)bsTipoPedido.DataSource).CndHandle = null;
                lkpCondicao.EditValue = null;
                lkpCondicao.Properties.ReadOnly = true;
                lkpCondicao.Properties.Buttons[0].Enabled = false;
            }
        }

        private void lkpFormato_Validated(object sender, EventArgs e)
        {
            var fmtPedido = new LookupFormatoPedido().LookupFormatoPedidoHandleDescricao<Fmtpedido>(lkpFormato, "Handle_Descricao");
            if (fmtPedido != null)
            {
                lkpFormato.Text = fmtPedido.Handle_Descricao;
                var dataSource = (Tipopedido)bsTipoPedido.DataSource;
                dataSource.Formato = fmtPedido;
            }
        }

        private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {                
                using (FormPesLgCentroCustos formPes = new FormPesLgCentroCustos())
                {
                    formPes.handlePlano = GlobalConfig.Config.PlnHandle;
                    formPes.ShowDialog();
                    // The cost-centre search returns its ncdccusto column rather than handle. The
                    // Validated handler then resolves that text through Codigo_Descricao.
                    object valueSelected = ((formPes.donotlookup) ? null : formPes.GetValueSelectedByFieldName("ncdccusto"));
                    if (valueSelected != null) lkpCentroCusto.Text = (valueSelected != null ? valueSelected.ToString() : "");
                }
                lkpCentroCusto.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpCentroCusto.EditValue = null;
                ((Tipopedido)bsTipoPedido.DataSource).LgCcHandle = null;
            }
        }
        
        /// <summary>
        /// Stores whatever GetSelectedObject returns, with no null check. Clearing the editor
        /// therefore clears CndHandle as well, unlike the other lookups, which keep their old value
        /// when resolution fails.
        /// </summary>
        private void lkpCondicao_Validated(object sender, EventArgs e)
        {
            ((Tipopedido)bsTipoPedido.DataSource).CndHandle = lkpCondicao.GetSelectedObject<Condicoes>();    
        }

        private void chkVerificarLimiteCred_CheckStateChanged(object sender, EventArgs e)
        {
            HabilitarCamposGrupoFinanceiro();
        }

        private void lkpFormato_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFmtPedido formPes = new FormPesFmtPedido())
                {
                    formPes.ShowDialog();
                    object valueSelected = ((formPes.donotlookup) ? null : formPes.GetValueSelectedByFieldName("handle"));
                    if (valueSelected != null) lkpFormato.Text = (valueSelected != null ? valueSelected.ToString() : "");
                }
                lkpFormato.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpFormato.EditValue = null;
                ((Tipopedido)bsTipoPedido.DataSource).Formato = null;
            }
        }        

        private void lkpCondicao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the editor is cleared here. CndHandle follows the editor through
            // lkpCondicao_Validated.
            if (e.Button.Kind == ButtonPredefines.Delete) lkpCondicao.EditValue = null;
        }
        
        /// <summary>
        /// While limit checking is on, the four dependent fields are only enabled and keep their
        /// values. When it is off, each check box and the grace-days editor are cleared. The record
        /// fields are also written directly: 0 for the three flags and null for CarenciaDias. The
        /// controls are disabled only after that, so a saved record never keeps stale limit
        /// settings.
        /// </summary>
        private void HabilitarCamposGrupoFinanceiro()
        {
            if (chkVerificaLimite.Checked)
            {
                chkPedidosAbertos.Enabled = true;
                chkContasAbertas.Enabled = true;
                chkContasVencidas.Enabled = true;
                edtCarenciaDias.Enabled = true;
            }
            else
            {
                chkPedidosAbertos.Checked = false;
                ((Tipopedido)bsTipoPedido.DataSource).PedidosAbertos = 0;

                chkContasAbertas.Checked = false;
                ((Tipopedido)bsTipoPedido.DataSource).ContasAbertas = 0;

                chkContasVencidas.Checked = false;
                ((Tipopedido)bsTipoPedido.DataSource).ContasVencidas = 0;

                edtCarenciaDias.EditValue = "";
                ((Tipopedido)bsTipoPedido.DataSource).CarenciaDias = null;

                chkPedidosAbertos.Enabled = false;
                chkContasAbertas.Enabled = false;
                chkContasVencidas.Enabled = false;
                edtCarenciaDias.Enabled = false;
            }
        }        

        private void edtCaminhoPedidoFoods_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            openFileDialog1.InitialDirectory = String.IsNullOrEmpty(edtCaminhoPedidoFoods.Text) ? System.IO.Path.GetFullPath(@".\") : System.IO.Path.GetDirectoryName(edtCaminhoPedidoFoods.Text);
            DialogResult result = openFileDialog1.ShowDialog();
            // Cancel leaves the existing path unchanged.
            if (result == DialogResult.OK)
                edtCaminhoPedidoFoods.EditValue = openFileDialog1.FileName;
        }

        private void edtCaminhoExtratoFoods_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            openFileDialog1.InitialDirectory = String.IsNullOrEmpty(edtCaminhoExtratoFoods.Text) ? System.IO.Path.GetFullPath(@".\") : System.IO.Path.GetDirectoryName(edtCaminhoExtratoFoods.Text);
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
                edtCaminhoExtratoFoods.EditValue = openFileDialog1.FileName;
        }
        
        private void lkpTipoDoctoCarteira_Validated(object sender, EventArgs e)
        {
            // Same resolution for the wallet document type. A failed lookup keeps the earlier
            // TpdocHandleCarteira.
            var tipoDcto = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDoctoCarteira, "Handle_Descricao");
            if (tipoDcto != null)
            {
                lkpTipoDoctoCarteira.Text = tipoDcto.Handle_Descricao;
                ((Tipopedido)bsTipoPedido.DataSource).TpdocHandleCarteira = tipoDcto;
            }
        }

        private void lkpTipoDoctoCarteira_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTipoDocumento formPes = new FormPesTipoDocumento())
                {
                    formPes.ShowDialog();
                    // Both document-type fields use the same search form and take its handle
                    // column. Resolution happens in the matching Validated handler.
                    object valueSelected = ((formPes.donotlookup) ? null : formPes.GetValueSelectedByFieldName("handle"));
                    if (valueSelected != null) lkpTipoDoctoCarteira.Text = (valueSelected != null ? valueSelected.ToString() : "");
                }
                lkpTipoDoctoCarteira.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpTipoDoctoCarteira.EditValue = null;
                ((Tipopedido)bsTipoPedido.DataSource).TpdocHandleCarteira = null;
            }
        }

        private void lkpTipoDoctoBoleto_Validated(object sender, EventArgs e)
        {
            // Mirrors the wallet handler but writes TpdocHandleBoleto. The two fields can hold
            // different document types.
            var tipoDcto = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDoctoBoleto, "Handle_Descricao");
            if (tipoDcto != null)
            {
                lkpTipoDoctoBoleto.Text = tipoDcto.Handle_Descricao;
                ((Tipopedido)bsTipoPedido.DataSource).TpdocHandleBoleto = tipoDcto;
            }
        }

        private void lkpTipoDoctoBoleto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTipoDocumento formPes = new FormPesTipoDocumento())
                {
                    formPes.ShowDialog();
                    object valueSelected = ((formPes.donotlookup) ? null : formPes.GetValueSelectedByFieldName("handle"));
                    if (valueSelected != null) lkpTipoDoctoBoleto.Text = (valueSelected != null ? valueSelected.ToString() : "");
                }
                lkpTipoDoctoBoleto.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpTipoDoctoBoleto.EditValue = null;
                ((Tipopedido)bsTipoPedido.DataSource).TpdocHandleBoleto = null;
            }
        }
               
        private void edtPathModeloPedidoFichaFoods_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            openFileDialog1.InitialDirectory = String.IsNullOrEmpty(edtPathModeloPedidoFichaFoods.Text) ? System.IO.Path.GetFullPath(@".\") : System.IO.Path.GetDirectoryName(edtPathModeloPedidoFichaFoods.Text);
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
                edtPathModeloPedidoFichaFoods.EditValue = openFileDialog1.FileName;
        }

        private void btnReiniciarNumeroPedido_Click(object sender, EventArgs e)
        {
            // Numbering is reset only after confirmation. The current user's login and the text of
            // edtNomeCodigoAutomaticoPedido are passed to PedidoBLL. A false return shows no
            // message here.
            if (ControlMessage.ShowMessageConfirmation("Deseja realmente reiniciar a numeração dos pedidos ?"))
            {
                var retorno = new PedidoBLL().ReiniciarNumeroPedido(GlobalUsuario.Usuario.Login, edtNomeCodigoAutomaticoPedido.Text);
                if (retorno) ControlMessage.ShowMessageInformation("Numeração dos pedidos reiniciada com sucesso.");
            }
        }

        private void lblFormaLanc_Click(object sender, EventArgs e)
        {

        }

        private void chkNotaPorProduto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void edtCarenciaDias_Leave(object sender, EventArgs e)
        {
            // Null and empty text both clear CarenciaDias. Other text must parse as an int: "15"
            // stores 15. "99999999999" overflows int, so TryParse fails and the previous value is
            // kept.
            if (edtCarenciaDias.EditValue != null && edtCarenciaDias.EditValue.ToString() != "")
            {
                int carenciaDias;
                if (int.TryParse(edtCarenciaDias.Text, out carenciaDias)) ((Tipopedido)bsTipoPedido.DataSource).CarenciaDias = carenciaDias;
            }
            else
            {
                ((Tipopedido)bsTipoPedido.DataSource).CarenciaDias = null;
            }
        }

        private void edtCarenciaDias_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digit characters and backspace (character 8). All other key
            // presses are discarded before they reach the editor.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void cbbPlataforma_Click(object sender, EventArgs e)
        {          
            // The selection dialog lists the platforms by Nome and returns the Reduzido values.
            // The combo's current text is passed in as the prior selection so it starts
            // pre-marked.
            using (Util.FormUtilCheckSelecao formSelPlataforma= new Util.FormUtilCheckSelecao())
            {
                formSelPlataforma.Tipo = typeof(Entity.DTO.WhatsApp.PlataformaDTO);
                formSelPlataforma._lista = new ListaPlataforma().GetPlataformas();
                formSelPlataforma._display = "Nome";
                formSelPlataforma._value = "Reduzido";
                formSelPlataforma._value_Selecionados = cbbPlataforma.Text;
                formSelPlataforma.ShowDialog();
                // The new selection is written back only when the dialog closes with OK. Any other
                // result keeps the old text.
                if (formSelPlataforma.DialogResult.ToString() == "OK") cbbPlataforma.Text = formSelPlataforma._value_Selecionados;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on explicit disposal, not from a
            // finalizer, then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
