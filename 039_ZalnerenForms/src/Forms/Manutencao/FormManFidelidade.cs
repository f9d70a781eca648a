/*
 * Edits a single Fidelidade record through editors bound to bsFidelidade, which holds a new empty
 * Fidelidade until LoadKey swaps in the stored record. Save inserts when Handle is 0 and updates
 * otherwise. After an insert it kills and restarts an external sync executable. When the license
 * flag allows, it also pushes the record through SyncFidelidade. The condition and platform
 * editors take their text from pick dialogs, and the condition text is resolved into an entity
 * when focus leaves the editor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using DevExpress.XtraEditors;
using Zalneren.Util;
using Zalneren.Entity;
using System.Diagnostics;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Controls;
using Zalneren.Entity.Auxiliares;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Entity.DTO.WhatsApp;

namespace Zalneren.Forms.Forms.Manutencao {
    public partial class FormManFidelidade : FormMan {

        public FormManFidelidade() {
            InitializeComponent();
            bsFidelidade.DataSource = new Fidelidade();
            cbbRegra.DataBindings.Add("EditValue", bsFidelidade, "Regra");
            edtDescricao.DataBindings.Add("EditValue", bsFidelidade, "Descricao");
            edtInformativo.DataBindings.Add("EditValue", bsFidelidade, "Informativo");
            edtFatorConversao.DataBindings.Add("EditValue", bsFidelidade, "FatorConversao");
            cbbPlataforma.DataBindings.Add("EditValue", bsFidelidade, "Plataforma");
            // This binding never writes back, so HandleCondicao changes only in
            // lkpCondicoes_Leave, where the typed text is resolved to a Condicoes entity.
            this.lkpCondicoes.DataBindings.Add("EditValue", this.bsFidelidade, "HandleCondicao.Handle_Descricao", true, DataSourceUpdateMode.Never);

            dxValidationProvider.SetValidationRule(cbbRegra, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtFatorConversao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpCondicoes, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value) {
            // Replacing DataSource rebinds every editor to the loaded record; value must be a
            // boxed int or the cast throws.
            bsFidelidade.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Fidelidade>((int)value);
        }

        protected override bool Save() {
            // Inserir
            if (((Fidelidade)bsFidelidade.DataSource).Handle == 0) {
                // The handle is assigned before the insert so the new row carries it; on failure
                // it is reset to 0 so a retried Save takes the insert path again instead of
                // updating a row that was never written.
                try {
                    (bsFidelidade.DataSource as Fidelidade).Handle = new HandleBLL().GeraHandle("Fidelidade", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsFidelidade.DataSource as Fidelidade);
                }
                catch (Exception) {
                    (bsFidelidade.DataSource as Fidelidade).Handle = 0;
                    throw;
                }
                // Reached only after a successful insert; updates never restart the sync process.
                ReiniciarFidelidadeSync();
            }
            // Atualizar
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsFidelidade.DataSource as Fidelidade, (bsFidelidade.DataSource as Fidelidade).Handle);

            if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                return true;

            var syncFidelidade = new Zalneren.Forms.Util.PedidosWhatsApp.SyncFidelidade();
            RetornoDto retorno = syncFidelidade.Executar(bsFidelidade.DataSource as Fidelidade);
            // A failed sync only shows its message; Save still returns true, so the local save
            // stands.
            if (!retorno.IsValid)
                ControlMessage.ShowMessage(retorno.Message);

            return true;
        }

        protected override object AfterPersist() {
            return (bsFidelidade.DataSource as Fidelidade).Handle;
        }

        private void lkpCondicoes_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
                using (FormPesCondicoes frm = new FormPesCondicoes()) {
                    frm.ShowDialog();
                    // When donotlookup is true nothing is taken; otherwise the selected row's
                    // "handle" becomes the editor text, which lkpCondicoes_Leave later resolves.
                    Object retorno = frm.donotlookup == true ? null : frm.GetValueSelectedByFieldName("handle");
                    if (retorno != null)
                        this.lkpCondicoes.Text = retorno.ToString();
                }
                this.lkpCondicoes.Focus();
            }
        }

        private void lkpCondicoes_Leave(Object sender, EventArgs e) {
            // When the editor is disabled or read-only, the bound condition is left unchanged.
            if (this.lkpCondicoes.Enabled && !this.lkpCondicoes.Properties.ReadOnly) {
                Condicoes condicao = LookupCondicoes.LookupCondicoesHandleDescricao<Condicoes>(this.lkpCondicoes, "Handle_Descricao");
                (this.bsFidelidade.DataSource as Fidelidade).HandleCondicao = condicao;
                // Text that resolves to nothing clears both the entity's condition and the editor,
                // so the not-empty rule then fails on confirm.
                this.lkpCondicoes.Text = condicao != null ? condicao.Handle_Descricao : "";
            }
        }

        private void ReiniciarFidelidadeSync() {
            // Procurando o serviço TeltevoFidelidadeSync executando para matá-lo do Windows.
            // Caso mude o nome do executável, esse método deve ser atualizado.
            var processos = Process.GetProcesses().Where(m => m.ProcessName == "Zalneren.TeltevoFidelidade.TeltevoFidelidadeSync");


            if (processos.Count() > 0) {
                // Every running process with that exact name is killed before one new instance is
                // started below.
                foreach (var process in processos)
                    process.Kill();
            }

            string caminho = AppDomain.CurrentDomain.BaseDirectory + "Zalneren.TeltevoFidelidade.TeltevoFidelidadeSync.exe";
            Process.Start(caminho);
        }


        private void cbbPlataforma_Click(object sender, EventArgs e) {
            using (FormUtilCheckSelecao frmSelecionarPlataforma = new FormUtilCheckSelecao()) {
                frmSelecionarPlataforma.Tipo = typeof(PlataformaDTO);
                frmSelecionarPlataforma._lista = new ListaPlataforma().GetPlataformas();
                frmSelecionarPlataforma._display = "Nome";
                frmSelecionarPlataforma._value = "Reduzido";
                // The current text is passed as the preselected values and is replaced only when
                // the dialog closes with OK.
                frmSelecionarPlataforma._value_Selecionados = cbbPlataforma.Text;
                frmSelecionarPlataforma.ShowDialog();

                if (frmSelecionarPlataforma.DialogResult.ToString() == "OK") {
                    cbbPlataforma.Text = frmSelecionarPlataforma._value_Selecionados;
                }                                    
            }
        }
    }
}
