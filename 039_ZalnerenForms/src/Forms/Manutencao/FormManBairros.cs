/*
 * Edits one Bairros record held in bsBairros: the constructor binds the editors and sets
 * validation, LoadKey swaps in a stored record, and Save inserts or updates it. City and region
 * are resolved by lookup when their editors lose focus; a change of city clears the region, and a
 * chosen region copies its freight value into the record. If _cidade or _regiaoCidade is set
 * before the form is shown, the Shown handler fills and locks those editors. After storing, and
 * only when the WhatsApp license flag is on, the record is also passed to SyncBairro.
 */
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.Auxiliares;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManBairros : FormMan
    {
        /// <summary>
        /// Set by the caller before showing; read only in FormManBairros_Shown, where _cidade wins
        /// if both are set.
        /// </summary>
        public Cidades _cidade;
        public RegioesCidade _regiaoCidade;

        private BindingSource bsBairros;
        private DevExpress.XtraEditors.LabelControl lblBairro;
        private DevExpress.XtraEditors.TextEdit edtNome;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCidade;
        private DevExpress.XtraEditors.LabelControl lblPais;
        private DevExpress.XtraEditors.LabelControl lblCidade;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.ComboBoxEdit lkpRegiao;
        private DevExpress.XtraEditors.LabelControl lblRegiao;
        public DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit cbbPlataforma;
        /// <summary>
        /// Handle of the last accepted city, 0 for none; lkpCidade_Leave compares against it to
        /// decide whether the region must be cleared.
        /// </summary>
        private int bkpHandleCidade = 0;

        public FormManBairros()
        {
            InitializeComponent();

            // A new Bairros starts with Handle 0, which Save treats as an insert.
            bsBairros.DataSource = new Bairros();

            // City and region use DataSourceUpdateMode.Never, so typed text never writes into the
            // nested objects; the Leave handlers assign CidHandle and RegHandle instead.
            lkpCidade.DataBindings.Add("EditValue", bsBairros, "CidHandle.Cidade_Uf_Ibge", true, DataSourceUpdateMode.Never);
            edtNome.DataBindings.Add("EditValue", bsBairros, nameof(Bairros.Nome));
            lkpRegiao.DataBindings.Add("EditValue", bsBairros, "RegHandle.Nome", true, DataSourceUpdateMode.Never);
            edtValor.DataBindings.Add("EditValue", bsBairros, nameof(Bairros.Valor));
            cbbPlataforma.DataBindings.Add("EditValue", bsBairros, nameof(Bairros.Plataforma));

            dxValidationProvider.SetValidationRule(lkpCidade, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // Replacing DataSource rebinds every editor to the loaded record.
            bsBairros.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Bairros>((int)value);
            // Seeds the backup with the loaded city, so leaving the city editor without changing
            // it keeps the region.
            bkpHandleCidade = (bsBairros.DataSource as Bairros).CidHandle != null ? (bsBairros.DataSource as Bairros).CidHandle.Handle : 0;
        }

        protected override bool Save()
        {
            //setar nome sem acento
            (bsBairros.DataSource as Bairros).NomeSemAcento = (bsBairros.DataSource as Bairros).Nome.RemoverAcentos();

            // Handle 0 means the record has not been stored yet.
            if ((bsBairros.DataSource as Bairros).Handle == 0)
            {
                // If handle generation or the insert throws, Handle goes back to 0 so a retry is
                // still an insert, and the exception is rethrown.
                try
                {
                    (bsBairros.DataSource as Bairros).Handle = new HandleBLL().GeraHandle("Bairros", 1);
                    new EntityManagerBLL().InsertAutoTransaction((bsBairros.DataSource as Bairros));
                }
                catch (Exception)
                {
                    (bsBairros.DataSource as Bairros).Handle = 0;

                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((bsBairros.DataSource as Bairros), (bsBairros.DataSource as Bairros).Handle);

            // Save returns true whether or not the sync runs.
            if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                return true;

            SyncBairro syncPlano = new SyncBairro();
            RetornoDto retSync = syncPlano.Executar(bsBairros.DataSource as Bairros);

            // A failed sync only shows its message; the saved record stays.
            if (!retSync.IsValid)
                ControlMessage.ShowMessage(retSync.Message);
            

            return true;
        }

        protected override object AfterPersist()
        {
            // After an insert this is the newly generated handle.
            return (bsBairros.DataSource as Bairros).Handle;
        }

        private void FormManBairros_Shown(object sender, EventArgs e)
        {
            // lkpCidade_Leave runs before ReadOnly is set, because the handler skips read-only
            // editors and would not resolve the city otherwise.
            if (_cidade != null)
            {
                lkpCidade.Text = _cidade.Cidade_Uf_Ibge;
                lkpCidade_Leave(sender, e);

                lkpCidade.Properties.ReadOnly = true;
                lkpCidade.TabStop = false;

                edtNome.Focus();
            }
            else if (_regiaoCidade != null)
            {
                // The city is resolved before the region, since the region lookup refuses to run
                // without CidHandle.
                lkpCidade.Text = _regiaoCidade.CidHandle.Cidade_Uf_Ibge;
                lkpCidade_Leave(sender, e);

                lkpCidade.Properties.ReadOnly = true;
                lkpCidade.TabStop = false;

                lkpRegiao.Text = _regiaoCidade.Nome;
                lkpRegiao_Leave(sender, e);

                lkpRegiao.Properties.ReadOnly = true;
                lkpRegiao.TabStop = false;

                edtNome.Focus();
            }
            else
                lkpCidade.Focus();
        }

        private void lkpCidade_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Combo button, which has the F5 shortcut, opens the lookup; the DropDown
            // button does nothing here.
            if (e.Button.Kind == ButtonPredefines.Combo)
                new LookupCidade().abrirLookupCidades(lkpCidade, "Nome");
        }

        private void lkpCidade_Leave(object sender, EventArgs e)
        {
            if (lkpCidade.Enabled && !lkpCidade.Properties.ReadOnly)
            {
                // A null result clears both the record's city and the editor text.
                Cidades cid = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidade, "Cidade_Uf_Ibge");
                (bsBairros.DataSource as Bairros).CidHandle = cid;
                lkpCidade.Text = cid != null ? cid.Cidade_Uf_Ibge : "";

                int handle = cid != null ? cid.Handle : 0;
                // Example: backup 10, city 12 chosen, so the region is cleared and the backup
                // becomes 12; choosing 10 again later clears it again.
                if (bkpHandleCidade != handle)
                {
                    bkpHandleCidade = handle;
                    (bsBairros.DataSource as Bairros).RegHandle = null;
                    lkpRegiao.Text = "";
                }
            }
        }

        private void lkpRegiao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                // Regions are looked up within the city, so a city must be chosen first.
                if ((bsBairros.DataSource as Bairros).CidHandle == null)
                {
                    ControlMessage.ShowMessage("Informe antes a cidade.");
                    return;
                }
                else
                    new LookupCidade().abrirLookupRegioesCidade(lkpRegiao, "Nome", (bsBairros.DataSource as Bairros).CidHandle);
            }
        }

        private void lkpRegiao_Leave(object sender, EventArgs e)
        {
            if (lkpRegiao.Enabled && !lkpRegiao.Properties.ReadOnly)
            {
                if ((bsBairros.DataSource as Bairros).CidHandle == null)
                {
                    ControlMessage.ShowMessage("Informe antes a cidade.");
                    return;
                }

                // When no region matches, RegHandle becomes null and the text is cleared, but
                // Valor keeps its last value.
                RegioesCidade reg = new LookupCidade().LookupRegiaoCidadePorNome<RegioesCidade>(lkpRegiao, "Nome", (bsBairros.DataSource as Bairros).CidHandle);
                (bsBairros.DataSource as Bairros).RegHandle = reg;
                if (reg != null)
                {
                    lkpRegiao.Text = reg.Nome;
                    (bsBairros.DataSource as Bairros).Valor = reg.ValorFrete;
                    // Set directly as well, so the editor shows the copied freight value at once.
                    edtValor.EditValue = (bsBairros.DataSource as Bairros).Valor;
                }
                else
                    lkpRegiao.Text = "";
            }
        }

        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            // Plataformas are listed by Nome with Reduzido as value; the current text is passed as
            // the preselection and is replaced only when the dialog returns OK.
            using (FormUtilCheckSelecao form = new FormUtilCheckSelecao())
            {
                form.Tipo = typeof(PlataformaDTO);
                form._lista = new ListaPlataforma().GetPlataformas();
                form._display = "Nome";
                form._value = "Reduzido";
                form._value_Selecionados = cbbPlataforma.Text;
                form.ShowDialog();
                if (form.DialogResult.ToString() == "OK")
                     cbbPlataforma.Text = form._value_Selecionados;
            }
        }
    }
}
