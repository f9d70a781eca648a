/*
 * Links items to a promotion at a discounted price. The items must have Inativo = 0 and belong to
 * the chosen groups 1 and 2, and to group 3 if one is given. The promotion typed or picked in
 * lkpPromocao is resolved into _Promocao when that field loses focus, or in Shown when
 * _handlePromocao is preset. The confirm handler then reads _Promocao's branch and handle. On
 * confirm the fields are validated, existing promotion items are optionally repriced, and matching
 * items are inserted. Each save may be synced, and the form closes with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Functions;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Properties;
using System.Collections.Generic;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Util.PedidosWhatsApp;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotCadastroItensPromocao : FormRot
    {
        /// <summary>
        /// Set by the caller before the form is shown; any value above zero preloads and locks the
        /// promotion field.
        /// </summary>
        public int _handlePromocao { get; set; }

        /// <summary>
        /// The promotion resolved by lkpPromocao_Leave, or null when the lookup found nothing;
        /// btnConfirmar_Click relies on it for FilHandle and Handle.
        /// </summary>
        private Promocoes _Promocao { get; set; }

        public FormRotCadastroItensPromocao()
        {
            InitializeComponent();
        }

        private void FormRotCadastroItensPromocao_Shown(object sender, EventArgs e)
        {
            // Leave is called directly because no focus change has happened yet, so this is the
            // only point where the preset handle is resolved into _Promocao.
            if (_handlePromocao > 0)
            {
                lkpPromocao.Text = _handlePromocao.ToString();
                lkpPromocao_Leave(null, null);
            }

            // Leave blanks the text when the lookup fails, so the field stays editable only if the
            // preset handle matched nothing.
            if (!string.IsNullOrEmpty(lkpPromocao.Text))
            {
                lkpPromocao.Properties.ReadOnly = true;
                lkpPromocao.TabStop = false;
                edtGrupos1.Focus();
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing that field. Group 3 is not
        /// checked because the query treats it as optional.
        /// </summary>
        private bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(lkpPromocao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Promoção"));
                if (lkpPromocao.CanFocus) lkpPromocao.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtGrupos1.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Grupos 1"));
                if (edtGrupos1.CanFocus) edtGrupos1.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtGrupos2.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Grupos 2"));
                if (edtGrupos2.CanFocus) edtGrupos2.Focus();
                return false;
            }
            else if ((decimal)edtPercentualDesconto.EditValue <= 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Percentual Desconto"));
                if (edtPercentualDesconto.CanFocus) edtPercentualDesconto.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Keeps only the comma-separated parts that parse as long and rejoins them, so only digits
        /// and commas reach the query text. Example: " 3, x,12 ," becomes "3,12"; null or ""
        /// becomes "".
        /// </summary>
        private static string ListaHandles(string texto)
        {
            var handles = new List<string>();
            foreach (var parte in (texto ?? "").Split(','))
            {
                long handle;
                if (long.TryParse(parte.Trim(), out handle))
                    handles.Add(handle.ToString());
            }
            return string.Join(",", handles);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // Optional repricing of items already in the promotion; it runs before the insert
                // step, so rows inserted below are not touched here.
                if (chkAtualizarDescontoItens.Checked)
                {
                    ControlMessage.ShowMessageWait("Atualizando valores dos itens da promoção, aguarde ...");
                    try
                    {
                        IList<PromocoesItens> ltPromocaoItens = new PromocaoBLL().ListItensDaPromocao(_Promocao);
                        if (ltPromocaoItens != null)
                        {
                            foreach (var promocaoItens in ltPromocaoItens)
                            {
                                // Element 0's Valor is taken as the base price on the current date
                                // for the promotion's branch.
                                var vlPCFICMS = ItensBLL.ConsultaPreco(0, 1, _Promocao.FilHandle.Handle, promocaoItens.IteHandle.Handle, DateTimeUtil.GetDataAtual());
                                //Calcula valor promocional com o Percentual de Desconto
                                var vlDPRO = vlPCFICMS[0].Valor - (vlPCFICMS[0].Valor * (decimal)edtPercentualDesconto.EditValue / 100);

                                promocaoItens.ValorPromocional = vlDPRO;
                                // The percentage is kept on the item only when the
                                // fixed-percentage box is checked; otherwise 0 is stored, though
                                // the promotional value is still discounted.
                                promocaoItens.PercentualDescontoFixo = (chkUtilizarPercentual.Checked ? (decimal)edtPercentualDesconto.EditValue : 0);
                                promocaoItens.AUsu = GlobalUsuario.Usuario.Login;
                                promocaoItens.AData = DateTimeUtil.GetDataAtual();
                                promocaoItens.AHora = DateTimeUtil.GetHoraAtual();
                                // Clear is called before every save, in this loop and in the
                                // insert loop.
                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().SaveAutoTransaction(promocaoItens);

                                // A failed sync only shows its message; the loop goes on with the
                                // next item.
                                if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                                {
                                    var sync = new SyncPromocaoItem();
                                    RetornoDto retorno = sync.Executar(promocaoItens);
                                    if (!retorno.IsValid)
                                        ControlMessage.ShowMessage(retorno.Message);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The try wraps the whole loop, so one failure skips the remaining items.
                        // Items saved by earlier iterations are not undone here.
                        ControlMessage.ShowMessageError("Ocorreu um erro ao atualizar valores dos itens na promoção.\n" + ex.Message);
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }
                }

                //Consulta itens para inserir na promoção
                ControlMessage.ShowMessageWait("Incluindo os itens na promoção, aguarde ...");
                // This insert step always runs, even after the update step above. Group 3 is
                // optional. The subquery skips items already linked to the promotion whose handle
                // is _Promocao.Handle, so confirming again does not add them twice.
                try
                {
                    //Consulta de Itens
                    string strConFil = "Select Ite from Itens Ite where Ite.Inativo = 0 " +
                        " and Ite.Gr1Handle in(" + ListaHandles(edtGrupos1.Text) + ")" +
                        " and Ite.Gr2Handle in(" + ListaHandles(edtGrupos2.Text) + ")" +
                        (!string.IsNullOrEmpty(edtGrupos3.Text) ? " and Ite.Gr3Handle in(" + ListaHandles(edtGrupos3.Text) + ")" : "") +
                        " and Ite.Handle not in(select IteHandle from PromocoesItens where PmoHandle.Handle = " + _Promocao.Handle.ToString() + ")"; //Verifica se o item já não foi inserido na promoção

                    // A null result simply means nothing is inserted.
                    IList<Itens> ltItens = new ItensBLL().QueryItens(strConFil);

                    if (ltItens != null)
                    {
                        foreach (var itens in ltItens)
                        {
                            var vlPCFICMS = ItensBLL.ConsultaPreco(0, 1, _Promocao.FilHandle.Handle, itens.Handle, DateTimeUtil.GetDataAtual());
                            //Calcula valor promocional com o Percentual de Desconto
                            var vlDPRO = vlPCFICMS[0].Valor - (vlPCFICMS[0].Valor * (decimal)edtPercentualDesconto.EditValue / 100);

                            // A new row carries the insert audit fields (IUsu/IData/IHora), while
                            // the update loop above fills the A* fields.
                            PromocoesItens promocaoItens = new PromocoesItens();
                            promocaoItens.PmoHandle = _Promocao;
                            promocaoItens.IteHandle = itens;
                            promocaoItens.ValorPromocional = vlDPRO;
                            promocaoItens.PercentualDescontoFixo = (chkUtilizarPercentual.Checked ? (decimal)edtPercentualDesconto.EditValue : 0);
                            promocaoItens.IUsu = GlobalUsuario.Usuario.Login;
                            promocaoItens.IData = DateTimeUtil.GetDataAtual();
                            promocaoItens.IHora = DateTimeUtil.GetHoraAtual();

                            // Called on the new row before it is saved, so whatever it sets on
                            // promocaoItens is persisted by the save below.
                            new PromocaoBLL().atualizarInformacoesItemDaPromocao(_Promocao, promocaoItens);

                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().SaveAutoTransaction(promocaoItens); //Inserir itens na promoção

                            if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                            {
                                var sync = new SyncPromocaoItem();
                                RetornoDto retorno = sync.Executar(promocaoItens);
                                if (!retorno.IsValid)
                                    ControlMessage.ShowMessage(retorno.Message);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ControlMessage.ShowMessageError("Ocorreu um erro ao incluir itens na promoção.\n" + ex.Message);
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }

                // Reached even when either step failed and showed an error, so OK does not mean
                // every item was saved.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void lkpPromocao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button, also bound to F5 in the designer, opens the search; the Combo
            // button is left to the editor.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesPromocoes frm = new FormPesPromocoes())
                {
                    frm.ShowDialog();

                    // donotlookup set by the search form means no row was chosen, so the current
                    // text is kept.
                    var Handle = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (Handle != null)
                        lkpPromocao.Text = Handle != null ? Handle.ToString() : "";
                }

                // Focus returns to the field so the later Leave event resolves the chosen handle
                // into _Promocao.
                lkpPromocao.Focus();
            }
        }

        private void lkpPromocao_Leave(object sender, EventArgs e)
        {
            // Once Shown has locked the field as read-only, leaving it does not look the promotion
            // up again.
            if (lkpPromocao.Enabled && !lkpPromocao.Properties.ReadOnly)
            {
                _Promocao = new LookupPromocoes().LookupPromocoesPorHandleDescricao<Promocoes>(lkpPromocao, "_HandleDescricao");
                // The handle the user typed is replaced by the promotion's _HandleDescricao. An
                // unknown entry blanks the field, which ValidarCampos then reports as missing.
                lkpPromocao.Text = _Promocao != null ? _Promocao._HandleDescricao : "";
            }
        }

        /// <summary>
        /// Group pickers pass the current text as the preselection and write back the picker's
        /// selection only on OK. That text is later split on commas by ListaHandles.
        /// </summary>
        private void edtGrupos1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(Grupos1);
                // Group 1 uses listaGrupos1Produtos, while groups 2 and 3 use listaGrupos2 and
                // listaGrupos3.
                frm._lista = new GruposBLL().listaGrupos1Produtos();
                frm._display = "Nome";
                frm._value = "Handle";
                frm._value_Selecionados = edtGrupos1.Text;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                    edtGrupos1.Text = frm._value_Selecionados;
            }
        }

        private void edtGrupos2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(Grupos2);
                frm._lista = new GruposBLL().listaGrupos2();
                frm._display = "Nome";
                frm._value = "Handle";
                frm._value_Selecionados = edtGrupos2.Text;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                    edtGrupos2.Text = frm._value_Selecionados;
            }
        }

        private void edtGrupos3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(Grupos3);
                frm._lista = new GruposBLL().listaGrupos3();
                frm._display = "Nome";
                frm._value = "Handle";
                frm._value_Selecionados = edtGrupos3.Text;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                    edtGrupos3.Text = frm._value_Selecionados;
            }
        }
    }
}
