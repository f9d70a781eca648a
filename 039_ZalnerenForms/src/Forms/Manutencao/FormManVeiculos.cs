/*
 * Edits one vehicle record. The constructor binds the editors to a Veiculos held in bsVeiculos,
 * fills the lookup lists and registers the required-field rules. LoadKey then swaps in a stored
 * entity, and Save checks the input and persists whatever bsVeiculos holds. Related records (cor,
 * combustível, marca, UF, cliente, motorista) are bound one-way, so their Validated handlers are
 * the only place where a selection reaches the entity. The Plus buttons open search dialogs and
 * feed the chosen value back as editor text.
 */
#region usings

using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

#endregion usings

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManVeiculos : FormMan
    {
        public FormManVeiculos()
        {
            // InitializeComponent creates the editors and binding sources, so it must run before
            // any DataSource or DataBindings call below.
            InitializeComponent();

            // A blank Veiculos gives a new record a binding target; LoadKey replaces it when an
            // existing key is opened.
            bsVeiculos.DataSource = new Veiculos();
            // Both person sources start with an empty Pessoas; LoadKey replaces them only when the
            // loaded vehicle has that relation set.
            bsCliente.DataSource = new Pessoas();
            bsMotorista.DataSource = new Pessoas();

            #region Mapeamento

            // These bindings use the default update mode, so each editor writes its value back to
            // the Veiculos property when the editor validates.
            this.edtPlaca.DataBindings.Add("EditValue", bsVeiculos, "Placa");
            this.edtDescricao.DataBindings.Add("EditValue", bsVeiculos, "Descricao");
            this.edtAnoFabricacao.DataBindings.Add("EditValue", bsVeiculos, "AnoFabricacao");
            this.edtChassi.DataBindings.Add("EditValue", bsVeiculos, "Chassi");

            // DataSourceUpdateMode.Never makes these lookups show the related entity's Handle
            // without ever writing it back; the matching Validated handler assigns the whole
            // related object instead.
            this.lkpCor.DataBindings.Add("EditValue", bsVeiculos, "HandleCor.Handle", true, DataSourceUpdateMode.Never);
            this.lkpCombustivel.DataBindings.Add("EditValue", bsVeiculos, "HandleCombustivel.Handle", true, DataSourceUpdateMode.Never);
            this.lkpMarca.DataBindings.Add("EditValue", bsVeiculos, "HandleMarca.Handle", true, DataSourceUpdateMode.Never);
            this.edtNumeroFrota.DataBindings.Add("EditValue", bsVeiculos, "NumeroFrota");

            // The combos display the person's Codigo_Nome_Documento text; lkpCliente_Validated and
            // lkpMotorista_Validated turn that text back into a Pessoas.
            this.lkpCliente.DataBindings.Add("EditValue", bsVeiculos, "HandleCliente.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            this.lkpMotorista.DataBindings.Add("EditValue", bsVeiculos, "HandleMotorista.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            this.edtValorTara.DataBindings.Add("EditValue", bsVeiculos, "ValorTara");

            this.edtRntc.DataBindings.Add("EditValue", bsVeiculos, "Rntc");
            this.edtRenavam.DataBindings.Add("EditValue", bsVeiculos, "Renavam");
            this.edtCodInterno.DataBindings.Add("EditValue", bsVeiculos, "CodigoInternoVeiculo");
            this.edtCapacidadeKg.DataBindings.Add("EditValue", bsVeiculos, "CapacidadeEmKg");
            this.edtCapacidadeM3.DataBindings.Add("EditValue", bsVeiculos, "CapacidadeEmm3");

            // These three bind two-way straight to the Codigo value of the CTe lists filled below.
            this.lkpTpVei.DataBindings.Add("EditValue", bsVeiculos, "TipoVeiculo");
            this.lkpTpCar.DataBindings.Add("EditValue", bsVeiculos, "TipoCarroceria");
            this.lkpTpRod.DataBindings.Add("EditValue", bsVeiculos, "TipoRodado");

            // The UF uses the same one-way pattern, completed by lkpSigla_Validated.
            this.lkpSigla.DataBindings.Add("EditValue", bsVeiculos, "UfHandle.Handle", true, DataSourceUpdateMode.Never);

            this.chkAtivo.DataBindings.Add("Checked", bsVeiculos, "Ativo");

            #endregion Mapeamento

            #region Lookup

            // The value member Handle matches the nested "Handle" paths bound above, so a loaded
            // vehicle shows its current selection.
            this.lkpCor.SetDataSource<Cores>(new BLL.EntityManagerBLL().ListOrderBy<Cores>("Descricao"), "Descricao", "Handle");
            this.lkpCombustivel.SetDataSource<Combustiveis>(new BLL.EntityManagerBLL().ListOrderBy<Combustiveis>("Descricao"), "Descricao", "Handle");
            this.lkpMarca.SetDataSource<Marcas>(new BLL.EntityManagerBLL().ListOrderBy<Marcas>("Descricao"), "Descricao", "Handle");
            // The CTe lists are fetched by the keys "TpVeic", "tpCar" and "tpRod", and their
            // Codigo is the stored value.
            this.lkpTpVei.SetDataSource<CteListas>(new BLL.CTeBLL().getCteListas("TpVeic"), "Descricao", "Codigo");
            this.lkpTpCar.SetDataSource<CteListas>(new BLL.CTeBLL().getCteListas("tpCar"), "Descricao", "Codigo");
            this.lkpTpRod.SetDataSource<CteListas>(new BLL.CTeBLL().getCteListas("tpRod"), "Descricao", "Codigo");
            // UFs are listed in the order List returns, not sorted like the other lookups.
            this.lkpSigla.SetDataSource<Uf>(new BLL.EntityManagerBLL().List<Uf>(), "Sigla", "Handle");

            #endregion Lookup

            #region Validação

            // Placa and descrição are always required. UF and cliente become required only when
            // ParametrosBLL.getUtilizaModuloBalanca() returns true at construction.
            dxValidationProvider.SetValidationRule(this.edtPlaca, this.ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(this.edtDescricao, this.ValidationRuleNotEmpty);
            if (BLL.ParametrosBLL.getUtilizaModuloBalanca())
            {
                dxValidationProvider.SetValidationRule(this.lkpSigla, this.ValidationRuleNotEmpty);
                dxValidationProvider.SetValidationRule(this.lkpCliente, this.ValidationRuleNotEmpty);
            }

            #endregion Validação

            #region Placa

            // The designer sets only MaskType RegEx; the pattern itself comes from the resource
            // here.
            edtPlaca.Properties.Mask.EditMask = ResourceMask.RegEx_Placa;

            #endregion Placa
        }

        #region Méthodos da FormMan

        /// <summary>
        /// value is cast to int, so callers must pass an int key. Without a cliente or motorista,
        /// the person sources keep their previous content.
        /// </summary>
        protected override void LoadKey(object value)
        {
            Veiculos veiculos = new BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<Veiculos>((int)value);
            bsVeiculos.DataSource = veiculos;
            if (veiculos.HandleCliente != null) bsCliente.DataSource = new Zalneren.BLL.PessoasBLL().getDadosPessoa(veiculos.HandleCliente.Handle);
            if (veiculos.HandleMotorista != null) bsMotorista.DataSource = new Zalneren.BLL.PessoasBLL().getDadosPessoa(veiculos.HandleMotorista.Handle);
        }

        protected override bool Save()
        {
            #region Validação

            // On failure nothing is saved and false is returned.
            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }

            // An empty Renavam passes, and 9 to 11 characters pass (MaxLength is 11). For example,
            // "12345678" has length 8 and is rejected, with focus moved to the field.
            if (edtRenavam.Text.Length > 0 && edtRenavam.Text.Length < 9)
            {
                ControlMessage.ShowMessage(ResourceMessage.RenavamComMenosDigitos);
                edtRenavam.Focus();
                return false;
            }

            #endregion Validação

            // Clear and SaveAutoTransaction each run on a new EntityManagerBLL instance, and the
            // object persisted is the one currently in bsVeiculos.
            new BLL.EntityManagerBLL().Clear();
            new BLL.EntityManagerBLL().SaveAutoTransaction(bsVeiculos.DataSource);

            return true;
        }

        #endregion Méthodos da FormMan

        /// <summary>
        /// Because the combustível binding never writes back, this assignment is what stores the
        /// selection, including a cleared one after Delete.
        /// </summary>
        private void edtCombustivel_Validated(object sender, EventArgs e)
        {
            ((Veiculos)bsVeiculos.DataSource).HandleCombustivel = (Combustiveis)lkpCombustivel.GetSelectedObject<Combustiveis>();
        }

        private void lkpCor_Validated(object sender, EventArgs e)
        {
            ((Veiculos)bsVeiculos.DataSource).HandleCor = (Cores)lkpCor.GetSelectedObject<Cores>();
        }

        private void lkpMarca_Validated(object sender, EventArgs e)
        {
            ((Veiculos)bsVeiculos.DataSource).HandleMarca = (Marcas)lkpMarca.GetSelectedObject<Marcas>();
        }

        /// <summary>
        /// Plus opens the colour search modally, then reloads the list so entries added there can
        /// be selected. It then sets Text to the returned description, or to empty when donotlookup
        /// is set or nothing came back. Delete empties the editor, and the next validation assigns
        /// the result to HandleCor.
        /// </summary>
        private void lkpCor_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesCor frmPesCor = new FormPesCor();
                frmPesCor.ShowDialog();
                lkpCor.SetDataSource<Cores>(new BLL.EntityManagerBLL().ListOrderBy<Cores>("Descricao"), "Descricao", "Handle");

                object codigoRetornado = null;
                if (!frmPesCor.donotlookup) codigoRetornado = frmPesCor.GetValueSelectedByFieldName("descricao");
                lkpCor.Text = codigoRetornado != null ? codigoRetornado.ToString() : "";
                frmPesCor.Dispose();
                lkpCor.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) lkpCor.EditValue = null;
        }

        /// <summary>
        /// Same flow as the colour lookup, using the fuel search form and list.
        /// </summary>
        private void lkpCombustivel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesCombustiveis frmPesCombustiveis = new FormPesCombustiveis();
                frmPesCombustiveis.ShowDialog();
                lkpCombustivel.SetDataSource<Combustiveis>(new BLL.EntityManagerBLL().ListOrderBy<Combustiveis>("Descricao"), "Descricao", "Handle");

                object codigoRetornado = null;
                if (!frmPesCombustiveis.donotlookup) codigoRetornado = frmPesCombustiveis.GetValueSelectedByFieldName("descricao");
                lkpCombustivel.Text = codigoRetornado != null ? codigoRetornado.ToString() : "";
                frmPesCombustiveis.Dispose();
                lkpCombustivel.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) lkpCombustivel.EditValue = null;
        }

        /// <summary>
        /// Same flow as the colour lookup, using the brand search form and list.
        /// </summary>
        private void lkpMarca_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesMarcas frmPesMarcas = new FormPesMarcas();
                frmPesMarcas.ShowDialog();
                lkpMarca.SetDataSource<Marcas>(new BLL.EntityManagerBLL().ListOrderBy<Marcas>("Descricao"), "Descricao", "Handle");

                object codigoRetornado = null;
                if (!frmPesMarcas.donotlookup) codigoRetornado = frmPesMarcas.GetValueSelectedByFieldName("descricao");
                lkpMarca.Text = codigoRetornado != null ? codigoRetornado.ToString() : "";
                frmPesMarcas.Dispose();
                lkpMarca.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) lkpMarca.EditValue = null;
        }

        private void lkpCliente_Validated(object sender, EventArgs e)
        {
            // Only runs when the combo is editable, so a disabled or read-only combo leaves
            // HandleCliente untouched.
            if (lkpCliente.Enabled && !lkpCliente.Properties.ReadOnly)
            {
                // Resolves whatever text is in the combo, typed or set by the Plus button, to a
                // person of type "CLIENTE".
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpCliente, "Codigo_Nome_Documento", "CLIENTE");
                if (pessoa != null)
                {
                    lkpCliente.Text = pessoa.Codigo_Nome_Documento;
                    // A blocked or inactive person only triggers a warning and refocus; the person
                    // is still assigned below, and Save does not check these flags.
                    if (pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpCliente.CanFocus) lkpCliente.Focus();
                    }
                    if (!pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpCliente.CanFocus) lkpCliente.Focus();
                    }

                    Veiculos veiculos = (Veiculos)bsVeiculos.DataSource;
                    veiculos.HandleCliente = pessoa;
                }
                else
                {
                    // With no match, pessoa is null here, so HandleCliente is cleared.
                    Veiculos veiculos = (Veiculos)bsVeiculos.DataSource;
                    veiculos.HandleCliente = pessoa;
                }

            }
        }

        /// <summary>
        /// The search form is limited to "CLIENTE". Its "codigo" is placed in the text, which
        /// lkpCliente_Validated resolves once focus leaves the combo. The text is left as it was
        /// when nothing is returned.
        /// </summary>
        private void lkpCliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesPessoas frm = new Zalneren.Forms.Forms.Pesquisa.FormPesPessoas { tipoPessoa = "CLIENTE" })
                {
                    frm.ShowDialog();

                    object codigoRetornado = null;
                    if (!frm.donotlookup) codigoRetornado = frm.GetValueSelectedByFieldName("codigo");
                    if (codigoRetornado != null) this.lkpCliente.Text = codigoRetornado != null ? codigoRetornado.ToString() : "";
                }
                lkpCliente.Focus();
            }
        }

        private void lkpMotorista_Validated(object sender, EventArgs e)
        {
            if (lkpMotorista.Enabled && !lkpMotorista.Properties.ReadOnly)
            {
                // Same resolution as the cliente combo, using the "MOTORISTA" type; a null result
                // clears HandleMotorista.
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpMotorista, "Codigo_Nome_Documento", "MOTORISTA");
                if (pessoa != null)
                {
                    lkpMotorista.Text = pessoa.Codigo_Nome_Documento;
                    if (pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpMotorista.CanFocus) lkpMotorista.Focus();
                    }
                    if (!pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpMotorista.CanFocus) lkpMotorista.Focus();
                    }

                    Veiculos veiculos = (Veiculos)bsVeiculos.DataSource;
                    veiculos.HandleMotorista = pessoa;
                }
                else
                {
                    Veiculos veiculos = (Veiculos)bsVeiculos.DataSource;
                    veiculos.HandleMotorista = pessoa;
                }

            }
        }

        private void lkpMotorista_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // Same flow as the cliente button, with the driver search form, which takes no
                // type filter here.
                using (Zalneren.Forms.Forms.Pesquisa.FormPesMotorista frm = new Zalneren.Forms.Forms.Pesquisa.FormPesMotorista())
                {
                    frm.ShowDialog();
                    object codigoRetornado = null;
                    if (!frm.donotlookup) codigoRetornado = frm.GetValueSelectedByFieldName("codigo");
                    if (codigoRetornado != null) this.lkpMotorista.Text = codigoRetornado != null ? codigoRetornado.ToString() : "";
                }
                lkpMotorista.Focus();
            }
        }

        protected override object AfterPersist()
        {
            // Returns the Handle of the entity in bsVeiculos after persistence.
            return ((Veiculos)bsVeiculos.DataSource).Handle;
        }

        private void edtPlaca_Leave(object sender, EventArgs e)
        {
            // Passes the plate text together with the current record's Handle. A positive result
            // only warns and refocuses; Save does not repeat this check.
            if (new VeiculoBLL().validaVeiculoJaCadastrado(edtPlaca.Text, ((Veiculos)bsVeiculos.DataSource).Handle))
            {
                ControlMessage.ShowMessage("Já existe veículo cadastrado com esta placa, por favor informe outro.");
                edtPlaca.Focus();
            }
        }

        private void lkpSigla_Validated(object sender, EventArgs e)
        {
            ((Veiculos)bsVeiculos.DataSource).UfHandle = (Uf)lkpSigla.GetSelectedObject<Uf>();
        }

        private void lkpSigla_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Unlike the colour, fuel and brand buttons, this does not reload the UF list after
            // the dialog, and it has no Delete branch.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesUF editor = new FormPesUF())
                {
                    editor.ShowDialog();
                    object codigoRetornado = null;
                    if (!editor.donotlookup) codigoRetornado = editor.GetValueSelectedByFieldName("sigla");
                    if (codigoRetornado != null) this.lkpSigla.Text = codigoRetornado != null ? codigoRetornado.ToString() : "";
                }
                lkpSigla.Focus();
            }
        }
    }
}
