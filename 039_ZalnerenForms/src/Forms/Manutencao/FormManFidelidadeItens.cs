/*
 * Edits one FidelidadeItens record (an item, a quantity and a platform text) bound through
 * bsFidelidadeItens to three editors. The constructor binds a new empty record, and LoadKey swaps
 * in a stored one. Leaving the item box resolves the typed text into an Itens object, and the
 * platform text comes from a multi-select dialog. Save links a new record to _fidelidade and
 * persists it. When the licence allows WhatsApp orders, Save then syncs the record.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Forms.Util;
using Zalneren.Entity.Auxiliares;
using Zalneren.Forms.Util;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Forms.Util.PedidosWhatsApp;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFidelidadeItens : FormMan
    {
        public Fidelidade _fidelidade { get; set; }

        public Itens GetHandleItem
        {
            // Reads from whatever record is currently bound, so after LoadKey it returns the
            // stored record's item.
            get { return (this.bsFidelidadeItens.DataSource as FidelidadeItens).HandleItem; }
        }

        public FormManFidelidadeItens()
        {
            InitializeComponent();

            this.bsFidelidadeItens.DataSource = new FidelidadeItens();

            // With DataSourceUpdateMode.Never, typed text is never written back; HandleItem
            // changes only through lkpItem_Leave.
            this.lkpItem.DataBindings.Add("EditValue", this.bsFidelidadeItens, "HandleItem.Codigo_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.edtQuantidade.DataBindings.Add("EditValue", this.bsFidelidadeItens, "Quantidade");
            this.cbbPlataforma.DataBindings.Add("EditValue", this.bsFidelidadeItens, "Plataforma");

            // Quantity and item must not be empty; the platform has no rule and may stay blank.
            dxValidationProvider.SetValidationRule(this.edtQuantidade, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(this.lkpItem, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The key is cast straight to int, so value must be a boxed int; the bindings then
            // follow the replaced record.
            this.bsFidelidadeItens.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<FidelidadeItens>((int)value);
        }

        /// <summary>
        /// Handle 0 marks a record not yet stored; only then, and only when _fidelidade is set, is
        /// the link assigned here.
        /// </summary>
        protected override bool Save()
        {
            //Se for novo, Faz o vinculo.
            if ((this.bsFidelidadeItens.DataSource as FidelidadeItens).Handle == 0)
                if (this._fidelidade != null)
                    (this.bsFidelidadeItens.DataSource as FidelidadeItens).HandleFidelidade = _fidelidade;

            // Persisting comes before the licence check, so the record is saved even when the sync
            // is off or fails.
            new EntityManagerBLL().SaveAutoTransaction(this.bsFidelidadeItens.DataSource);

            //Sincroniza os itens com produto no WhatsApp.
            if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado) return true;

            SyncFidelidadeItem sync   = new SyncFidelidadeItem();
            RetornoDto mensagem = sync.Executar((this.bsFidelidadeItens.DataSource as FidelidadeItens));
            // A failed sync only shows its message; Save still returns true.
            if (!mensagem.IsValid) ControlMessage.ShowMessage(mensagem.Message);

            return true;
        }

        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button, also bound to F5, opens the search; the Combo button does
            // nothing here.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (var formPesItens = new FormPesItens())
                {
                    formPesItens._filtrarMateriaPrima = true;
                    formPesItens.ShowDialog();

                    // The chosen code is written as plain text and becomes an item only when
                    // lkpItem_Leave resolves it.
                    var codigoValueSelectedByFieldName = formPesItens.donotlookup ? null : formPesItens.GetValueSelectedByFieldName("codigo");
                    if (codigoValueSelectedByFieldName != null)
                        this.lkpItem.Text = codigoValueSelectedByFieldName.ToString();
                }

                lkpItem.Focus();
            }
        }

        private void lkpItem_Leave(object sender, System.EventArgs e)
        {
            // Skipped when disabled or read-only, so the bound item stays as loaded.
            if (this.lkpItem.Enabled && !this.lkpItem.Properties.ReadOnly)
            {
                // A null result clears both the record's item and the text, so input that matches
                // nothing is erased.
                Itens i = new LookupItem().LookupItemPorCodigoNome<Itens>(this.lkpItem, "Codigo_Descricao", "");
                (this.bsFidelidadeItens.DataSource as FidelidadeItens).HandleItem = i;
                this.lkpItem.Text = i != null ? i.Codigo_Descricao : "";
            }
        }

        /// <summary>
        /// This overwrites the link on any bound record, loaded ones included, and sets it to null
        /// when _fidelidade is unset.
        /// </summary>
        private void FormManIntegracoesItens_Shown(object sender, System.EventArgs e)
        {
            (this.bsFidelidadeItens.DataSource as FidelidadeItens).HandleFidelidade = _fidelidade;
        }

        private void cbbPlataforma_Click(object sender, System.EventArgs e)
        {
            using (var _frmChkSelecao = new FormUtilCheckSelecao())
            {
                _frmChkSelecao.Tipo = typeof(PlataformaDTO);
                // Shows Nome and returns Reduzido values; the current text preselects entries and
                // is replaced only on OK.
                _frmChkSelecao._lista = new ListaPlataforma().GetPlataformas();
                _frmChkSelecao._display = "Nome";
                _frmChkSelecao._value = "Reduzido";
                _frmChkSelecao._value_Selecionados = this.cbbPlataforma.Text;
                _frmChkSelecao.ShowDialog();

                if (_frmChkSelecao.DialogResult.ToString() == "OK")
                    this.cbbPlataforma.Text = _frmChkSelecao._value_Selecionados;
            }
        }
    }
}
