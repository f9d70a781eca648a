/*
 * Edits the support record (PessoasSuporte) of one person and the list of that person's
 * PessoasParametrosTrade rows. The constructor binds every editor to a blank PessoasSuporte held
 * in bsPessoasSuporte. LoadKey then swaps in the stored entity and fills the parameter grid. Save
 * stamps audit fields and writes the record, then each parameter row, and AfterPersist hands back
 * the record's Handle. The two lookups (escritório and implantador) are bound display-only, so
 * their Leave handlers write the chosen entity into the record themselves. _pessoa must be set
 * before LoadKey runs and before a new record is saved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler.Native;
using log4net;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Formulário de Manutenção das Informações de Suporte da Pessoa.
    /// </summary>
    /// <seealso cref="FormMan" />
    public class FormManPessoasSuporte : FormMan
    {
        /// <summary>
        /// Owner of the support record. LoadKey reads its Handle to filter the parameter rows, so
        /// it must be assigned before LoadKey. Save also assigns it as PesHandle when the record is
        /// new.
        /// </summary>
        public Pessoas _pessoa;
        /// <summary>
        /// Holds one PessoasSuporte object as its DataSource, not a list. Every handler below casts
        /// DataSource to PessoasSuporte and writes to that same instance.
        /// </summary>
        private BindingSource bsPessoasSuporte;
        private TextEdit edtRemotoEndereco;
        private LabelControl lblRemotoEndereco;
        private ComboBoxEdit cbbCertificadoModelo;
        private LabelControl lblCertificadoModelo;
        private LabelControl lblCertificadoVencimento;
        /// <summary>
        /// ComboBoxEdit used as a free-text lookup. The user types or picks a key here, and
        /// lkpEscritorioContabil_Leave resolves that text into an EscritorioContabil.
        /// </summary>
        private ComboBoxEdit lkpEscritorioContabil;
        private LabelControl lblEscritorioContabil;
        private GroupControl grpCertificado;
        private GroupControl grpInformacoesRemoto;
        private LabelControl lblRemotoSenha;
        private TextEdit edtRemotoSenha;
        private TextEdit edtRemotoUsuario;
        private LabelControl lblRemotoUsuario;
        private ComboBoxEdit cbbRemotoTipoAcesso;
        private LabelControl lblRemotoTipoAcesso;
        private GroupControl grpSistema;
        private LabelControl lblSistemaModulos;
        private TextEdit edtSistemaVersao;
        private LabelControl lblSistemaVersao;
        private LabelControl lblSistemaVersaoBanco;
        private CheckEdit chkSistemaAtualizacaoAutomatica;
        private ComboBoxEdit cbbSistemaVersaoBanco;
        /// <summary>
        /// Holds the selected module values as one text, filled by the selection dialog in
        /// edtSistemaModulos_ButtonClick and then bound to SistemaModulos.
        /// </summary>
        private ButtonEdit edtSistemaModulos;
        private GroupControl grpAmbiente;
        private LabelControl lblQuadroMaquinas;
        private MemoEdit edtQuadroMaquinas;
        private TextEdit edtServidor;
        private LabelControl lblServidor;
        private SpinEdit edtQuantidadeEstacoes;
        private LabelControl lblQuantidadeEstacoes;
        private SpinEdit edtQuantidadeUsuarios;
        private LabelControl lblQuantidadeUsuarios;
        private LabelControl lblDescricaoFuncionamento;
        private MemoEdit edtDescricaoFuncionamento;
        private GroupControl grpEscritorio;
        private DateEdit edtCertificadoVencimento;
        private CheckEdit chkLicencaAtiva;
        private ComboBoxEdit cbbTipoLicenca;
        private LabelControl lblTipoLicenca;
        private LabelControl lblBackupAutomatico;
        private ComboBoxEdit cbbBackupAutomatico;
        private DevExpress.XtraTab.XtraTabControl tbcPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabContinucao;
        private CheckEdit chkEcbSistemaInstalado;
        private SpinEdit edtQuantidadeMobiles;
        private LabelControl lblQuantidadeMobiles;
        private ComboBoxEdit cbbStatusCliente;
        private LabelControl lblStatusCliente;
        private GroupControl grpInformacoesImplantador;
        private DateEdit edtImplantadorDataFim;
        private LabelControl lblImplantadorDataFim;
        /// <summary>
        /// Free-text person lookup, resolved into a Pessoas entity by lkpPesImplantador_Leave.
        /// </summary>
        private ComboBoxEdit lkpPesImplantador;
        private LabelControl lblPesImplantador;
        private DateEdit edtImplantadorDataIni;
        private LabelControl lblImplantadorDataIni;
        private GroupControl grpInformacoesResponsavelTI;
        private LabelControl lblResponsavelTiCelular;
        private TextEdit edtResponsavelTiCelular;
        private LabelControl lblResponsavelTiTelefone;
        private TextEdit edtResponsavelTiTelefone;
        private TextEdit edtResponsavelTiContato;
        private LabelControl lblResponsavelTiContato;
        private TextEdit edtResponsavelTiEmpresa;
        private LabelControl lblResponsavelTiEmpresa;
        private GroupControl grpInformacoesProjeto;
        private LabelControl lblProjetoTelefone;
        private TextEdit edtProjetoTelefone;
        private TextEdit edtProjetoContato;
        private LabelControl lblProjetoContato;
        private TextEdit edtRevendaNome;
        private LabelControl lblRevendaNome;
        private LabelControl lblInformacoesIntegracao;
        private MemoEdit edtInformacoesIntegracao;
        private GroupControl grpEmailEnvioXml;
        private LabelControl lblEmailEnvioXmlSenha;
        private TextEdit edtEmailEnvioXmlSenha;
        private TextEdit edtEmailEnvioXmlUsuario;
        private LabelControl lblEmailEnvioXmlUsuario;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private GroupControl grpInformacoesReceitaPR;
        private LabelControl lblArCsc2Producao;
        private TextEdit edtArCsc2Producao;
        private TextEdit edtArCsc1Producao;
        private LabelControl lblArCsc1Producao;
        private LabelControl lblArCsc2Homologacao;
        private TextEdit edtArCsc2Homologacao;
        private TextEdit edtArCsc1Homologacao;
        private LabelControl lblArCsc1Homologacao;
        private LabelControl lblArSenha;
        private TextEdit edtArSenha;
        private TextEdit edtArUsuario;
        private LabelControl lblArUsuario;
        private GroupControl grpInformacoesContador;
        private LabelControl lblContadorCrc;
        private TextEdit edtContadorCrc;
        private LabelControl lblContadorCpf;
        private TextEdit edtContadorCpf;
        private TextEdit edtContadorNome;
        private LabelControl lblContadorNome;
        private DevExpress.XtraTab.XtraTabPage tabParametros;
        protected GridControl gcParametros;
        /// <summary>
        /// Grid view over bsPessoaParametros. Only the Valor and Ativo columns allow editing, and
        /// the navigator's Append and Remove buttons are disabled, so the list keeps exactly the
        /// rows LoadKey fetched.
        /// </summary>
        public GridView gvParametros;
        private GridColumn gcHandle;
        private GridColumn gcDescricao;
        private GridColumn gcModulo;
        private GridColumn gcValor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtValor;
        private GridColumn gcAtivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edtAtivo;
        /// <summary>
        /// Source of the parameter grid. LoadKey fills it with the person's rows, and Save walks it
        /// to update each one.
        /// </summary>
        private BindingSource bsPessoaParametros;
        private LabelControl labelControl1;
        private ComboBoxEdit cbbComponenteEmissaoNota;
        private SpinEdit edtQtdApQuickPaySoft;
        private LabelControl lblQtdApQuickPaySoft;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Inicializa um novo formulário de manutenção das informações de suporte.
        /// </summary>
        public FormManPessoasSuporte()
        {
            // Must run before the bindings below, because they reference controls that this call
            // creates.
            InitializeComponent();
            
            // Gives the bindings a target before LoadKey runs. If no key is ever loaded, this
            // blank instance is what Save persists, through the insert branch whenever its Handle
            // is 0.
            bsPessoasSuporte.DataSource = new PessoasSuporte();
            // Binds through the path EcbHandle._Handle_NomeFantasia with
            // DataSourceUpdateMode.Never. The control only shows the related entity, and typing
            // never flows back, so EcbHandle changes only in lkpEscritorioContabil_Leave.
            lkpEscritorioContabil.DataBindings.Add("EditValue", bsPessoasSuporte, $"{nameof(PessoasSuporte.EcbHandle)}.{nameof(EscritorioContabil._Handle_NomeFantasia)}", true, DataSourceUpdateMode.Never);
            // Two-way bindings keyed by nameof, so renaming a PessoasSuporte property breaks the
            // build instead of silently unbinding the editor.
            chkEcbSistemaInstalado.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.EcbSistemaInstalado));
            edtSistemaVersao.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.SistemaVersao));
            cbbSistemaVersaoBanco.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.SistemaVersaoBanco));
            // Binds Checked instead of EditValue, so the property receives the check box's boolean
            // state.
            chkSistemaAtualizacaoAutomatica.DataBindings.Add("Checked", bsPessoasSuporte, nameof(PessoasSuporte.SistemaAtualizacaoAutomatica));
            edtSistemaModulos.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.SistemaModulos));
            cbbTipoLicenca.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.TipoLicenca));
            chkLicencaAtiva.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.LicencaAtiva));
            cbbBackupAutomatico.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.BackupAutomatico));
            cbbStatusCliente.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.StatusCliente));
            edtRevendaNome.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.RevendaNome));
            cbbComponenteEmissaoNota.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ComponenteEmissaoNota));
            edtServidor.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.Servidor));
            edtQuantidadeUsuarios.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.QuantidadeUsuarios));
            edtQuantidadeEstacoes.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.QuantidadeEstacoes));
            edtQuantidadeMobiles.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.QuantidadeMobiles));
            edtQuadroMaquinas.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.QuadroMaquinas));
            edtDescricaoFuncionamento.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.DescricaoFuncionamento));
            edtInformacoesIntegracao.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.InformacoesIntegracao));
            edtQtdApQuickPaySoft.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.QuantidadeAparelhoQuickPaySoft));
            cbbRemotoTipoAcesso.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.RemotoTipoAcesso));
            edtRemotoEndereco.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.RemotoEndereco));
            edtRemotoUsuario.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.RemotoUsuario));
            edtRemotoSenha.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.RemotoSenha));
            // Same display-only pattern as the escritório lookup: ImplantadorPesHandle is set only
            // by lkpPesImplantador_Leave.
            lkpPesImplantador.DataBindings.Add("EditValue", bsPessoasSuporte, $"{nameof(PessoasSuporte.ImplantadorPesHandle)}.{nameof(Pessoas.Codigo_Nome_Documento)}", true, DataSourceUpdateMode.Never);
            // Besides this binding, the ParseEditValue handlers also copy a parsed DateTime
            // straight into the entity.
            edtImplantadorDataIni.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ImplantadorDataIni));
            edtImplantadorDataFim.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ImplantadorDataFim));
            edtResponsavelTiEmpresa.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ResponsavelTiEmpresa));
            edtResponsavelTiTelefone.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ResponsavelTiTelefone));
            edtResponsavelTiContato.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ResponsavelTiContato));
            edtResponsavelTiCelular.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ResponsavelTiCelular));
            edtProjetoContato.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ProjetoContato));
            edtProjetoTelefone.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ProjetoTelefone));
            cbbCertificadoModelo.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.CertificadoModelo));
            edtCertificadoVencimento.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.CertificadoVencimento));
            edtEmailEnvioXmlUsuario.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.EmailEnvioXmlUsuario));
            edtEmailEnvioXmlSenha.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.EmailEnvioXmlSenha));
            edtArUsuario.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ArUsuario));
            edtArSenha.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ArSenha));
            edtArCsc1Homologacao.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ArCsc1Homologacao));
            edtArCsc2Homologacao.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ArCsc2Homologacao));
            edtArCsc1Producao.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ArCsc1Producao));
            edtArCsc2Producao.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ArCsc2Producao));
            edtContadorNome.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ContadorNome));
            edtContadorCpf.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ContadorCpf));
            edtContadorCrc.DataBindings.Add("EditValue", bsPessoasSuporte, nameof(PessoasSuporte.ContadorCrc));

            //Todos os campos que tem o status de OBRIGATORIO
            dxValidationProvider.SetValidationRule(edtSistemaVersao, ValidationRuleNotEmpty);
            // cbbSistemaVersaoBanco hides its text editor, so only choosing one of its listed
            // items satisfies this rule.
            dxValidationProvider.SetValidationRule(cbbSistemaVersaoBanco, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtSistemaModulos, ValidationRuleNotEmpty);
        }
        
        /// <inheritdoc />
        /// <summary>
        /// Carrega a entidade da Manutenção com base na chave passada.
        /// </summary>
        /// <param name="value">Valor da chave da entidade.</param>
        protected override void LoadKey(object value)
        {
            // Replacing DataSource rebinds every editor to the loaded entity. The key is unboxed
            // with an int cast, so a key of any other boxed type throws.
            bsPessoasSuporte.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PessoasSuporte>((int)value);
            // Fetches only the parameter rows whose Pessoa.Handle matches _pessoa.Handle, and
            // materializes them into a List so the grid can bind to them and Save can iterate
            // them.
            bsPessoaParametros.DataSource = managerBll.Consultar<PessoasParametrosTrade>(c => (c.Pessoa.Handle == _pessoa.Handle)).ToList();
            if (bsPessoaParametros.DataSource == null)
            {
                bsPessoaParametros.DataSource = new List<PessoasParametrosTrade>();
            }
        }
        
        /// <summary>
        /// Salva o registro da Manutenção, com os dados preenchidos no formulário.
        /// </summary>
        /// <returns>
        /// Retorna <code>true</code> se o registro é salvo com sucesso.
        /// </returns>
        protected override bool Save()
        {
            // A Handle of 0 marks a record not yet stored. Example: on a first save, PesHandle
            // becomes _pessoa and IUsuario/IDataHora get the current login and time. A record
            // loaded with Handle 15 instead gets AUsuario/ADataHora.
            if ((bsPessoasSuporte.DataSource as PessoasSuporte).Handle == 0)
            {
                (bsPessoasSuporte.DataSource as PessoasSuporte).PesHandle = _pessoa;
                (bsPessoasSuporte.DataSource as PessoasSuporte).IUsuario = GlobalUsuario.Usuario.Login;
                (bsPessoasSuporte.DataSource as PessoasSuporte).IDataHora = DateTimeUtil.GetDataHoraAtual();
            }
            else
            {
                (bsPessoasSuporte.DataSource as PessoasSuporte).AUsuario = GlobalUsuario.Usuario.Login;
                (bsPessoasSuporte.DataSource as PessoasSuporte).ADataHora = DateTimeUtil.GetDataHoraAtual();
            }
            // Writes the support record first, then the parameter rows through separate calls. If
            // a row update throws, the record and any rows already updated have been written
            // before Save exits without returning.
            new EntityManagerBLL().SaveAutoTransaction(bsPessoasSuporte.DataSource);
            // If DataSource is not an IEnumerable<PessoasParametrosTrade>, the as-cast yields
            // null, and the empty sequence makes the loop do nothing.
            foreach (var item in (bsPessoaParametros.DataSource as IEnumerable<PessoasParametrosTrade>) ?? Enumerable.Empty<PessoasParametrosTrade>())
            {
                // Rows are only updated, by their own Handle and never inserted, which matches a
                // grid that cannot append rows.
                managerBll.UpdateAutoTransaction(item, item.Handle);
            }

            // Returns true whenever it gets this far. Failures from the writes above surface as
            // exceptions, never as false.
            return true;
        }

        /// <summary>
        /// Ações que deverão ser executadas depois do Save do Registro.
        /// </summary>
        protected override object AfterPersist()
        {
            // Returns the Handle of the same instance Save passed to SaveAutoTransaction.
            return (bsPessoasSuporte.DataSource as PessoasSuporte).Handle;
        }

        /// <summary>
        /// Manipula o evento ButtonClick do lookup Escritório Contábil.
        /// </summary>
        /// <param name="sender">O <see cref="System.Object"/> do evento.</param>
        /// <param name="e">O <see cref="DevExpress.XtraEditors.Controls.ButtonPressedEventArgs"/> do evento.</param>
        private void lkpEscritorioContabil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Ellipsis button, which also has the F5 shortcut, opens the search; the
            // Combo button does nothing here.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesEscritorioContabil _frm = new FormPesEscritorioContabil())
                {
                    _frm.ShowDialog();

                    // When the dialog sets donotlookup, the selection is ignored. Otherwise the
                    // selected row's "handle" value becomes the editor text, and Leave later
                    // resolves that text into an entity.
                    object o = _frm.donotlookup ? null : _frm.GetValueSelectedByFieldName("handle");
                    if (o != null)
                        lkpEscritorioContabil.Text = o.ToString();
                }
                // Returns focus to the editor, so moving to another control afterwards raises
                // Leave and resolves the text just placed here.
                lkpEscritorioContabil.Focus();
            }
        }
        
        /// <summary>
        /// Manipula o evento Leave do lookup Escritório Contábil.
        /// </summary>
        /// <param name="sender">O <see cref="System.Object"/> do evento.</param>
        /// <param name="e">O <see cref="System.EventArgs"/> do evento.</param>
        private void lkpEscritorioContabil_Leave(object sender, EventArgs e)
        {
            // A disabled or read-only editor is left alone, so tabbing through a locked field does
            // not overwrite EcbHandle.
            if (lkpEscritorioContabil.Enabled && !lkpEscritorioContabil.Properties.ReadOnly)
            {
                // Resolves the current editor text into an EscritorioContabil, using
                // _Handle_NomeFantasia as the display property.
                EscritorioContabil _value = new LookupEscritorioContabil().LookupEscritorioPorHandleNome<EscritorioContabil>(lkpEscritorioContabil, "_Handle_NomeFantasia");

                (bsPessoasSuporte.DataSource as PessoasSuporte).EcbHandle = _value;
                // Rewrites the text in its canonical form. When nothing matches, _value is null,
                // so EcbHandle is cleared and the text is emptied. Unmatched input therefore
                // removes any previous escritório.
                lkpEscritorioContabil.Text = _value?._Handle_NomeFantasia ?? "";
            }
        }
        
        /// <summary>
        /// Manipula o evento ButtonClick do campo Módulos
        /// </summary>
        /// <param name="sender">O <see cref="System.Object"/> do evento.</param>
        /// <param name="e">O <see cref="DevExpress.XtraEditors.Controls.ButtonPressedEventArgs"/> do evento.</param>
        private void edtSistemaModulos_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The using block disposes the dialog after its result is read.
            using (FormUtilCheckSelecao _frm = new FormUtilCheckSelecao())
            {
                _frm.Tipo = typeof(Modulo);
                // Offers every Modulo returned by MenuItemBLL. Each item shows Nome and stores
                // Handle, and the current editor text is passed in as the pre-selected values.
                _frm._lista = new MenuItemBLL().getListaModulos();
                _frm._display = "Nome";
                _frm._value = "Handle";
                _frm._value_Selecionados = edtSistemaModulos.Text;

                _frm.ShowDialog();

                // Only OK writes the selection back; cancelling keeps the previous text.
                if (_frm.DialogResult == DialogResult.OK)
                    edtSistemaModulos.Text = _frm._value_Selecionados;
            }
        }
        
        /// <summary>
        /// Manipula o evento ParseEditValue do campo Certificado Vencimento
        /// </summary>
        /// <param name="sender">O <see cref="System.Object"/> do evento.</param>
        /// <param name="e">O <see cref="DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs"/> do evento.</param>
        private void edtCertificadoVencimento_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Copies the value only when it is exactly a DateTime and the source holds a
            // PessoasSuporte. A null value (a cleared date) leaves CertificadoVencimento as it was
            // in this handler.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime) && bsPessoasSuporte.DataSource is PessoasSuporte)
                (bsPessoasSuporte.DataSource as PessoasSuporte).CertificadoVencimento = (DateTime)e.Value;
        }

        /// <summary>
        /// Manipula o evento ParseEditValue do campo Data Ini o Implantador
        /// </summary>
        /// <param name="sender">O <see cref="System.Object"/> do evento.</param>
        /// <param name="e">O <see cref="DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs"/> do evento.</param>
        private void edtImplantadorDataIni_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Same rule as the certificate date, without the DataSource type check. It relies on
            // the constructor and LoadKey always leaving a PessoasSuporte in bsPessoasSuporte.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPessoasSuporte.DataSource as PessoasSuporte).ImplantadorDataIni = (DateTime)e.Value;
        }

        /// <summary>
        /// Manipula o evento ParseEditValue do campo Data Fim o Implantador
        /// </summary>
        /// <param name="sender">O <see cref="System.Object"/> do evento.</param>
        /// <param name="e">O <see cref="DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs"/> do evento.</param>
        private void edtImplantadorDataFim_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPessoasSuporte.DataSource as PessoasSuporte).ImplantadorDataFim = (DateTime)e.Value;
        }
        
        /// <summary>
        /// Manipula o evento ButtonClick do lookup Pessoa de Implantação.
        /// </summary>
        /// <param name="sender">O <see cref="System.Object"/> do evento.</param>
        /// <param name="e">O <see cref="DevExpress.XtraEditors.Controls.ButtonPressedEventArgs"/> do evento.</param>
        private void lkpPesImplantador_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Ellipsis button opens the person search.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas _frm = new FormPesPessoas { tipoPessoa = "" })
                {
                    _frm.ShowDialog();

                    // Takes the "codigo" column, not "handle" as the escritório search does,
                    // because Leave resolves this editor by code or name.
                    object o = _frm.donotlookup ? null : _frm.GetValueSelectedByFieldName("codigo");
                    if (o != null)
                        lkpPesImplantador.Text = o?.ToString() ?? "";
                }
                // Refocuses the editor so the following Leave resolves the chosen code.
                lkpPesImplantador.Focus();
            }
        }
        
        /// <summary>
        /// Manipula o evento Leave do lookup Pessoa de Implantação.
        /// </summary>
        /// <param name="sender">O <see cref="System.Object"/> do evento.</param>
        /// <param name="e">O <see cref="System.EventArgs"/> do evento.</param>
        private void lkpPesImplantador_Leave(object sender, EventArgs e)
        {
            // Skips resolution when the editor is disabled or read-only, leaving
            // ImplantadorPesHandle untouched.
            if (lkpPesImplantador.Enabled && !lkpPesImplantador.Properties.ReadOnly)
            {
                Pessoas _value = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPesImplantador, "Codigo_Nome_Documento", "");
                
                if (_value != null)
                {
                    // The two checks are independent: a person who is both blocked and inactive
                    // triggers two messages. Neither check stops the assignment below, so the
                    // person is still stored after the warnings.
                    if (_value.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpPesImplantador.CanFocus)
                            lkpPesImplantador.Focus();
                    }
                    if (!_value.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpPesImplantador.CanFocus)
                            lkpPesImplantador.Focus();
                    }
                }
                (bsPessoasSuporte.DataSource as PessoasSuporte).ImplantadorPesHandle = _value;
                // Shows the resolved person's Codigo_Nome_Documento, or empties the editor when no
                // person matched.
                lkpPesImplantador.Text = _value?.Codigo_Nome_Documento ?? "";
            }
        }
        #region Codigo Gerado pela IDE

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the two BindingSources created with it,
            // before the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPessoasSuporte));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsPessoasSuporte = new System.Windows.Forms.BindingSource(this.components);
            this.edtRemotoEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblRemotoEndereco = new DevExpress.XtraEditors.LabelControl();
            this.cbbCertificadoModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCertificadoModelo = new DevExpress.XtraEditors.LabelControl();
            this.lblCertificadoVencimento = new DevExpress.XtraEditors.LabelControl();
            this.lkpEscritorioContabil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEscritorioContabil = new DevExpress.XtraEditors.LabelControl();
            this.grpCertificado = new DevExpress.XtraEditors.GroupControl();
            this.edtCertificadoVencimento = new DevExpress.XtraEditors.DateEdit();
            this.grpInformacoesRemoto = new DevExpress.XtraEditors.GroupControl();
            this.lblRemotoSenha = new DevExpress.XtraEditors.LabelControl();
            this.edtRemotoSenha = new DevExpress.XtraEditors.TextEdit();
            this.edtRemotoUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblRemotoUsuario = new DevExpress.XtraEditors.LabelControl();
            this.cbbRemotoTipoAcesso = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRemotoTipoAcesso = new DevExpress.XtraEditors.LabelControl();
            this.grpSistema = new DevExpress.XtraEditors.GroupControl();
            this.cbbComponenteEmissaoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtRevendaNome = new DevExpress.XtraEditors.TextEdit();
            this.lblRevendaNome = new DevExpress.XtraEditors.LabelControl();
            this.cbbStatusCliente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatusCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblBackupAutomatico = new DevExpress.XtraEditors.LabelControl();
            this.cbbBackupAutomatico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkLicencaAtiva = new DevExpress.XtraEditors.CheckEdit();
            this.cbbTipoLicenca = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoLicenca = new DevExpress.XtraEditors.LabelControl();
            this.cbbSistemaVersaoBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtSistemaModulos = new DevExpress.XtraEditors.ButtonEdit();
            this.chkSistemaAtualizacaoAutomatica = new DevExpress.XtraEditors.CheckEdit();
            this.lblSistemaModulos = new DevExpress.XtraEditors.LabelControl();
            this.edtSistemaVersao = new DevExpress.XtraEditors.TextEdit();
            this.lblSistemaVersao = new DevExpress.XtraEditors.LabelControl();
            this.lblSistemaVersaoBanco = new DevExpress.XtraEditors.LabelControl();
            this.grpAmbiente = new DevExpress.XtraEditors.GroupControl();
            this.lblInformacoesIntegracao = new DevExpress.XtraEditors.LabelControl();
            this.edtInformacoesIntegracao = new DevExpress.XtraEditors.MemoEdit();
            this.edtQuantidadeMobiles = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidadeMobiles = new DevExpress.XtraEditors.LabelControl();
            this.lblDescricaoFuncionamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricaoFuncionamento = new DevExpress.XtraEditors.MemoEdit();
            this.lblQuadroMaquinas = new DevExpress.XtraEditors.LabelControl();
            this.edtQuadroMaquinas = new DevExpress.XtraEditors.MemoEdit();
            this.edtServidor = new DevExpress.XtraEditors.TextEdit();
            this.lblServidor = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidadeEstacoes = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidadeEstacoes = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidadeUsuarios = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidadeUsuarios = new DevExpress.XtraEditors.LabelControl();
            this.grpEscritorio = new DevExpress.XtraEditors.GroupControl();
            this.chkEcbSistemaInstalado = new DevExpress.XtraEditors.CheckEdit();
            this.tbcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabPage();
            this.tabContinucao = new DevExpress.XtraTab.XtraTabPage();
            this.grpEmailEnvioXml = new DevExpress.XtraEditors.GroupControl();
            this.lblEmailEnvioXmlSenha = new DevExpress.XtraEditors.LabelControl();
            this.edtEmailEnvioXmlSenha = new DevExpress.XtraEditors.TextEdit();
            this.edtEmailEnvioXmlUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailEnvioXmlUsuario = new DevExpress.XtraEditors.LabelControl();
            this.grpInformacoesProjeto = new DevExpress.XtraEditors.GroupControl();
            this.lblProjetoTelefone = new DevExpress.XtraEditors.LabelControl();
            this.edtProjetoTelefone = new DevExpress.XtraEditors.TextEdit();
            this.edtProjetoContato = new DevExpress.XtraEditors.TextEdit();
            this.lblProjetoContato = new DevExpress.XtraEditors.LabelControl();
            this.grpInformacoesResponsavelTI = new DevExpress.XtraEditors.GroupControl();
            this.lblResponsavelTiCelular = new DevExpress.XtraEditors.LabelControl();
            this.edtResponsavelTiCelular = new DevExpress.XtraEditors.TextEdit();
            this.lblResponsavelTiTelefone = new DevExpress.XtraEditors.LabelControl();
            this.edtResponsavelTiTelefone = new DevExpress.XtraEditors.TextEdit();
            this.edtResponsavelTiContato = new DevExpress.XtraEditors.TextEdit();
            this.lblResponsavelTiContato = new DevExpress.XtraEditors.LabelControl();
            this.edtResponsavelTiEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.lblResponsavelTiEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.grpInformacoesImplantador = new DevExpress.XtraEditors.GroupControl();
            this.edtImplantadorDataFim = new DevExpress.XtraEditors.DateEdit();
            this.lblImplantadorDataFim = new DevExpress.XtraEditors.LabelControl();
            this.lkpPesImplantador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPesImplantador = new DevExpress.XtraEditors.LabelControl();
            this.edtImplantadorDataIni = new DevExpress.XtraEditors.DateEdit();
            this.lblImplantadorDataIni = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grpInformacoesContador = new DevExpress.XtraEditors.GroupControl();
            this.lblContadorCrc = new DevExpress.XtraEditors.LabelControl();
            this.edtContadorCrc = new DevExpress.XtraEditors.TextEdit();
            this.lblContadorCpf = new DevExpress.XtraEditors.LabelControl();
            this.edtContadorCpf = new DevExpress.XtraEditors.TextEdit();
            this.edtContadorNome = new DevExpress.XtraEditors.TextEdit();
            this.lblContadorNome = new DevExpress.XtraEditors.LabelControl();
            this.grpInformacoesReceitaPR = new DevExpress.XtraEditors.GroupControl();
            this.lblArCsc2Producao = new DevExpress.XtraEditors.LabelControl();
            this.edtArCsc2Producao = new DevExpress.XtraEditors.TextEdit();
            this.edtArCsc1Producao = new DevExpress.XtraEditors.TextEdit();
            this.lblArCsc1Producao = new DevExpress.XtraEditors.LabelControl();
            this.lblArCsc2Homologacao = new DevExpress.XtraEditors.LabelControl();
            this.edtArCsc2Homologacao = new DevExpress.XtraEditors.TextEdit();
            this.edtArCsc1Homologacao = new DevExpress.XtraEditors.TextEdit();
            this.lblArCsc1Homologacao = new DevExpress.XtraEditors.LabelControl();
            this.lblArSenha = new DevExpress.XtraEditors.LabelControl();
            this.edtArSenha = new DevExpress.XtraEditors.TextEdit();
            this.edtArUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblArUsuario = new DevExpress.XtraEditors.LabelControl();
            this.tabParametros = new DevExpress.XtraTab.XtraTabPage();
            this.gcParametros = new DevExpress.XtraGrid.GridControl();
            this.bsPessoaParametros = new System.Windows.Forms.BindingSource(this.components);
            this.gvParametros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcModulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtValor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcAtivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtAtivo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.edtQtdApQuickPaySoft = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdApQuickPaySoft = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasSuporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemotoEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEscritorioContabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCertificado)).BeginInit();
            this.grpCertificado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesRemoto)).BeginInit();
            this.grpInformacoesRemoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemotoSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemotoUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRemotoTipoAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSistema)).BeginInit();
            this.grpSistema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComponenteEmissaoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRevendaNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatusCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBackupAutomatico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLicencaAtiva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoLicenca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSistemaVersaoBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSistemaModulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSistemaAtualizacaoAutomatica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSistemaVersao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAmbiente)).BeginInit();
            this.grpAmbiente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtInformacoesIntegracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeMobiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricaoFuncionamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuadroMaquinas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeEstacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeUsuarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEscritorio)).BeginInit();
            this.grpEscritorio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEcbSistemaInstalado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrincipal)).BeginInit();
            this.tbcPrincipal.SuspendLayout();
            this.tabPrincipal.SuspendLayout();
            this.tabContinucao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmailEnvioXml)).BeginInit();
            this.grpEmailEnvioXml.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailEnvioXmlSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailEnvioXmlUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesProjeto)).BeginInit();
            this.grpInformacoesProjeto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtProjetoTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProjetoContato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesResponsavelTI)).BeginInit();
            this.grpInformacoesResponsavelTI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtResponsavelTiCelular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResponsavelTiTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResponsavelTiContato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResponsavelTiEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesImplantador)).BeginInit();
            this.grpInformacoesImplantador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesImplantador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorDataIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorDataIni.Properties)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesContador)).BeginInit();
            this.grpInformacoesContador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtContadorCrc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContadorCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContadorNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesReceitaPR)).BeginInit();
            this.grpInformacoesReceitaPR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtArCsc2Producao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArCsc1Producao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArCsc2Homologacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArCsc1Homologacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArUsuario.Properties)).BeginInit();
            this.tabParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoaParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAtivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdApQuickPaySoft.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(379, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(459, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 523);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(544, 2);
            this.panelControlLinhaBottom.TabIndex = 5;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Size = new System.Drawing.Size(544, 36);
            this.panelControlBarra.TabIndex = 50;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(544, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtRemotoEndereco
            // 
            this.edtRemotoEndereco.EditValue = "";
            this.edtRemotoEndereco.Location = new System.Drawing.Point(240, 27);
            this.edtRemotoEndereco.Name = "edtRemotoEndereco";
            this.edtRemotoEndereco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtRemotoEndereco.Properties.Appearance.Options.UseBackColor = true;
            this.edtRemotoEndereco.Properties.MaxLength = 100;
            this.edtRemotoEndereco.Size = new System.Drawing.Size(256, 20);
            this.edtRemotoEndereco.StyleController = this.styleController;
            this.edtRemotoEndereco.TabIndex = 3;
            this.edtRemotoEndereco.Tag = ".";
            // 
            // lblRemotoEndereco
            // 
            this.lblRemotoEndereco.Location = new System.Drawing.Point(182, 31);
            this.lblRemotoEndereco.Name = "lblRemotoEndereco";
            this.lblRemotoEndereco.Size = new System.Drawing.Size(52, 13);
            this.lblRemotoEndereco.TabIndex = 2;
            this.lblRemotoEndereco.Text = "Endereço :";
            // 
            // cbbCertificadoModelo
            // 
            this.cbbCertificadoModelo.Location = new System.Drawing.Point(69, 27);
            this.cbbCertificadoModelo.Name = "cbbCertificadoModelo";
            this.cbbCertificadoModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCertificadoModelo.Properties.Items.AddRange(new object[] {
            "A1",
            "A3"});
            this.cbbCertificadoModelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbCertificadoModelo.Size = new System.Drawing.Size(44, 20);
            this.cbbCertificadoModelo.StyleController = this.styleController;
            this.cbbCertificadoModelo.TabIndex = 1;
            // 
            // lblCertificadoModelo
            // 
            this.lblCertificadoModelo.Location = new System.Drawing.Point(11, 31);
            this.lblCertificadoModelo.Name = "lblCertificadoModelo";
            this.lblCertificadoModelo.Size = new System.Drawing.Size(41, 13);
            this.lblCertificadoModelo.TabIndex = 0;
            this.lblCertificadoModelo.Text = "Modelo :";
            // 
            // lblCertificadoVencimento
            // 
            this.lblCertificadoVencimento.Location = new System.Drawing.Point(11, 56);
            this.lblCertificadoVencimento.Name = "lblCertificadoVencimento";
            this.lblCertificadoVencimento.Size = new System.Drawing.Size(47, 13);
            this.lblCertificadoVencimento.TabIndex = 2;
            this.lblCertificadoVencimento.Text = "Validade :";
            // 
            // lkpEscritorioContabil
            // 
            this.lkpEscritorioContabil.Location = new System.Drawing.Point(72, 27);
            this.lkpEscritorioContabil.Name = "lkpEscritorioContabil";
            this.lkpEscritorioContabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpEscritorioContabil.Size = new System.Drawing.Size(418, 20);
            this.lkpEscritorioContabil.StyleController = this.styleController;
            this.lkpEscritorioContabil.TabIndex = 1;
            this.lkpEscritorioContabil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEscritorioContabil_ButtonClick);
            this.lkpEscritorioContabil.Leave += new System.EventHandler(this.lkpEscritorioContabil_Leave);
            // 
            // lblEscritorioContabil
            // 
            this.lblEscritorioContabil.Location = new System.Drawing.Point(11, 31);
            this.lblEscritorioContabil.Name = "lblEscritorioContabil";
            this.lblEscritorioContabil.Size = new System.Drawing.Size(51, 13);
            this.lblEscritorioContabil.TabIndex = 0;
            this.lblEscritorioContabil.Text = "Escritório :";
            // 
            // grpCertificado
            // 
            this.grpCertificado.Controls.Add(this.edtCertificadoVencimento);
            this.grpCertificado.Controls.Add(this.cbbCertificadoModelo);
            this.grpCertificado.Controls.Add(this.lblCertificadoModelo);
            this.grpCertificado.Controls.Add(this.lblCertificadoVencimento);
            this.grpCertificado.Location = new System.Drawing.Point(15, 330);
            this.grpCertificado.Name = "grpCertificado";
            this.grpCertificado.Size = new System.Drawing.Size(185, 79);
            this.grpCertificado.TabIndex = 5;
            this.grpCertificado.Text = "Certificado";
            // 
            // edtCertificadoVencimento
            // 
            this.edtCertificadoVencimento.CausesValidation = false;
            this.edtCertificadoVencimento.EditValue = null;
            this.edtCertificadoVencimento.Location = new System.Drawing.Point(69, 52);
            this.edtCertificadoVencimento.Name = "edtCertificadoVencimento";
            this.edtCertificadoVencimento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCertificadoVencimento.Properties.Appearance.Options.UseBackColor = true;
            this.edtCertificadoVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCertificadoVencimento.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtCertificadoVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCertificadoVencimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtCertificadoVencimento.Size = new System.Drawing.Size(101, 20);
            this.edtCertificadoVencimento.StyleController = this.styleController;
            this.edtCertificadoVencimento.TabIndex = 12;
            this.edtCertificadoVencimento.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtCertificadoVencimento_ParseEditValue);
            // 
            // grpInformacoesRemoto
            // 
            this.grpInformacoesRemoto.Controls.Add(this.lblRemotoSenha);
            this.grpInformacoesRemoto.Controls.Add(this.edtRemotoSenha);
            this.grpInformacoesRemoto.Controls.Add(this.edtRemotoUsuario);
            this.grpInformacoesRemoto.Controls.Add(this.lblRemotoUsuario);
            this.grpInformacoesRemoto.Controls.Add(this.cbbRemotoTipoAcesso);
            this.grpInformacoesRemoto.Controls.Add(this.lblRemotoTipoAcesso);
            this.grpInformacoesRemoto.Controls.Add(this.edtRemotoEndereco);
            this.grpInformacoesRemoto.Controls.Add(this.lblRemotoEndereco);
            this.grpInformacoesRemoto.Location = new System.Drawing.Point(15, 7);
            this.grpInformacoesRemoto.Name = "grpInformacoesRemoto";
            this.grpInformacoesRemoto.Size = new System.Drawing.Size(505, 79);
            this.grpInformacoesRemoto.TabIndex = 1;
            this.grpInformacoesRemoto.Text = "Informações de Acesso Remoto";
            // 
            // lblRemotoSenha
            // 
            this.lblRemotoSenha.Location = new System.Drawing.Point(268, 56);
            this.lblRemotoSenha.Name = "lblRemotoSenha";
            this.lblRemotoSenha.Size = new System.Drawing.Size(37, 13);
            this.lblRemotoSenha.TabIndex = 6;
            this.lblRemotoSenha.Text = "Senha :";
            // 
            // edtRemotoSenha
            // 
            this.edtRemotoSenha.EditValue = "";
            this.edtRemotoSenha.Location = new System.Drawing.Point(311, 52);
            this.edtRemotoSenha.Name = "edtRemotoSenha";
            this.edtRemotoSenha.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtRemotoSenha.Properties.Appearance.Options.UseBackColor = true;
            this.edtRemotoSenha.Properties.MaxLength = 30;
            this.edtRemotoSenha.Size = new System.Drawing.Size(185, 20);
            this.edtRemotoSenha.StyleController = this.styleController;
            this.edtRemotoSenha.TabIndex = 7;
            this.edtRemotoSenha.Tag = ".";
            // 
            // edtRemotoUsuario
            // 
            this.edtRemotoUsuario.EditValue = "";
            this.edtRemotoUsuario.Location = new System.Drawing.Point(80, 52);
            this.edtRemotoUsuario.Name = "edtRemotoUsuario";
            this.edtRemotoUsuario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtRemotoUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.edtRemotoUsuario.Properties.MaxLength = 50;
            this.edtRemotoUsuario.Size = new System.Drawing.Size(173, 20);
            this.edtRemotoUsuario.StyleController = this.styleController;
            this.edtRemotoUsuario.TabIndex = 5;
            this.edtRemotoUsuario.Tag = ".";
            // 
            // lblRemotoUsuario
            // 
            this.lblRemotoUsuario.Location = new System.Drawing.Point(11, 56);
            this.lblRemotoUsuario.Name = "lblRemotoUsuario";
            this.lblRemotoUsuario.Size = new System.Drawing.Size(43, 13);
            this.lblRemotoUsuario.TabIndex = 4;
            this.lblRemotoUsuario.Text = "Usuário :";
            // 
            // cbbRemotoTipoAcesso
            // 
            this.cbbRemotoTipoAcesso.Location = new System.Drawing.Point(80, 27);
            this.cbbRemotoTipoAcesso.Name = "cbbRemotoTipoAcesso";
            this.cbbRemotoTipoAcesso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRemotoTipoAcesso.Properties.Items.AddRange(new object[] {
            "",
            "TS",
            "Ammy",
            "ShowMypc",
            "VNC"});
            this.cbbRemotoTipoAcesso.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbRemotoTipoAcesso.Size = new System.Drawing.Size(93, 20);
            this.cbbRemotoTipoAcesso.StyleController = this.styleController;
            this.cbbRemotoTipoAcesso.TabIndex = 1;
            // 
            // lblRemotoTipoAcesso
            // 
            this.lblRemotoTipoAcesso.Location = new System.Drawing.Point(11, 31);
            this.lblRemotoTipoAcesso.Name = "lblRemotoTipoAcesso";
            this.lblRemotoTipoAcesso.Size = new System.Drawing.Size(27, 13);
            this.lblRemotoTipoAcesso.TabIndex = 0;
            this.lblRemotoTipoAcesso.Text = "Tipo :";
            // 
            // grpSistema
            // 
            this.grpSistema.Controls.Add(this.cbbComponenteEmissaoNota);
            this.grpSistema.Controls.Add(this.labelControl1);
            this.grpSistema.Controls.Add(this.edtRevendaNome);
            this.grpSistema.Controls.Add(this.lblRevendaNome);
            this.grpSistema.Controls.Add(this.cbbStatusCliente);
            this.grpSistema.Controls.Add(this.lblStatusCliente);
            this.grpSistema.Controls.Add(this.lblBackupAutomatico);
            this.grpSistema.Controls.Add(this.cbbBackupAutomatico);
            this.grpSistema.Controls.Add(this.chkLicencaAtiva);
            this.grpSistema.Controls.Add(this.cbbTipoLicenca);
            this.grpSistema.Controls.Add(this.lblTipoLicenca);
            this.grpSistema.Controls.Add(this.cbbSistemaVersaoBanco);
            this.grpSistema.Controls.Add(this.edtSistemaModulos);
            this.grpSistema.Controls.Add(this.chkSistemaAtualizacaoAutomatica);
            this.grpSistema.Controls.Add(this.lblSistemaModulos);
            this.grpSistema.Controls.Add(this.edtSistemaVersao);
            this.grpSistema.Controls.Add(this.lblSistemaVersao);
            this.grpSistema.Controls.Add(this.lblSistemaVersaoBanco);
            this.grpSistema.Location = new System.Drawing.Point(15, 86);
            this.grpSistema.Name = "grpSistema";
            this.grpSistema.Size = new System.Drawing.Size(505, 126);
            this.grpSistema.TabIndex = 1;
            this.grpSistema.Text = "Informações do Sistema";
            // 
            // cbbComponenteEmissaoNota
            // 
            this.cbbComponenteEmissaoNota.Location = new System.Drawing.Point(377, 52);
            this.cbbComponenteEmissaoNota.Name = "cbbComponenteEmissaoNota";
            this.cbbComponenteEmissaoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComponenteEmissaoNota.Properties.Items.AddRange(new object[] {
            "",
            "Tecnospeed",
            "ACBr"});
            this.cbbComponenteEmissaoNota.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbComponenteEmissaoNota.Size = new System.Drawing.Size(113, 20);
            this.cbbComponenteEmissaoNota.StyleController = this.styleController;
            this.cbbComponenteEmissaoNota.TabIndex = 17;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(265, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(105, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "Comp. Emissão Nota :";
            // 
            // edtRevendaNome
            // 
            this.edtRevendaNome.EditValue = "";
            this.edtRevendaNome.Location = new System.Drawing.Point(265, 100);
            this.edtRevendaNome.Name = "edtRevendaNome";
            this.edtRevendaNome.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtRevendaNome.Properties.Appearance.Options.UseBackColor = true;
            this.edtRevendaNome.Properties.MaxLength = 60;
            this.edtRevendaNome.Size = new System.Drawing.Size(225, 20);
            this.edtRevendaNome.StyleController = this.styleController;
            this.edtRevendaNome.TabIndex = 15;
            this.edtRevendaNome.Tag = "";
            // 
            // lblRevendaNome
            // 
            this.lblRevendaNome.Location = new System.Drawing.Point(179, 104);
            this.lblRevendaNome.Name = "lblRevendaNome";
            this.lblRevendaNome.Size = new System.Drawing.Size(80, 13);
            this.lblRevendaNome.TabIndex = 14;
            this.lblRevendaNome.Text = "Nome Revenda :";
            // 
            // cbbStatusCliente
            // 
            this.cbbStatusCliente.Location = new System.Drawing.Point(80, 100);
            this.cbbStatusCliente.Name = "cbbStatusCliente";
            this.cbbStatusCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatusCliente.Properties.Items.AddRange(new object[] {
            "",
            "Comercial",
            "Implantando",
            "Homologação",
            "Produção",
            "Bloqueado"});
            this.cbbStatusCliente.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbStatusCliente.Size = new System.Drawing.Size(93, 20);
            this.cbbStatusCliente.StyleController = this.styleController;
            this.cbbStatusCliente.TabIndex = 13;
            this.cbbStatusCliente.ToolTip = "Status do Cliente";
            this.cbbStatusCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblStatusCliente
            // 
            this.lblStatusCliente.Location = new System.Drawing.Point(11, 104);
            this.lblStatusCliente.Name = "lblStatusCliente";
            this.lblStatusCliente.Size = new System.Drawing.Size(38, 13);
            this.lblStatusCliente.TabIndex = 12;
            this.lblStatusCliente.Text = "Status :";
            // 
            // lblBackupAutomatico
            // 
            this.lblBackupAutomatico.Location = new System.Drawing.Point(277, 80);
            this.lblBackupAutomatico.Name = "lblBackupAutomatico";
            this.lblBackupAutomatico.Size = new System.Drawing.Size(95, 13);
            this.lblBackupAutomatico.TabIndex = 10;
            this.lblBackupAutomatico.Text = "Backup Automático:";
            // 
            // cbbBackupAutomatico
            // 
            this.cbbBackupAutomatico.Location = new System.Drawing.Point(377, 76);
            this.cbbBackupAutomatico.Name = "cbbBackupAutomatico";
            this.cbbBackupAutomatico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBackupAutomatico.Properties.Items.AddRange(new object[] {
            "",
            "Banco de Dados",
            "Doctos Eletrônicos",
            "Ambos"});
            this.cbbBackupAutomatico.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbBackupAutomatico.Size = new System.Drawing.Size(113, 20);
            this.cbbBackupAutomatico.StyleController = this.styleController;
            this.cbbBackupAutomatico.TabIndex = 11;
            // 
            // chkLicencaAtiva
            // 
            this.chkLicencaAtiva.Location = new System.Drawing.Point(179, 77);
            this.chkLicencaAtiva.Name = "chkLicencaAtiva";
            this.chkLicencaAtiva.Properties.Caption = "Licença Ativa";
            this.chkLicencaAtiva.Size = new System.Drawing.Size(88, 20);
            this.chkLicencaAtiva.StyleController = this.styleController;
            this.chkLicencaAtiva.TabIndex = 9;
            // 
            // cbbTipoLicenca
            // 
            this.cbbTipoLicenca.Location = new System.Drawing.Point(80, 76);
            this.cbbTipoLicenca.Name = "cbbTipoLicenca";
            this.cbbTipoLicenca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoLicenca.Properties.Items.AddRange(new object[] {
            "",
            "Demonstração",
            "Mensalidade",
            "Consulta"});
            this.cbbTipoLicenca.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbTipoLicenca.Size = new System.Drawing.Size(93, 20);
            this.cbbTipoLicenca.StyleController = this.styleController;
            this.cbbTipoLicenca.TabIndex = 8;
            // 
            // lblTipoLicenca
            // 
            this.lblTipoLicenca.Location = new System.Drawing.Point(11, 80);
            this.lblTipoLicenca.Name = "lblTipoLicenca";
            this.lblTipoLicenca.Size = new System.Drawing.Size(65, 13);
            this.lblTipoLicenca.TabIndex = 7;
            this.lblTipoLicenca.Text = "Tipo Licença :";
            // 
            // cbbSistemaVersaoBanco
            // 
            this.cbbSistemaVersaoBanco.Location = new System.Drawing.Point(240, 28);
            this.cbbSistemaVersaoBanco.Name = "cbbSistemaVersaoBanco";
            this.cbbSistemaVersaoBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSistemaVersaoBanco.Properties.Items.AddRange(new object[] {
            "SQL_2000",
            "SQL_2008",
            "SQL_2012",
            "SQL_2014",
            "SQL_2016",
            "SQL_2022"});
            this.cbbSistemaVersaoBanco.Properties.MaxLength = 20;
            this.cbbSistemaVersaoBanco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbSistemaVersaoBanco.Size = new System.Drawing.Size(100, 20);
            this.cbbSistemaVersaoBanco.StyleController = this.styleController;
            this.cbbSistemaVersaoBanco.TabIndex = 3;
            // 
            // edtSistemaModulos
            // 
            this.edtSistemaModulos.Location = new System.Drawing.Point(80, 52);
            this.edtSistemaModulos.Name = "edtSistemaModulos";
            this.edtSistemaModulos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtSistemaModulos.Properties.MaxLength = 150;
            this.edtSistemaModulos.Size = new System.Drawing.Size(179, 20);
            this.edtSistemaModulos.StyleController = this.styleController;
            this.edtSistemaModulos.TabIndex = 6;
            this.edtSistemaModulos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtSistemaModulos_ButtonClick);
            // 
            // chkSistemaAtualizacaoAutomatica
            // 
            this.chkSistemaAtualizacaoAutomatica.Location = new System.Drawing.Point(356, 28);
            this.chkSistemaAtualizacaoAutomatica.Name = "chkSistemaAtualizacaoAutomatica";
            this.chkSistemaAtualizacaoAutomatica.Properties.Caption = "Atualização Automática";
            this.chkSistemaAtualizacaoAutomatica.Size = new System.Drawing.Size(134, 20);
            this.chkSistemaAtualizacaoAutomatica.StyleController = this.styleController;
            this.chkSistemaAtualizacaoAutomatica.TabIndex = 4;
            // 
            // lblSistemaModulos
            // 
            this.lblSistemaModulos.Location = new System.Drawing.Point(11, 56);
            this.lblSistemaModulos.Name = "lblSistemaModulos";
            this.lblSistemaModulos.Size = new System.Drawing.Size(46, 13);
            this.lblSistemaModulos.TabIndex = 5;
            this.lblSistemaModulos.Text = "Módulos :";
            // 
            // edtSistemaVersao
            // 
            this.edtSistemaVersao.EditValue = "";
            this.edtSistemaVersao.Location = new System.Drawing.Point(80, 28);
            this.edtSistemaVersao.Name = "edtSistemaVersao";
            this.edtSistemaVersao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtSistemaVersao.Properties.Appearance.Options.UseBackColor = true;
            this.edtSistemaVersao.Properties.MaxLength = 20;
            this.edtSistemaVersao.Size = new System.Drawing.Size(80, 20);
            this.edtSistemaVersao.StyleController = this.styleController;
            this.edtSistemaVersao.TabIndex = 1;
            this.edtSistemaVersao.Tag = "";
            // 
            // lblSistemaVersao
            // 
            this.lblSistemaVersao.Location = new System.Drawing.Point(11, 32);
            this.lblSistemaVersao.Name = "lblSistemaVersao";
            this.lblSistemaVersao.Size = new System.Drawing.Size(40, 13);
            this.lblSistemaVersao.TabIndex = 0;
            this.lblSistemaVersao.Text = "Versão :";
            // 
            // lblSistemaVersaoBanco
            // 
            this.lblSistemaVersaoBanco.Location = new System.Drawing.Point(172, 31);
            this.lblSistemaVersaoBanco.Name = "lblSistemaVersaoBanco";
            this.lblSistemaVersaoBanco.Size = new System.Drawing.Size(62, 13);
            this.lblSistemaVersaoBanco.TabIndex = 2;
            this.lblSistemaVersaoBanco.Text = "Versão SQL :";
            // 
            // grpAmbiente
            // 
            this.grpAmbiente.Controls.Add(this.edtQtdApQuickPaySoft);
            this.grpAmbiente.Controls.Add(this.lblQtdApQuickPaySoft);
            this.grpAmbiente.Controls.Add(this.lblInformacoesIntegracao);
            this.grpAmbiente.Controls.Add(this.edtInformacoesIntegracao);
            this.grpAmbiente.Controls.Add(this.edtQuantidadeMobiles);
            this.grpAmbiente.Controls.Add(this.lblQuantidadeMobiles);
            this.grpAmbiente.Controls.Add(this.lblDescricaoFuncionamento);
            this.grpAmbiente.Controls.Add(this.edtDescricaoFuncionamento);
            this.grpAmbiente.Controls.Add(this.lblQuadroMaquinas);
            this.grpAmbiente.Controls.Add(this.edtQuadroMaquinas);
            this.grpAmbiente.Controls.Add(this.edtServidor);
            this.grpAmbiente.Controls.Add(this.lblServidor);
            this.grpAmbiente.Controls.Add(this.edtQuantidadeEstacoes);
            this.grpAmbiente.Controls.Add(this.lblQuantidadeEstacoes);
            this.grpAmbiente.Controls.Add(this.edtQuantidadeUsuarios);
            this.grpAmbiente.Controls.Add(this.lblQuantidadeUsuarios);
            this.grpAmbiente.Location = new System.Drawing.Point(15, 220);
            this.grpAmbiente.Name = "grpAmbiente";
            this.grpAmbiente.Size = new System.Drawing.Size(505, 240);
            this.grpAmbiente.TabIndex = 3;
            this.grpAmbiente.Text = "Informações de Ambiente";
            // 
            // lblInformacoesIntegracao
            // 
            this.lblInformacoesIntegracao.Location = new System.Drawing.Point(11, 177);
            this.lblInformacoesIntegracao.Name = "lblInformacoesIntegracao";
            this.lblInformacoesIntegracao.Size = new System.Drawing.Size(159, 13);
            this.lblInformacoesIntegracao.TabIndex = 12;
            this.lblInformacoesIntegracao.Text = "Informações Sobre Integrações :";
            // 
            // edtInformacoesIntegracao
            // 
            this.edtInformacoesIntegracao.Location = new System.Drawing.Point(11, 192);
            this.edtInformacoesIntegracao.Name = "edtInformacoesIntegracao";
            this.edtInformacoesIntegracao.Properties.MaxLength = 1000;
            this.edtInformacoesIntegracao.Size = new System.Drawing.Size(479, 42);
            this.edtInformacoesIntegracao.StyleController = this.styleController;
            this.edtInformacoesIntegracao.TabIndex = 13;
            // 
            // edtQuantidadeMobiles
            // 
            this.edtQuantidadeMobiles.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidadeMobiles.Location = new System.Drawing.Point(451, 49);
            this.edtQuantidadeMobiles.Name = "edtQuantidadeMobiles";
            this.edtQuantidadeMobiles.Properties.IsFloatValue = false;
            this.edtQuantidadeMobiles.Properties.Mask.EditMask = "N00";
            this.edtQuantidadeMobiles.Size = new System.Drawing.Size(39, 20);
            this.edtQuantidadeMobiles.StyleController = this.styleController;
            this.edtQuantidadeMobiles.TabIndex = 7;
            // 
            // lblQuantidadeMobiles
            // 
            this.lblQuantidadeMobiles.Location = new System.Drawing.Point(379, 53);
            this.lblQuantidadeMobiles.Name = "lblQuantidadeMobiles";
            this.lblQuantidadeMobiles.Size = new System.Drawing.Size(67, 13);
            this.lblQuantidadeMobiles.TabIndex = 6;
            this.lblQuantidadeMobiles.Text = "Qtd. Mobiles :";
            // 
            // lblDescricaoFuncionamento
            // 
            this.lblDescricaoFuncionamento.Location = new System.Drawing.Point(11, 106);
            this.lblDescricaoFuncionamento.Name = "lblDescricaoFuncionamento";
            this.lblDescricaoFuncionamento.Size = new System.Drawing.Size(183, 13);
            this.lblDescricaoFuncionamento.TabIndex = 10;
            this.lblDescricaoFuncionamento.Text = "Informações Sobre o Funcionamento :";
            // 
            // edtDescricaoFuncionamento
            // 
            this.edtDescricaoFuncionamento.Location = new System.Drawing.Point(11, 121);
            this.edtDescricaoFuncionamento.Name = "edtDescricaoFuncionamento";
            this.edtDescricaoFuncionamento.Properties.MaxLength = 500;
            this.edtDescricaoFuncionamento.Size = new System.Drawing.Size(479, 54);
            this.edtDescricaoFuncionamento.StyleController = this.styleController;
            this.edtDescricaoFuncionamento.TabIndex = 11;
            // 
            // lblQuadroMaquinas
            // 
            this.lblQuadroMaquinas.Location = new System.Drawing.Point(11, 59);
            this.lblQuadroMaquinas.Name = "lblQuadroMaquinas";
            this.lblQuadroMaquinas.Size = new System.Drawing.Size(184, 13);
            this.lblQuadroMaquinas.TabIndex = 8;
            this.lblQuadroMaquinas.Text = "Informações do Quadro de Máquinas :";
            // 
            // edtQuadroMaquinas
            // 
            this.edtQuadroMaquinas.Location = new System.Drawing.Point(11, 74);
            this.edtQuadroMaquinas.Name = "edtQuadroMaquinas";
            this.edtQuadroMaquinas.Properties.MaxLength = 300;
            this.edtQuadroMaquinas.Size = new System.Drawing.Size(479, 30);
            this.edtQuadroMaquinas.StyleController = this.styleController;
            this.edtQuadroMaquinas.TabIndex = 9;
            // 
            // edtServidor
            // 
            this.edtServidor.EditValue = "";
            this.edtServidor.Location = new System.Drawing.Point(66, 25);
            this.edtServidor.Name = "edtServidor";
            this.edtServidor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtServidor.Properties.Appearance.Options.UseBackColor = true;
            this.edtServidor.Properties.MaxLength = 30;
            this.edtServidor.Size = new System.Drawing.Size(170, 20);
            this.edtServidor.StyleController = this.styleController;
            this.edtServidor.TabIndex = 1;
            this.edtServidor.Tag = ".";
            // 
            // lblServidor
            // 
            this.lblServidor.Location = new System.Drawing.Point(11, 29);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(47, 13);
            this.lblServidor.TabIndex = 0;
            this.lblServidor.Text = "Servidor :";
            // 
            // edtQuantidadeEstacoes
            // 
            this.edtQuantidadeEstacoes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidadeEstacoes.Location = new System.Drawing.Point(451, 24);
            this.edtQuantidadeEstacoes.Name = "edtQuantidadeEstacoes";
            this.edtQuantidadeEstacoes.Properties.IsFloatValue = false;
            this.edtQuantidadeEstacoes.Properties.Mask.EditMask = "N00";
            this.edtQuantidadeEstacoes.Size = new System.Drawing.Size(39, 20);
            this.edtQuantidadeEstacoes.StyleController = this.styleController;
            this.edtQuantidadeEstacoes.TabIndex = 5;
            // 
            // lblQuantidadeEstacoes
            // 
            this.lblQuantidadeEstacoes.Location = new System.Drawing.Point(371, 28);
            this.lblQuantidadeEstacoes.Name = "lblQuantidadeEstacoes";
            this.lblQuantidadeEstacoes.Size = new System.Drawing.Size(75, 13);
            this.lblQuantidadeEstacoes.TabIndex = 4;
            this.lblQuantidadeEstacoes.Text = "Qtd. Estações :";
            // 
            // edtQuantidadeUsuarios
            // 
            this.edtQuantidadeUsuarios.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidadeUsuarios.Location = new System.Drawing.Point(319, 25);
            this.edtQuantidadeUsuarios.Name = "edtQuantidadeUsuarios";
            this.edtQuantidadeUsuarios.Properties.IsFloatValue = false;
            this.edtQuantidadeUsuarios.Properties.Mask.EditMask = "N00";
            this.edtQuantidadeUsuarios.Size = new System.Drawing.Size(39, 20);
            this.edtQuantidadeUsuarios.StyleController = this.styleController;
            this.edtQuantidadeUsuarios.TabIndex = 3;
            // 
            // lblQuantidadeUsuarios
            // 
            this.lblQuantidadeUsuarios.Location = new System.Drawing.Point(243, 29);
            this.lblQuantidadeUsuarios.Name = "lblQuantidadeUsuarios";
            this.lblQuantidadeUsuarios.Size = new System.Drawing.Size(73, 13);
            this.lblQuantidadeUsuarios.TabIndex = 2;
            this.lblQuantidadeUsuarios.Text = "Qtd. Usuários :";
            // 
            // grpEscritorio
            // 
            this.grpEscritorio.Controls.Add(this.chkEcbSistemaInstalado);
            this.grpEscritorio.Controls.Add(this.lkpEscritorioContabil);
            this.grpEscritorio.Controls.Add(this.lblEscritorioContabil);
            this.grpEscritorio.Location = new System.Drawing.Point(15, 7);
            this.grpEscritorio.Name = "grpEscritorio";
            this.grpEscritorio.Size = new System.Drawing.Size(505, 72);
            this.grpEscritorio.TabIndex = 0;
            this.grpEscritorio.Text = "Escritório Contábil";
            // 
            // chkEcbSistemaInstalado
            // 
            this.chkEcbSistemaInstalado.Location = new System.Drawing.Point(11, 50);
            this.chkEcbSistemaInstalado.Name = "chkEcbSistemaInstalado";
            this.chkEcbSistemaInstalado.Properties.Caption = "Sistema Foi Instalado no Escritório";
            this.chkEcbSistemaInstalado.Size = new System.Drawing.Size(186, 20);
            this.chkEcbSistemaInstalado.StyleController = this.styleController;
            this.chkEcbSistemaInstalado.TabIndex = 5;
            // 
            // tbcPrincipal
            // 
            this.tbcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPrincipal.Location = new System.Drawing.Point(0, 28);
            this.tbcPrincipal.Name = "tbcPrincipal";
            this.tbcPrincipal.SelectedTabPage = this.tabPrincipal;
            this.tbcPrincipal.Size = new System.Drawing.Size(544, 495);
            this.tbcPrincipal.TabIndex = 1;
            this.tbcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPrincipal,
            this.tabContinucao,
            this.xtraTabPage1,
            this.tabParametros});
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Controls.Add(this.grpAmbiente);
            this.tabPrincipal.Controls.Add(this.grpSistema);
            this.tabPrincipal.Controls.Add(this.grpEscritorio);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.Size = new System.Drawing.Size(542, 470);
            this.tabPrincipal.Text = "Informações";
            // 
            // tabContinucao
            // 
            this.tabContinucao.Controls.Add(this.grpEmailEnvioXml);
            this.tabContinucao.Controls.Add(this.grpInformacoesProjeto);
            this.tabContinucao.Controls.Add(this.grpInformacoesResponsavelTI);
            this.tabContinucao.Controls.Add(this.grpInformacoesImplantador);
            this.tabContinucao.Controls.Add(this.grpCertificado);
            this.tabContinucao.Controls.Add(this.grpInformacoesRemoto);
            this.tabContinucao.Name = "tabContinucao";
            this.tabContinucao.Size = new System.Drawing.Size(542, 470);
            this.tabContinucao.Text = "Remoto / Implantação / Projeto / Certificado / Xml Cliente";
            // 
            // grpEmailEnvioXml
            // 
            this.grpEmailEnvioXml.Controls.Add(this.lblEmailEnvioXmlSenha);
            this.grpEmailEnvioXml.Controls.Add(this.edtEmailEnvioXmlSenha);
            this.grpEmailEnvioXml.Controls.Add(this.edtEmailEnvioXmlUsuario);
            this.grpEmailEnvioXml.Controls.Add(this.lblEmailEnvioXmlUsuario);
            this.grpEmailEnvioXml.Location = new System.Drawing.Point(216, 330);
            this.grpEmailEnvioXml.Name = "grpEmailEnvioXml";
            this.grpEmailEnvioXml.Size = new System.Drawing.Size(304, 79);
            this.grpEmailEnvioXml.TabIndex = 6;
            this.grpEmailEnvioXml.Text = "E-mail de Envio com Xml Cliente";
            // 
            // lblEmailEnvioXmlSenha
            // 
            this.lblEmailEnvioXmlSenha.Location = new System.Drawing.Point(13, 56);
            this.lblEmailEnvioXmlSenha.Name = "lblEmailEnvioXmlSenha";
            this.lblEmailEnvioXmlSenha.Size = new System.Drawing.Size(37, 13);
            this.lblEmailEnvioXmlSenha.TabIndex = 12;
            this.lblEmailEnvioXmlSenha.Text = "Senha :";
            // 
            // edtEmailEnvioXmlSenha
            // 
            this.edtEmailEnvioXmlSenha.EditValue = "";
            this.edtEmailEnvioXmlSenha.Location = new System.Drawing.Point(69, 52);
            this.edtEmailEnvioXmlSenha.Name = "edtEmailEnvioXmlSenha";
            this.edtEmailEnvioXmlSenha.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEmailEnvioXmlSenha.Properties.Appearance.Options.UseBackColor = true;
            this.edtEmailEnvioXmlSenha.Properties.MaxLength = 20;
            this.edtEmailEnvioXmlSenha.Size = new System.Drawing.Size(103, 20);
            this.edtEmailEnvioXmlSenha.StyleController = this.styleController;
            this.edtEmailEnvioXmlSenha.TabIndex = 13;
            this.edtEmailEnvioXmlSenha.Tag = ".";
            // 
            // edtEmailEnvioXmlUsuario
            // 
            this.edtEmailEnvioXmlUsuario.EditValue = "";
            this.edtEmailEnvioXmlUsuario.Location = new System.Drawing.Point(69, 27);
            this.edtEmailEnvioXmlUsuario.Name = "edtEmailEnvioXmlUsuario";
            this.edtEmailEnvioXmlUsuario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEmailEnvioXmlUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.edtEmailEnvioXmlUsuario.Properties.MaxLength = 50;
            this.edtEmailEnvioXmlUsuario.Size = new System.Drawing.Size(226, 20);
            this.edtEmailEnvioXmlUsuario.StyleController = this.styleController;
            this.edtEmailEnvioXmlUsuario.TabIndex = 11;
            this.edtEmailEnvioXmlUsuario.Tag = ".";
            // 
            // lblEmailEnvioXmlUsuario
            // 
            this.lblEmailEnvioXmlUsuario.Location = new System.Drawing.Point(13, 30);
            this.lblEmailEnvioXmlUsuario.Name = "lblEmailEnvioXmlUsuario";
            this.lblEmailEnvioXmlUsuario.Size = new System.Drawing.Size(43, 13);
            this.lblEmailEnvioXmlUsuario.TabIndex = 10;
            this.lblEmailEnvioXmlUsuario.Text = "Usuário :";
            // 
            // grpInformacoesProjeto
            // 
            this.grpInformacoesProjeto.Controls.Add(this.lblProjetoTelefone);
            this.grpInformacoesProjeto.Controls.Add(this.edtProjetoTelefone);
            this.grpInformacoesProjeto.Controls.Add(this.edtProjetoContato);
            this.grpInformacoesProjeto.Controls.Add(this.lblProjetoContato);
            this.grpInformacoesProjeto.Location = new System.Drawing.Point(15, 268);
            this.grpInformacoesProjeto.Name = "grpInformacoesProjeto";
            this.grpInformacoesProjeto.Size = new System.Drawing.Size(505, 54);
            this.grpInformacoesProjeto.TabIndex = 4;
            this.grpInformacoesProjeto.Text = "Informações Projeto";
            // 
            // lblProjetoTelefone
            // 
            this.lblProjetoTelefone.Location = new System.Drawing.Point(337, 31);
            this.lblProjetoTelefone.Name = "lblProjetoTelefone";
            this.lblProjetoTelefone.Size = new System.Drawing.Size(49, 13);
            this.lblProjetoTelefone.TabIndex = 12;
            this.lblProjetoTelefone.Text = "Telefone :";
            // 
            // edtProjetoTelefone
            // 
            this.edtProjetoTelefone.EditValue = "";
            this.edtProjetoTelefone.Location = new System.Drawing.Point(393, 27);
            this.edtProjetoTelefone.Name = "edtProjetoTelefone";
            this.edtProjetoTelefone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtProjetoTelefone.Properties.Appearance.Options.UseBackColor = true;
            this.edtProjetoTelefone.Properties.MaxLength = 20;
            this.edtProjetoTelefone.Size = new System.Drawing.Size(103, 20);
            this.edtProjetoTelefone.StyleController = this.styleController;
            this.edtProjetoTelefone.TabIndex = 13;
            this.edtProjetoTelefone.Tag = ".";
            // 
            // edtProjetoContato
            // 
            this.edtProjetoContato.EditValue = "";
            this.edtProjetoContato.Location = new System.Drawing.Point(69, 27);
            this.edtProjetoContato.Name = "edtProjetoContato";
            this.edtProjetoContato.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtProjetoContato.Properties.Appearance.Options.UseBackColor = true;
            this.edtProjetoContato.Properties.MaxLength = 60;
            this.edtProjetoContato.Size = new System.Drawing.Size(261, 20);
            this.edtProjetoContato.StyleController = this.styleController;
            this.edtProjetoContato.TabIndex = 11;
            this.edtProjetoContato.Tag = ".";
            // 
            // lblProjetoContato
            // 
            this.lblProjetoContato.Location = new System.Drawing.Point(11, 31);
            this.lblProjetoContato.Name = "lblProjetoContato";
            this.lblProjetoContato.Size = new System.Drawing.Size(46, 13);
            this.lblProjetoContato.TabIndex = 10;
            this.lblProjetoContato.Text = "Contato :";
            // 
            // grpInformacoesResponsavelTI
            // 
            this.grpInformacoesResponsavelTI.Controls.Add(this.lblResponsavelTiCelular);
            this.grpInformacoesResponsavelTI.Controls.Add(this.edtResponsavelTiCelular);
            this.grpInformacoesResponsavelTI.Controls.Add(this.lblResponsavelTiTelefone);
            this.grpInformacoesResponsavelTI.Controls.Add(this.edtResponsavelTiTelefone);
            this.grpInformacoesResponsavelTI.Controls.Add(this.edtResponsavelTiContato);
            this.grpInformacoesResponsavelTI.Controls.Add(this.lblResponsavelTiContato);
            this.grpInformacoesResponsavelTI.Controls.Add(this.edtResponsavelTiEmpresa);
            this.grpInformacoesResponsavelTI.Controls.Add(this.lblResponsavelTiEmpresa);
            this.grpInformacoesResponsavelTI.Location = new System.Drawing.Point(15, 181);
            this.grpInformacoesResponsavelTI.Name = "grpInformacoesResponsavelTI";
            this.grpInformacoesResponsavelTI.Size = new System.Drawing.Size(505, 79);
            this.grpInformacoesResponsavelTI.TabIndex = 3;
            this.grpInformacoesResponsavelTI.Text = "Informações Responsável TI";
            // 
            // lblResponsavelTiCelular
            // 
            this.lblResponsavelTiCelular.Location = new System.Drawing.Point(337, 56);
            this.lblResponsavelTiCelular.Name = "lblResponsavelTiCelular";
            this.lblResponsavelTiCelular.Size = new System.Drawing.Size(40, 13);
            this.lblResponsavelTiCelular.TabIndex = 14;
            this.lblResponsavelTiCelular.Text = "Celular :";
            // 
            // edtResponsavelTiCelular
            // 
            this.edtResponsavelTiCelular.EditValue = "";
            this.edtResponsavelTiCelular.Location = new System.Drawing.Point(393, 52);
            this.edtResponsavelTiCelular.Name = "edtResponsavelTiCelular";
            this.edtResponsavelTiCelular.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtResponsavelTiCelular.Properties.Appearance.Options.UseBackColor = true;
            this.edtResponsavelTiCelular.Properties.MaxLength = 20;
            this.edtResponsavelTiCelular.Size = new System.Drawing.Size(103, 20);
            this.edtResponsavelTiCelular.StyleController = this.styleController;
            this.edtResponsavelTiCelular.TabIndex = 15;
            this.edtResponsavelTiCelular.Tag = ".";
            // 
            // lblResponsavelTiTelefone
            // 
            this.lblResponsavelTiTelefone.Location = new System.Drawing.Point(337, 31);
            this.lblResponsavelTiTelefone.Name = "lblResponsavelTiTelefone";
            this.lblResponsavelTiTelefone.Size = new System.Drawing.Size(49, 13);
            this.lblResponsavelTiTelefone.TabIndex = 3;
            this.lblResponsavelTiTelefone.Text = "Telefone :";
            // 
            // edtResponsavelTiTelefone
            // 
            this.edtResponsavelTiTelefone.EditValue = "";
            this.edtResponsavelTiTelefone.Location = new System.Drawing.Point(393, 27);
            this.edtResponsavelTiTelefone.Name = "edtResponsavelTiTelefone";
            this.edtResponsavelTiTelefone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtResponsavelTiTelefone.Properties.Appearance.Options.UseBackColor = true;
            this.edtResponsavelTiTelefone.Properties.MaxLength = 20;
            this.edtResponsavelTiTelefone.Size = new System.Drawing.Size(103, 20);
            this.edtResponsavelTiTelefone.StyleController = this.styleController;
            this.edtResponsavelTiTelefone.TabIndex = 4;
            this.edtResponsavelTiTelefone.Tag = ".";
            // 
            // edtResponsavelTiContato
            // 
            this.edtResponsavelTiContato.EditValue = "";
            this.edtResponsavelTiContato.Location = new System.Drawing.Point(69, 52);
            this.edtResponsavelTiContato.Name = "edtResponsavelTiContato";
            this.edtResponsavelTiContato.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtResponsavelTiContato.Properties.Appearance.Options.UseBackColor = true;
            this.edtResponsavelTiContato.Properties.MaxLength = 60;
            this.edtResponsavelTiContato.Size = new System.Drawing.Size(261, 20);
            this.edtResponsavelTiContato.StyleController = this.styleController;
            this.edtResponsavelTiContato.TabIndex = 11;
            this.edtResponsavelTiContato.Tag = ".";
            // 
            // lblResponsavelTiContato
            // 
            this.lblResponsavelTiContato.Location = new System.Drawing.Point(11, 56);
            this.lblResponsavelTiContato.Name = "lblResponsavelTiContato";
            this.lblResponsavelTiContato.Size = new System.Drawing.Size(46, 13);
            this.lblResponsavelTiContato.TabIndex = 10;
            this.lblResponsavelTiContato.Text = "Contato :";
            // 
            // edtResponsavelTiEmpresa
            // 
            this.edtResponsavelTiEmpresa.EditValue = "";
            this.edtResponsavelTiEmpresa.Location = new System.Drawing.Point(69, 27);
            this.edtResponsavelTiEmpresa.Name = "edtResponsavelTiEmpresa";
            this.edtResponsavelTiEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtResponsavelTiEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.edtResponsavelTiEmpresa.Properties.MaxLength = 60;
            this.edtResponsavelTiEmpresa.Size = new System.Drawing.Size(261, 20);
            this.edtResponsavelTiEmpresa.StyleController = this.styleController;
            this.edtResponsavelTiEmpresa.TabIndex = 2;
            this.edtResponsavelTiEmpresa.Tag = ".";
            // 
            // lblResponsavelTiEmpresa
            // 
            this.lblResponsavelTiEmpresa.Location = new System.Drawing.Point(11, 31);
            this.lblResponsavelTiEmpresa.Name = "lblResponsavelTiEmpresa";
            this.lblResponsavelTiEmpresa.Size = new System.Drawing.Size(48, 13);
            this.lblResponsavelTiEmpresa.TabIndex = 1;
            this.lblResponsavelTiEmpresa.Text = "Empresa :";
            // 
            // grpInformacoesImplantador
            // 
            this.grpInformacoesImplantador.Controls.Add(this.edtImplantadorDataFim);
            this.grpInformacoesImplantador.Controls.Add(this.lblImplantadorDataFim);
            this.grpInformacoesImplantador.Controls.Add(this.lkpPesImplantador);
            this.grpInformacoesImplantador.Controls.Add(this.lblPesImplantador);
            this.grpInformacoesImplantador.Controls.Add(this.edtImplantadorDataIni);
            this.grpInformacoesImplantador.Controls.Add(this.lblImplantadorDataIni);
            this.grpInformacoesImplantador.Location = new System.Drawing.Point(15, 94);
            this.grpInformacoesImplantador.Name = "grpInformacoesImplantador";
            this.grpInformacoesImplantador.Size = new System.Drawing.Size(505, 79);
            this.grpInformacoesImplantador.TabIndex = 2;
            this.grpInformacoesImplantador.Text = "Informações de Implantação";
            // 
            // edtImplantadorDataFim
            // 
            this.edtImplantadorDataFim.CausesValidation = false;
            this.edtImplantadorDataFim.EditValue = null;
            this.edtImplantadorDataFim.Location = new System.Drawing.Point(241, 52);
            this.edtImplantadorDataFim.Name = "edtImplantadorDataFim";
            this.edtImplantadorDataFim.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtImplantadorDataFim.Properties.Appearance.Options.UseBackColor = true;
            this.edtImplantadorDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtImplantadorDataFim.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtImplantadorDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtImplantadorDataFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtImplantadorDataFim.Size = new System.Drawing.Size(90, 20);
            this.edtImplantadorDataFim.StyleController = this.styleController;
            this.edtImplantadorDataFim.TabIndex = 5;
            this.edtImplantadorDataFim.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtImplantadorDataFim_ParseEditValue);
            // 
            // lblImplantadorDataFim
            // 
            this.lblImplantadorDataFim.Location = new System.Drawing.Point(182, 56);
            this.lblImplantadorDataFim.Name = "lblImplantadorDataFim";
            this.lblImplantadorDataFim.Size = new System.Drawing.Size(55, 13);
            this.lblImplantadorDataFim.TabIndex = 4;
            this.lblImplantadorDataFim.Text = "Data Final :";
            // 
            // lkpPesImplantador
            // 
            this.lkpPesImplantador.Location = new System.Drawing.Point(80, 27);
            this.lkpPesImplantador.Name = "lkpPesImplantador";
            this.lkpPesImplantador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPesImplantador.Size = new System.Drawing.Size(416, 20);
            this.lkpPesImplantador.StyleController = this.styleController;
            this.lkpPesImplantador.TabIndex = 1;
            this.lkpPesImplantador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPesImplantador_ButtonClick);
            this.lkpPesImplantador.Leave += new System.EventHandler(this.lkpPesImplantador_Leave);
            // 
            // lblPesImplantador
            // 
            this.lblPesImplantador.Location = new System.Drawing.Point(11, 31);
            this.lblPesImplantador.Name = "lblPesImplantador";
            this.lblPesImplantador.Size = new System.Drawing.Size(65, 13);
            this.lblPesImplantador.TabIndex = 0;
            this.lblPesImplantador.Text = "Implantador :";
            // 
            // edtImplantadorDataIni
            // 
            this.edtImplantadorDataIni.CausesValidation = false;
            this.edtImplantadorDataIni.EditValue = null;
            this.edtImplantadorDataIni.Location = new System.Drawing.Point(80, 52);
            this.edtImplantadorDataIni.Name = "edtImplantadorDataIni";
            this.edtImplantadorDataIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtImplantadorDataIni.Properties.Appearance.Options.UseBackColor = true;
            this.edtImplantadorDataIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtImplantadorDataIni.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtImplantadorDataIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtImplantadorDataIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtImplantadorDataIni.Size = new System.Drawing.Size(90, 20);
            this.edtImplantadorDataIni.StyleController = this.styleController;
            this.edtImplantadorDataIni.TabIndex = 3;
            this.edtImplantadorDataIni.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtImplantadorDataIni_ParseEditValue);
            // 
            // lblImplantadorDataIni
            // 
            this.lblImplantadorDataIni.Location = new System.Drawing.Point(11, 56);
            this.lblImplantadorDataIni.Name = "lblImplantadorDataIni";
            this.lblImplantadorDataIni.Size = new System.Drawing.Size(60, 13);
            this.lblImplantadorDataIni.TabIndex = 2;
            this.lblImplantadorDataIni.Text = "Data Inicial :";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grpInformacoesContador);
            this.xtraTabPage1.Controls.Add(this.grpInformacoesReceitaPR);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(542, 470);
            this.xtraTabPage1.Text = "Receita PR / Contador";
            // 
            // grpInformacoesContador
            // 
            this.grpInformacoesContador.Controls.Add(this.lblContadorCrc);
            this.grpInformacoesContador.Controls.Add(this.edtContadorCrc);
            this.grpInformacoesContador.Controls.Add(this.lblContadorCpf);
            this.grpInformacoesContador.Controls.Add(this.edtContadorCpf);
            this.grpInformacoesContador.Controls.Add(this.edtContadorNome);
            this.grpInformacoesContador.Controls.Add(this.lblContadorNome);
            this.grpInformacoesContador.Location = new System.Drawing.Point(15, 177);
            this.grpInformacoesContador.Name = "grpInformacoesContador";
            this.grpInformacoesContador.Size = new System.Drawing.Size(386, 80);
            this.grpInformacoesContador.TabIndex = 14;
            this.grpInformacoesContador.Text = "Informações do Contador";
            // 
            // lblContadorCrc
            // 
            this.lblContadorCrc.Location = new System.Drawing.Point(226, 56);
            this.lblContadorCrc.Name = "lblContadorCrc";
            this.lblContadorCrc.Size = new System.Drawing.Size(28, 13);
            this.lblContadorCrc.TabIndex = 14;
            this.lblContadorCrc.Text = "CRC :";
            // 
            // edtContadorCrc
            // 
            this.edtContadorCrc.EditValue = "";
            this.edtContadorCrc.Location = new System.Drawing.Point(263, 52);
            this.edtContadorCrc.Name = "edtContadorCrc";
            this.edtContadorCrc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtContadorCrc.Properties.Appearance.Options.UseBackColor = true;
            this.edtContadorCrc.Properties.MaxLength = 15;
            this.edtContadorCrc.Size = new System.Drawing.Size(109, 20);
            this.edtContadorCrc.StyleController = this.styleController;
            this.edtContadorCrc.TabIndex = 15;
            this.edtContadorCrc.Tag = ".";
            // 
            // lblContadorCpf
            // 
            this.lblContadorCpf.Location = new System.Drawing.Point(11, 56);
            this.lblContadorCpf.Name = "lblContadorCpf";
            this.lblContadorCpf.Size = new System.Drawing.Size(26, 13);
            this.lblContadorCpf.TabIndex = 12;
            this.lblContadorCpf.Text = "CPF :";
            // 
            // edtContadorCpf
            // 
            this.edtContadorCpf.EditValue = "";
            this.edtContadorCpf.Location = new System.Drawing.Point(61, 52);
            this.edtContadorCpf.Name = "edtContadorCpf";
            this.edtContadorCpf.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtContadorCpf.Properties.Appearance.Options.UseBackColor = true;
            this.edtContadorCpf.Properties.MaxLength = 14;
            this.edtContadorCpf.Size = new System.Drawing.Size(96, 20);
            this.edtContadorCpf.StyleController = this.styleController;
            this.edtContadorCpf.TabIndex = 13;
            this.edtContadorCpf.Tag = ".";
            // 
            // edtContadorNome
            // 
            this.edtContadorNome.EditValue = "";
            this.edtContadorNome.Location = new System.Drawing.Point(61, 27);
            this.edtContadorNome.Name = "edtContadorNome";
            this.edtContadorNome.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtContadorNome.Properties.Appearance.Options.UseBackColor = true;
            this.edtContadorNome.Properties.MaxLength = 60;
            this.edtContadorNome.Size = new System.Drawing.Size(311, 20);
            this.edtContadorNome.StyleController = this.styleController;
            this.edtContadorNome.TabIndex = 11;
            this.edtContadorNome.Tag = ".";
            // 
            // lblContadorNome
            // 
            this.lblContadorNome.Location = new System.Drawing.Point(11, 31);
            this.lblContadorNome.Name = "lblContadorNome";
            this.lblContadorNome.Size = new System.Drawing.Size(34, 13);
            this.lblContadorNome.TabIndex = 10;
            this.lblContadorNome.Text = "Nome :";
            // 
            // grpInformacoesReceitaPR
            // 
            this.grpInformacoesReceitaPR.Controls.Add(this.lblArCsc2Producao);
            this.grpInformacoesReceitaPR.Controls.Add(this.edtArCsc2Producao);
            this.grpInformacoesReceitaPR.Controls.Add(this.edtArCsc1Producao);
            this.grpInformacoesReceitaPR.Controls.Add(this.lblArCsc1Producao);
            this.grpInformacoesReceitaPR.Controls.Add(this.lblArCsc2Homologacao);
            this.grpInformacoesReceitaPR.Controls.Add(this.edtArCsc2Homologacao);
            this.grpInformacoesReceitaPR.Controls.Add(this.edtArCsc1Homologacao);
            this.grpInformacoesReceitaPR.Controls.Add(this.lblArCsc1Homologacao);
            this.grpInformacoesReceitaPR.Controls.Add(this.lblArSenha);
            this.grpInformacoesReceitaPR.Controls.Add(this.edtArSenha);
            this.grpInformacoesReceitaPR.Controls.Add(this.edtArUsuario);
            this.grpInformacoesReceitaPR.Controls.Add(this.lblArUsuario);
            this.grpInformacoesReceitaPR.Location = new System.Drawing.Point(15, 7);
            this.grpInformacoesReceitaPR.Name = "grpInformacoesReceitaPR";
            this.grpInformacoesReceitaPR.Size = new System.Drawing.Size(386, 160);
            this.grpInformacoesReceitaPR.TabIndex = 11;
            this.grpInformacoesReceitaPR.Text = "Informações Receita PR";
            // 
            // lblArCsc2Producao
            // 
            this.lblArCsc2Producao.Location = new System.Drawing.Point(11, 134);
            this.lblArCsc2Producao.Name = "lblArCsc2Producao";
            this.lblArCsc2Producao.Size = new System.Drawing.Size(84, 13);
            this.lblArCsc2Producao.TabIndex = 20;
            this.lblArCsc2Producao.Text = "CSC 2 Produção :";
            // 
            // edtArCsc2Producao
            // 
            this.edtArCsc2Producao.EditValue = "";
            this.edtArCsc2Producao.Location = new System.Drawing.Point(122, 130);
            this.edtArCsc2Producao.Name = "edtArCsc2Producao";
            this.edtArCsc2Producao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtArCsc2Producao.Properties.Appearance.Options.UseBackColor = true;
            this.edtArCsc2Producao.Properties.MaxLength = 40;
            this.edtArCsc2Producao.Size = new System.Drawing.Size(250, 20);
            this.edtArCsc2Producao.StyleController = this.styleController;
            this.edtArCsc2Producao.TabIndex = 21;
            this.edtArCsc2Producao.Tag = ".";
            // 
            // edtArCsc1Producao
            // 
            this.edtArCsc1Producao.EditValue = "";
            this.edtArCsc1Producao.Location = new System.Drawing.Point(122, 104);
            this.edtArCsc1Producao.Name = "edtArCsc1Producao";
            this.edtArCsc1Producao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtArCsc1Producao.Properties.Appearance.Options.UseBackColor = true;
            this.edtArCsc1Producao.Properties.MaxLength = 40;
            this.edtArCsc1Producao.Size = new System.Drawing.Size(250, 20);
            this.edtArCsc1Producao.StyleController = this.styleController;
            this.edtArCsc1Producao.TabIndex = 19;
            this.edtArCsc1Producao.Tag = ".";
            // 
            // lblArCsc1Producao
            // 
            this.lblArCsc1Producao.Location = new System.Drawing.Point(11, 108);
            this.lblArCsc1Producao.Name = "lblArCsc1Producao";
            this.lblArCsc1Producao.Size = new System.Drawing.Size(84, 13);
            this.lblArCsc1Producao.TabIndex = 18;
            this.lblArCsc1Producao.Text = "CSC 1 Produção :";
            // 
            // lblArCsc2Homologacao
            // 
            this.lblArCsc2Homologacao.Location = new System.Drawing.Point(11, 82);
            this.lblArCsc2Homologacao.Name = "lblArCsc2Homologacao";
            this.lblArCsc2Homologacao.Size = new System.Drawing.Size(103, 13);
            this.lblArCsc2Homologacao.TabIndex = 16;
            this.lblArCsc2Homologacao.Text = "CSC 2 Homologação :";
            // 
            // edtArCsc2Homologacao
            // 
            this.edtArCsc2Homologacao.EditValue = "";
            this.edtArCsc2Homologacao.Location = new System.Drawing.Point(122, 78);
            this.edtArCsc2Homologacao.Name = "edtArCsc2Homologacao";
            this.edtArCsc2Homologacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtArCsc2Homologacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtArCsc2Homologacao.Properties.MaxLength = 40;
            this.edtArCsc2Homologacao.Size = new System.Drawing.Size(250, 20);
            this.edtArCsc2Homologacao.StyleController = this.styleController;
            this.edtArCsc2Homologacao.TabIndex = 17;
            this.edtArCsc2Homologacao.Tag = ".";
            // 
            // edtArCsc1Homologacao
            // 
            this.edtArCsc1Homologacao.EditValue = "";
            this.edtArCsc1Homologacao.Location = new System.Drawing.Point(122, 53);
            this.edtArCsc1Homologacao.Name = "edtArCsc1Homologacao";
            this.edtArCsc1Homologacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtArCsc1Homologacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtArCsc1Homologacao.Properties.MaxLength = 40;
            this.edtArCsc1Homologacao.Size = new System.Drawing.Size(250, 20);
            this.edtArCsc1Homologacao.StyleController = this.styleController;
            this.edtArCsc1Homologacao.TabIndex = 15;
            this.edtArCsc1Homologacao.Tag = ".";
            // 
            // lblArCsc1Homologacao
            // 
            this.lblArCsc1Homologacao.Location = new System.Drawing.Point(11, 57);
            this.lblArCsc1Homologacao.Name = "lblArCsc1Homologacao";
            this.lblArCsc1Homologacao.Size = new System.Drawing.Size(103, 13);
            this.lblArCsc1Homologacao.TabIndex = 14;
            this.lblArCsc1Homologacao.Text = "CSC 1 Homologação :";
            // 
            // lblArSenha
            // 
            this.lblArSenha.Location = new System.Drawing.Point(226, 31);
            this.lblArSenha.Name = "lblArSenha";
            this.lblArSenha.Size = new System.Drawing.Size(37, 13);
            this.lblArSenha.TabIndex = 12;
            this.lblArSenha.Text = "Senha :";
            // 
            // edtArSenha
            // 
            this.edtArSenha.EditValue = "";
            this.edtArSenha.Location = new System.Drawing.Point(269, 27);
            this.edtArSenha.Name = "edtArSenha";
            this.edtArSenha.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtArSenha.Properties.Appearance.Options.UseBackColor = true;
            this.edtArSenha.Properties.MaxLength = 20;
            this.edtArSenha.Size = new System.Drawing.Size(103, 20);
            this.edtArSenha.StyleController = this.styleController;
            this.edtArSenha.TabIndex = 13;
            this.edtArSenha.Tag = ".";
            // 
            // edtArUsuario
            // 
            this.edtArUsuario.EditValue = "";
            this.edtArUsuario.Location = new System.Drawing.Point(61, 27);
            this.edtArUsuario.Name = "edtArUsuario";
            this.edtArUsuario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtArUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.edtArUsuario.Properties.MaxLength = 20;
            this.edtArUsuario.Size = new System.Drawing.Size(152, 20);
            this.edtArUsuario.StyleController = this.styleController;
            this.edtArUsuario.TabIndex = 11;
            this.edtArUsuario.Tag = ".";
            // 
            // lblArUsuario
            // 
            this.lblArUsuario.Location = new System.Drawing.Point(11, 31);
            this.lblArUsuario.Name = "lblArUsuario";
            this.lblArUsuario.Size = new System.Drawing.Size(43, 13);
            this.lblArUsuario.TabIndex = 10;
            this.lblArUsuario.Text = "Usuário :";
            // 
            // tabParametros
            // 
            this.tabParametros.Controls.Add(this.gcParametros);
            this.tabParametros.Name = "tabParametros";
            this.tabParametros.Size = new System.Drawing.Size(542, 470);
            this.tabParametros.Text = "Parâmetros";
            // 
            // gcParametros
            // 
            this.gcParametros.DataSource = this.bsPessoaParametros;
            this.gcParametros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcParametros.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcParametros.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcParametros.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcParametros.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcParametros.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcParametros.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcParametros.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcParametros.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcParametros.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcParametros.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcParametros.Location = new System.Drawing.Point(0, 0);
            this.gcParametros.LookAndFeel.UseWindowsXPTheme = true;
            this.gcParametros.MainView = this.gvParametros;
            this.gcParametros.Name = "gcParametros";
            this.gcParametros.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtValor,
            this.edtAtivo});
            this.gcParametros.Size = new System.Drawing.Size(542, 470);
            this.gcParametros.TabIndex = 2;
            this.gcParametros.UseEmbeddedNavigator = true;
            this.gcParametros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParametros});
            // 
            // gvParametros
            // 
            this.gvParametros.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gvParametros.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gvParametros.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gvParametros.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gvParametros.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvParametros.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvParametros.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvParametros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcHandle,
            this.gcDescricao,
            this.gcModulo,
            this.gcValor,
            this.gcAtivo});
            this.gvParametros.GridControl = this.gcParametros;
            this.gvParametros.GroupFormat = "{0} : [#image]{1} {2}";
            this.gvParametros.Name = "gvParametros";
            this.gvParametros.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvParametros.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvParametros.OptionsPrint.ExpandAllDetails = true;
            this.gvParametros.OptionsView.ColumnAutoWidth = false;
            this.gvParametros.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvParametros.OptionsView.ShowGroupedColumns = true;
            this.gvParametros.OptionsView.ShowGroupPanel = false;
            // 
            // gcHandle
            // 
            this.gcHandle.Caption = "gridColumn1";
            this.gcHandle.FieldName = "Handle";
            this.gcHandle.Name = "gcHandle";
            this.gcHandle.OptionsColumn.AllowEdit = false;
            // 
            // gcDescricao
            // 
            this.gcDescricao.Caption = "Descrição";
            this.gcDescricao.FieldName = "Descricao";
            this.gcDescricao.Name = "gcDescricao";
            this.gcDescricao.OptionsColumn.AllowEdit = false;
            this.gcDescricao.Visible = true;
            this.gcDescricao.VisibleIndex = 0;
            this.gcDescricao.Width = 148;
            // 
            // gcModulo
            // 
            this.gcModulo.Caption = "Módulo";
            this.gcModulo.FieldName = "Modulo";
            this.gcModulo.Name = "gcModulo";
            this.gcModulo.OptionsColumn.AllowEdit = false;
            this.gcModulo.Visible = true;
            this.gcModulo.VisibleIndex = 1;
            this.gcModulo.Width = 134;
            // 
            // gcValor
            // 
            this.gcValor.Caption = "Valor";
            this.gcValor.ColumnEdit = this.edtValor;
            this.gcValor.FieldName = "Valor";
            this.gcValor.Name = "gcValor";
            this.gcValor.Visible = true;
            this.gcValor.VisibleIndex = 2;
            this.gcValor.Width = 147;
            // 
            // edtValor
            // 
            this.edtValor.AutoHeight = false;
            this.edtValor.Name = "edtValor";
            // 
            // gcAtivo
            // 
            this.gcAtivo.Caption = "Ativo";
            this.gcAtivo.ColumnEdit = this.edtAtivo;
            this.gcAtivo.FieldName = "Ativo";
            this.gcAtivo.Name = "gcAtivo";
            this.gcAtivo.Visible = true;
            this.gcAtivo.VisibleIndex = 3;
            // 
            // edtAtivo
            // 
            this.edtAtivo.AutoHeight = false;
            this.edtAtivo.Name = "edtAtivo";
            // 
            // edtQtdApQuickPaySoft
            // 
            this.edtQtdApQuickPaySoft.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdApQuickPaySoft.Location = new System.Drawing.Point(319, 49);
            this.edtQtdApQuickPaySoft.Name = "edtQtdApQuickPaySoft";
            this.edtQtdApQuickPaySoft.Properties.IsFloatValue = false;
            this.edtQtdApQuickPaySoft.Properties.Mask.EditMask = "N00";
            this.edtQtdApQuickPaySoft.Size = new System.Drawing.Size(39, 20);
            this.edtQtdApQuickPaySoft.StyleController = this.styleController;
            this.edtQtdApQuickPaySoft.TabIndex = 15;
            // 
            // lblQtdApQuickPaySoft
            // 
            this.lblQtdApQuickPaySoft.Location = new System.Drawing.Point(201, 53);
            this.lblQtdApQuickPaySoft.Name = "lblQtdApQuickPaySoft";
            this.lblQtdApQuickPaySoft.Size = new System.Drawing.Size(116, 13);
            this.lblQtdApQuickPaySoft.TabIndex = 14;
            this.lblQtdApQuickPaySoft.Text = "Qtd. Ap. QuickPaySoft :";
            // 
            // FormManPessoasSuporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(544, 561);
            this.Controls.Add(this.tbcPrincipal);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManPessoasSuporte";
            this.Text = "Informações Suporte";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.tbcPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasSuporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemotoEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEscritorioContabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCertificado)).EndInit();
            this.grpCertificado.ResumeLayout(false);
            this.grpCertificado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesRemoto)).EndInit();
            this.grpInformacoesRemoto.ResumeLayout(false);
            this.grpInformacoesRemoto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemotoSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemotoUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRemotoTipoAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSistema)).EndInit();
            this.grpSistema.ResumeLayout(false);
            this.grpSistema.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComponenteEmissaoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRevendaNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatusCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBackupAutomatico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLicencaAtiva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoLicenca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSistemaVersaoBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSistemaModulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSistemaAtualizacaoAutomatica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSistemaVersao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAmbiente)).EndInit();
            this.grpAmbiente.ResumeLayout(false);
            this.grpAmbiente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtInformacoesIntegracao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeMobiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricaoFuncionamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuadroMaquinas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtServidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeEstacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeUsuarios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEscritorio)).EndInit();
            this.grpEscritorio.ResumeLayout(false);
            this.grpEscritorio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEcbSistemaInstalado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrincipal)).EndInit();
            this.tbcPrincipal.ResumeLayout(false);
            this.tabPrincipal.ResumeLayout(false);
            this.tabContinucao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpEmailEnvioXml)).EndInit();
            this.grpEmailEnvioXml.ResumeLayout(false);
            this.grpEmailEnvioXml.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailEnvioXmlSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailEnvioXmlUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesProjeto)).EndInit();
            this.grpInformacoesProjeto.ResumeLayout(false);
            this.grpInformacoesProjeto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtProjetoTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProjetoContato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesResponsavelTI)).EndInit();
            this.grpInformacoesResponsavelTI.ResumeLayout(false);
            this.grpInformacoesResponsavelTI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtResponsavelTiCelular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResponsavelTiTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResponsavelTiContato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtResponsavelTiEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesImplantador)).EndInit();
            this.grpInformacoesImplantador.ResumeLayout(false);
            this.grpInformacoesImplantador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesImplantador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorDataIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImplantadorDataIni.Properties)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesContador)).EndInit();
            this.grpInformacoesContador.ResumeLayout(false);
            this.grpInformacoesContador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtContadorCrc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContadorCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContadorNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformacoesReceitaPR)).EndInit();
            this.grpInformacoesReceitaPR.ResumeLayout(false);
            this.grpInformacoesReceitaPR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtArCsc2Producao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArCsc1Producao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArCsc2Homologacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArCsc1Homologacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArUsuario.Properties)).EndInit();
            this.tabParametros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoaParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAtivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdApQuickPaySoft.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
