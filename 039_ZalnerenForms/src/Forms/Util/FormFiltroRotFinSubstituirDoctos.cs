/*
 * Collects and checks document filter values. Selection dialogs and lookups fill the branch,
 * document type, person and load fields, and leave handlers normalise what the user typed. The
 * base filter form calls ValidarInformacoesFiltro before applying the filter. The selection
 * dialogs take the field text in and hand it back, so existing selections are shown again and are
 * replaced only on OK. Person and load lookups resolve the typed text on validation or leave and
 * blank the field when nothing matches.
 */
namespace Zalneren.Forms.Forms.Util
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.XtraEditors.DXErrorProvider;
    using Zalneren.Forms.Forms.Pesquisa;
    using Zalneren.Forms.Util;

    public partial class FormFiltroRotFinSubstituirDoctos : FormUtilFiltro
    {
        public FormFiltroRotFinSubstituirDoctos()
        {
            InitializeComponent();

            // Must run after InitializeComponent, since rdgConta and the inherited validation
            // provider are set up there.
            dxValidationProvider.SetValidationRule(rdgConta, validationRuleNotEmpty);
        }

        #region Eventos do Botões

        private void edtTiposDoctos_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof (Zalneren.Entity.TipoDocumento);
                frm._lista = new Zalneren.BLL.EntityManagerBLL().ListOrderBy<Zalneren.Entity.TipoDocumento>("Descricao");
                frm._display = "Descricao";
                frm._value = "Handle";
                // The current text is passed in so that previously chosen handles come back
                // checked. The text is replaced only when the dialog returns OK, so cancelling
                // keeps the old list.
                frm._value_Selecionados = edtTiposDoctos.Text;
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    edtTiposDoctos.Text = frm._value_Selecionados;
            }
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button, also reachable with F5, opens the search. Other buttons such
            // as Delete do nothing in this handler.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPessoas tela = new FormPesPessoas())
                {
                    tela.chkInativos.Visible = false;
                    tela.ShowDialog();
                    // If the search closes without a choice, retorno is null and the current text
                    // is kept, unlike the load handlers, which blank the field.
                    var retorno = tela.donotlookup ? null : tela.GetValueSelectedByFieldName("codigo");
                    if (retorno != null)
                        lkpPessoa.Text = retorno.ToString();
                    }

                lkpPessoa.Focus();
            }
        }

        private void edtFiliais_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(Zalneren.Entity.SigFiliais);
                // Branches are listed unsorted, unlike document types, which are ordered by
                // Descricao.
                frm._lista = new Zalneren.BLL.EntityManagerBLL().List<Zalneren.Entity.SigFiliais>();
                frm._display = "Nome";
                frm._value = "Handle";
                frm._value_Selecionados = edtFiliais.Text;
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    edtFiliais.Text = frm._value_Selecionados;
            }
        }
        
        private void edtTiposDoctos_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Both multi-selection fields pass their key presses to the same shared check.
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtFiliais_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            // Runs only when the field is editable. The found person's Codigo_Nome replaces the
            // typed text, and an unmatched entry leaves the field empty.
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                var vo = new Zalneren.Forms.Util.LookupPessoa().LookupPessoasPorCodigoNome<Zalneren.Entity.Pessoas>(lkpPessoa, "Codigo_Nome", "");
                lkpPessoa.Text = vo != null ? vo.Codigo_Nome : "";
            }
        }

        #endregion

        #region Eventos dos Campos

        private void edtNrNotaIni_Leave(object sender, EventArgs e)
        {
            // Empty stays empty so no bound is set; otherwise "123" becomes "000000123", matching
            // the nine-character limit.
            if (!String.IsNullOrEmpty(edtNrNotaIni.Text))
                edtNrNotaIni.Text = edtNrNotaIni.Text.PadLeft(9, '0');
        }

        private void edtNrNotaFim_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(edtNrNotaFim.Text))
                edtNrNotaFim.Text = edtNrNotaFim.Text.PadLeft(9, '0');
        }

        #endregion

        #region Métodos Reescritos da Classe Pai

        protected override bool ValidarInformacoesFiltro()
        {
            // Each pair is compared only when both ends are filled, so an open range passes.
            // Emission is checked first, so at most one message is shown. Example: a start of
            // 10/05 and an end of 01/05 shows a message, focuses the start date and returns false.
            if (!String.IsNullOrEmpty(edtDtEmissaoIni.Text) && !String.IsNullOrEmpty(edtDtEmissaoFim.Text) && edtDtEmissaoIni.DateTime > edtDtEmissaoFim.DateTime)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Properties.ResourceMessage.DataInicialMaiorDataFinal);
                edtDtEmissaoIni.Focus();
                return false;
            }
            if (!String.IsNullOrEmpty(edtDtVenctoIni.Text) && !String.IsNullOrEmpty(edtDtVenctoFim.Text) && edtDtVenctoIni.DateTime > edtDtVenctoFim.DateTime)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Properties.ResourceMessage.DataInicialMaiorDataFinal);
                edtDtVenctoIni.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region Eventos das Cargas
        private void lkpCargaIni_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesCargas tela = new FormPesCargas();
                tela.ShowDialog();
                // A cancelled search yields null, which clears the field. The search form is
                // disposed by hand here instead of by a using block.
                var retorno = tela.donotlookup ? null : tela.GetValueSelectedByFieldName("handle");
                tela.Dispose();
                this.lkpCargaIni.Text = retorno != null ? retorno.ToString() : "";
                this.lkpCargaIni.Focus();
            }
        }
        private void lkpCargaFim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesCargas tela = new FormPesCargas();
                tela.ShowDialog();
                var retorno = tela.donotlookup ? null : tela.GetValueSelectedByFieldName("handle");
                tela.Dispose();
                this.lkpCargaFim.Text = retorno != null ? retorno.ToString() : "";
                this.lkpCargaFim.Focus();
            }
        }

        private void lkpCargaIni_Leave(object sender, EventArgs e)
        {
            if (lkpCargaIni.Enabled && !lkpCargaIni.Properties.ReadOnly)
            {
                // Checks the typed handle against the loads. If none matches, the field is
                // cleared, so an invalid bound does not survive leaving the field.
                var vo = new Zalneren.Forms.Util.LookupCarga().LookupCargas<Zalneren.Entity.Cargas>(lkpCargaIni, "Handle");
                lkpCargaIni.Text = vo != null ? vo.Handle.ToString() : "";
            }
        }

        private void lkpCargaFim_Leave(object sender, EventArgs e)
        {
            if (lkpCargaFim.Enabled && !lkpCargaFim.Properties.ReadOnly)
            {
                var vo = new Zalneren.Forms.Util.LookupCarga().LookupCargas<Zalneren.Entity.Cargas>(lkpCargaFim, "Handle");
                lkpCargaFim.Text = vo != null ? vo.Handle.ToString() : "";
            }
        }
        #endregion

    }
}
