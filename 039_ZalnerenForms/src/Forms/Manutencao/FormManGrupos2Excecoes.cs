/*
 * Edits one Grupos2Excecoes record held in bsGrupos2Excecoes: the constructor binds each editor to
 * a property of a new record, LoadKey swaps in a stored record by key, and Save stamps insert or
 * update audit fields before persisting it. The item and exception-group editors are bound with
 * DataSourceUpdateMode.Never, so their Leave handlers resolve the typed text and assign the entity
 * property themselves. atualizarLayout makes the informed value and the technical-sheet checkbox
 * editable only in matching states, and it runs on Shown, after an item lookup and on a value-type
 * change. When the WhatsApp orders license is enabled, Save also runs a sync of the saved record.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Auxiliares;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManGrupos2Excecoes : FormMan
    {
        /// <summary>
        /// Parent group, which the caller must set before the form is used: Save assigns it to new
        /// records, the group search receives it, and lkpGrupoExcecao_Leave reads grupos2.Handle,
        /// so a null here throws there.
        /// </summary>
        public Grupos2 grupos2 { get; set; }

        public FormManGrupos2Excecoes()
        {
            InitializeComponent();

            // A blank entity gives the bindings below a source to attach to; LoadKey later
            // replaces DataSource and the same bindings follow it.
            bsGrupos2Excecoes.DataSource = new Grupos2Excecoes();

            edtExcecao.DataBindings.Add("EditValue", bsGrupos2Excecoes, "Excecao");
            edtOrdem.DataBindings.Add("EditValue", bsGrupos2Excecoes, "Ordem");
            edtValor.DataBindings.Add("EditValue", bsGrupos2Excecoes, "Valor");
            chkAtiva.DataBindings.Add("Checked", bsGrupos2Excecoes, "Ativa");

            // Display-only path through IteHandle; with updates set to Never, lkpItem_Leave is
            // what actually assigns IteHandle.
            lkpItem.DataBindings.Add("EditValue", bsGrupos2Excecoes, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            edtTipoItemFicha.DataBindings.Add("EditValue", bsGrupos2Excecoes, "IteHandle.Gr1Handle.Tipo", true, DataSourceUpdateMode.Never);
            edtIteQuantidade.DataBindings.Add("EditValue", bsGrupos2Excecoes, "IteQuantidade");
            cbbIteTipoValor.DataBindings.Add("EditValue", bsGrupos2Excecoes, "IteTipoValor");
            edtIteValorInformado.DataBindings.Add("EditValue", bsGrupos2Excecoes, "IteValorInformado");
            chkUtilizarFichaItemPa.DataBindings.Add("Checked", bsGrupos2Excecoes, "UtilizarFichaItemPa");

            // Also display-only; lkpGrupoExcecao_Leave assigns GrupoExcecao after checking it
            // belongs to grupos2.
            lkpGrupoExcecao.DataBindings.Add("EditValue", bsGrupos2Excecoes, "GrupoExcecao.To_String", true, DataSourceUpdateMode.Never);
            
            cbbPlataforma.DataBindings.Add("EditValue", bsGrupos2Excecoes, "Plataforma");
            ckdHabilitaQuantidade.DataBindings.Add("Checked", bsGrupos2Excecoes, "HabilitaQuantidade");

            dxValidationProvider.SetValidationRule(edtExcecao, ValidationRuleNotEmpty);

            // Sets Ativa on the blank entity only; a record from LoadKey replaces it and keeps its
            // stored value.
            setValoresPadroes();
        }

        private void setValoresPadroes()
        {
            (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).Ativa = true;
        }

        protected override void LoadKey(Object value)
        {
            // The key is unboxed with a cast to int, so any other boxed type throws
            // InvalidCastException.
            bsGrupos2Excecoes.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Grupos2Excecoes>((int)value);
        }
        
        /// <summary>
        /// Returns true on every path shown; a failed sync only shows its message and does not undo
        /// the save.
        /// </summary>
        protected override bool Save()
        {
            (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).UtilizarFichaItemPa = chkUtilizarFichaItemPa.Checked;

            // Handle 0 marks a record not yet persisted: it gets the parent group and the I*
            // creation stamps, while an existing record gets only the A* change stamps.
            if ((bsGrupos2Excecoes.DataSource as Grupos2Excecoes).Handle == 0)
            {
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).Gr2Handle = grupos2;
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).IUsu = GlobalUsuario.Usuario.Login;
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).IData = DateTimeUtil.GetDataAtual();
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).IHora = DateTimeUtil.GetHoraAtual();
            }
            else
            {
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).AUsu = GlobalUsuario.Usuario.Login;
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).AData = DateTimeUtil.GetDataAtual();
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).AHora = DateTimeUtil.GetHoraAtual();
            }

            new EntityManagerBLL().SaveAutoTransaction(bsGrupos2Excecoes.DataSource);

            // Without the license the method stops here, after the local save.
            if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado) return true;
            SyncGrupos2Excecoes SycronizarGrupos2Exc = new SyncGrupos2Excecoes();
            RetornoDto retorno = SycronizarGrupos2Exc.Executar((bsGrupos2Excecoes.DataSource as Grupos2Excecoes));

            if (!retorno.IsValid) ControlMessage.ShowMessage(retorno.Message);

            return true;
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Combo button opens the search; the Delete button takes no action here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (FormPesItens pesquisa = new FormPesItens())
                {
                    pesquisa._filtrarMateriaPrima = true;
                    pesquisa.ShowDialog();

                    // donotlookup set on the search form means nothing was chosen, so the current
                    // text is kept.
                    var resultado = !pesquisa.donotlookup ? pesquisa.GetValueSelectedByFieldName("codigo") : null;

                    // Only the code text is written here; turning it into an entity happens when
                    // focus leaves lkpItem.
                    if (resultado != null)
                        lkpItem.Text = resultado.ToString();
                }

                lkpItem.Focus();
            }
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                Itens item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", "");
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).IteHandle = item;
                lkpItem.Text = item != null ? item.Codigo_Descricao : "";
                // Assumes every found item has a non-null Gr1Handle.
                edtTipoItemFicha.Text = item != null ? item.Gr1Handle.Tipo : "";

                atualizarLayout();
            }
        }

        private void cbbIteTipoValor_SelectedIndexChanged(object sender, EventArgs e)
        {
            atualizarLayout();
        }

        /// <summary>
        /// For example, choosing "Fator" locks and empties the informed value, while "Informado"
        /// unlocks it; an item type of "Produto" unlocks the checkbox, and any other type unchecks
        /// it.
        /// </summary>
        private void atualizarLayout()
        {
            if (cbbIteTipoValor.Text == "Informado")
            {
                edtIteValorInformado.Properties.ReadOnly = false;
                edtIteValorInformado.TabStop = true;
            }
            else
            {
                edtIteValorInformado.Properties.ReadOnly = true;
                edtIteValorInformado.TabStop = false;
                edtIteValorInformado.EditValue = null;
            }

            if (edtTipoItemFicha.Text == "Produto")
            {
                chkUtilizarFichaItemPa.Properties.ReadOnly = false;
                chkUtilizarFichaItemPa.TabStop = true;
            }
            else
            {
                chkUtilizarFichaItemPa.Properties.ReadOnly = true;
                chkUtilizarFichaItemPa.TabStop = false;
                chkUtilizarFichaItemPa.Checked = false;
            }
        }

        private void FormManGrupos2Excecoes_Shown(object sender, EventArgs e)
        {
            atualizarLayout();

            // When this parameter is "SIM" in any letter case, edtValor is presented as a
            // percentage, and the label moves left to fit the longer text.
            if (new ParametrosBLL().getValorParametro("PEDIDO", "MOSTRAR_EXCECAO_PEDIDO_VENDA").ToUpper() == "SIM")
            {
                lblValor.Text = "Percentual:";
                lblValor.Left = 306;
                edtValor.ToolTip = "Percetual de acréscimo no total do item no pedido de venda.";
            }
        }

        private void lkpGrupoExcecao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (FormPesGrupos2GrupoExcecao pesquisa = new FormPesGrupos2GrupoExcecao())
                {
                    pesquisa.grupos2 = grupos2;
                    pesquisa.ShowDialog();

                    // The search returns the group's handle; lkpGrupoExcecao_Leave then resolves
                    // it within grupos2.Handle.
                    var resultado = !pesquisa.donotlookup ? pesquisa.GetValueSelectedByFieldName("handle") : null;

                    if (resultado != null)
                        lkpGrupoExcecao.Text = resultado.ToString();
                }

                lkpGrupoExcecao.Focus();
            }
        }

        private void lkpGrupoExcecao_Leave(object sender, EventArgs e)
        {
            if (lkpGrupoExcecao.Enabled && !lkpGrupoExcecao.Properties.ReadOnly)
            {
                GrupoExcecao item = new LookupGrupoExcecao().PorHandleDescricao<GrupoExcecao>(lkpGrupoExcecao, "To_String", grupos2.Handle);
                // A null result leaves both the entity and the typed text unchanged.
                if (item != null)
                {
                    // A group linked to no parent, or to a different parent, is refused: the
                    // entity keeps its previous group and focus returns to the editor.
                    if (item.Grupos2 == null || item.Grupos2.Handle != grupos2.Handle)
                    {
                        MessageBox.Show("O grupo de exceção escolhido não está disponível para esta operação.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        lkpGrupoExcecao.Focus();
                    }
                    else
                    {
                        (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).GrupoExcecao = item;
                        lkpGrupoExcecao.Text = item != null ? item.To_String : "";
                    }
                }
            }
        }

        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(PlataformaDTO);
                frm._lista = new ListaPlataforma().GetPlataformas();
                frm._display = "Nome";
                frm._value = "Reduzido";
                // The current text is passed in as the preselection; the dialog's selection
                // replaces it only when the dialog closes with OK.
                frm._value_Selecionados = cbbPlataforma.Text;

                frm.ShowDialog();

                if (frm.DialogResult.ToString() == "OK")
                    cbbPlataforma.Text = frm._value_Selecionados;
            }
        }
    }
}
