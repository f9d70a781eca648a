/*
 * A modal filter dialog for loading notes: the user picks note types, a client, a required date
 * range and an optional number range, and the caller reads the public editors once DialogResult is
 * OK. Confirm runs ValidarCampos and sets OK only when the dates pass. The note-type picker lists
 * only types whose model handle equals modelo, so the caller must set modelo before the user opens
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Zalneren.Util;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Zalneren.Entity;
using Zalneren.BLL;
using System.IO.Ports;
using NHibernate.Criterion;
using Zalneren.Forms.Properties;
using DevExpress.XtraEditors.Repository;
using Zalneren.Componentes.eDoc;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Util {
    public partial class FormFiltroCarregarNotasDMSe : FormBase {

        /// <summary>
        /// Note-type model handle used to filter the type list; it stays 0 unless the caller sets
        /// it.
        /// </summary>
        public int modelo { get; set; }

        public FormFiltroCarregarNotasDMSe() {
            InitializeComponent();
        }

        private void edtTipoNota_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // The multi-select dialog starts with the current edtTipoNota text as its selection;
            // only an OK result writes the new selection back, so cancelling keeps the previous
            // text.
            using (FormUtilCheckSelecao dialog = new FormUtilCheckSelecao()) {
                dialog.Tipo = typeof(TiponotaDTO);
                dialog._lista = new EntityManagerBLL().List<TiponotaDTO>(Restrictions.Eq("Modelo.Handle", this.modelo));

                dialog._display = "Descricao";
                dialog._value = "Handle";
                dialog._value_Selecionados = edtTipoNota.Text;
                dialog.ShowDialog();

                if (dialog.DialogResult == DialogResult.OK)
                    edtTipoNota.Text = dialog._value_Selecionados;
            }
        }

        #region [PESSOA]
        private void lkpPessoa_Validated(Object sender, EventArgs e) {
            // Resolves the typed code or name to a client, replacing the text with its
            // Codigo_Nome, or clearing it when no match is found; it is skipped while the field is
            // disabled or read-only.
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly) {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "CLIENTE");
                lkpPessoa.Text = pessoa != null ? pessoa.Codigo_Nome : "";
            }
        }

        private void lkpPessoa_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Only the Plus button (shortcut F5) opens the search; the Combo button keeps its
            // default behaviour.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
                using (FormPesPessoas pesquisa = new FormPesPessoas() { tipoPessoa = "CLIENTE" }) {
                    pesquisa.chkInativos.Visible = false; 
                    pesquisa.ShowDialog();
                    // A code is read only when the search did not set donotlookup; the code
                    // becomes the text, and focus returns so lkpPessoa_Validated can resolve it
                    // later.
                    Object codigo = !pesquisa.donotlookup ? pesquisa.GetValueSelectedByFieldName("codigo") : null; 
                    if (codigo != null)
                        lkpPessoa.Text = codigo.ToString();
                }
                lkpPessoa.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Checks run in order: start date, end date, then start not after end. The first failure
        /// shows a message, focuses that field and returns false. For example, a start of 10/05
        /// with an end of 01/05 fails the third check. Note type, client and numbers are never
        /// required.
        /// </summary>
        private bool ValidarCampos() {
            if (edtDataInicial.EditValue == null || edtDataInicial.EditValue.ToString() == "") {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Inicial"));
                if (edtDataInicial.CanFocus) edtDataInicial.Focus();
                return false;
            } else
                if (edtDataFinal.EditValue == null || edtDataFinal.EditValue.ToString() == "") {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Final"));
                    if (edtDataFinal.CanFocus) edtDataFinal.Focus();
                    return false;
                } else
                    if (edtDataInicial.DateTime > edtDataFinal.DateTime) {
                        ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                        if (edtDataInicial.CanFocus) edtDataInicial.Focus();
                        return false;
                    }
            return true;
        }

        private void btnConfirmar_Click(object sender, EventArgs e) {
            if (ValidarCampos())
                DialogResult = DialogResult.OK;
        }

        private void btnFechar_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        private void edtTipoNota_KeyPress(Object sender, KeyPressEventArgs e) {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtNumeroInicial_Properties_Leave(Object sender, EventArgs e) {
            // Pads to the 9-character MaxLength, so "123" becomes "000000123"; an empty field
            // stays empty.
            if (!String.IsNullOrEmpty(edtNumeroInicial.Text))
                edtNumeroInicial.Text = edtNumeroInicial.Text.PadLeft(9, '0');
        }

        private void edtNumeroFinal_Leave(Object sender, EventArgs e) {
            if (!String.IsNullOrEmpty(edtNumeroFinal.Text))
                edtNumeroFinal.Text = edtNumeroFinal.Text.PadLeft(9, '0');
        }
    }
}
