/*
 * Shows an already-loaded NFS-e import batch held in _lote and lets the user process it. The load
 * handler displays the batch's file path, service kind, number and note count as read-only fields,
 * then restores the last-used choices from an XML settings file. Every lookup field follows the
 * same two-step pattern: its ellipsis button opens a search dialog that fills the text, and its
 * Leave handler resolves that text into a record, storing the record handle in Tag, or 0 when
 * nothing matches. Processing validates the required lookups, copies every Tag into the batch,
 * saves it, and then imports each of the batch's unprocessed notes in turn. The current choices
 * are written back to the settings file, and the form is closed with OK, only after a run that
 * raises no exception.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FileHelpers;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;


namespace Zalneren.Forms.Forms.Rotina
{
	/// <summary>
	/// Modal processing dialog. The caller must assign _lote before showing it. DialogResult is OK
	/// after a completed run and Cancel when the form is closed through btnFechar.
	/// </summary>
	public class FormRotLoteNFSeMaringa_Processar : FormBase
	{
		/// <summary>
		/// The batch being processed. The Load handler and both tipo-nota handlers read it without
		/// a null check, so it must be set before the form is shown. btnProcessar_Click fills its
		/// handle and audit properties on this same object before saving it.
		/// </summary>
		public ImpNFSeMaringaLote _lote;
        private System.Windows.Forms.FolderBrowserDialog fbdCaminho;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnProcessar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl grpFaturamento;
        protected DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCondicao;
        private DevExpress.XtraEditors.LabelControl lblCondicao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.GroupControl grpOrigem;
        private DevExpress.XtraEditors.LabelControl lblQtdNotas;
        private DevExpress.XtraEditors.TextEdit edtQtdNotas;
        private DevExpress.XtraEditors.TextEdit edtNumeroLote;
        private DevExpress.XtraEditors.LabelControl lblNumeroLote;
        private DevExpress.XtraEditors.LabelControl lblArquivo;
        private DevExpress.XtraEditors.ButtonEdit edtCaminhoArquivo;
        private DevExpress.XtraEditors.RadioGroup rdgTipoServico;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl grpRetencoes;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAbatimentoIss;
        private DevExpress.XtraEditors.LabelControl lblAbatimentoOutras;
        protected DevExpress.XtraEditors.LabelControl lblAbatimentoIss;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAbatimentoCsll;
        private DevExpress.XtraEditors.LabelControl lblAbatimentoCsll;
        protected DevExpress.XtraEditors.LabelControl lblAbatimentoIr;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAbatimentoInss;
        private DevExpress.XtraEditors.LabelControl lblAbatimentoInss;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAbatimentoCofins;
        private DevExpress.XtraEditors.LabelControl lblAbatimentoCofins;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAbatimentoPis;
        private DevExpress.XtraEditors.LabelControl lblAbatimentoPis;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAbatimentoOutras;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAbatimentoIr;
        private DevExpress.XtraEditors.CheckEdit ckbAtualizarPessoa;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region MÉTODOS E EVENTOS

        /// <summary>
        /// Runs before the form loads. When a batch is already assigned, base.nameForm becomes the
        /// form name plus the batch's TipoServico, for example
        /// FormRotLoteNFSeMaringa_Processar_Tomados. This replaces the "FormBase" value set in
        /// InitializeComponent, so Prestados and Tomados batches get different names.
        /// </summary>
        protected override void BeforeLoadForm()
        {
            if (_lote != null)
                base.nameForm = this.Name + "_" + _lote.TipoServico;
        }

        /// <summary>
        /// Fills the read-only Origem fields from _lote, then restores the saved selections.
        /// RestaurarConfiguracoes changes only the lookup Tags, their Texts and the checkbox, so it
        /// does not overwrite the batch data shown here.
        /// </summary>
        private void FormRotLoteNFSeMaringa_Processar_Load(object sender, EventArgs e)
        {
            this.edtCaminhoArquivo.Text = this._lote.PathArquivo;
            // The radio group shows a selection only when TipoServico equals one of its two item
            // values, "Prestados" or "Tomados", defined in InitializeComponent.
            this.rdgTipoServico.EditValue = this._lote.TipoServico;
            // This text is reused later in the confirmation and wait messages of
            // btnProcessar_Click.
            this.edtNumeroLote.Text = this._lote.NumeroLote;
            this.edtQtdNotas.Text = this._lote.QuantidadeNotas.ToString();
            RestaurarConfiguracoes();
        }
        
        /// <summary>
        /// Checks the four required lookups in screen order (Filial, Tipo de Nota, Condição,
        /// Serviço) and stops at the first problem: it shows a message, moves focus to that field
        /// if the field can take focus, and returns false. A Tag of null or 0 counts as not chosen,
        /// and 0 is what each Leave handler stores when the text matches no record. Condição and
        /// Serviço are also reloaded by handle and rejected when inactive. The seven retention
        /// lookups are not checked, so their Tags may reach the batch as 0.
        /// </summary>
        private bool ValidarCampos()
        {

            // Tag holds an int when set by lkpFilial_Leave, or a numeric string when set by
            // RestaurarConfiguracoes or left at the designer default "0". Convert.ToInt32 accepts
            // both forms, so both "0" and 0 fail this check.
            if (lkpFilial.Tag == null || Convert.ToInt32(lkpFilial.Tag) == 0)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
                return false;
            }
            if (lkpTipoNota.Tag == null || Convert.ToInt32(lkpTipoNota.Tag) == 0)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo de Nota"));
                if (lkpTipoNota.CanFocus) lkpTipoNota.Focus();
                return false;
            }
            if (lkpCondicao.Tag == null || Convert.ToInt32(lkpCondicao.Tag) == 0)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Condição"));
                if (lkpCondicao.CanFocus) lkpCondicao.Focus();
                return false;
            }
            else
            {
                // The condition is reloaded by its handle at validation time. A condition that was
                // restored from settings, or picked earlier, and is now inactive is therefore
                // still rejected here.
                Condicoes condicao = CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(lkpCondicao.Tag));
                if (condicao.Inativo == true)
                {
                    ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                    if (lkpCondicao.CanFocus) lkpCondicao.Focus();
                    return false;
                }
            }
            if (lkpItem.Tag == null || Convert.ToInt32(lkpItem.Tag) == 0)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Serviço"));
                if (lkpItem.CanFocus) lkpItem.Focus();
                return false;
            }
            else
            {
                Itens item = new ItensBLL().getDadosItem(Convert.ToInt32(lkpItem.Tag));
                // Itens marks an inactive item with the integer 1, whereas Condicoes uses a
                // boolean.
                if (item.Inativo == 1)
                {
                    ControlMessage.ShowMessage(ResourceMessage.ItemInativo);
                    if (lkpItem.CanFocus) lkpItem.Focus();
                    return false;
                }
            }

            return true;
        }
        
        #region LOOKUP FILIAL (lkpFilial)
        /// <summary>
        /// Only the ellipsis button, which has the F5 shortcut in InitializeComponent, opens the
        /// branch search; any other button kind is ignored here. The chosen row's handle goes into
        /// the text only. Tag is left unchanged here and is set later by lkpFilial_Leave.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais formPesFiliais = new FormPesFiliais())
                {
                    formPesFiliais.ShowDialog();
                    // When donotlookup is true no value is read, strCodigo stays null, and
                    // whatever the user had typed is left in the field.
                    object strCodigo = !formPesFiliais.donotlookup ? formPesFiliais.GetValueSelectedByFieldName("handle") : null;
                    if (strCodigo != null) this.lkpFilial.Text = (strCodigo != null) ? strCodigo.ToString() : "";
                }
                // Focus returns to the field, so the user's next move out of it raises Leave,
                // which turns the handle text into a resolved branch.
                this.lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Passes the field and the display property name "HandleNome" to
        /// LookupFilial.LookupFilialGeral. On a match, Tag receives the branch handle and Text its
        /// HandleNome. On no match, Tag becomes 0 and the typed text stays visible, which
        /// ValidarCampos then reports as a missing Filial.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(this.lkpFilial, "HandleNome");
            if (filial != null)
            {
                this.lkpFilial.Tag = filial.Handle;
                this.lkpFilial.Text = filial.HandleNome;
            }
            else
            {
                // 0 is the "nothing chosen" marker that every lookup on this form uses, and that
                // ValidarCampos tests.
                this.lkpFilial.Tag = 0;
            }
        }
        #endregion

        #region LOOKUP TIPONOTA (lkpTipoNota)
        /// <summary>
        /// Opens the note-type search restricted to the branch currently in lkpFilial.Tag and to
        /// one direction: Tomados batches set the entry filter and any other value sets the exit
        /// filter. If the branch is still unresolved at Tag 0, the search receives branch 0.
        /// </summary>
        private void lkpTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var formPesTipoNota = new FormPesTipoNota())
                {
                    formPesTipoNota.filtrarMostra = true;
                    // Convert.ToInt32 handles both the int and the numeric-string forms that
                    // lkpFilial.Tag can hold.
                    formPesTipoNota.filHandle = Convert.ToInt32(this.lkpFilial.Tag);
                    if (this._lote.TipoServico == "Tomados")
                        formPesTipoNota.filtrarTipoNotaServicoEntrada = true;
                    else
                        formPesTipoNota.filtrarTipoNotaServicoSaida = true;
                    formPesTipoNota.ShowDialog();
                    object strCodigo = !formPesTipoNota.donotlookup ? formPesTipoNota.GetValueSelectedByFieldName("handle") : null;
                    if (strCodigo != null) this.lkpTipoNota.Text = strCodigo.ToString();
                }
                this.lkpTipoNota.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed note type against the current branch and passes a fixed code that
        /// depends on TipoServico: "20" for Tomados and "70" otherwise. This mirrors the entry/exit
        /// split used by the search in lkpTipoNota_ButtonClick. If the branch changes after this
        /// field was resolved, Tag keeps the earlier note type until focus leaves this field again.
        /// </summary>
        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            Tiponota tiponota;
            if (this._lote.TipoServico == "Tomados")
                tiponota = new LookupTipoNota().TipoNotaHandleDescricaoFilialMod<Tiponota>(this.lkpTipoNota, "Handle_Descricao", Convert.ToInt32(this.lkpFilial.Tag), 20.ToString());
            else
                tiponota = new LookupTipoNota().TipoNotaHandleDescricaoFilialMod<Tiponota>(this.lkpTipoNota, "Handle_Descricao", Convert.ToInt32(this.lkpFilial.Tag), 70.ToString());

            if (tiponota != null)
            {
                this.lkpTipoNota.Tag = tiponota.Handle;
                this.lkpTipoNota.Text = tiponota.Handle_Descricao;
            }
            else
            {
                // An unmatched note type leaves Tag at 0, so ValidarCampos stops at Tipo de Nota.
                this.lkpTipoNota.Tag = 0;
            }
        }
        #endregion
        
        #region LOOKUP SERVIÇO (lkpItem)
        /// <summary>
        /// The service search returns the "codigo" column, not the "handle" column read by the
        /// other searches. The field text is therefore a code, which lkpItem_Leave resolves through
        /// LookupItemPorCodigoNome.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var formPesServicos = new FormPesServicos())
                {
                    formPesServicos.ShowDialog();
                    object strCodigo = !formPesServicos.donotlookup ? formPesServicos.GetValueSelectedByFieldName("codigo") : null;
                    if (strCodigo != null) this.lkpItem.Text = strCodigo.ToString();
                }
                this.lkpItem.Focus();
            }
        }

        /// <summary>
        /// On a match, Tag receives the item handle and Text its Codigo_Descricao. The extra
        /// "Serviço" argument is passed to the helper unchanged.
        /// </summary>
        private void lkpItem_Leave(object sender, EventArgs e)
        {
            Itens item = new LookupItem().LookupItemPorCodigoNome<Itens>(this.lkpItem, "Codigo_Descricao", "Serviço");
            if (item != null)
            {
                this.lkpItem.Tag = item.Handle;
                this.lkpItem.Text = item.Codigo_Descricao;
            }
            else
            {
                this.lkpItem.Tag = 0;
            }
        }
        #endregion

        #region LOOKUP CONDIÇÃO (lkpCondicao)
        /// <summary>
        /// Same pattern as the branch lookup. The condition search gets no branch or service-kind
        /// filter.
        /// </summary>
        private void lkpCondicao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var formPesCondicoes = new FormPesCondicoes())
                {
                    formPesCondicoes.ShowDialog();
                    object strCodigo = !formPesCondicoes.donotlookup ? formPesCondicoes.GetValueSelectedByFieldName("handle") : null;
                    if (strCodigo != null) this.lkpCondicao.Text = (strCodigo != null) ? strCodigo.ToString() : "";
                }
                this.lkpCondicao.Focus();
            }
        }

        /// <summary>
        /// LookupCondicoes resolves the record without checking whether it is inactive; that check
        /// happens only in ValidarCampos.
        /// </summary>
        private void lkpCondicao_Leave(object sender, EventArgs e)
        {
            Condicoes Condicao = LookupCondicoes.LookupCondicoesHandleDescricao<Condicoes>(this.lkpCondicao, "Handle_Descricao");
            if (Condicao != null)
            {
                this.lkpCondicao.Tag = Condicao.Handle;
                this.lkpCondicao.Text = Condicao.Handle_Descricao;
            }
            else
            {
                this.lkpCondicao.Tag = 0;
            }
        }
        #endregion

        /// <summary>
        /// Processes the whole batch, but only after validation passes and the user confirms. A
        /// wait message stays up from before the first write until the finally block, whatever the
        /// outcome. If the save or an import throws, the exception leaves this method after the
        /// wait message closes. In that case the settings are not saved, DialogResult is not set
        /// and the form stays open.
        /// </summary>
        private void btnProcessar_Click(object sender, EventArgs e)
        {
            if (this.ValidarCampos())
            {
                if (ControlMessage.ShowMessageConfirmation(String.Format("Confirma o processamento do Lote de NFS-e {0} ?", this.edtNumeroLote.Text)))
                {
                    ControlMessage.ShowMessageWait(String.Format("Processando o Lote {0}, aguarde...", this.edtNumeroLote.Text));
                    try
                    {
                        // Every Tag is converted here, including the optional retention lookups
                        // left at 0, so the batch always receives a value for each handle
                        // property.
                        _lote.FilHandle = Convert.ToInt32(this.lkpFilial.Tag);
                        _lote.TnoHandle = Convert.ToInt32(this.lkpTipoNota.Tag);
                        _lote.CndHandle = Convert.ToInt32(this.lkpCondicao.Tag);
                        _lote.IteHandle = Convert.ToInt32(this.lkpItem.Tag);
                        _lote.AbtHandlePis = Convert.ToInt32(this.lkpAbatimentoPis.Tag);
                        _lote.AbtHandleCofins = Convert.ToInt32(this.lkpAbatimentoCofins.Tag);
                        _lote.AbtHandleInss = Convert.ToInt32(this.lkpAbatimentoInss.Tag);
                        _lote.AbtHandleIr = Convert.ToInt32(this.lkpAbatimentoIr.Tag);
                        _lote.AbtHandleCsll = Convert.ToInt32(this.lkpAbatimentoCsll.Tag);
                        _lote.AbtHandleOutrasRetencoes = Convert.ToInt32(this.lkpAbatimentoOutras.Tag);
                        _lote.AbtHandleIss = Convert.ToInt32(this.lkpAbatimentoIss.Tag);
                        // The batch records the logged-in user's login. The current moment is
                        // split through DateTimeUtil into separate date and time fields, using two
                        // reads of DateTime.Now.
                        _lote.AUsuario = GlobalUsuario.Usuario.Login;
                        _lote.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                        _lote.AHora = DateTimeUtil.RemoveData(DateTime.Now);

                        // The entity manager is cleared before the batch is saved. The save and
                        // the per-note imports are separate calls, so this method does nothing to
                        // undo the batch save if an import fails later.
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().SaveAutoTransaction(_lote);

                        IList<ImpNFSeMaringaNota> listaNotaNaoProcessadas = new List<ImpNFSeMaringaNota>();
                        // Only the notes that getListaNFSeNaoProcessadas returns for this batch
                        // are imported.
                        listaNotaNaoProcessadas = new ImpNFSeMaringaBLL().getListaNFSeNaoProcessadas(_lote);
                        // Each note is imported by its own call, with _lote.Handle, the note
                        // handle and the checkbox value for updating existing people. The first
                        // exception ends the loop, and the remaining notes are not attempted in
                        // this run.
                        foreach (ImpNFSeMaringaNota nota in listaNotaNaoProcessadas)
                            new Zalneren.BLL.ImpNFSeMaringaBLL().importarLoteNFSeMaringa_Trade(_lote.Handle, nota.Handle, this.ckbAtualizarPessoa.Checked);

                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                    }
                    catch (Exception ex)
                    {
                        // The exception propagates to the caller of this handler once the finally
                        // block has closed the wait message.
                        throw ex;
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }

                    // Reached only when the try block completed. After a failed run, the settings
                    // file keeps the choices from the last run that completed.
                    SalvarConfiguracoes();

                    // OK tells the caller the batch was processed.
                    this.DialogResult = DialogResult.OK;
                    this.Close();

                }
            }
        }

        /// <summary>
        /// Closes without processing and without saving settings, so lookup changes made in this
        /// session are discarded. The caller receives Cancel.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
                
        /// <summary>
        /// Writes the current choices of the eleven lookups and the update-person checkbox to
        /// pathConfigForm. Each lookup gets one Handle element, taken from its Tag, and one
        /// Descricao element, taken from its Text, under Root/Configuracoes. A missing file is
        /// first created with a Root element. The elements come from XmlUtil.GetNodo, and each one
        /// is assigned before the single Save at the end.
        /// </summary>
        private void SalvarConfiguracoes()
        {
            XmlDocument xmldoc = new XmlDocument();
            if (!System.IO.File.Exists(pathConfigForm))
            {
                // The new file starts with only the Root element. Configuracoes and its children
                // are obtained through GetNodo below.
                XmlUtil.CreateXmlDoc(xmldoc, "Root", pathConfigForm);
            }

            xmldoc.Load(pathConfigForm);
            XmlElement elConfiguracoes = XmlUtil.GetNodo(xmldoc, null, "Root/Configuracoes");
            XmlElement elHandleFilial = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/HandleFilial");
            XmlElement elDescricaoFilial = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/DescricaoFilial");
            XmlElement elHandleTipoNota = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/HandleTipoNota");
            XmlElement elDescricaoTipoNota = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/DescricaoTipoNota");
            XmlElement elHandleCondicao = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/HandleCondicao");
            XmlElement elDescricaoCondicao = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/DescricaoCondicao");
            XmlElement elAtualizarPessoa = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/AtualizarPessoa");
            XmlElement elHandleItem = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/HandleItem");
            XmlElement elDescricaoItem = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/DescricaoItem");
            XmlElement elHandleAbatimentoPis = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/HandleAbatimentoPis");
            XmlElement elDescricaoAbatimentoPis = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/DescricaoAbatimentoPis");
            XmlElement elHandleAbatimentoCofins = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/HandleAbatimentoCofins");
            XmlElement elDescricaoAbatimentoCofins = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/DescricaoAbatimentoCofins");
            XmlElement elHandleAbatimentoInss = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/HandleAbatimentoInss");
            XmlElement elDescricaoAbatimentoInss = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/DescricaoAbatimentoInss");
            XmlElement elHandleAbatimentoIr = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/HandleAbatimentoIr");
            XmlElement elDescricaoAbatimentoIr = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/DescricaoAbatimentoIr");
            XmlElement elHandleAbatimentoCsll = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/HandleAbatimentoCsll");
            XmlElement elDescricaoAbatimentoCsll = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/DescricaoAbatimentoCsll");
            XmlElement elHandleAbatimentoOutras = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/HandleAbatimentoOutras");
            XmlElement elDescricaoAbatimentoOutras = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/DescricaoAbatimentoOutras");
            XmlElement elHandleAbatimentoIss = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/HandleAbatimentoIss");
            XmlElement elDescricaoAbatimentoIss = XmlUtil.GetNodo(xmldoc, elConfiguracoes, "Root/Configuracoes/DescricaoAbatimentoIss");


            // Tag.ToString gives the handle digits whether Tag holds an int from a Leave handler
            // or the restored string. For example, 15 and "15" both save as 15. An unresolved
            // field saves 0 together with whatever text the user typed.
            elHandleFilial.InnerText = this.lkpFilial.Tag.ToString();
            elDescricaoFilial.InnerText = this.lkpFilial.Text;
            elHandleTipoNota.InnerText = this.lkpTipoNota.Tag.ToString();
            elDescricaoTipoNota.InnerText = this.lkpTipoNota.Text;
            elHandleCondicao.InnerText = this.lkpCondicao.Tag.ToString();
            elDescricaoCondicao.InnerText = this.lkpCondicao.Text;
            // bool.ToString writes "True" or "False", the exact text RestaurarConfiguracoes
            // compares against.
            elAtualizarPessoa.InnerText = this.ckbAtualizarPessoa.Checked.ToString();
            elHandleItem.InnerText = this.lkpItem.Tag.ToString();
            elDescricaoItem.InnerText = this.lkpItem.Text;
            elHandleAbatimentoPis.InnerText = this.lkpAbatimentoPis.Tag.ToString();
            elDescricaoAbatimentoPis.InnerText = this.lkpAbatimentoPis.Text;
            elHandleAbatimentoCofins.InnerText = this.lkpAbatimentoCofins.Tag.ToString();
            elDescricaoAbatimentoCofins.InnerText = this.lkpAbatimentoCofins.Text;
            elHandleAbatimentoInss.InnerText = this.lkpAbatimentoInss.Tag.ToString();
            elDescricaoAbatimentoInss.InnerText = this.lkpAbatimentoInss.Text;
            elHandleAbatimentoIr.InnerText = this.lkpAbatimentoIr.Tag.ToString();
            elDescricaoAbatimentoIr.InnerText = this.lkpAbatimentoIr.Text;
            elHandleAbatimentoCsll.InnerText = this.lkpAbatimentoCsll.Tag.ToString();
            elDescricaoAbatimentoCsll.InnerText = this.lkpAbatimentoCsll.Text;
            elHandleAbatimentoOutras.InnerText = this.lkpAbatimentoOutras.Tag.ToString();
            elDescricaoAbatimentoOutras.InnerText = this.lkpAbatimentoOutras.Text;
            elHandleAbatimentoIss.InnerText = this.lkpAbatimentoIss.Tag.ToString();
            elDescricaoAbatimentoIss.InnerText = this.lkpAbatimentoIss.Text;
            // The whole document is written back at once, replacing the previous file contents.
            xmldoc.Save(pathConfigForm);
        }

        /// <summary>
        /// When pathConfigForm exists, copies the text of the first match for each saved element
        /// into the matching control: Handle values go into Tag as strings and Descricao values
        /// into Text. Absent or empty elements are skipped, so those controls keep their designer
        /// default of Tag "0" and empty text. No lookup helper runs here, so a restored handle is
        /// not checked against the data layer until the field's Leave fires or ValidarCampos runs,
        /// and ValidarCampos checks only the four required lookups.
        /// </summary>
        private void RestaurarConfiguracoes()
        {
            if (System.IO.File.Exists(pathConfigForm))
            {
                var xDoc = new XmlDocument();
                xDoc.Load(pathConfigForm);
                XmlNodeList xNodeHandleFilial = xDoc.SelectNodes("Root/Configuracoes/HandleFilial");
                // The Count test guards Item(0). The path selects elements, so the as cast yields
                // an XmlElement.
                if (xNodeHandleFilial.Count > 0 && !string.IsNullOrEmpty((xNodeHandleFilial.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpFilial.Tag = (xNodeHandleFilial.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeDescricaoFilial = xDoc.SelectNodes("Root/Configuracoes/DescricaoFilial");
                if (xNodeDescricaoFilial.Count > 0 && !string.IsNullOrEmpty((xNodeDescricaoFilial.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpFilial.Text = (xNodeDescricaoFilial.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeHandleTipoNota = xDoc.SelectNodes("Root/Configuracoes/HandleTipoNota");
                if (xNodeHandleTipoNota.Count > 0 && !string.IsNullOrEmpty((xNodeHandleTipoNota.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpTipoNota.Tag = (xNodeHandleTipoNota.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeDescricaoTipoNota = xDoc.SelectNodes("Root/Configuracoes/DescricaoTipoNota");
                if (xNodeDescricaoTipoNota.Count > 0 && !string.IsNullOrEmpty((xNodeDescricaoTipoNota.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpTipoNota.Text = (xNodeDescricaoTipoNota.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeHandleCondicao = xDoc.SelectNodes("Root/Configuracoes/HandleCondicao");
                if (xNodeHandleCondicao.Count > 0 && !string.IsNullOrEmpty((xNodeHandleCondicao.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpCondicao.Tag = (xNodeHandleCondicao.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeDescricaoCondicao = xDoc.SelectNodes("Root/Configuracoes/DescricaoCondicao");
                if (xNodeDescricaoCondicao.Count > 0 && !string.IsNullOrEmpty((xNodeDescricaoCondicao.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpCondicao.Text = (xNodeDescricaoCondicao.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeAtualizarPessoa = xDoc.SelectNodes("Root/Configuracoes/AtualizarPessoa");
                // Checked becomes true only for the exact text "True", so any other non-empty
                // saved value unchecks the box. An empty value leaves the designer default, which
                // is unchecked.
                if (xNodeAtualizarPessoa.Count > 0 && !string.IsNullOrEmpty((xNodeAtualizarPessoa.Item(0) as System.Xml.XmlElement).InnerText))
                    this.ckbAtualizarPessoa.Checked = (xNodeAtualizarPessoa.Item(0) as System.Xml.XmlElement).InnerText == "True";

                XmlNodeList xNodeHandleItem = xDoc.SelectNodes("Root/Configuracoes/HandleItem");
                // The service handle is restored directly into Tag, although the search dialog for
                // this field works with codes. The field text, in contrast, comes from
                // DescricaoItem.
                if (xNodeHandleItem.Count > 0 && !string.IsNullOrEmpty((xNodeHandleItem.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpItem.Tag = (xNodeHandleItem.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeDescricaoItem = xDoc.SelectNodes("Root/Configuracoes/DescricaoItem");
                if (xNodeDescricaoItem.Count > 0 && !string.IsNullOrEmpty((xNodeDescricaoItem.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpItem.Text = (xNodeDescricaoItem.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeHandleAbatimentoPis = xDoc.SelectNodes("Root/Configuracoes/HandleAbatimentoPis");
                if (xNodeHandleAbatimentoPis.Count > 0 && !string.IsNullOrEmpty((xNodeHandleAbatimentoPis.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoPis.Tag = (xNodeHandleAbatimentoPis.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeDescricaoAbatimentoPis = xDoc.SelectNodes("Root/Configuracoes/DescricaoAbatimentoPis");
                if (xNodeDescricaoAbatimentoPis.Count > 0 && !string.IsNullOrEmpty((xNodeDescricaoAbatimentoPis.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoPis.Text = (xNodeDescricaoAbatimentoPis.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeHandleAbatimentoCofins = xDoc.SelectNodes("Root/Configuracoes/HandleAbatimentoCofins");
                if (xNodeHandleAbatimentoCofins.Count > 0 && !string.IsNullOrEmpty((xNodeHandleAbatimentoCofins.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoCofins.Tag = (xNodeHandleAbatimentoCofins.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeDescricaoAbatimentoCofins = xDoc.SelectNodes("Root/Configuracoes/DescricaoAbatimentoCofins");
                if (xNodeDescricaoAbatimentoCofins.Count > 0 && !string.IsNullOrEmpty((xNodeDescricaoAbatimentoCofins.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoCofins.Text = (xNodeDescricaoAbatimentoCofins.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeHandleAbatimentoInss = xDoc.SelectNodes("Root/Configuracoes/HandleAbatimentoInss");
                if (xNodeHandleAbatimentoInss.Count > 0 && !string.IsNullOrEmpty((xNodeHandleAbatimentoInss.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoInss.Tag = (xNodeHandleAbatimentoInss.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeDescricaoAbatimentoInss = xDoc.SelectNodes("Root/Configuracoes/DescricaoAbatimentoInss");
                if (xNodeDescricaoAbatimentoInss.Count > 0 && !string.IsNullOrEmpty((xNodeDescricaoAbatimentoInss.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoInss.Text = (xNodeDescricaoAbatimentoInss.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeHandleAbatimentoIr = xDoc.SelectNodes("Root/Configuracoes/HandleAbatimentoIr");
                if (xNodeHandleAbatimentoIr.Count > 0 && !string.IsNullOrEmpty((xNodeHandleAbatimentoIr.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoIr.Tag = (xNodeHandleAbatimentoIr.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeDescricaoAbatimentoIr = xDoc.SelectNodes("Root/Configuracoes/DescricaoAbatimentoIr");
                if (xNodeDescricaoAbatimentoIr.Count > 0 && !string.IsNullOrEmpty((xNodeDescricaoAbatimentoIr.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoIr.Text = (xNodeDescricaoAbatimentoIr.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeHandleAbatimentoCsll = xDoc.SelectNodes("Root/Configuracoes/HandleAbatimentoCsll");
                if (xNodeHandleAbatimentoCsll.Count > 0 && !string.IsNullOrEmpty((xNodeHandleAbatimentoCsll.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoCsll.Tag = (xNodeHandleAbatimentoCsll.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeDescricaoAbatimentoCsll = xDoc.SelectNodes("Root/Configuracoes/DescricaoAbatimentoCsll");
                if (xNodeDescricaoAbatimentoCsll.Count > 0 && !string.IsNullOrEmpty((xNodeDescricaoAbatimentoCsll.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoCsll.Text = (xNodeDescricaoAbatimentoCsll.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeHandleAbatimentoOutras = xDoc.SelectNodes("Root/Configuracoes/HandleAbatimentoOutras");
                if (xNodeHandleAbatimentoOutras.Count > 0 && !string.IsNullOrEmpty((xNodeHandleAbatimentoOutras.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoOutras.Tag = (xNodeHandleAbatimentoOutras.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeDescricaoAbatimentoOutras = xDoc.SelectNodes("Root/Configuracoes/DescricaoAbatimentoOutras");
                if (xNodeDescricaoAbatimentoOutras.Count > 0 && !string.IsNullOrEmpty((xNodeDescricaoAbatimentoOutras.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoOutras.Text = (xNodeDescricaoAbatimentoOutras.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeHandleAbatimentoIss = xDoc.SelectNodes("Root/Configuracoes/HandleAbatimentoIss");
                if (xNodeHandleAbatimentoIss.Count > 0 && !string.IsNullOrEmpty((xNodeHandleAbatimentoIss.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoIss.Tag = (xNodeHandleAbatimentoIss.Item(0) as System.Xml.XmlElement).InnerText;

                XmlNodeList xNodeDescricaoAbatimentoIss = xDoc.SelectNodes("Root/Configuracoes/DescricaoAbatimentoIss");
                if (xNodeDescricaoAbatimentoIss.Count > 0 && !string.IsNullOrEmpty((xNodeDescricaoAbatimentoIss.Item(0) as System.Xml.XmlElement).InnerText))
                    this.lkpAbatimentoIss.Text = (xNodeDescricaoAbatimentoIss.Item(0) as System.Xml.XmlElement).InnerText;
                
            }
        }

        #region LOOKUP TIPO ABATIMENTO PIS (lkpAbatimentoPis)
        /// <summary>
        /// The seven retention lookups repeat this pair of handlers, and only the target control
        /// changes. The retention-type search is unfiltered and returns a handle, which the Leave
        /// handler then resolves into a TipoAbatimento.
        /// </summary>
        private void lkpAbatimentoPis_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoAbatimento formPesTipoAbatimento = new FormPesTipoAbatimento())
                {
                    formPesTipoAbatimento.ShowDialog();
                    object strCodigo = !formPesTipoAbatimento.donotlookup ? formPesTipoAbatimento.GetValueSelectedByFieldName("handle") : null;
                    if (strCodigo != null) this.lkpAbatimentoPis.Text = (strCodigo != null) ? strCodigo.ToString() : "";
                }
                this.lkpAbatimentoPis.Focus();
            }
        }

        /// <summary>
        /// On no match, Tag becomes 0. This is allowed for retentions because ValidarCampos skips
        /// them, and btnProcessar_Click copies the 0 into _lote.AbtHandlePis.
        /// </summary>
        private void lkpAbatimentoPis_Leave(object sender, EventArgs e)
        {
            TipoAbatimento tipoAbatimento = new LookupTipoAbatimento().LookupTipoAbatimentoHandleDescricao<TipoAbatimento>(this.lkpAbatimentoPis, "Handle_Descricao");
            if (tipoAbatimento != null)
            {
                this.lkpAbatimentoPis.Tag = tipoAbatimento.Handle;
                this.lkpAbatimentoPis.Text = tipoAbatimento.Handle_Descricao;
            }
            else
            {
                this.lkpAbatimentoPis.Tag = 0;
            }
        }
        #endregion

        #region LOOKUP TIPO ABATIMENTO COFINS (lkpAbatimentoCofins)
        /// <summary>
        /// A fresh retention-type search is created and disposed on every click.
        /// </summary>
        private void lkpAbatimentoCofins_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoAbatimento formPesTipoAbatimento = new FormPesTipoAbatimento())
                {
                    formPesTipoAbatimento.ShowDialog();
                    object strCodigo = !formPesTipoAbatimento.donotlookup ? formPesTipoAbatimento.GetValueSelectedByFieldName("handle") : null;
                    if (strCodigo != null) this.lkpAbatimentoCofins.Text = (strCodigo != null) ? strCodigo.ToString() : "";
                }
                this.lkpAbatimentoCofins.Focus();
            }
        }

        /// <summary>
        /// This field's Tag becomes _lote.AbtHandleCofins when the batch is processed, and 0 is
        /// accepted.
        /// </summary>
        private void lkpAbatimentoCofins_Leave(object sender, EventArgs e)
        {
            TipoAbatimento tipoAbatimento = new LookupTipoAbatimento().LookupTipoAbatimentoHandleDescricao<TipoAbatimento>(this.lkpAbatimentoCofins, "Handle_Descricao");
            if (tipoAbatimento != null)
            {
                this.lkpAbatimentoCofins.Tag = tipoAbatimento.Handle;
                this.lkpAbatimentoCofins.Text = tipoAbatimento.Handle_Descricao;
            }
            else
            {
                this.lkpAbatimentoCofins.Tag = 0;
            }
        }
        #endregion

        #region LOOKUP TIPO ABATIMENTO INSS (lkpAbatimentoInss)
        /// <summary>
        /// Same unfiltered retention-type search as the PIS field.
        /// </summary>
        private void lkpAbatimentoInss_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoAbatimento formPesTipoAbatimento = new FormPesTipoAbatimento())
                {
                    formPesTipoAbatimento.ShowDialog();
                    object strCodigo = !formPesTipoAbatimento.donotlookup ? formPesTipoAbatimento.GetValueSelectedByFieldName("handle") : null;
                    if (strCodigo != null) this.lkpAbatimentoInss.Text = (strCodigo != null) ? strCodigo.ToString() : "";
                }
                this.lkpAbatimentoInss.Focus();
            }
        }

        /// <summary>
        /// This field's Tag becomes _lote.AbtHandleInss when the batch is processed, and 0 is
        /// accepted.
        /// </summary>
        private void lkpAbatimentoInss_Leave(object sender, EventArgs e)
        {
            TipoAbatimento tipoAbatimento = new LookupTipoAbatimento().LookupTipoAbatimentoHandleDescricao<TipoAbatimento>(this.lkpAbatimentoInss, "Handle_Descricao");
            if (tipoAbatimento != null)
            {
                this.lkpAbatimentoInss.Tag = tipoAbatimento.Handle;
                this.lkpAbatimentoInss.Text = tipoAbatimento.Handle_Descricao;
            }
            else
            {
                this.lkpAbatimentoInss.Tag = 0;
            }
        }
        #endregion

        #region LOOKUP TIPO ABATIMENTO IR (lkpAbatimentoIr)
        /// <summary>
        /// Same unfiltered retention-type search as the PIS field.
        /// </summary>
        private void lkpAbatimentoIr_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoAbatimento formPesTipoAbatimento = new FormPesTipoAbatimento())
                {
                    formPesTipoAbatimento.ShowDialog();
                    object strCodigo = !formPesTipoAbatimento.donotlookup ? formPesTipoAbatimento.GetValueSelectedByFieldName("handle") : null;
                    if (strCodigo != null) this.lkpAbatimentoIr.Text = (strCodigo != null) ? strCodigo.ToString() : "";
                }
                this.lkpAbatimentoIr.Focus();
            }
        }

        /// <summary>
        /// This field's Tag becomes _lote.AbtHandleIr when the batch is processed, and 0 is
        /// accepted.
        /// </summary>
        private void lkpAbatimentoIr_Leave(object sender, EventArgs e)
        {
            TipoAbatimento tipoAbatimento = new LookupTipoAbatimento().LookupTipoAbatimentoHandleDescricao<TipoAbatimento>(this.lkpAbatimentoIr, "Handle_Descricao");
            if (tipoAbatimento != null)
            {
                this.lkpAbatimentoIr.Tag = tipoAbatimento.Handle;
                this.lkpAbatimentoIr.Text = tipoAbatimento.Handle_Descricao;
            }
            else
            {
                this.lkpAbatimentoIr.Tag = 0;
            }
        }
        #endregion

        #region LOOKUP TIPO ABATIMENTO CSLL (lkpAbatimentoCsll)
        /// <summary>
        /// Same unfiltered retention-type search as the PIS field.
        /// </summary>
        private void lkpAbatimentoCsll_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoAbatimento formPesTipoAbatimento = new FormPesTipoAbatimento())
                {
                    formPesTipoAbatimento.ShowDialog();
                    object strCodigo = !formPesTipoAbatimento.donotlookup ? formPesTipoAbatimento.GetValueSelectedByFieldName("handle") : null;
                    if (strCodigo != null) this.lkpAbatimentoCsll.Text = (strCodigo != null) ? strCodigo.ToString() : "";
                }
                this.lkpAbatimentoCsll.Focus();
            }
        }

        /// <summary>
        /// This field's Tag becomes _lote.AbtHandleCsll when the batch is processed, and 0 is
        /// accepted.
        /// </summary>
        private void lkpAbatimentoCsll_Leave(object sender, EventArgs e)
        {
            TipoAbatimento tipoAbatimento = new LookupTipoAbatimento().LookupTipoAbatimentoHandleDescricao<TipoAbatimento>(this.lkpAbatimentoCsll, "Handle_Descricao");
            if (tipoAbatimento != null)
            {
                this.lkpAbatimentoCsll.Tag = tipoAbatimento.Handle;
                this.lkpAbatimentoCsll.Text = tipoAbatimento.Handle_Descricao;
            }
            else
            {
                this.lkpAbatimentoCsll.Tag = 0;
            }
        }
        #endregion

        #region LOOKUP TIPO ABATIMENTO OUTRAS RETENÇÕES (lkpAbatimentoOutras)
        /// <summary>
        /// Same unfiltered retention-type search as the PIS field.
        /// </summary>
        private void lkpAbatimentoOutras_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoAbatimento formPesTipoAbatimento = new FormPesTipoAbatimento())
                {
                    formPesTipoAbatimento.ShowDialog();
                    object strCodigo = !formPesTipoAbatimento.donotlookup ? formPesTipoAbatimento.GetValueSelectedByFieldName("handle") : null;
                    if (strCodigo != null) this.lkpAbatimentoOutras.Text = (strCodigo != null) ? strCodigo.ToString() : "";
                }
                this.lkpAbatimentoOutras.Focus();
            }
        }

        /// <summary>
        /// This field's Tag becomes _lote.AbtHandleOutrasRetencoes when the batch is processed, and
        /// 0 is accepted.
        /// </summary>
        private void lkpAbatimentoOutras_Leave(object sender, EventArgs e)
        {
            TipoAbatimento tipoAbatimento = new LookupTipoAbatimento().LookupTipoAbatimentoHandleDescricao<TipoAbatimento>(this.lkpAbatimentoOutras, "Handle_Descricao");
            if (tipoAbatimento != null)
            {
                this.lkpAbatimentoOutras.Tag = tipoAbatimento.Handle;
                this.lkpAbatimentoOutras.Text = tipoAbatimento.Handle_Descricao;
            }
            else
            {
                this.lkpAbatimentoOutras.Tag = 0;
            }
        }
        #endregion

        #region LOOKUP TIPO ABATIMENTO ISS (lkpAbatimentoIss)
        /// <summary>
        /// Same unfiltered retention-type search as the PIS field.
        /// </summary>
        private void lkpAbatimentoIss_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoAbatimento formPesTipoAbatimento = new FormPesTipoAbatimento())
                {
                    formPesTipoAbatimento.ShowDialog();
                    object strCodigo = !formPesTipoAbatimento.donotlookup ? formPesTipoAbatimento.GetValueSelectedByFieldName("handle") : null;
                    if (strCodigo != null) this.lkpAbatimentoIss.Text = (strCodigo != null) ? strCodigo.ToString() : "";
                }
                this.lkpAbatimentoIss.Focus();
            }
        }
        /// <summary>
        /// This field's Tag becomes _lote.AbtHandleIss when the batch is processed, and 0 is
        /// accepted.
        /// </summary>
        private void lkpAbatimentoIss_Leave(object sender, EventArgs e)
        {
            TipoAbatimento tipoAbatimento = new LookupTipoAbatimento().LookupTipoAbatimentoHandleDescricao<TipoAbatimento>(this.lkpAbatimentoIss, "Handle_Descricao");
            if (tipoAbatimento != null)
            {
                this.lkpAbatimentoIss.Tag = tipoAbatimento.Handle;
                this.lkpAbatimentoIss.Text = tipoAbatimento.Handle_Descricao;
            }
            else
            {
                this.lkpAbatimentoIss.Tag = 0;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Only builds the controls. _lote has to be assigned after construction and before the
        /// form is shown.
        /// </summary>
        public FormRotLoteNFSeMaringa_Processar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container during explicit disposal, then lets FormBase release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the three groups (Origem, Faturamento, Retenções) and the bottom button bar. It
        /// gives each lookup a combo button plus an ellipsis button with the F5 shortcut, and sets
        /// each lookup's Tag to "0", the "nothing chosen" value that the Leave handlers and
        /// ValidarCampos rely on. It attaches ButtonClick and Leave to every lookup, Click to both
        /// buttons and Load to the form. The origin fields and the Prestados/Tomados radio group
        /// are read-only and skipped by Tab, so the batch data can only be set through _lote.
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
            this.fbdCaminho = new System.Windows.Forms.FolderBrowserDialog();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnProcessar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.grpFaturamento = new DevExpress.XtraEditors.GroupControl();
            this.ckbAtualizarPessoa = new DevExpress.XtraEditors.CheckEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCondicao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.grpOrigem = new DevExpress.XtraEditors.GroupControl();
            this.rdgTipoServico = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblQtdNotas = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdNotas = new DevExpress.XtraEditors.TextEdit();
            this.edtNumeroLote = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroLote = new DevExpress.XtraEditors.LabelControl();
            this.lblArquivo = new DevExpress.XtraEditors.LabelControl();
            this.edtCaminhoArquivo = new DevExpress.XtraEditors.ButtonEdit();
            this.grpRetencoes = new DevExpress.XtraEditors.GroupControl();
            this.lkpAbatimentoIss = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAbatimentoOutras = new DevExpress.XtraEditors.LabelControl();
            this.lblAbatimentoIss = new DevExpress.XtraEditors.LabelControl();
            this.lkpAbatimentoOutras = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpAbatimentoCsll = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAbatimentoCsll = new DevExpress.XtraEditors.LabelControl();
            this.lblAbatimentoIr = new DevExpress.XtraEditors.LabelControl();
            this.lkpAbatimentoIr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpAbatimentoInss = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAbatimentoInss = new DevExpress.XtraEditors.LabelControl();
            this.lkpAbatimentoCofins = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAbatimentoCofins = new DevExpress.XtraEditors.LabelControl();
            this.lkpAbatimentoPis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAbatimentoPis = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFaturamento)).BeginInit();
            this.grpFaturamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbAtualizarPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).BeginInit();
            this.grpOrigem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoServico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoArquivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRetencoes)).BeginInit();
            this.grpRetencoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoIss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoOutras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoCsll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoIr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoInss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoCofins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoPis.Properties)).BeginInit();
            this.SuspendLayout();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnProcessar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 420);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(614, 36);
            this.panelControlBarra.TabIndex = 13;
            this.panelControlBarra.TabStop = true;
            // 
            // btnProcessar
            // 
            this.btnProcessar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProcessar.Appearance.Options.UseFont = true;
            this.btnProcessar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnProcessar.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnProcessar.Location = new System.Drawing.Point(449, 5);
            this.btnProcessar.Margin = new System.Windows.Forms.Padding(0);
            this.btnProcessar.Name = "btnProcessar";
            this.btnProcessar.Size = new System.Drawing.Size(80, 26);
            this.btnProcessar.TabIndex = 0;
            this.btnProcessar.Tag = "-1";
            this.btnProcessar.Text = "&Processar";
            this.btnProcessar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnProcessar.Click += new System.EventHandler(this.btnProcessar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(529, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // grpFaturamento
            // 
            this.grpFaturamento.Controls.Add(this.ckbAtualizarPessoa);
            this.grpFaturamento.Controls.Add(this.lblItem);
            this.grpFaturamento.Controls.Add(this.lkpItem);
            this.grpFaturamento.Controls.Add(this.lkpCondicao);
            this.grpFaturamento.Controls.Add(this.lblCondicao);
            this.grpFaturamento.Controls.Add(this.lkpTipoNota);
            this.grpFaturamento.Controls.Add(this.lblTipoNota);
            this.grpFaturamento.Controls.Add(this.lkpFilial);
            this.grpFaturamento.Controls.Add(this.lblFilial);
            this.grpFaturamento.Location = new System.Drawing.Point(15, 116);
            this.grpFaturamento.Name = "grpFaturamento";
            this.grpFaturamento.Size = new System.Drawing.Size(585, 138);
            this.grpFaturamento.TabIndex = 1;
            this.grpFaturamento.Text = "Faturamento";
            // 
            // ckbAtualizarPessoa
            // 
            this.ckbAtualizarPessoa.Location = new System.Drawing.Point(410, 82);
            this.ckbAtualizarPessoa.Name = "ckbAtualizarPessoa";
            this.ckbAtualizarPessoa.Properties.Caption = "Atualizar informações Pessoa";
            this.ckbAtualizarPessoa.Size = new System.Drawing.Size(168, 19);
            this.ckbAtualizarPessoa.StyleController = this.styleController;
            this.ckbAtualizarPessoa.TabIndex = 6;
            this.ckbAtualizarPessoa.ToolTip = "Se é para atualizar as informações da pessoa caso a mesma já exista.";
            this.ckbAtualizarPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(15, 110);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(42, 13);
            this.lblItem.TabIndex = 7;
            this.lblItem.Text = "Serviço :";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(90, 106);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(480, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 8;
            this.lkpItem.Tag = "0";
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lkpCondicao
            // 
            this.lkpCondicao.Location = new System.Drawing.Point(90, 81);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpCondicao.Size = new System.Drawing.Size(316, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 5;
            this.lkpCondicao.Tag = "0";
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick);
            this.lkpCondicao.Leave += new System.EventHandler(this.lkpCondicao_Leave);
            // 
            // lblCondicao
            // 
            this.lblCondicao.Location = new System.Drawing.Point(15, 85);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(51, 13);
            this.lblCondicao.TabIndex = 4;
            this.lblCondicao.Text = "Condição :";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(90, 56);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpTipoNota.Size = new System.Drawing.Size(480, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 3;
            this.lkpTipoNota.Tag = "0";
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(15, 60);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(68, 13);
            this.lblTipoNota.TabIndex = 2;
            this.lblTipoNota.Text = "Tipo de Nota :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(90, 31);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(480, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.Tag = "0";
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(15, 35);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // grpOrigem
            // 
            this.grpOrigem.Controls.Add(this.rdgTipoServico);
            this.grpOrigem.Controls.Add(this.labelControl1);
            this.grpOrigem.Controls.Add(this.lblQtdNotas);
            this.grpOrigem.Controls.Add(this.edtQtdNotas);
            this.grpOrigem.Controls.Add(this.edtNumeroLote);
            this.grpOrigem.Controls.Add(this.lblNumeroLote);
            this.grpOrigem.Controls.Add(this.lblArquivo);
            this.grpOrigem.Controls.Add(this.edtCaminhoArquivo);
            this.grpOrigem.Location = new System.Drawing.Point(15, 15);
            this.grpOrigem.Name = "grpOrigem";
            this.grpOrigem.Size = new System.Drawing.Size(585, 88);
            this.grpOrigem.TabIndex = 0;
            this.grpOrigem.Text = "Origem";
            // 
            // rdgTipoServico
            // 
            this.rdgTipoServico.Location = new System.Drawing.Point(68, 55);
            this.rdgTipoServico.Name = "rdgTipoServico";
            this.rdgTipoServico.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdgTipoServico.Properties.Appearance.Options.UseBackColor = true;
            this.rdgTipoServico.Properties.Columns = 2;
            this.rdgTipoServico.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Prestados", "Prestados"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Tomados", "Tomados")});
            this.rdgTipoServico.Properties.ReadOnly = true;
            this.rdgTipoServico.Size = new System.Drawing.Size(163, 22);
            this.rdgTipoServico.StyleController = this.styleController;
            this.rdgTipoServico.TabIndex = 3;
            this.rdgTipoServico.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Serviços :";
            // 
            // lblQtdNotas
            // 
            this.lblQtdNotas.Location = new System.Drawing.Point(414, 60);
            this.lblQtdNotas.Name = "lblQtdNotas";
            this.lblQtdNotas.Size = new System.Drawing.Size(109, 13);
            this.lblQtdNotas.TabIndex = 6;
            this.lblQtdNotas.Text = "Quantidade de Notas :";
            // 
            // edtQtdNotas
            // 
            this.edtQtdNotas.Location = new System.Drawing.Point(530, 56);
            this.edtQtdNotas.Name = "edtQtdNotas";
            this.edtQtdNotas.Properties.ReadOnly = true;
            this.edtQtdNotas.Size = new System.Drawing.Size(40, 20);
            this.edtQtdNotas.StyleController = this.styleController;
            this.edtQtdNotas.TabIndex = 7;
            this.edtQtdNotas.TabStop = false;
            // 
            // edtNumeroLote
            // 
            this.edtNumeroLote.Location = new System.Drawing.Point(314, 56);
            this.edtNumeroLote.Name = "edtNumeroLote";
            this.edtNumeroLote.Properties.ReadOnly = true;
            this.edtNumeroLote.Size = new System.Drawing.Size(92, 20);
            this.edtNumeroLote.StyleController = this.styleController;
            this.edtNumeroLote.TabIndex = 5;
            this.edtNumeroLote.TabStop = false;
            // 
            // lblNumeroLote
            // 
            this.lblNumeroLote.Location = new System.Drawing.Point(237, 60);
            this.lblNumeroLote.Name = "lblNumeroLote";
            this.lblNumeroLote.Size = new System.Drawing.Size(68, 13);
            this.lblNumeroLote.TabIndex = 4;
            this.lblNumeroLote.Text = "Número Lote :";
            // 
            // lblArquivo
            // 
            this.lblArquivo.Location = new System.Drawing.Point(15, 35);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new System.Drawing.Size(44, 13);
            this.lblArquivo.TabIndex = 0;
            this.lblArquivo.Text = "Arquivo :";
            // 
            // edtCaminhoArquivo
            // 
            this.edtCaminhoArquivo.CausesValidation = false;
            this.edtCaminhoArquivo.Location = new System.Drawing.Point(68, 31);
            this.edtCaminhoArquivo.Name = "edtCaminhoArquivo";
            this.edtCaminhoArquivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject6, "Limpar Imagem", null, null, true)});
            this.edtCaminhoArquivo.Properties.ReadOnly = true;
            this.edtCaminhoArquivo.Size = new System.Drawing.Size(502, 20);
            this.edtCaminhoArquivo.StyleController = this.styleController;
            this.edtCaminhoArquivo.TabIndex = 1;
            this.edtCaminhoArquivo.TabStop = false;
            // 
            // grpRetencoes
            // 
            this.grpRetencoes.Controls.Add(this.lkpAbatimentoIss);
            this.grpRetencoes.Controls.Add(this.lblAbatimentoOutras);
            this.grpRetencoes.Controls.Add(this.lblAbatimentoIss);
            this.grpRetencoes.Controls.Add(this.lkpAbatimentoOutras);
            this.grpRetencoes.Controls.Add(this.lkpAbatimentoCsll);
            this.grpRetencoes.Controls.Add(this.lblAbatimentoCsll);
            this.grpRetencoes.Controls.Add(this.lblAbatimentoIr);
            this.grpRetencoes.Controls.Add(this.lkpAbatimentoIr);
            this.grpRetencoes.Controls.Add(this.lkpAbatimentoInss);
            this.grpRetencoes.Controls.Add(this.lblAbatimentoInss);
            this.grpRetencoes.Controls.Add(this.lkpAbatimentoCofins);
            this.grpRetencoes.Controls.Add(this.lblAbatimentoCofins);
            this.grpRetencoes.Controls.Add(this.lkpAbatimentoPis);
            this.grpRetencoes.Controls.Add(this.lblAbatimentoPis);
            this.grpRetencoes.Location = new System.Drawing.Point(15, 268);
            this.grpRetencoes.Name = "grpRetencoes";
            this.grpRetencoes.Size = new System.Drawing.Size(585, 138);
            this.grpRetencoes.TabIndex = 2;
            this.grpRetencoes.Text = "Retenções";
            // 
            // lkpAbatimentoIss
            // 
            this.lkpAbatimentoIss.Location = new System.Drawing.Point(90, 106);
            this.lkpAbatimentoIss.Name = "lkpAbatimentoIss";
            this.lkpAbatimentoIss.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true)});
            this.lkpAbatimentoIss.Size = new System.Drawing.Size(210, 20);
            this.lkpAbatimentoIss.StyleController = this.styleController;
            this.lkpAbatimentoIss.TabIndex = 13;
            this.lkpAbatimentoIss.Tag = "0";
            this.lkpAbatimentoIss.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAbatimentoIss_ButtonClick);
            this.lkpAbatimentoIss.Leave += new System.EventHandler(this.lkpAbatimentoIss_Leave);
            // 
            // lblAbatimentoOutras
            // 
            this.lblAbatimentoOutras.Location = new System.Drawing.Point(310, 85);
            this.lblAbatimentoOutras.Name = "lblAbatimentoOutras";
            this.lblAbatimentoOutras.Size = new System.Drawing.Size(40, 13);
            this.lblAbatimentoOutras.TabIndex = 10;
            this.lblAbatimentoOutras.Text = "Outras :";
            // 
            // lblAbatimentoIss
            // 
            this.lblAbatimentoIss.Location = new System.Drawing.Point(15, 110);
            this.lblAbatimentoIss.Name = "lblAbatimentoIss";
            this.lblAbatimentoIss.Size = new System.Drawing.Size(23, 13);
            this.lblAbatimentoIss.TabIndex = 12;
            this.lblAbatimentoIss.Text = "ISS :";
            // 
            // lkpAbatimentoOutras
            // 
            this.lkpAbatimentoOutras.Location = new System.Drawing.Point(360, 81);
            this.lkpAbatimentoOutras.Name = "lkpAbatimentoOutras";
            this.lkpAbatimentoOutras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", null, null, true)});
            this.lkpAbatimentoOutras.Size = new System.Drawing.Size(210, 20);
            this.lkpAbatimentoOutras.StyleController = this.styleController;
            this.lkpAbatimentoOutras.TabIndex = 11;
            this.lkpAbatimentoOutras.Tag = "0";
            this.lkpAbatimentoOutras.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAbatimentoOutras_ButtonClick);
            this.lkpAbatimentoOutras.Leave += new System.EventHandler(this.lkpAbatimentoOutras_Leave);
            // 
            // lkpAbatimentoCsll
            // 
            this.lkpAbatimentoCsll.Location = new System.Drawing.Point(90, 81);
            this.lkpAbatimentoCsll.Name = "lkpAbatimentoCsll";
            this.lkpAbatimentoCsll.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, "", null, null, true)});
            this.lkpAbatimentoCsll.Size = new System.Drawing.Size(210, 20);
            this.lkpAbatimentoCsll.StyleController = this.styleController;
            this.lkpAbatimentoCsll.TabIndex = 9;
            this.lkpAbatimentoCsll.Tag = "0";
            this.lkpAbatimentoCsll.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAbatimentoCsll_ButtonClick);
            this.lkpAbatimentoCsll.Leave += new System.EventHandler(this.lkpAbatimentoCsll_Leave);
            // 
            // lblAbatimentoCsll
            // 
            this.lblAbatimentoCsll.Location = new System.Drawing.Point(15, 85);
            this.lblAbatimentoCsll.Name = "lblAbatimentoCsll";
            this.lblAbatimentoCsll.Size = new System.Drawing.Size(30, 13);
            this.lblAbatimentoCsll.TabIndex = 8;
            this.lblAbatimentoCsll.Text = "CSLL :";
            // 
            // lblAbatimentoIr
            // 
            this.lblAbatimentoIr.Location = new System.Drawing.Point(310, 60);
            this.lblAbatimentoIr.Name = "lblAbatimentoIr";
            this.lblAbatimentoIr.Size = new System.Drawing.Size(18, 13);
            this.lblAbatimentoIr.TabIndex = 6;
            this.lblAbatimentoIr.Text = "IR :";
            // 
            // lkpAbatimentoIr
            // 
            this.lkpAbatimentoIr.Location = new System.Drawing.Point(360, 56);
            this.lkpAbatimentoIr.Name = "lkpAbatimentoIr";
            this.lkpAbatimentoIr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true)});
            this.lkpAbatimentoIr.Size = new System.Drawing.Size(210, 20);
            this.lkpAbatimentoIr.StyleController = this.styleController;
            this.lkpAbatimentoIr.TabIndex = 7;
            this.lkpAbatimentoIr.Tag = "0";
            this.lkpAbatimentoIr.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAbatimentoIr_ButtonClick);
            this.lkpAbatimentoIr.Leave += new System.EventHandler(this.lkpAbatimentoIr_Leave);
            // 
            // lkpAbatimentoInss
            // 
            this.lkpAbatimentoInss.Location = new System.Drawing.Point(90, 56);
            this.lkpAbatimentoInss.Name = "lkpAbatimentoInss";
            this.lkpAbatimentoInss.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true)});
            this.lkpAbatimentoInss.Size = new System.Drawing.Size(210, 20);
            this.lkpAbatimentoInss.StyleController = this.styleController;
            this.lkpAbatimentoInss.TabIndex = 5;
            this.lkpAbatimentoInss.Tag = "0";
            this.lkpAbatimentoInss.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAbatimentoInss_ButtonClick);
            this.lkpAbatimentoInss.Leave += new System.EventHandler(this.lkpAbatimentoInss_Leave);
            // 
            // lblAbatimentoInss
            // 
            this.lblAbatimentoInss.Location = new System.Drawing.Point(15, 60);
            this.lblAbatimentoInss.Name = "lblAbatimentoInss";
            this.lblAbatimentoInss.Size = new System.Drawing.Size(30, 13);
            this.lblAbatimentoInss.TabIndex = 4;
            this.lblAbatimentoInss.Text = "INSS :";
            // 
            // lkpAbatimentoCofins
            // 
            this.lkpAbatimentoCofins.Location = new System.Drawing.Point(360, 31);
            this.lkpAbatimentoCofins.Name = "lkpAbatimentoCofins";
            this.lkpAbatimentoCofins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject12, "", null, null, true)});
            this.lkpAbatimentoCofins.Size = new System.Drawing.Size(210, 20);
            this.lkpAbatimentoCofins.StyleController = this.styleController;
            this.lkpAbatimentoCofins.TabIndex = 3;
            this.lkpAbatimentoCofins.Tag = "0";
            this.lkpAbatimentoCofins.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAbatimentoCofins_ButtonClick);
            this.lkpAbatimentoCofins.Leave += new System.EventHandler(this.lkpAbatimentoCofins_Leave);
            // 
            // lblAbatimentoCofins
            // 
            this.lblAbatimentoCofins.Location = new System.Drawing.Point(310, 35);
            this.lblAbatimentoCofins.Name = "lblAbatimentoCofins";
            this.lblAbatimentoCofins.Size = new System.Drawing.Size(45, 13);
            this.lblAbatimentoCofins.TabIndex = 2;
            this.lblAbatimentoCofins.Text = "COFINS :";
            // 
            // lkpAbatimentoPis
            // 
            this.lkpAbatimentoPis.Location = new System.Drawing.Point(90, 31);
            this.lkpAbatimentoPis.Name = "lkpAbatimentoPis";
            this.lkpAbatimentoPis.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpAbatimentoPis.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpAbatimentoPis.Properties.Appearance.Options.UseBackColor = true;
            this.lkpAbatimentoPis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, "", null, null, true)});
            this.lkpAbatimentoPis.Size = new System.Drawing.Size(210, 20);
            this.lkpAbatimentoPis.StyleController = this.styleController;
            this.lkpAbatimentoPis.TabIndex = 1;
            this.lkpAbatimentoPis.Tag = "0";
            this.lkpAbatimentoPis.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAbatimentoPis_ButtonClick);
            this.lkpAbatimentoPis.Leave += new System.EventHandler(this.lkpAbatimentoPis_Leave);
            // 
            // lblAbatimentoPis
            // 
            this.lblAbatimentoPis.Location = new System.Drawing.Point(15, 35);
            this.lblAbatimentoPis.Name = "lblAbatimentoPis";
            this.lblAbatimentoPis.Size = new System.Drawing.Size(23, 13);
            this.lblAbatimentoPis.TabIndex = 0;
            this.lblAbatimentoPis.Text = "PIS :";
            // 
            // FormRotLoteNFSeMaringa_Processar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(614, 456);
            this.Controls.Add(this.grpRetencoes);
            this.Controls.Add(this.grpOrigem);
            this.Controls.Add(this.grpFaturamento);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotLoteNFSeMaringa_Processar";
            this.nameForm = "FormBase";
            this.Text = "NFS-e Maringá - Processar Lote";
            this.Load += new System.EventHandler(this.FormRotLoteNFSeMaringa_Processar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFaturamento)).EndInit();
            this.grpFaturamento.ResumeLayout(false);
            this.grpFaturamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbAtualizarPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).EndInit();
            this.grpOrigem.ResumeLayout(false);
            this.grpOrigem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoServico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoArquivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRetencoes)).EndInit();
            this.grpRetencoes.ResumeLayout(false);
            this.grpRetencoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoIss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoOutras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoCsll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoIr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoInss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoCofins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimentoPis.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
