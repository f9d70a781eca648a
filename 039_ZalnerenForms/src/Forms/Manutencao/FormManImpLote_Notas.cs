/*
 * Edits one ImpLoteNotas record, which has order, person and item sections, through a single
 * BindingSource. The constructor binds every editor to a property of an empty record and sets the
 * required-field rules. LoadKey swaps in a stored record and fills the two lookup combos from its
 * person and item handles. While the user works, each combo's Leave handler turns the typed or
 * picked text into a handle on the record. Save stamps the user, date and time and persists the
 * same instance, and AfterPersist then hands back its Handle.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManImpLote_Notas : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Holds the one ImpLoteNotas being edited; every method reaches the record by casting
        /// DataSource back to ImpLoteNotas, so it must always hold that type.
        /// </summary>
        private BindingSource bsImpLote_Notas;
        private GroupControl grpPessoa;
        private LabelControl lblPessoa;
        private TextEdit edtPessoaCnpjCpf;
        private LabelControl lblPessoaCnpjCpf;
        private TextEdit edtPessoaNome;
        private LabelControl lblPessoaNome;
        /// <summary>
        /// Its text is not data-bound: it only shows the chosen person, while the link itself is
        /// kept in PesHandle, written on Leave.
        /// </summary>
        public ComboBoxEdit lkpPessoa;
        private GroupControl grpItem;
        private LabelControl lblItem;
        private TextEdit edtItemCodigo;
        private LabelControl lblItemCodigo;
        private TextEdit edtItemDescricao;
        private LabelControl lblItemDescricao;
        /// <summary>
        /// Like lkpPessoa, it shows text only; the item link lives in IteHandle and is set on
        /// Leave.
        /// </summary>
        public ComboBoxEdit lkpItem;
        private GroupControl grpPedido;
        private LabelControl lblPedidoOrigem;
        private TextEdit edtPedidoOrigem;
        private LabelControl lblPedidoStatus;
        private TextEdit edtPedidoNumero;
        private LabelControl lblPedidoNumero;
        private TextEdit edtPedidoStatus;
        private LabelControl lblPedidoData;
        private DateEdit edtPedidoDataEnvio;
        private DateEdit edtPedidoData;
        private LabelControl lblPedidoDataEnvio;
        private LabelControl lblPedidoTotal;
        private SpinEdit edtPedidoTotal;
        private TextEdit edtItemEan;
        private LabelControl lblItemEan;
        private TextEdit edtPedidoCodigoRastreamento;
        private LabelControl lblPedidoCodigoRastreamento;
        private TextEdit edtPessoaEnderecoNumero;
        private LabelControl lblPessoaEnderecoNumero;
        private TextEdit edtPessoaEndereco;
        private LabelControl lblPessoaEndereco;
        private TextEdit edtCidadeUf;
        private LabelControl lblCidadeUf;
        private LabelControl lblCidadeNome;
        private TextEdit edtCidadeNome;
        private TextEdit edtPessoaCep;
        private LabelControl lblPessoaCep;
        private TextEdit edtPessoaBairro;
        private LabelControl lblPessoaBairro;
        private TextEdit edtPessoaComplemento;
        private LabelControl lblPessoaComplemento;
        private System.ComponentModel.IContainer components = null;

        public FormManImpLote_Notas()
        {
            InitializeComponent();

            // An empty record is assigned before the bindings are added so each property name
            // resolves; on a new entry this instance is what Save persists.
            bsImpLote_Notas.DataSource = new ImpLoteNotas();

            //Inicio dos DataBindings
            edtPedidoNumero.DataBindings.Add("EditValue", bsImpLote_Notas, "PedidoNumero");
            edtPedidoData.DataBindings.Add("EditValue", bsImpLote_Notas, "PedidoData");
            edtPedidoDataEnvio.DataBindings.Add("EditValue", bsImpLote_Notas, "PedidoDataEnvio");
            edtPedidoOrigem.DataBindings.Add("EditValue", bsImpLote_Notas, "PedidoOrigem");
            edtPedidoTotal.DataBindings.Add("EditValue", bsImpLote_Notas, "PedidoTotal");
            edtPedidoStatus.DataBindings.Add("EditValue", bsImpLote_Notas, "PedidoStatus");
            edtPedidoCodigoRastreamento.DataBindings.Add("EditValue", bsImpLote_Notas, "PedidoCodigoRastreamento");
            // Person and address editors are editable, while the order editors above are read-only
            // in the designer and only display stored values.
            edtPessoaCnpjCpf.DataBindings.Add("EditValue", bsImpLote_Notas, "PessoaCnpjCpf");
            edtPessoaNome.DataBindings.Add("EditValue", bsImpLote_Notas, "PessoaNome");
            edtPessoaEndereco.DataBindings.Add("EditValue", bsImpLote_Notas, "PessoaEndereco");
            edtPessoaEnderecoNumero.DataBindings.Add("EditValue", bsImpLote_Notas, "PessoaEnderecoNumero");
            edtPessoaComplemento.DataBindings.Add("EditValue", bsImpLote_Notas, "PessoaComplemento");
            edtPessoaCep.DataBindings.Add("EditValue", bsImpLote_Notas, "PessoaCep");
            edtPessoaBairro.DataBindings.Add("EditValue", bsImpLote_Notas, "PessoaBairro");
            edtCidadeNome.DataBindings.Add("EditValue", bsImpLote_Notas, "CidadeNome");
            edtCidadeUf.DataBindings.Add("EditValue", bsImpLote_Notas, "CidadeUf");
            // Item code, EAN and description are read-only in the designer, so they show what the
            // record holds rather than what lkpItem selects.
            edtItemCodigo.DataBindings.Add("EditValue", bsImpLote_Notas, "ItemCodigo");
            edtItemEan.DataBindings.Add("EditValue", bsImpLote_Notas, "ItemEan");
            edtItemDescricao.DataBindings.Add("EditValue", bsImpLote_Notas, "ItemDescricao");
            //Fim dos DataBindings

            //Inicio da validação das propriedades
            dxValidationProvider.SetValidationRule(edtPessoaCnpjCpf, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtPessoaNome, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtPessoaEndereco, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtPessoaEnderecoNumero, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtPessoaCep, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtPessoaBairro, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCidadeNome, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCidadeUf, ValidationRuleNotEmpty);
            // This rule checks the combo's text, not IteHandle; since a failed lookup on Leave
            // clears the text, an unresolved item also fails validation.
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotEmpty);
            //Fim da validação das propriedades
        }

        /// <summary>
        /// The key arrives as object and is cast to Int32, so callers must pass a boxed int; the
        /// loaded record replaces DataSource and the existing bindings follow it.
        /// </summary>
        protected override void LoadKey(Object value)
        {
            bsImpLote_Notas.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ImpLoteNotas>((Int32)value);

            //Inicio da pesquisa DINÂMICA
            if ((bsImpLote_Notas.DataSource as ImpLoteNotas).PesHandle > 0)
            {
                Pessoas pessoa = new PessoasBLL().getDadosPessoa((bsImpLote_Notas.DataSource as ImpLoteNotas).PesHandle);
                // A handle of zero or less skips the lookup and leaves the combo text unchanged; a
                // handle with no matching person clears the text but keeps PesHandle.
                lkpPessoa.Text = pessoa != null ? pessoa.Codigo_Nome : "";
            }
            if ((bsImpLote_Notas.DataSource as ImpLoteNotas).IteHandle > 0)
            {
                Itens item = new ItensBLL().getDadosItem((bsImpLote_Notas.DataSource as ImpLoteNotas).IteHandle);
                lkpItem.Text = item != null ? item.Codigo_Descricao : "";
            }
            //Fim da pesquisa DINÂMICA
        }

        /// <summary>
        /// Fills the audit fields from two reads of DateTime.Now, one kept as date only and one as
        /// time only, then saves; it returns true whenever no exception escapes.
        /// </summary>
        protected override bool Save()
        {
            (bsImpLote_Notas.DataSource as ImpLoteNotas).AUsuario = GlobalUsuario.Usuario.Login;
            (bsImpLote_Notas.DataSource as ImpLoteNotas).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsImpLote_Notas.DataSource as ImpLoteNotas).AHora = DateTimeUtil.RemoveData(DateTime.Now);

            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(bsImpLote_Notas.DataSource as ImpLoteNotas);

            return true;
        }

        protected override object AfterPersist()
        {
            // Runs after Save, so it returns the Handle held by the instance that was just
            // persisted.
            return (bsImpLote_Notas.DataSource as ImpLoteNotas).Handle;
        }

        //Inicio de programação de componentes de pesquisa

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button, also bound to F5 in the designer, opens the search dialog; the
            // Combo button is ignored here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPessoas f = new FormPesPessoas())
                {
                    f.tipoPessoa = "";
                    f.ShowDialog();
                    // A row is used only when donotlookup is false; its "codigo" value becomes the
                    // text, and otherwise the combo is cleared.
                    var retorno = f.donotlookup == false ? f.GetValueSelectedByFieldName("codigo") : null;
                    lkpPessoa.Text = retorno != null ? retorno.ToString() : string.Empty;
                }
                // Focus goes back to the combo, so the text set above is resolved into PesHandle
                // by lkpPessoa_Leave when the user moves on.
                lkpPessoa.Focus();
            }
        }

        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            // A disabled or read-only combo keeps the text and handle it already has.
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "");
                (bsImpLote_Notas.DataSource as ImpLoteNotas).PesHandle = pessoa != null ? pessoa.Handle : 0;
                // The text is normalized to the found person's Codigo_Nome; with no match, for
                // example unknown text, the handle becomes 0 and the text empty.
                lkpPessoa.Text = pessoa != null ? pessoa.Codigo_Nome : "";
            }
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesItens f = new FormPesItens())
                {
                    // Same flow as the person search: only the code text is set here, and
                    // lkpItem_Leave resolves it after the Focus call below.
                    f.ShowDialog();
                    var retorno = f.donotlookup == false ? f.GetValueSelectedByFieldName("codigo") : null;
                    lkpItem.Text = retorno != null ? retorno.ToString() : string.Empty;
                }
                lkpItem.Focus();
            }
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                // Resolves the combo text to an Itens record, passing "Produto" as the lookup's
                // last argument; no match sets IteHandle to 0 and empties the text.
                Itens item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", "Produto");
                (bsImpLote_Notas.DataSource as ImpLoteNotas).IteHandle = item != null ? item.Handle : 0;
                lkpItem.Text = item != null ? item.Codigo_Descricao : "";
            }
        }
        //Fim de programação de componentes de pesquisa

        private void edtPessoaCnpjCpf_Leave(object sender, EventArgs e)
        {
            // On leaving the field, its text is handed to the shared PessoasUtil CNPJ/CPF routine.
            PessoasUtil.LeaveEdtCnpjCpf(edtPessoaCnpjCpf);
        }

        protected override void Dispose(bool disposing)
        {            
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer; base.Dispose then releases the inherited form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three groups from top to bottom: Pedido at y 40, Pessoa at 157 and Item at 354.
        /// It wires the Leave and ButtonClick handlers and brackets the setup in BeginInit/EndInit
        /// and SuspendLayout/ResumeLayout pairs, which must stay matched.
        /// </summary>
        private void InitializeComponent()
        {
            this.bsImpLote_Notas = new System.Windows.Forms.BindingSource();
            this.grpPessoa = new DevExpress.XtraEditors.GroupControl();
            this.edtPessoaComplemento = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoaComplemento = new DevExpress.XtraEditors.LabelControl();
            this.edtCidadeUf = new DevExpress.XtraEditors.TextEdit();
            this.lblCidadeUf = new DevExpress.XtraEditors.LabelControl();
            this.lblCidadeNome = new DevExpress.XtraEditors.LabelControl();
            this.edtCidadeNome = new DevExpress.XtraEditors.TextEdit();
            this.edtPessoaCep = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoaCep = new DevExpress.XtraEditors.LabelControl();
            this.edtPessoaBairro = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoaBairro = new DevExpress.XtraEditors.LabelControl();
            this.edtPessoaEnderecoNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoaEnderecoNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtPessoaEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoaEndereco = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtPessoaCnpjCpf = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoaCnpjCpf = new DevExpress.XtraEditors.LabelControl();
            this.edtPessoaNome = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoaNome = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpItem = new DevExpress.XtraEditors.GroupControl();
            this.edtItemEan = new DevExpress.XtraEditors.TextEdit();
            this.lblItemEan = new DevExpress.XtraEditors.LabelControl();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.edtItemCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblItemCodigo = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblItemDescricao = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpPedido = new DevExpress.XtraEditors.GroupControl();
            this.edtPedidoCodigoRastreamento = new DevExpress.XtraEditors.TextEdit();
            this.lblPedidoCodigoRastreamento = new DevExpress.XtraEditors.LabelControl();
            this.edtPedidoDataEnvio = new DevExpress.XtraEditors.DateEdit();
            this.edtPedidoData = new DevExpress.XtraEditors.DateEdit();
            this.lblPedidoDataEnvio = new DevExpress.XtraEditors.LabelControl();
            this.lblPedidoTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtPedidoTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblPedidoOrigem = new DevExpress.XtraEditors.LabelControl();
            this.edtPedidoOrigem = new DevExpress.XtraEditors.TextEdit();
            this.lblPedidoStatus = new DevExpress.XtraEditors.LabelControl();
            this.edtPedidoNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblPedidoNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtPedidoStatus = new DevExpress.XtraEditors.TextEdit();
            this.lblPedidoData = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpLote_Notas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPessoa)).BeginInit();
            this.grpPessoa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCidadeUf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCidadeNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaEnderecoNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaCnpjCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItem)).BeginInit();
            this.grpItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemEan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPedido)).BeginInit();
            this.grpPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoCodigoRastreamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoDataEnvio.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoDataEnvio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoData.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(414, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(494, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 481);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(579, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 483);
            this.panelControlBarra.Size = new System.Drawing.Size(579, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(579, 28);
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
            // grpPessoa
            // 
            this.grpPessoa.Controls.Add(this.edtPessoaComplemento);
            this.grpPessoa.Controls.Add(this.lblPessoaComplemento);
            this.grpPessoa.Controls.Add(this.edtCidadeUf);
            this.grpPessoa.Controls.Add(this.lblCidadeUf);
            this.grpPessoa.Controls.Add(this.lblCidadeNome);
            this.grpPessoa.Controls.Add(this.edtCidadeNome);
            this.grpPessoa.Controls.Add(this.edtPessoaCep);
            this.grpPessoa.Controls.Add(this.lblPessoaCep);
            this.grpPessoa.Controls.Add(this.edtPessoaBairro);
            this.grpPessoa.Controls.Add(this.lblPessoaBairro);
            this.grpPessoa.Controls.Add(this.edtPessoaEnderecoNumero);
            this.grpPessoa.Controls.Add(this.lblPessoaEnderecoNumero);
            this.grpPessoa.Controls.Add(this.edtPessoaEndereco);
            this.grpPessoa.Controls.Add(this.lblPessoaEndereco);
            this.grpPessoa.Controls.Add(this.lblPessoa);
            this.grpPessoa.Controls.Add(this.edtPessoaCnpjCpf);
            this.grpPessoa.Controls.Add(this.lblPessoaCnpjCpf);
            this.grpPessoa.Controls.Add(this.edtPessoaNome);
            this.grpPessoa.Controls.Add(this.lblPessoaNome);
            this.grpPessoa.Controls.Add(this.lkpPessoa);
            this.grpPessoa.Location = new System.Drawing.Point(16, 157);
            this.grpPessoa.Name = "grpPessoa";
            this.grpPessoa.Size = new System.Drawing.Size(544, 185);
            this.grpPessoa.TabIndex = 1;
            this.grpPessoa.Text = "Pessoa";
            // 
            // edtPessoaComplemento
            // 
            this.edtPessoaComplemento.EditValue = "";
            this.edtPessoaComplemento.Location = new System.Drawing.Point(234, 80);
            this.edtPessoaComplemento.Name = "edtPessoaComplemento";
            this.edtPessoaComplemento.Properties.MaxLength = 30;
            this.edtPessoaComplemento.Size = new System.Drawing.Size(296, 20);
            this.edtPessoaComplemento.StyleController = this.styleController;
            this.edtPessoaComplemento.TabIndex = 9;
            // 
            // lblPessoaComplemento
            // 
            this.lblPessoaComplemento.Location = new System.Drawing.Point(156, 84);
            this.lblPessoaComplemento.Name = "lblPessoaComplemento";
            this.lblPessoaComplemento.Size = new System.Drawing.Size(72, 13);
            this.lblPessoaComplemento.TabIndex = 8;
            this.lblPessoaComplemento.Text = "Complemento :";
            // 
            // edtCidadeUf
            // 
            this.edtCidadeUf.EditValue = "";
            this.edtCidadeUf.Location = new System.Drawing.Point(502, 130);
            this.edtCidadeUf.Name = "edtCidadeUf";
            this.edtCidadeUf.Properties.MaxLength = 2;
            this.edtCidadeUf.Size = new System.Drawing.Size(28, 20);
            this.edtCidadeUf.StyleController = this.styleController;
            this.edtCidadeUf.TabIndex = 17;
            // 
            // lblCidadeUf
            // 
            this.lblCidadeUf.Location = new System.Drawing.Point(475, 134);
            this.lblCidadeUf.Name = "lblCidadeUf";
            this.lblCidadeUf.Size = new System.Drawing.Size(20, 13);
            this.lblCidadeUf.TabIndex = 16;
            this.lblCidadeUf.Text = "UF :";
            // 
            // lblCidadeNome
            // 
            this.lblCidadeNome.Location = new System.Drawing.Point(16, 134);
            this.lblCidadeNome.Name = "lblCidadeNome";
            this.lblCidadeNome.Size = new System.Drawing.Size(40, 13);
            this.lblCidadeNome.TabIndex = 14;
            this.lblCidadeNome.Text = "Cidade :";
            // 
            // edtCidadeNome
            // 
            this.edtCidadeNome.EditValue = "";
            this.edtCidadeNome.Location = new System.Drawing.Point(77, 130);
            this.edtCidadeNome.Name = "edtCidadeNome";
            this.edtCidadeNome.Properties.MaxLength = 50;
            this.edtCidadeNome.Size = new System.Drawing.Size(384, 20);
            this.edtCidadeNome.StyleController = this.styleController;
            this.edtCidadeNome.TabIndex = 15;
            // 
            // edtPessoaCep
            // 
            this.edtPessoaCep.EditValue = "";
            this.edtPessoaCep.Location = new System.Drawing.Point(77, 105);
            this.edtPessoaCep.Name = "edtPessoaCep";
            this.edtPessoaCep.Properties.MaxLength = 9;
            this.edtPessoaCep.Size = new System.Drawing.Size(73, 20);
            this.edtPessoaCep.StyleController = this.styleController;
            this.edtPessoaCep.TabIndex = 11;
            // 
            // lblPessoaCep
            // 
            this.lblPessoaCep.Location = new System.Drawing.Point(16, 109);
            this.lblPessoaCep.Name = "lblPessoaCep";
            this.lblPessoaCep.Size = new System.Drawing.Size(26, 13);
            this.lblPessoaCep.TabIndex = 10;
            this.lblPessoaCep.Text = "CEP :";
            // 
            // edtPessoaBairro
            // 
            this.edtPessoaBairro.EditValue = "";
            this.edtPessoaBairro.Location = new System.Drawing.Point(234, 105);
            this.edtPessoaBairro.Name = "edtPessoaBairro";
            this.edtPessoaBairro.Properties.MaxLength = 30;
            this.edtPessoaBairro.Size = new System.Drawing.Size(296, 20);
            this.edtPessoaBairro.StyleController = this.styleController;
            this.edtPessoaBairro.TabIndex = 13;
            // 
            // lblPessoaBairro
            // 
            this.lblPessoaBairro.Location = new System.Drawing.Point(156, 109);
            this.lblPessoaBairro.Name = "lblPessoaBairro";
            this.lblPessoaBairro.Size = new System.Drawing.Size(35, 13);
            this.lblPessoaBairro.TabIndex = 12;
            this.lblPessoaBairro.Text = "Bairro :";
            // 
            // edtPessoaEnderecoNumero
            // 
            this.edtPessoaEnderecoNumero.EditValue = "";
            this.edtPessoaEnderecoNumero.Location = new System.Drawing.Point(77, 80);
            this.edtPessoaEnderecoNumero.Name = "edtPessoaEnderecoNumero";
            this.edtPessoaEnderecoNumero.Properties.MaxLength = 8;
            this.edtPessoaEnderecoNumero.Size = new System.Drawing.Size(73, 20);
            this.edtPessoaEnderecoNumero.StyleController = this.styleController;
            this.edtPessoaEnderecoNumero.TabIndex = 7;
            // 
            // lblPessoaEnderecoNumero
            // 
            this.lblPessoaEnderecoNumero.Location = new System.Drawing.Point(16, 84);
            this.lblPessoaEnderecoNumero.Name = "lblPessoaEnderecoNumero";
            this.lblPessoaEnderecoNumero.Size = new System.Drawing.Size(44, 13);
            this.lblPessoaEnderecoNumero.TabIndex = 6;
            this.lblPessoaEnderecoNumero.Text = "Número :";
            // 
            // edtPessoaEndereco
            // 
            this.edtPessoaEndereco.EditValue = "";
            this.edtPessoaEndereco.Location = new System.Drawing.Point(77, 55);
            this.edtPessoaEndereco.Name = "edtPessoaEndereco";
            this.edtPessoaEndereco.Properties.MaxLength = 50;
            this.edtPessoaEndereco.Size = new System.Drawing.Size(453, 20);
            this.edtPessoaEndereco.StyleController = this.styleController;
            this.edtPessoaEndereco.TabIndex = 5;
            // 
            // lblPessoaEndereco
            // 
            this.lblPessoaEndereco.Location = new System.Drawing.Point(16, 59);
            this.lblPessoaEndereco.Name = "lblPessoaEndereco";
            this.lblPessoaEndereco.Size = new System.Drawing.Size(52, 13);
            this.lblPessoaEndereco.TabIndex = 4;
            this.lblPessoaEndereco.Text = "Endereço :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(16, 159);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 18;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // edtPessoaCnpjCpf
            // 
            this.edtPessoaCnpjCpf.EditValue = "";
            this.edtPessoaCnpjCpf.Location = new System.Drawing.Point(77, 30);
            this.edtPessoaCnpjCpf.Name = "edtPessoaCnpjCpf";
            this.edtPessoaCnpjCpf.Size = new System.Drawing.Size(112, 20);
            this.edtPessoaCnpjCpf.StyleController = this.styleController;
            this.edtPessoaCnpjCpf.TabIndex = 1;
            this.edtPessoaCnpjCpf.Leave += new System.EventHandler(this.edtPessoaCnpjCpf_Leave);
            // 
            // lblPessoaCnpjCpf
            // 
            this.lblPessoaCnpjCpf.Location = new System.Drawing.Point(16, 34);
            this.lblPessoaCnpjCpf.Name = "lblPessoaCnpjCpf";
            this.lblPessoaCnpjCpf.Size = new System.Drawing.Size(55, 13);
            this.lblPessoaCnpjCpf.TabIndex = 0;
            this.lblPessoaCnpjCpf.Text = "CNPJ/CPF :";
            // 
            // edtPessoaNome
            // 
            this.edtPessoaNome.Location = new System.Drawing.Point(234, 30);
            this.edtPessoaNome.Name = "edtPessoaNome";
            this.edtPessoaNome.Properties.MaxLength = 60;
            this.edtPessoaNome.Size = new System.Drawing.Size(296, 20);
            this.edtPessoaNome.StyleController = this.styleController;
            this.edtPessoaNome.TabIndex = 3;
            // 
            // lblPessoaNome
            // 
            this.lblPessoaNome.Location = new System.Drawing.Point(195, 34);
            this.lblPessoaNome.Name = "lblPessoaNome";
            this.lblPessoaNome.Size = new System.Drawing.Size(34, 13);
            this.lblPessoaNome.TabIndex = 2;
            this.lblPessoaNome.Text = "Nome :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(77, 155);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(453, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 19;
            this.lkpPessoa.ToolTip = "Pessoa";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // grpItem
            // 
            this.grpItem.Controls.Add(this.edtItemEan);
            this.grpItem.Controls.Add(this.lblItemEan);
            this.grpItem.Controls.Add(this.lblItem);
            this.grpItem.Controls.Add(this.edtItemCodigo);
            this.grpItem.Controls.Add(this.lblItemCodigo);
            this.grpItem.Controls.Add(this.edtItemDescricao);
            this.grpItem.Controls.Add(this.lblItemDescricao);
            this.grpItem.Controls.Add(this.lkpItem);
            this.grpItem.Location = new System.Drawing.Point(16, 354);
            this.grpItem.Name = "grpItem";
            this.grpItem.Size = new System.Drawing.Size(544, 110);
            this.grpItem.TabIndex = 2;
            this.grpItem.Text = "Item";
            // 
            // edtItemEan
            // 
            this.edtItemEan.Location = new System.Drawing.Point(234, 30);
            this.edtItemEan.Name = "edtItemEan";
            this.edtItemEan.Properties.MaxLength = 14;
            this.edtItemEan.Properties.ReadOnly = true;
            this.edtItemEan.Size = new System.Drawing.Size(141, 20);
            this.edtItemEan.StyleController = this.styleController;
            this.edtItemEan.TabIndex = 4;
            this.edtItemEan.TabStop = false;
            // 
            // lblItemEan
            // 
            this.lblItemEan.Location = new System.Drawing.Point(198, 34);
            this.lblItemEan.Name = "lblItemEan";
            this.lblItemEan.Size = new System.Drawing.Size(27, 13);
            this.lblItemEan.TabIndex = 3;
            this.lblItemEan.Text = "EAN :";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(16, 84);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(29, 13);
            this.lblItem.TabIndex = 7;
            this.lblItem.Text = "Item :";
            // 
            // edtItemCodigo
            // 
            this.edtItemCodigo.Location = new System.Drawing.Point(77, 30);
            this.edtItemCodigo.Name = "edtItemCodigo";
            this.edtItemCodigo.Properties.MaxLength = 14;
            this.edtItemCodigo.Properties.ReadOnly = true;
            this.edtItemCodigo.Size = new System.Drawing.Size(112, 20);
            this.edtItemCodigo.StyleController = this.styleController;
            this.edtItemCodigo.TabIndex = 1;
            this.edtItemCodigo.TabStop = false;
            // 
            // lblItemCodigo
            // 
            this.lblItemCodigo.Location = new System.Drawing.Point(16, 34);
            this.lblItemCodigo.Name = "lblItemCodigo";
            this.lblItemCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblItemCodigo.TabIndex = 0;
            this.lblItemCodigo.Text = "Código :";
            // 
            // edtItemDescricao
            // 
            this.edtItemDescricao.Location = new System.Drawing.Point(77, 55);
            this.edtItemDescricao.Name = "edtItemDescricao";
            this.edtItemDescricao.Properties.ReadOnly = true;
            this.edtItemDescricao.Size = new System.Drawing.Size(453, 20);
            this.edtItemDescricao.StyleController = this.styleController;
            this.edtItemDescricao.TabIndex = 6;
            this.edtItemDescricao.TabStop = false;
            // 
            // lblItemDescricao
            // 
            this.lblItemDescricao.Location = new System.Drawing.Point(16, 59);
            this.lblItemDescricao.Name = "lblItemDescricao";
            this.lblItemDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblItemDescricao.TabIndex = 5;
            this.lblItemDescricao.Text = "Descrição :";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(77, 80);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(453, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 8;
            this.lkpItem.ToolTip = "Item";
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // grpPedido
            // 
            this.grpPedido.Controls.Add(this.edtPedidoCodigoRastreamento);
            this.grpPedido.Controls.Add(this.lblPedidoCodigoRastreamento);
            this.grpPedido.Controls.Add(this.edtPedidoDataEnvio);
            this.grpPedido.Controls.Add(this.edtPedidoData);
            this.grpPedido.Controls.Add(this.lblPedidoDataEnvio);
            this.grpPedido.Controls.Add(this.lblPedidoTotal);
            this.grpPedido.Controls.Add(this.edtPedidoTotal);
            this.grpPedido.Controls.Add(this.lblPedidoOrigem);
            this.grpPedido.Controls.Add(this.edtPedidoOrigem);
            this.grpPedido.Controls.Add(this.lblPedidoStatus);
            this.grpPedido.Controls.Add(this.edtPedidoNumero);
            this.grpPedido.Controls.Add(this.lblPedidoNumero);
            this.grpPedido.Controls.Add(this.edtPedidoStatus);
            this.grpPedido.Controls.Add(this.lblPedidoData);
            this.grpPedido.Location = new System.Drawing.Point(16, 40);
            this.grpPedido.Name = "grpPedido";
            this.grpPedido.Size = new System.Drawing.Size(544, 109);
            this.grpPedido.TabIndex = 0;
            this.grpPedido.Text = "Pedido";
            // 
            // edtPedidoCodigoRastreamento
            // 
            this.edtPedidoCodigoRastreamento.EditValue = "";
            this.edtPedidoCodigoRastreamento.Location = new System.Drawing.Point(248, 55);
            this.edtPedidoCodigoRastreamento.Name = "edtPedidoCodigoRastreamento";
            this.edtPedidoCodigoRastreamento.Properties.ReadOnly = true;
            this.edtPedidoCodigoRastreamento.Size = new System.Drawing.Size(103, 20);
            this.edtPedidoCodigoRastreamento.StyleController = this.styleController;
            this.edtPedidoCodigoRastreamento.TabIndex = 9;
            this.edtPedidoCodigoRastreamento.TabStop = false;
            // 
            // lblPedidoCodigoRastreamento
            // 
            this.lblPedidoCodigoRastreamento.Location = new System.Drawing.Point(198, 59);
            this.lblPedidoCodigoRastreamento.Name = "lblPedidoCodigoRastreamento";
            this.lblPedidoCodigoRastreamento.Size = new System.Drawing.Size(44, 13);
            this.lblPedidoCodigoRastreamento.TabIndex = 8;
            this.lblPedidoCodigoRastreamento.Text = "Rastreio:";
            // 
            // edtPedidoDataEnvio
            // 
            this.edtPedidoDataEnvio.EditValue = null;
            this.edtPedidoDataEnvio.Location = new System.Drawing.Point(427, 30);
            this.edtPedidoDataEnvio.Name = "edtPedidoDataEnvio";
            this.edtPedidoDataEnvio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPedidoDataEnvio.Properties.ReadOnly = true;
            this.edtPedidoDataEnvio.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPedidoDataEnvio.Size = new System.Drawing.Size(103, 20);
            this.edtPedidoDataEnvio.StyleController = this.styleController;
            this.edtPedidoDataEnvio.TabIndex = 5;
            this.edtPedidoDataEnvio.TabStop = false;
            // 
            // edtPedidoData
            // 
            this.edtPedidoData.EditValue = null;
            this.edtPedidoData.Location = new System.Drawing.Point(248, 30);
            this.edtPedidoData.Name = "edtPedidoData";
            this.edtPedidoData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPedidoData.Properties.ReadOnly = true;
            this.edtPedidoData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPedidoData.Size = new System.Drawing.Size(103, 20);
            this.edtPedidoData.StyleController = this.styleController;
            this.edtPedidoData.TabIndex = 3;
            this.edtPedidoData.TabStop = false;
            // 
            // lblPedidoDataEnvio
            // 
            this.lblPedidoDataEnvio.Location = new System.Drawing.Point(363, 34);
            this.lblPedidoDataEnvio.Name = "lblPedidoDataEnvio";
            this.lblPedidoDataEnvio.Size = new System.Drawing.Size(59, 13);
            this.lblPedidoDataEnvio.TabIndex = 4;
            this.lblPedidoDataEnvio.Text = "Data Envio :";
            // 
            // lblPedidoTotal
            // 
            this.lblPedidoTotal.Location = new System.Drawing.Point(363, 59);
            this.lblPedidoTotal.Name = "lblPedidoTotal";
            this.lblPedidoTotal.Size = new System.Drawing.Size(31, 13);
            this.lblPedidoTotal.TabIndex = 10;
            this.lblPedidoTotal.Text = "Total :";
            // 
            // edtPedidoTotal
            // 
            this.edtPedidoTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPedidoTotal.Location = new System.Drawing.Point(427, 55);
            this.edtPedidoTotal.Name = "edtPedidoTotal";
            this.edtPedidoTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtPedidoTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtPedidoTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPedidoTotal.Properties.EditFormat.FormatString = "N02";
            this.edtPedidoTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPedidoTotal.Properties.Mask.EditMask = "N02";
            this.edtPedidoTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPedidoTotal.Properties.ReadOnly = true;
            this.edtPedidoTotal.Size = new System.Drawing.Size(103, 20);
            this.edtPedidoTotal.StyleController = this.styleController;
            this.edtPedidoTotal.TabIndex = 11;
            this.edtPedidoTotal.TabStop = false;
            // 
            // lblPedidoOrigem
            // 
            this.lblPedidoOrigem.Location = new System.Drawing.Point(16, 59);
            this.lblPedidoOrigem.Name = "lblPedidoOrigem";
            this.lblPedidoOrigem.Size = new System.Drawing.Size(41, 13);
            this.lblPedidoOrigem.TabIndex = 6;
            this.lblPedidoOrigem.Text = "Origem :";
            // 
            // edtPedidoOrigem
            // 
            this.edtPedidoOrigem.Location = new System.Drawing.Point(77, 55);
            this.edtPedidoOrigem.Name = "edtPedidoOrigem";
            this.edtPedidoOrigem.Properties.ReadOnly = true;
            this.edtPedidoOrigem.Size = new System.Drawing.Size(112, 20);
            this.edtPedidoOrigem.StyleController = this.styleController;
            this.edtPedidoOrigem.TabIndex = 7;
            this.edtPedidoOrigem.TabStop = false;
            // 
            // lblPedidoStatus
            // 
            this.lblPedidoStatus.Location = new System.Drawing.Point(16, 84);
            this.lblPedidoStatus.Name = "lblPedidoStatus";
            this.lblPedidoStatus.Size = new System.Drawing.Size(38, 13);
            this.lblPedidoStatus.TabIndex = 12;
            this.lblPedidoStatus.Text = "Status :";
            // 
            // edtPedidoNumero
            // 
            this.edtPedidoNumero.Location = new System.Drawing.Point(77, 30);
            this.edtPedidoNumero.Name = "edtPedidoNumero";
            this.edtPedidoNumero.Properties.ReadOnly = true;
            this.edtPedidoNumero.Size = new System.Drawing.Size(112, 20);
            this.edtPedidoNumero.StyleController = this.styleController;
            this.edtPedidoNumero.TabIndex = 1;
            this.edtPedidoNumero.TabStop = false;
            // 
            // lblPedidoNumero
            // 
            this.lblPedidoNumero.Location = new System.Drawing.Point(16, 34);
            this.lblPedidoNumero.Name = "lblPedidoNumero";
            this.lblPedidoNumero.Size = new System.Drawing.Size(44, 13);
            this.lblPedidoNumero.TabIndex = 0;
            this.lblPedidoNumero.Text = "Número :";
            // 
            // edtPedidoStatus
            // 
            this.edtPedidoStatus.Location = new System.Drawing.Point(77, 80);
            this.edtPedidoStatus.Name = "edtPedidoStatus";
            this.edtPedidoStatus.Properties.ReadOnly = true;
            this.edtPedidoStatus.Size = new System.Drawing.Size(112, 20);
            this.edtPedidoStatus.StyleController = this.styleController;
            this.edtPedidoStatus.TabIndex = 13;
            this.edtPedidoStatus.TabStop = false;
            // 
            // lblPedidoData
            // 
            this.lblPedidoData.Location = new System.Drawing.Point(198, 34);
            this.lblPedidoData.Name = "lblPedidoData";
            this.lblPedidoData.Size = new System.Drawing.Size(30, 13);
            this.lblPedidoData.TabIndex = 2;
            this.lblPedidoData.Text = "Data :";
            // 
            // FormManImpLote_Notas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(579, 519);
            this.Controls.Add(this.grpPedido);
            this.Controls.Add(this.grpItem);
            this.Controls.Add(this.grpPessoa);
            this.Name = "FormManImpLote_Notas";
            this.nameForm = "FormMan";
            this.Text = "Pedido";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.grpPessoa, 0);
            this.Controls.SetChildIndex(this.grpItem, 0);
            this.Controls.SetChildIndex(this.grpPedido, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpLote_Notas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPessoa)).EndInit();
            this.grpPessoa.ResumeLayout(false);
            this.grpPessoa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCidadeUf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCidadeNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaEnderecoNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaCnpjCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItem)).EndInit();
            this.grpItem.ResumeLayout(false);
            this.grpItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemEan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPedido)).EndInit();
            this.grpPedido.ResumeLayout(false);
            this.grpPedido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoCodigoRastreamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoDataEnvio.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoDataEnvio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoData.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoStatus.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
