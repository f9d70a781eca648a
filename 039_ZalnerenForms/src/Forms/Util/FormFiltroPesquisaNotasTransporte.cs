/*
 * Runs a filter dialog for searching transport notes, built on FormUtilFiltro. The constructor
 * loads the three group lookups. Each editor's button or focus events then fill in its text.
 * Branch, note type and item use a multi-select dialog that writes back a value string. The person
 * fields use a search form for the code, then LookupPessoa expands it to display text. Picking
 * items depends on the group lookups, whose "handle | name" text is parsed to narrow the item
 * list. ValidarInformacoesFiltro returns false when either date range is reversed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Util
{
    public class FormFiltroPesquisaNotasTransporte : FormUtilFiltro
    {
        #region Componentes

        #region Datas

        /// <summary>
        /// Public, so other classes can read the chosen range. ValidarInformacoesFiltro skips the
        /// range check when either editor's text is empty.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;

        /// <summary>
        /// Second range, shown in the group captioned for the cancellation period. It is checked
        /// the same way as the first range, but only after the first range passes.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit edtDataInicialCanc;
        public DevExpress.XtraEditors.DateEdit edtDataFinalCanc;

        #endregion Datas

        #region Aba Item

        private DevExpress.XtraEditors.LabelControl lblItem;
        /// <summary>
        /// Holds the value string returned by FormUtilCheckSelecao. It is passed back as the
        /// preselection each time the dialog reopens.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit edtItem;

        #endregion Aba Item

        #region Datas

        private DevExpress.XtraEditors.GroupControl grpData;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;

        private DevExpress.XtraEditors.GroupControl grpCancelada;
        private DevExpress.XtraEditors.LabelControl lblDataFinalCanc;
        private DevExpress.XtraEditors.LabelControl lblDataInicialCanc;

        #endregion Datas

        private DevExpress.XtraEditors.LabelControl lblGrupo1;
        private DevExpress.XtraEditors.GroupControl grpItem;
        public DevExpress.XtraEditors.ComboBoxEdit lkpGrupo1;
        public DevExpress.XtraEditors.ComboBoxEdit lkpGrupo2;
        private DevExpress.XtraEditors.LabelControl lblGrupo2;

        public DevExpress.XtraEditors.ComboBoxEdit lkpGrupo3;

        private DevExpress.XtraEditors.LabelControl lblGrupo3;
        /// <summary>
        /// These are the group editors actually placed in the Item group. Their text is split on
        /// '|' by lkpItem_ButtonClick, so it must start with the numeric handle.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkpGrupos1;
        private DevExpress.XtraEditors.LookUpEdit lkpGrupos3;
        private DevExpress.XtraEditors.LookUpEdit lkpGrupos2;

        #region Valor

        private DevExpress.XtraEditors.GroupControl gpbTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalInicial;
        /// <summary>
        /// Spin editors start at 0, cap at 999999999 and use the N02 format.
        /// ValidarInformacoesFiltro does not compare them.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtTotalInicial;
        private DevExpress.XtraEditors.LabelControl lblTotalFinal;
        private DevExpress.XtraEditors.SpinEdit edtTotalFinal;

        #endregion Valor

        #region Numero

        private DevExpress.XtraEditors.GroupControl gpbNumero;
        private DevExpress.XtraEditors.LabelControl lblNumeroInicial;
        private DevExpress.XtraEditors.LabelControl lblNumeroFinal;

        #endregion Numero

        #region Filtros

        private DevExpress.XtraEditors.GroupControl gpbFiltro;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private DevExpress.XtraEditors.ButtonEdit edtTipoNota;
        private DevExpress.XtraEditors.ButtonEdit edtFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;

        private DevExpress.XtraEditors.LabelControl lblPessoa;

        /// <summary>
        /// Public; after validation it holds either the resolved Codigo_Nome text or an empty
        /// string.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;

        private DevExpress.XtraEditors.TextEdit edtNumeroFinal;
        /// <summary>
        /// Both number bounds are capped at 9 characters and zero-padded to that width by their
        /// Leave handlers.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtNumeroInicial;

        #endregion Filtros

        #region Transporte

        private DevExpress.XtraEditors.GroupControl gpbTransporte;
        public DevExpress.XtraEditors.ComboBoxEdit lkpRemetente;
        private DevExpress.XtraEditors.LabelControl lblRemetente;
        public DevExpress.XtraEditors.ComboBoxEdit lkpEmitente;
        private DevExpress.XtraEditors.LabelControl lblEmitente;
        public DevExpress.XtraEditors.ComboBoxEdit lkpDestinatario;
        private DevExpress.XtraEditors.LabelControl lblDestinatario;
        /// <summary>
        /// Accepts up to 14 characters and has no event handlers attached.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtRntrc;
        private DevExpress.XtraEditors.LabelControl labelControl6;

        #endregion Transporte

        private System.ComponentModel.IContainer components = null;

        #endregion Componentes

        #region Construtor

        public FormFiltroPesquisaNotasTransporte()
        {
            // The editors must exist before SetDataSource binds them, so InitializeComponent has
            // to run first.
            InitializeComponent();

            //Inicializa a lkpGrupo1
            lkpGrupos1.SetDataSource(new EntityManagerBLL().List<Grupos1>(), "Handle_Nome", "Handle");
            //Inicializa a lkpGrupo2
            lkpGrupos2.SetDataSource(new EntityManagerBLL().List<Grupos2>(), "Handle_Nome", "Handle");
            //Inicializa a lkpGrupo3
            lkpGrupos3.SetDataSource(new EntityManagerBLL().List<Grupos3>(), "Handle_Nome", "Handle");
        }

        #endregion Construtor

        #region edtTipoNota

        private void edtTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(Tiponota);
                // Offers only the note types returned by ListTipoNotaPorMostra, showing Descricao
                // and writing back Handle values.
                frm._lista = new TipoNotaBLL().ListTipoNotaPorMostra();
                frm._display = "Descricao";
                frm._value = "Handle";
                // The current text is passed as the preselection. It is replaced only on OK, so
                // cancelling keeps the previous selection.
                frm._value_Selecionados = edtTipoNota.Text;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                    edtTipoNota.Text = frm._value_Selecionados;

            }
        }

        #endregion edtTipoNota

        #region edtFilial

        private void edtFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(SigFiliais);
                // Offers every SigFiliais row, showing Nome and writing back Handle values, with
                // the same preselect-and-OK flow as the note type field.
                frm._lista = new EntityManagerBLL().List<SigFiliais>();
                frm._display = "Nome";
                frm._value = "Handle";
                frm._value_Selecionados = edtFilial.Text;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                    edtFilial.Text = frm._value_Selecionados;
            }
        }

        #endregion edtFilial

        #region lkpPessoa

        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            // A disabled or read-only editor keeps its text untouched, with no lookup.
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                // Resolves the typed text to a CLIENTE person through Codigo_Nome. When nothing
                // matches, the field is cleared, so unresolved text never survives validation.
                var vendedor = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome",
                                                                                      "CLIENTE");

                lkpPessoa.Text = vendedor != null ? vendedor.Codigo_Nome : string.Empty;
            }
        }

        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button, also bound to F5, opens the search form.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (var frmPesPessoas = new FormPesPessoas
                { tipoPessoa = "CLIENTE" })
                {
                    frmPesPessoas.chkInativos.Visible = false;
                    frmPesPessoas.ShowDialog();

                    // When the search form's donotlookup is set, nothing was picked and the text
                    // stays as it was. Otherwise only the codigo value is written, and
                    // lkpPessoa_Validated expands it to Codigo_Nome.
                    object _codigoPessoa = !frmPesPessoas.donotlookup ? frmPesPessoas.GetValueSelectedByFieldName("codigo") : null;
                    if (_codigoPessoa != null) lkpPessoa.Text = _codigoPessoa.ToString();
                }

                // Focus returns to the editor, so its validation, and with it the code-to-name
                // resolution, runs when the user moves on.
                lkpPessoa.Focus();
            }
        }

        #endregion lkpPessoa

        #region lkpItem

        /// <summary>
        /// Wired to edtItem's button. It builds the item list narrowed by whichever group lookups
        /// have text, then opens the multi-select dialog.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(ItensDTO);

                Grupos1 grupo1 = null;
                Grupos2 grupo2 = null;
                Grupos3 grupo3 = null;

                string[] grupo;

                // Group text is read as "handle | name". For example, "12 | Parts" splits into "12
                // ", which is trimmed and converted to 12 before loading. A first part that is not
                // an integer makes Convert.ToInt32 throw.
                if (!string.IsNullOrEmpty(lkpGrupos1.Text))
                {
                    grupo = lkpGrupos1.Text.Split('|');
                    grupo1 = new EntityManagerBLL().Load<Grupos1>(Convert.ToInt32(grupo[0].Trim()));
                }

                if (!string.IsNullOrEmpty(lkpGrupos2.Text))
                {
                    grupo = lkpGrupos2.Text.Split('|');
                    grupo2 = new EntityManagerBLL().Load<Grupos2>(Convert.ToInt32(grupo[0].Trim()));
                }

                if (!string.IsNullOrEmpty(lkpGrupos3.Text))
                {
                    grupo = lkpGrupos3.Text.Split('|');
                    grupo3 = new EntityManagerBLL().Load<Grupos3>(Convert.ToInt32(grupo[0].Trim()));
                }

                // Each group argument is null when its lookup was empty, so with all three empty,
                // null is passed three times.
                frm._lista = new ItensBLL().CriteriaListItens(grupo1, grupo2, grupo3);

                frm._display = "Codigo_Descricao";
                frm._value = "Handle";
                frm._value_Selecionados = edtItem.Text;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                    edtItem.Text = frm._value_Selecionados;
            }
        }

        #endregion lkpItem

        #region lkpGrupos1

        /// <summary>
        /// Plus (F5) opens the group search form, and Delete clears the current group.
        /// </summary>
        private void lkpGrupos1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Plus:
                    using (FormPesGrupos1 frmPesGrupos = new FormPesGrupos1())
                    {
                        // After the dialog closes, the data source is reloaded from Grupos1, so
                        // the lookup reflects the list as it is now.
                        frmPesGrupos.ShowDialog();

                        //Inicializa a lkpGrupos
                        lkpGrupos1.SetDataSource(new EntityManagerBLL().List<Grupos1>(), "Handle_Nome", "Handle");

                        // The text is rebuilt in the "handle | nome" form that lkpItem_ButtonClick
                        // parses. A dismissed search clears the text instead of keeping the
                        // earlier group.
                        object handle = !frmPesGrupos.donotlookup
                            ? frmPesGrupos.GetValueSelectedByFieldName("handle") + " | " + frmPesGrupos.GetValueSelectedByFieldName("nome")
                            : null;
                        lkpGrupos1.Text = handle != null ? handle.ToString() : string.Empty;
                    }
                    lkpGrupos1.Focus();

                    break;

                case ButtonPredefines.Delete:
                    // A null EditValue shows the empty NullText, so lkpItem_ButtonClick treats
                    // this group as unset.
                    lkpGrupos1.EditValue = null;
                    break;
            }
        }

        #endregion lkpGrupos1

        #region lkpGrupos2

        /// <summary>
        /// Same flow as lkpGrupos1_ButtonClick, but with FormPesGrupos2 and the Grupos2 list.
        /// </summary>
        private void lkpGrupos2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Plus:
                    using (FormPesGrupos2 frmPesGrupos2 = new FormPesGrupos2())
                    {
                        frmPesGrupos2.ShowDialog();

                        //Inicializa a lkpGrupos
                        lkpGrupos2.SetDataSource(new EntityManagerBLL().List<Grupos2>(), "Handle_Nome", "Handle");

                        object handle = !frmPesGrupos2.donotlookup
                            ? frmPesGrupos2.GetValueSelectedByFieldName("handle") + " | " + frmPesGrupos2.GetValueSelectedByFieldName("nome")
                            : null;
                        lkpGrupos2.Text = handle != null ? handle.ToString() : string.Empty;
                    }
                    lkpGrupos2.Focus();

                    break;

                case ButtonPredefines.Delete:
                    lkpGrupos2.EditValue = null;
                    break;
            }
        }

        #endregion lkpGrupos2

        #region lkpGrupos3

        /// <summary>
        /// Same flow as lkpGrupos1_ButtonClick, but with FormPesGrupos3 and the Grupos3 list.
        /// </summary>
        private void lkpGrupos3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Plus:
                    using (FormPesGrupos3 frmPesGrupos3 = new FormPesGrupos3())
                    {
                        frmPesGrupos3.ShowDialog();

                        //Inicializa a lkpGrupos
                        lkpGrupos3.SetDataSource(new EntityManagerBLL().List<Grupos3>(), "Handle_Nome", "Handle");

                        object handle = !frmPesGrupos3.donotlookup
                            ? frmPesGrupos3.GetValueSelectedByFieldName("handle") + " | " + frmPesGrupos3.GetValueSelectedByFieldName("nome")
                            : null;
                        lkpGrupos3.Text = handle != null ? handle.ToString() : string.Empty;
                    }
                    lkpGrupos3.Focus();

                    break;

                case ButtonPredefines.Delete:
                    lkpGrupos3.EditValue = null;
                    break;
            }
        }

        #endregion lkpGrupos3

        #region lkpDestinatario

        /// <summary>
        /// Runs on Leave rather than Validated. It matches through Codigo_Nome_Documento and passes
        /// an empty type argument instead of CLIENTE. When no person matches, the field is cleared.
        /// </summary>
        private void lkpDestinatario_Leave(object sender, EventArgs e)
        {
            if (lkpDestinatario.Enabled && !lkpDestinatario.Properties.ReadOnly)
            {
                var pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpDestinatario, "Codigo_Nome_Documento", "");

                lkpDestinatario.Text = pessoa != null ? pessoa.Codigo_Nome_Documento : string.Empty;
            }
        }

        /// <summary>
        /// Writes only the picked codigo. lkpDestinatario_Leave expands it to Codigo_Nome_Documento
        /// once focus leaves the editor.
        /// </summary>
        private void lkpDestinatario_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (var frmPesPessoas = new FormPesPessoas
                { tipoPessoa = "CLIENTE" })
                {
                    frmPesPessoas.chkInativos.Visible = false;
                    frmPesPessoas.ShowDialog();

                    object _codigoPessoa = !frmPesPessoas.donotlookup ? frmPesPessoas.GetValueSelectedByFieldName("codigo") : null;
                    if (_codigoPessoa != null) lkpDestinatario.Text = _codigoPessoa.ToString();
                }

                lkpDestinatario.Focus();
            }
        }

        #endregion lkpDestinatario

        #region lkpRemetente

        /// <summary>
        /// Same resolution as lkpDestinatario_Leave, applied to the sender editor.
        /// </summary>
        private void lkpRemetente_Leave(object sender, EventArgs e)
        {
            if (lkpRemetente.Enabled && !lkpRemetente.Properties.ReadOnly)
            {
                var pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpRemetente, "Codigo_Nome_Documento", "");

                lkpRemetente.Text = pessoa != null ? pessoa.Codigo_Nome_Documento : string.Empty;
            }
        }

        /// <summary>
        /// Same search flow as lkpDestinatario_ButtonClick. The code written here is expanded by
        /// lkpRemetente_Leave.
        /// </summary>
        private void lkpRemetente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (var frmPesPessoas = new FormPesPessoas
                { tipoPessoa = "CLIENTE" })
                {
                    frmPesPessoas.chkInativos.Visible = false;
                    frmPesPessoas.ShowDialog();

                    object _codigoPessoa = !frmPesPessoas.donotlookup ? frmPesPessoas.GetValueSelectedByFieldName("codigo") : null;
                    if (_codigoPessoa != null) lkpRemetente.Text = _codigoPessoa.ToString();
                }

                lkpRemetente.Focus();
            }
        }

        #endregion lkpRemetente

        #region lkpEmitente

        /// <summary>
        /// Same resolution as lkpDestinatario_Leave, applied to the issuer editor.
        /// </summary>
        private void lkpEmitente_Leave(object sender, EventArgs e)
        {
            if (lkpEmitente.Enabled && !lkpEmitente.Properties.ReadOnly)
            {
                var pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpEmitente, "Codigo_Nome_Documento", "");

                lkpEmitente.Text = pessoa != null ? pessoa.Codigo_Nome_Documento : string.Empty;
            }
        }

        /// <summary>
        /// Same search flow as lkpDestinatario_ButtonClick. The code written here is expanded by
        /// lkpEmitente_Leave.
        /// </summary>
        private void lkpEmitente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (var frmPesPessoas = new FormPesPessoas
                { tipoPessoa = "CLIENTE" })
                {
                    frmPesPessoas.chkInativos.Visible = false;
                    frmPesPessoas.ShowDialog();

                    object _codigoPessoa = !frmPesPessoas.donotlookup ? frmPesPessoas.GetValueSelectedByFieldName("codigo") : null;
                    if (_codigoPessoa != null) lkpEmitente.Text = _codigoPessoa.ToString();
                }

                lkpEmitente.Focus();
            }
        }

        #endregion lkpEmitente

        #region edtItem

        /// <summary>
        /// Typed keys in the item value string go through GeralUtil.ValidarCampoMultiSelecao with
        /// the event arguments.
        /// </summary>
        private void edtItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        #endregion edtItem

        #region edtTipoNota

        /// <summary>
        /// The note type value string uses the same key rule as the item field.
        /// </summary>
        private void edtTipoNota_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        #endregion edtTipoNota

        #region edtNumeroInicial

        /// <summary>
        /// Pads to the 9-character MaxLength, so "123" becomes "000000123" and both bounds share
        /// one width. An empty field stays empty.
        /// </summary>
        private void edtNumeroInicial_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtNumeroInicial.Text))
                edtNumeroInicial.Text = edtNumeroInicial.Text.PadLeft(9, '0');
        }

        #endregion edtNumeroInicial

        #region edtNumeroFinal

        /// <summary>
        /// Same padding as edtNumeroInicial_Leave, so a final bound of "45" becomes "000000045".
        /// </summary>
        private void edtNumeroFinal_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtNumeroFinal.Text))
                edtNumeroFinal.Text = edtNumeroFinal.Text.PadLeft(9, '0');
        }

        #endregion edtNumeroFinal

        #region Rotinas Gerais

        /// <summary>
        /// Returns false at the first reversed range, after showing the message and focusing that
        /// range's start editor. The main date range is checked before the cancellation range.
        /// </summary>
        protected override bool ValidarInformacoesFiltro()
        {
            // Only a strict > rejects a range, so equal dates pass. A start on day 10 with an end
            // on day 1 of the same month fails.
            if (!string.IsNullOrEmpty(edtDataInicial.Text) &&
               !string.IsNullOrEmpty(edtDataFinal.Text) &&
               edtDataInicial.DateTime > edtDataFinal.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataInicial.Focus();

                return false;
            }
            else if (!string.IsNullOrEmpty(edtDataInicialCanc.Text) &&
                    !string.IsNullOrEmpty(edtDataFinalCanc.Text) &&
                    edtDataInicialCanc.DateTime > edtDataFinalCanc.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataInicialCanc.Focus();

                return false;
            }

            return true;

        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, when one exists, before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the editors and places them in their group boxes. It attaches the button, key,
        /// Leave and Validated handlers used above, inside BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs, so the properties apply together.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.edtDataInicialCanc = new DevExpress.XtraEditors.DateEdit();
            this.edtDataFinalCanc = new DevExpress.XtraEditors.DateEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.edtItem = new DevExpress.XtraEditors.ButtonEdit();
            this.grpData = new DevExpress.XtraEditors.GroupControl();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.grpCancelada = new DevExpress.XtraEditors.GroupControl();
            this.lblDataFinalCanc = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicialCanc = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo1 = new DevExpress.XtraEditors.LabelControl();
            this.grpItem = new DevExpress.XtraEditors.GroupControl();
            this.lkpGrupos3 = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpGrupos2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpGrupos1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGrupo3 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo2 = new DevExpress.XtraEditors.LabelControl();
            this.gpbTotal = new DevExpress.XtraEditors.GroupControl();
            this.edtTotalFinal = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalInicial = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalFinal = new DevExpress.XtraEditors.LabelControl();
            this.gpbNumero = new DevExpress.XtraEditors.GroupControl();
            this.edtNumeroFinal = new DevExpress.XtraEditors.TextEdit();
            this.edtNumeroInicial = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroFinal = new DevExpress.XtraEditors.LabelControl();
            this.gpbFiltro = new DevExpress.XtraEditors.GroupControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.edtTipoNota = new DevExpress.XtraEditors.ButtonEdit();
            this.edtFilial = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.gpbTransporte = new DevExpress.XtraEditors.GroupControl();
            this.edtRntrc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lkpRemetente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRemetente = new DevExpress.XtraEditors.LabelControl();
            this.lkpEmitente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEmitente = new DevExpress.XtraEditors.LabelControl();
            this.lkpDestinatario = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDestinatario = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialCanc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialCanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalCanc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalCanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).BeginInit();
            this.grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCancelada)).BeginInit();
            this.grpCancelada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpItem)).BeginInit();
            this.grpItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTotal)).BeginInit();
            this.gpbTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNumero)).BeginInit();
            this.gpbNumero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).BeginInit();
            this.gpbFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTransporte)).BeginInit();
            this.gpbTransporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRntrc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRemetente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDestinatario.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 517);
            this.panelControlBarra.Size = new System.Drawing.Size(579, 36);
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(414, 5);
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(494, 5);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(79, 28);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(80, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 1;
            this.edtDataInicial.ToolTip = "Data Inicial";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(194, 28);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(80, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 3;
            this.edtDataFinal.ToolTip = "Data Final";
            // 
            // edtDataInicialCanc
            // 
            this.edtDataInicialCanc.CausesValidation = false;
            this.edtDataInicialCanc.EditValue = null;
            this.edtDataInicialCanc.Location = new System.Drawing.Point(46, 28);
            this.edtDataInicialCanc.Name = "edtDataInicialCanc";
            this.edtDataInicialCanc.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicialCanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicialCanc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicialCanc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicialCanc.Size = new System.Drawing.Size(85, 20);
            this.edtDataInicialCanc.StyleController = this.styleController;
            this.edtDataInicialCanc.TabIndex = 1;
            this.edtDataInicialCanc.ToolTip = "Data Cancelamento Inicial";
            // 
            // edtDataFinalCanc
            // 
            this.edtDataFinalCanc.CausesValidation = false;
            this.edtDataFinalCanc.EditValue = null;
            this.edtDataFinalCanc.Location = new System.Drawing.Point(172, 28);
            this.edtDataFinalCanc.Name = "edtDataFinalCanc";
            this.edtDataFinalCanc.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinalCanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinalCanc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinalCanc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinalCanc.Size = new System.Drawing.Size(85, 20);
            this.edtDataFinalCanc.StyleController = this.styleController;
            this.edtDataFinalCanc.TabIndex = 3;
            this.edtDataFinalCanc.ToolTip = "Data Cancelamento Final";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(8, 109);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(29, 13);
            this.lblItem.TabIndex = 6;
            this.lblItem.Text = "Item :";
            // 
            // edtItem
            // 
            this.edtItem.Location = new System.Drawing.Point(79, 105);
            this.edtItem.Name = "edtItem";
            this.edtItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.edtItem.Size = new System.Drawing.Size(465, 20);
            this.edtItem.StyleController = this.styleController;
            this.edtItem.TabIndex = 7;
            this.edtItem.ToolTip = "Lista de Itens";
            this.edtItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.edtItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtItem_KeyPress);
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.lblDataFinal);
            this.grpData.Controls.Add(this.lblDataInicial);
            this.grpData.Controls.Add(this.edtDataInicial);
            this.grpData.Controls.Add(this.edtDataFinal);
            this.grpData.Location = new System.Drawing.Point(12, 167);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(281, 55);
            this.grpData.TabIndex = 3;
            this.grpData.Text = "Data";
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(165, 32);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(26, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Final:";
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(37, 13);
            this.lblDataInicial.TabIndex = 0;
            this.lblDataInicial.Text = "Inicial : ";
            // 
            // grpCancelada
            // 
            this.grpCancelada.Controls.Add(this.lblDataFinalCanc);
            this.grpCancelada.Controls.Add(this.lblDataInicialCanc);
            this.grpCancelada.Controls.Add(this.edtDataInicialCanc);
            this.grpCancelada.Controls.Add(this.edtDataFinalCanc);
            this.grpCancelada.Location = new System.Drawing.Point(299, 167);
            this.grpCancelada.Name = "grpCancelada";
            this.grpCancelada.Size = new System.Drawing.Size(265, 55);
            this.grpCancelada.TabIndex = 4;
            this.grpCancelada.Text = "Período Cancelamento";
            // 
            // lblDataFinalCanc
            // 
            this.lblDataFinalCanc.Location = new System.Drawing.Point(139, 32);
            this.lblDataFinalCanc.Name = "lblDataFinalCanc";
            this.lblDataFinalCanc.Size = new System.Drawing.Size(32, 13);
            this.lblDataFinalCanc.TabIndex = 2;
            this.lblDataFinalCanc.Text = "Final : ";
            // 
            // lblDataInicialCanc
            // 
            this.lblDataInicialCanc.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicialCanc.Name = "lblDataInicialCanc";
            this.lblDataInicialCanc.Size = new System.Drawing.Size(37, 13);
            this.lblDataInicialCanc.TabIndex = 0;
            this.lblDataInicialCanc.Text = "Inicial : ";
            // 
            // lblGrupo1
            // 
            this.lblGrupo1.Location = new System.Drawing.Point(8, 34);
            this.lblGrupo1.Name = "lblGrupo1";
            this.lblGrupo1.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo1.TabIndex = 0;
            this.lblGrupo1.Text = "Grupo 1 :";
            // 
            // grpItem
            // 
            this.grpItem.Controls.Add(this.lkpGrupos3);
            this.grpItem.Controls.Add(this.lkpGrupos2);
            this.grpItem.Controls.Add(this.lkpGrupos1);
            this.grpItem.Controls.Add(this.lblGrupo3);
            this.grpItem.Controls.Add(this.edtItem);
            this.grpItem.Controls.Add(this.lblGrupo2);
            this.grpItem.Controls.Add(this.lblItem);
            this.grpItem.Controls.Add(this.lblGrupo1);
            this.grpItem.Location = new System.Drawing.Point(12, 375);
            this.grpItem.Name = "grpItem";
            this.grpItem.Size = new System.Drawing.Size(552, 133);
            this.grpItem.TabIndex = 6;
            this.grpItem.Text = "Item";
            // 
            // lkpGrupos3
            // 
            this.lkpGrupos3.Location = new System.Drawing.Point(79, 80);
            this.lkpGrupos3.Name = "lkpGrupos3";
            this.lkpGrupos3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject3, "", null, null, true)});
            this.lkpGrupos3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos3.Properties.DisplayMember = "Descricao";
            this.lkpGrupos3.Properties.NullText = "";
            this.lkpGrupos3.Properties.ShowHeader = false;
            this.lkpGrupos3.Properties.ValueMember = "Handle";
            this.lkpGrupos3.Size = new System.Drawing.Size(465, 20);
            this.lkpGrupos3.StyleController = this.styleController;
            this.lkpGrupos3.TabIndex = 5;
            this.lkpGrupos3.ToolTip = "Grupo 3 (usado para filtrar a lista de Itens)";
            this.lkpGrupos3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos3_ButtonClick);
            // 
            // lkpGrupos2
            // 
            this.lkpGrupos2.Location = new System.Drawing.Point(79, 55);
            this.lkpGrupos2.Name = "lkpGrupos2";
            this.lkpGrupos2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, "", null, null, true)});
            this.lkpGrupos2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos2.Properties.DisplayMember = "Descricao";
            this.lkpGrupos2.Properties.NullText = "";
            this.lkpGrupos2.Properties.ShowHeader = false;
            this.lkpGrupos2.Properties.ValueMember = "Handle";
            this.lkpGrupos2.Size = new System.Drawing.Size(465, 20);
            this.lkpGrupos2.StyleController = this.styleController;
            this.lkpGrupos2.TabIndex = 3;
            this.lkpGrupos2.ToolTip = "Grupo 2 (usado para filtrar a lista de Itens)";
            this.lkpGrupos2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos2_ButtonClick);
            // 
            // lkpGrupos1
            // 
            this.lkpGrupos1.Location = new System.Drawing.Point(79, 30);
            this.lkpGrupos1.Name = "lkpGrupos1";
            this.lkpGrupos1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject7, "", null, null, true)});
            this.lkpGrupos1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos1.Properties.DisplayMember = "Descricao";
            this.lkpGrupos1.Properties.NullText = "";
            this.lkpGrupos1.Properties.ShowHeader = false;
            this.lkpGrupos1.Properties.ValueMember = "Handle";
            this.lkpGrupos1.Size = new System.Drawing.Size(465, 20);
            this.lkpGrupos1.StyleController = this.styleController;
            this.lkpGrupos1.TabIndex = 1;
            this.lkpGrupos1.ToolTip = "Grupo 1 (usado para filtrar a lista de Itens)";
            this.lkpGrupos1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1_ButtonClick);
            // 
            // lblGrupo3
            // 
            this.lblGrupo3.Location = new System.Drawing.Point(8, 84);
            this.lblGrupo3.Name = "lblGrupo3";
            this.lblGrupo3.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo3.TabIndex = 4;
            this.lblGrupo3.Text = "Grupo 3 :";
            // 
            // lblGrupo2
            // 
            this.lblGrupo2.Location = new System.Drawing.Point(8, 59);
            this.lblGrupo2.Name = "lblGrupo2";
            this.lblGrupo2.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo2.TabIndex = 2;
            this.lblGrupo2.Text = "Grupo 2 :";
            // 
            // gpbTotal
            // 
            this.gpbTotal.Controls.Add(this.edtTotalFinal);
            this.gpbTotal.Controls.Add(this.lblTotalInicial);
            this.gpbTotal.Controls.Add(this.edtTotalInicial);
            this.gpbTotal.Controls.Add(this.lblTotalFinal);
            this.gpbTotal.Location = new System.Drawing.Point(299, 106);
            this.gpbTotal.Name = "gpbTotal";
            this.gpbTotal.Size = new System.Drawing.Size(265, 55);
            this.gpbTotal.TabIndex = 2;
            this.gpbTotal.Text = "Total";
            // 
            // edtTotalFinal
            // 
            this.edtTotalFinal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalFinal.Location = new System.Drawing.Point(172, 28);
            this.edtTotalFinal.Name = "edtTotalFinal";
            this.edtTotalFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.edtTotalFinal.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalFinal.Properties.EditFormat.FormatString = "N02";
            this.edtTotalFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalFinal.Properties.Mask.EditMask = "N02";
            this.edtTotalFinal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTotalFinal.Size = new System.Drawing.Size(85, 20);
            this.edtTotalFinal.StyleController = this.styleController;
            this.edtTotalFinal.TabIndex = 3;
            this.edtTotalFinal.ToolTip = "Total Final";
            // 
            // lblTotalInicial
            // 
            this.lblTotalInicial.Location = new System.Drawing.Point(8, 32);
            this.lblTotalInicial.Name = "lblTotalInicial";
            this.lblTotalInicial.Size = new System.Drawing.Size(34, 13);
            this.lblTotalInicial.TabIndex = 0;
            this.lblTotalInicial.Text = "Inicial :";
            // 
            // edtTotalInicial
            // 
            this.edtTotalInicial.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalInicial.Location = new System.Drawing.Point(46, 28);
            this.edtTotalInicial.Name = "edtTotalInicial";
            this.edtTotalInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.edtTotalInicial.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalInicial.Properties.EditFormat.FormatString = "N02";
            this.edtTotalInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalInicial.Properties.Mask.EditMask = "N02";
            this.edtTotalInicial.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTotalInicial.Size = new System.Drawing.Size(85, 20);
            this.edtTotalInicial.StyleController = this.styleController;
            this.edtTotalInicial.TabIndex = 1;
            this.edtTotalInicial.ToolTip = "Total Inicial";
            // 
            // lblTotalFinal
            // 
            this.lblTotalFinal.Location = new System.Drawing.Point(139, 32);
            this.lblTotalFinal.Name = "lblTotalFinal";
            this.lblTotalFinal.Size = new System.Drawing.Size(32, 13);
            this.lblTotalFinal.TabIndex = 2;
            this.lblTotalFinal.Text = "Final : ";
            // 
            // gpbNumero
            // 
            this.gpbNumero.Controls.Add(this.edtNumeroFinal);
            this.gpbNumero.Controls.Add(this.edtNumeroInicial);
            this.gpbNumero.Controls.Add(this.lblNumeroInicial);
            this.gpbNumero.Controls.Add(this.lblNumeroFinal);
            this.gpbNumero.Location = new System.Drawing.Point(12, 106);
            this.gpbNumero.Name = "gpbNumero";
            this.gpbNumero.Size = new System.Drawing.Size(281, 55);
            this.gpbNumero.TabIndex = 1;
            this.gpbNumero.Text = "Número";
            // 
            // edtNumeroFinal
            // 
            this.edtNumeroFinal.EditValue = "";
            this.edtNumeroFinal.Location = new System.Drawing.Point(194, 28);
            this.edtNumeroFinal.Name = "edtNumeroFinal";
            this.edtNumeroFinal.Properties.MaxLength = 9;
            this.edtNumeroFinal.Size = new System.Drawing.Size(80, 20);
            this.edtNumeroFinal.StyleController = this.styleController;
            this.edtNumeroFinal.TabIndex = 3;
            this.edtNumeroFinal.ToolTip = "Número Final";
            this.edtNumeroFinal.Leave += new System.EventHandler(this.edtNumeroFinal_Leave);
            // 
            // edtNumeroInicial
            // 
            this.edtNumeroInicial.EditValue = "";
            this.edtNumeroInicial.Location = new System.Drawing.Point(79, 28);
            this.edtNumeroInicial.Name = "edtNumeroInicial";
            this.edtNumeroInicial.Properties.MaxLength = 9;
            this.edtNumeroInicial.Size = new System.Drawing.Size(80, 20);
            this.edtNumeroInicial.StyleController = this.styleController;
            this.edtNumeroInicial.TabIndex = 1;
            this.edtNumeroInicial.ToolTip = "Número Inicial";
            this.edtNumeroInicial.Leave += new System.EventHandler(this.edtNumeroInicial_Leave);
            // 
            // lblNumeroInicial
            // 
            this.lblNumeroInicial.Location = new System.Drawing.Point(8, 32);
            this.lblNumeroInicial.Name = "lblNumeroInicial";
            this.lblNumeroInicial.Size = new System.Drawing.Size(34, 13);
            this.lblNumeroInicial.TabIndex = 0;
            this.lblNumeroInicial.Text = "Inicial :";
            // 
            // lblNumeroFinal
            // 
            this.lblNumeroFinal.Location = new System.Drawing.Point(165, 32);
            this.lblNumeroFinal.Name = "lblNumeroFinal";
            this.lblNumeroFinal.Size = new System.Drawing.Size(26, 13);
            this.lblNumeroFinal.TabIndex = 2;
            this.lblNumeroFinal.Text = "Final:";
            // 
            // gpbFiltro
            // 
            this.gpbFiltro.Controls.Add(this.lblPessoa);
            this.gpbFiltro.Controls.Add(this.lkpPessoa);
            this.gpbFiltro.Controls.Add(this.lblTipoNota);
            this.gpbFiltro.Controls.Add(this.edtTipoNota);
            this.gpbFiltro.Controls.Add(this.edtFilial);
            this.gpbFiltro.Controls.Add(this.lblFilial);
            this.gpbFiltro.Location = new System.Drawing.Point(12, 12);
            this.gpbFiltro.Name = "gpbFiltro";
            this.gpbFiltro.ShowCaption = false;
            this.gpbFiltro.Size = new System.Drawing.Size(552, 87);
            this.gpbFiltro.TabIndex = 0;
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(8, 64);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 4;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(79, 60);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(466, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 5;
            this.lkpPessoa.ToolTip = "Pessoa";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Validated += new System.EventHandler(this.lkpPessoa_Validated);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(8, 39);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(56, 13);
            this.lblTipoNota.TabIndex = 2;
            this.lblTipoNota.Text = "Tipo Nota : ";
            // 
            // edtTipoNota
            // 
            this.edtTipoNota.Location = new System.Drawing.Point(79, 35);
            this.edtTipoNota.Name = "edtTipoNota";
            this.edtTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true)});
            this.edtTipoNota.Size = new System.Drawing.Size(466, 20);
            this.edtTipoNota.StyleController = this.styleController;
            this.edtTipoNota.TabIndex = 3;
            this.edtTipoNota.ToolTip = "Lista de Tipos de Nota";
            this.edtTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTipoNota_ButtonClick);
            this.edtTipoNota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtTipoNota_KeyPress);
            // 
            // edtFilial
            // 
            this.edtFilial.EditValue = "";
            this.edtFilial.Location = new System.Drawing.Point(79, 10);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject12, "", null, null, true)});
            this.edtFilial.Size = new System.Drawing.Size(466, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            this.edtFilial.ToolTip = "Lista de Filiais";
            this.edtFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFilial_ButtonClick);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(8, 14);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // gpbTransporte
            // 
            this.gpbTransporte.Controls.Add(this.edtRntrc);
            this.gpbTransporte.Controls.Add(this.labelControl6);
            this.gpbTransporte.Controls.Add(this.lkpRemetente);
            this.gpbTransporte.Controls.Add(this.lblRemetente);
            this.gpbTransporte.Controls.Add(this.lkpEmitente);
            this.gpbTransporte.Controls.Add(this.lblEmitente);
            this.gpbTransporte.Controls.Add(this.lkpDestinatario);
            this.gpbTransporte.Controls.Add(this.lblDestinatario);
            this.gpbTransporte.Location = new System.Drawing.Point(12, 229);
            this.gpbTransporte.Name = "gpbTransporte";
            this.gpbTransporte.Size = new System.Drawing.Size(552, 139);
            this.gpbTransporte.TabIndex = 5;
            this.gpbTransporte.Text = "Transporte";
            // 
            // edtRntrc
            // 
            this.edtRntrc.Location = new System.Drawing.Point(79, 110);
            this.edtRntrc.Name = "edtRntrc";
            this.edtRntrc.Properties.MaxLength = 14;
            this.edtRntrc.Size = new System.Drawing.Size(80, 20);
            this.edtRntrc.StyleController = this.styleController;
            this.edtRntrc.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 113);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(41, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "RNTRC :";
            // 
            // lkpRemetente
            // 
            this.lkpRemetente.Location = new System.Drawing.Point(79, 84);
            this.lkpRemetente.Name = "lkpRemetente";
            this.lkpRemetente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, "", null, null, true)});
            this.lkpRemetente.Size = new System.Drawing.Size(465, 20);
            this.lkpRemetente.StyleController = this.styleController;
            this.lkpRemetente.TabIndex = 5;
            this.lkpRemetente.ToolTip = "Pessoa";
            this.lkpRemetente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpRemetente_ButtonClick);
            this.lkpRemetente.Leave += new System.EventHandler(this.lkpRemetente_Leave);
            // 
            // lblRemetente
            // 
            this.lblRemetente.Location = new System.Drawing.Point(8, 87);
            this.lblRemetente.Name = "lblRemetente";
            this.lblRemetente.Size = new System.Drawing.Size(60, 13);
            this.lblRemetente.TabIndex = 4;
            this.lblRemetente.Text = "Remetente :";
            // 
            // lkpEmitente
            // 
            this.lkpEmitente.Location = new System.Drawing.Point(79, 58);
            this.lkpEmitente.Name = "lkpEmitente";
            this.lkpEmitente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject14, "", null, null, true)});
            this.lkpEmitente.Size = new System.Drawing.Size(465, 20);
            this.lkpEmitente.StyleController = this.styleController;
            this.lkpEmitente.TabIndex = 3;
            this.lkpEmitente.ToolTip = "Pessoa";
            this.lkpEmitente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEmitente_ButtonClick);
            this.lkpEmitente.Leave += new System.EventHandler(this.lkpEmitente_Leave);
            // 
            // lblEmitente
            // 
            this.lblEmitente.Location = new System.Drawing.Point(8, 61);
            this.lblEmitente.Name = "lblEmitente";
            this.lblEmitente.Size = new System.Drawing.Size(49, 13);
            this.lblEmitente.TabIndex = 2;
            this.lblEmitente.Text = "Emitente :";
            // 
            // lkpDestinatario
            // 
            this.lkpDestinatario.Location = new System.Drawing.Point(79, 32);
            this.lkpDestinatario.Name = "lkpDestinatario";
            this.lkpDestinatario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject15, "", null, null, true)});
            this.lkpDestinatario.Size = new System.Drawing.Size(465, 20);
            this.lkpDestinatario.StyleController = this.styleController;
            this.lkpDestinatario.TabIndex = 1;
            this.lkpDestinatario.ToolTip = "Pessoa";
            this.lkpDestinatario.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpDestinatario_ButtonClick);
            this.lkpDestinatario.Leave += new System.EventHandler(this.lkpDestinatario_Leave);
            // 
            // lblDestinatario
            // 
            this.lblDestinatario.Location = new System.Drawing.Point(8, 35);
            this.lblDestinatario.Name = "lblDestinatario";
            this.lblDestinatario.Size = new System.Drawing.Size(65, 13);
            this.lblDestinatario.TabIndex = 0;
            this.lblDestinatario.Text = "Destinatario :";
            // 
            // FormFiltroPesquisaNotasTransporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(579, 553);
            this.Controls.Add(this.gpbTransporte);
            this.Controls.Add(this.gpbFiltro);
            this.Controls.Add(this.gpbNumero);
            this.Controls.Add(this.gpbTotal);
            this.Controls.Add(this.grpItem);
            this.Controls.Add(this.grpCancelada);
            this.Controls.Add(this.grpData);
            this.Name = "FormFiltroPesquisaNotasTransporte";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.grpData, 0);
            this.Controls.SetChildIndex(this.grpCancelada, 0);
            this.Controls.SetChildIndex(this.grpItem, 0);
            this.Controls.SetChildIndex(this.gpbTotal, 0);
            this.Controls.SetChildIndex(this.gpbNumero, 0);
            this.Controls.SetChildIndex(this.gpbFiltro, 0);
            this.Controls.SetChildIndex(this.gpbTransporte, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialCanc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialCanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalCanc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalCanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).EndInit();
            this.grpData.ResumeLayout(false);
            this.grpData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCancelada)).EndInit();
            this.grpCancelada.ResumeLayout(false);
            this.grpCancelada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpItem)).EndInit();
            this.grpItem.ResumeLayout(false);
            this.grpItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTotal)).EndInit();
            this.gpbTotal.ResumeLayout(false);
            this.gpbTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNumero)).EndInit();
            this.gpbNumero.ResumeLayout(false);
            this.gpbNumero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).EndInit();
            this.gpbFiltro.ResumeLayout(false);
            this.gpbFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTransporte)).EndInit();
            this.gpbTransporte.ResumeLayout(false);
            this.gpbTransporte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRntrc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRemetente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDestinatario.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
