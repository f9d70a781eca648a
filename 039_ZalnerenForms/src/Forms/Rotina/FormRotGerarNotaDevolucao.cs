/*
 * A modal dialog that collects a note handle, a note type handle and an observation, and hands
 * them to the caller through public properties with DialogResult OK. Leaving the note box runs a
 * lookup that fills the read-only branch, number, series, date and person boxes, prefills the
 * observation and records the note's branch handle. That branch handle and _ModeloTipoNota then
 * filter the note-type search and lookup. The searches read _ModeloTelaNota, _TextoTelaNota and
 * _ModeloTipoNota, so callers set these before showing the dialog, and read _HandleNota,
 * _HandleTipoNota and _ObservacaoNota after OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Entity;
namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotGerarNotaDevolucao : FormBase
    {
        /// <summary>
        /// Branch of the last note found by lkpNota_Leave; it is 0 before any lookup and after a
        /// failed one.
        /// </summary>
        private int _HandleFilial { get; set; }
        public int _HandleNota { get; set; }
        public int _HandleTipoNota { get; set; }
        public string _ObservacaoNota { get; set; }
        public string _ModeloTipoNota { get; set; }
        /// <summary>
        /// Converted with Convert.ToInt32 when the note search opens, so null gives 0 and
        /// non-numeric text throws FormatException.
        /// </summary>
        public string _ModeloTelaNota{ get; set; }
        public string _TextoTelaNota{ get; set; }


        public FormRotGerarNotaDevolucao()
        {
            InitializeComponent();
        } 

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // After this returns true, the note box is non-empty, a note was found, and the type
            // text's leading part parses as an int.
            if (ValidarCampos())
            {
                // Only the part before the first '|' is used. For example, "12 | Venda" gives 12.
                string[] array = lkpNota.Text.Split('|');
                string[] array1 = lkpTipoNota.Text.Split('|');
                _HandleNota = Convert.ToInt32(array[0].Trim());
                _HandleTipoNota = Convert.ToInt32(array1[0].Trim());
                _ObservacaoNota = edtObservacao.Text;
                DialogResult = DialogResult.OK;
                this.Close();    
            }
        }

        private bool ValidarCampos()
        {
            if (String.IsNullOrEmpty(lkpNota.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Nota"));
                if (lkpNota.CanFocus) lkpNota.Focus();
                return false;
            }
            // Only a successful lookup in lkpNota_Leave fills edtNumero, so an empty box means the
            // typed note was not found.
            if (string.IsNullOrEmpty(edtNumero.Text))
            {
                ControlMessage.ShowMessage("A nota informada não foi localizada.");
                if (lkpNota.CanFocus) lkpNota.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(lkpTipoNota.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo Nota"));
                if (lkpTipoNota.CanFocus) lkpTipoNota.Focus();
                return false;
            }
            int handleTipoNota;
            // Same parse as in btnConfirmar_Click; "7 | Devolução" passes as 7, while "abc" is
            // rejected here before Convert.ToInt32 could throw.
            if (!int.TryParse(lkpTipoNota.Text.Split('|')[0].Trim(), out handleTipoNota))
            {
                ControlMessage.ShowMessage("O tipo de nota informado não foi localizado.");
                if (lkpTipoNota.CanFocus) lkpTipoNota.Focus();
                return false;
            }
            return true;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // With Cancel the caller should ignore the public properties, which keep their
            // previous values.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region --LOOKUP--

        private void lkpNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button, also bound to F5 in the designer, opens the search; the combo
            // drop-down button is ignored here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesNotas formPesNotas = new FormPesNotas();
                formPesNotas.modeloTela = Convert.ToInt32(_ModeloTelaNota);
                formPesNotas.textoTela = _TextoTelaNota;
                formPesNotas.ShowDialog();
                // When donotlookup is true no row is taken, and the typed text stays as it was.
                object ret = !formPesNotas.donotlookup ? formPesNotas.GetValueSelectedByFieldName("handle") : null;
                if (ret != null)
                    lkpNota.Text = ret.ToString();
                
                // Putting focus back here lets lkpNota_Leave run the lookup for the chosen handle
                // once focus moves on.
                lkpNota.Focus();
            }
        }

        private void lkpNota_Leave(object sender, EventArgs e)
        {    
            // A disabled or read-only box keeps whatever value was preset, with no lookup.
            if (lkpNota.Enabled && !lkpNota.Properties.ReadOnly)
            {
                LookupNotas LNotas = new LookupNotas();
                var Notas = LNotas.Lookup<Notas>(lkpNota, "Handle");
                if (Notas != null)
                {
                    // Replacing the text with the bare handle lets btnConfirmar_Click parse it
                    // later.
                    lkpNota.EditValue                       = Notas.Handle;
                    edtFilial.Text                          = Notas.FilHandle.Handle.ToString();
                    edtNumero.Text                          = Notas.Numero;
                    edtSerie.Text                           = Notas.Serie;
                    edtData.Text                            = Notas.Data.ToString();
                    edtPessoa.Text                          = Notas.PesHandle.Codigo_Nome;
                    // Each successful lookup overwrites the observation, discarding any text the
                    // user typed before leaving the note box.
                    edtObservacao.Text                      = "Devolução ref. a nota de numero (" + Notas.Serie + " " + Notas.Numero + " " + DateTimeUtil.DateTimeToStr(Notas.Data) + ")"  ;
                    _HandleFilial                           = Notas.FilHandle.Handle;
                }
                else
                {
                    // Clearing edtNumero is what makes ValidarCampos report the note as not found.
                    edtFilial.Text                          = "";
                    edtNumero.Text                          = "";
                    edtSerie.Text                           = "";
                    edtData.Text                            = "";
                    edtPessoa.Text                          = "";
                    edtObservacao.Text                      = "";
                    _HandleFilial                           = 0;
                }
            }  
        }

        private void lkpTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesTipoNota formPesTipoNota = new FormPesTipoNota();
                formPesTipoNota.filtrarMostra = true;
                // The branch from the note lookup limits which note types the search offers.
                formPesTipoNota.filHandle     = _HandleFilial;
                formPesTipoNota.modelo        = _ModeloTipoNota;
                formPesTipoNota.ShowDialog();
                object ret                    = !formPesTipoNota.donotlookup ? formPesTipoNota.GetValueSelectedByFieldName("handle") : null;
                if (ret != null)
                    lkpTipoNota.Text          = ret.ToString();
                
                lkpTipoNota.Focus();
            }
        }
        
        private void lkpTipoNota_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNota.Enabled && !lkpTipoNota.Properties.ReadOnly)
            {
                LookupTipoNota LTipoNota = new LookupTipoNota();
                // If no type matches, the typed text is left unchanged, and ValidarCampos rejects
                // it when its leading part isn't a number.
                var TipoNota = LTipoNota.TipoNotaHandleDescricaoFilialMod<Tiponota>(lkpTipoNota, "Handle_Descricao", _HandleFilial, _ModeloTipoNota);
                if (TipoNota != null)
                    lkpTipoNota.Text = TipoNota.Handle_Descricao;
            }   
        }
 
        #endregion

    }
}
