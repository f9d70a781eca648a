using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Picks the new type of a note (missing from the first commit): a type of the note's branch,
    /// other than the current one, returned in _HandleTipoNota with OK; the caller changes the
    /// note(s) through NotasBLL.MudarTipoNotaNaNota.
    /// </summary>
    public class FormRotMudarTipoNota : FormUtil
    {
        public Notas _Nota;
        /// <summary>
        /// True when the caller applies the new type to every selected note.
        /// </summary>
        public bool VariasNotas;
        public int _HandleTipoNota;

        private TextEdit edtTipoAtual;
        private ComboBoxEdit lkpTipoNota;
        private LabelControl lblVariasNotas;
        private SimpleButton btnConfirmar;
        private Tiponota _tipoNota;

        public FormRotMudarTipoNota()
        {
            Text = "Alterar Tipo da Nota";
            ClientSize = new Size(480, 140);
            panelControlPrincipal.Controls.Add(new LabelControl { Text = "Tipo Atual :", Location = new Point(10, 24) });
            edtTipoAtual = new TextEdit { Location = new Point(90, 20), Size = new Size(377, 20), TabStop = false };
            edtTipoAtual.Properties.ReadOnly = true;
            panelControlPrincipal.Controls.Add(edtTipoAtual);
            panelControlPrincipal.Controls.Add(new LabelControl { Text = "Novo Tipo :", Location = new Point(10, 52) });
            lkpTipoNota = new ComboBoxEdit { Location = new Point(90, 48), Size = new Size(377, 20) };
            lkpTipoNota.Properties.Buttons.AddRange(new[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Plus, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5)) });
            lkpTipoNota.ButtonClick += lkpTipoNota_ButtonClick;
            lkpTipoNota.Leave += lkpTipoNota_Leave;
            panelControlPrincipal.Controls.Add(lkpTipoNota);
            lblVariasNotas = new LabelControl { Text = "O novo tipo será aplicado a todas as notas selecionadas.", Location = new Point(90, 78) };
            panelControlPrincipal.Controls.Add(lblVariasNotas);
            btnConfirmar = new SimpleButton { Text = "&Confirmar", Size = new Size(80, 26), Dock = DockStyle.Right };
            btnConfirmar.Click += btnConfirmar_Click;
            panelControlBarra.Controls.Add(btnConfirmar);
            Load += FormRotMudarTipoNota_Load;
        }

        private void FormRotMudarTipoNota_Load(object sender, EventArgs e)
        {
            edtTipoAtual.Text = _Nota.TnoHandle != null ? _Nota.TnoHandle.Handle_Descricao : "";
            lblVariasNotas.Visible = VariasNotas;
        }

        private void lkpTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTipoNota formLookup = new FormPesTipoNota { filHandle = _Nota.FilHandle.Handle, modeloDocto = _Nota.ModeloDocto.ToString() })
                {
                    formLookup.ShowDialog();
                    var handle = !formLookup.donotlookup ? formLookup.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null)
                        lkpTipoNota.Text = handle.ToString();
                }
                lkpTipoNota.Focus();
            }
        }

        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            _tipoNota = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNota, "Handle_Descricao", _Nota.FilHandle.Handle);
            lkpTipoNota.Text = _tipoNota != null ? _tipoNota.Handle_Descricao : "";
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (_tipoNota == null || string.IsNullOrEmpty(lkpTipoNota.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Novo Tipo"));
                if (lkpTipoNota.CanFocus)
                    lkpTipoNota.Focus();
                return;
            }
            if (_Nota.TnoHandle != null && _Nota.TnoHandle.Handle == _tipoNota.Handle)
            {
                ControlMessage.ShowMessage("O novo tipo deve ser diferente do tipo atual da nota.");
                return;
            }
            _HandleTipoNota = _tipoNota.Handle;
            DialogResult = DialogResult.OK;
        }
    }
}
