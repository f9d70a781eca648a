/*
 * Edits one vehicle record of a transport note through two binding sources:
 * bsNotaTransporteVeiculo holds the NotaTransporteVeiculo being edited, and bsVeiculo holds a
 * looked-up Veiculos only so its description can be shown. Leaving the plate editor runs a vehicle
 * lookup and copies that vehicle's data into both the editors and the record, with _HandleVeiculo
 * deciding whether that copy should happen. LoadKey swaps in a stored record. ValidateBeforeSave
 * checks the required fields by hand. Save inserts or updates depending on whether Handle is still
 * zero. The "belongs to the company" radio group locks and clears, or unlocks, the owner fields.
 */
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporteVeiculo : FormMan
    {
        /// <summary>
        /// Save copies this into NtrHandle only when it inserts a new record, so the caller has to
        /// set it before a new vehicle is saved.
        /// </summary>
        public NotaTransporte notaTransporte { get; set; }
        /// <summary>
        /// Handle of the vehicle whose data was last copied into the record, or 0 for none. The
        /// plate Leave handler copies vehicle data only when the looked-up handle differs from this
        /// value. The search dialog resets it to 0, and LoadKey seeds it from the stored record.
        /// </summary>
        private int _HandleVeiculo = 0;

        public FormManNotasTransporteVeiculo()
        {
            InitializeComponent();

            // Empty objects give every binding a target before LoadKey or a lookup replaces
            // DataSource.
            bsNotaTransporteVeiculo.DataSource = new NotaTransporteVeiculo();
            bsVeiculo.DataSource = new Veiculos();
            // Plate and description are bound with DataSourceUpdateMode.Never, so typing in them
            // never reaches the record; the Leave handler writes the plate into the record itself.
            lkpPlacaVeiculo.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "Placa", true, DataSourceUpdateMode.Never);
            edtVeiculoDescricao.DataBindings.Add("EditValue", bsVeiculo, "Descricao", true, DataSourceUpdateMode.Never);
            // These bindings use the default update mode, so editor values flow back into the
            // record's properties and are persisted by Save.
            lkpSigla.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "Uf");
            edtRenavam.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "Renavam");
            edtCodInterno.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "CInt");
            edtTara.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "Tara");
            edtCapacidadeM3.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "capM3");
            edtCapacidadeKg.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "capKG");
            lkpTpVei.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "TpVeic");
            lkpTpCar.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "TpCar");
            lkpTpRod.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "TpRod");

            // Proprietario do Veiculo.
            rdgProVeic.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "TpProp");
            edtCnpjCpf.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "PropCnpjCpf");
            edtRntrc.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "PropRntrc");
            edtIE.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "PropIe");
            lkpUFProp.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "PropUf");
            lkpTipoProprietario.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "PropTpProp");
            edtRazaoSocial.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "PropXNome");
            rdgVeicPertenceEmpresa.DataBindings.Add("EditValue", bsNotaTransporteVeiculo, "Prop");

            // Each CT-e code list is fetched by its key and shown by Descricao, while Codigo is
            // the stored value.
            lkpTpVei.SetDataSource(new CTeBLL().getCteListas("tpVeic"), "Descricao", "Codigo");
            lkpTpCar.SetDataSource(new CTeBLL().getCteListas("tpCar"), "Descricao", "Codigo");
            lkpTpRod.SetDataSource(new CTeBLL().getCteListas("tpRod"), "Descricao", "Codigo");
            lkpTipoProprietario.SetDataSource(new CTeBLL().getCteListas("tpProp"), "Descricao", "Codigo");

            // Validation configs.
            lkpSigla.SetDataSource(new EntityManagerBLL().List<Uf>(), "Sigla", "Sigla");
            // Sigla is passed as both the display and the value field, which matches the Uf and
            // PropUf properties being assigned sigla strings elsewhere in this form.
            lkpUFProp.SetDataSource(new EntityManagerBLL().List<Uf>(), "Sigla", "Sigla");

            // The provider covers renavam, tara, both capacities, the ownership radio and the
            // plate UF. The owner fields and the three code lookups are checked by hand in
            // ValidateBeforeSave.
            dxValidationProvider.SetValidationRule(edtRenavam, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtTara, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtCapacidadeKg, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtCapacidadeM3, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(rdgProVeic, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpSigla, ValidationRuleNotSelected);
        }

        /// <summary>
        /// The plate text is always normalised first: the mask is stripped and the result
        /// reformatted, even when the editor is locked.
        /// </summary>
        private void lkpPlacaVeiculo_Leave(object sender, EventArgs e)
        {
            lkpPlacaVeiculo.Text = Validacao.FormatarPlaca(Validacao.RemoverMascara(lkpPlacaVeiculo.Text));

            // A disabled or read-only plate editor skips the lookup, so a locked form only
            // reformats the text.
            if (lkpPlacaVeiculo.Enabled && !lkpPlacaVeiculo.Properties.ReadOnly)
            {
                // Faz o LookUp de veiculo.
                Veiculos veiculo = new LookupVeiculos().Lookup<Veiculos>(lkpPlacaVeiculo, "Placa");
                // A null lookup result leaves the record and the editors untouched.
                if (veiculo != null)
                {
                    NotaTransporteVeiculo transporteVeiculo = (NotaTransporteVeiculo)bsNotaTransporteVeiculo.DataSource;
                    // The vehicle reference is replaced on every successful lookup, even when the
                    // same vehicle comes back.
                    transporteVeiculo.VeiHandle = veiculo;
                    Veiculos v = new VeiculoBLL().getDadosVeiculo(veiculo.Handle);

                    // The description always shows the reloaded vehicle. bsVeiculo is replaced
                    // only when HandleMarca is set, so otherwise it keeps its previous object.
                    edtVeiculoDescricao.EditValue = v.Descricao;
                    if (v.HandleMarca != null)
                        bsVeiculo.DataSource = v;

                    // Field data is copied only for a different vehicle. Example: a record loaded
                    // with vehicle 5 seeds _HandleVeiculo with 5, so tabbing out of the plate
                    // keeps the user's edited renavam and tara. Picking vehicle 7 instead
                    // overwrites all of them.
                    if (_HandleVeiculo != veiculo.Handle)
                    {
                        (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).Placa = Validacao.RemoverMascara(veiculo.Placa);
                        // Each value is written to the editor and straight into the record, so the
                        // record holds it no matter when the binding pushes editor changes back.
                        edtRenavam.EditValue = Validacao.RemoverMascara(veiculo.Renavam);
                        (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).Renavam = Validacao.RemoverMascara(veiculo.Renavam);
                        edtCodInterno.EditValue = veiculo.CodigoInternoVeiculo ?? "";
                        (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).CInt = veiculo.CodigoInternoVeiculo ?? "";
                        // Tara is stored as an integer, matching edtTara's integer-only spin
                        // settings.
                        edtTara.EditValue = Convert.ToInt32(veiculo.ValorTara);
                        (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).Tara = Convert.ToInt32(veiculo.ValorTara);
                        edtCapacidadeM3.EditValue = veiculo.CapacidadeEmm3;
                        (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).capM3 = veiculo.CapacidadeEmm3;
                        edtCapacidadeKg.EditValue = veiculo.CapacidadeEmKg;
                        (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).capKG = veiculo.CapacidadeEmKg;
                        // When the vehicle has no UF, the UF already in the record is left as it
                        // was.
                        if (veiculo.UfHandle != null)
                        {
                            lkpSigla.Text = veiculo.UfHandle.Sigla;
                            (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).Uf = veiculo.UfHandle.Sigla;
                            lkpSigla.CancelPopup();
                        }

                        (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).TpRod = veiculo.TipoRodado;
                        // For the rodado code both the description text and the code EditValue are
                        // set. Carroceria and veículo get only the description text, while their
                        // codes reach the record through the direct assignments.
                        lkpTpRod.Text = new CTeBLL().getDescricaoCteListas("tpRod", veiculo.TipoRodado);
                        lkpTpRod.EditValue = veiculo.TipoRodado;
                        lkpTpRod.CancelPopup();
                        (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).TpCar = veiculo.TipoCarroceria;
                        lkpTpCar.Text = new CTeBLL().getDescricaoCteListas("tpCar", veiculo.TipoCarroceria);
                        lkpTpCar.CancelPopup();
                        (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).TpVeic = veiculo.TipoVeiculo;
                        // TipoVeiculo is not a string, so it is converted before the description
                        // lookup.
                        lkpTpVei.Text = new CTeBLL().getDescricaoCteListas("tpVeic", veiculo.TipoVeiculo.ToString());
                        lkpTpVei.CancelPopup();
                        // Recording the handle makes later Leave events for the same vehicle skip
                        // the copy block.
                        _HandleVeiculo = veiculo.Handle;
                    }
                }
            }
        }

        /// <summary>
        /// Only the Plus button, which has the F5 shortcut, opens the vehicle search; the Combo
        /// button does nothing here.
        /// </summary>
        private void lkpPlacaVeiculo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesVeiculos form = new FormPesVeiculos())
                {
                    form.ShowDialog();

                    // A dialog closed with donotlookup set, or with no selection, yields null and
                    // leaves the plate text unchanged.
                    object value = !form.donotlookup ? form.GetValueSelectedByFieldName("placa") : null;
                    if (value != null)
                    {
                        lkpPlacaVeiculo.Text = value != null ? value.ToString() : "";
                        // Resetting to 0 makes the next plate Leave copy the picked vehicle's data
                        // even if it is the current vehicle. Focus returns to the plate editor, so
                        // that lookup runs once the user leaves it.
                        _HandleVeiculo = 0;
                    }
                }
                lkpPlacaVeiculo.Focus();
            }
        }

        /// <summary>
        /// The cast requires the key to be a boxed Int32. The vehicle source and _HandleVeiculo are
        /// set before the record is swapped in.
        /// </summary>
        protected override void LoadKey(Object value)
        {
            NotaTransporteVeiculo nt = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaTransporteVeiculo>((Int32)value);
            if (nt.VeiHandle != null)
                bsVeiculo.DataSource = new VeiculoBLL().getDadosVeiculo(nt.VeiHandle.Handle);
            // Seeding with the stored vehicle's handle keeps the saved field values when the user
            // leaves the plate editor without choosing another vehicle.
            _HandleVeiculo = nt.VeiHandle == null ? 0 : nt.VeiHandle.Handle;
            bsNotaTransporteVeiculo.DataSource = nt;
        }

        /// <summary>
        /// A Handle of 0 marks a record never inserted. Any other value is updated under that
        /// handle.
        /// </summary>
        protected override Boolean Save()
        {
            if ((bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).Handle == 0)
            {
                // A new handle is generated under the "NOTA_TRANSPORTE_VEICULO" key, the record is
                // linked to notaTransporte, and then it is inserted.
                try
                {
                    (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE_VEICULO", 1);
                    (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).NtrHandle = notaTransporte;

                    new EntityManagerBLL().InsertAutoTransaction((bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo));
                }
                catch (Exception)
                {
                    (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).Handle = 0;
                    // The handle was reset to 0 just before this, so a retry takes the insert path
                    // again instead of updating a row that was never written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo), (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).Handle);

            // Reaching this point means no exception was thrown, so the result is always true.
            return true;
        }

        /// <summary>
        /// Only in insert mode, each radio group with no selection defaults to its first item:
        /// Próprio ("P") and Sim (true).
        /// </summary>
        private void FormManNotasTransporteVeiculo_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
            {
                if (rdgProVeic.SelectedIndex == -1)
                {
                    // The chosen value is also written straight into the record.
                    rdgProVeic.SelectedIndex = 0;
                    (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).TpProp = (String)rdgProVeic.EditValue;
                }

                if (rdgVeicPertenceEmpresa.SelectedIndex == -1)
                {
                    // Selecting Sim also raises SelectedIndexChanged, which locks and clears the
                    // owner fields.
                    rdgVeicPertenceEmpresa.SelectedIndex = 0;
                    (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).Prop = (Boolean)rdgVeicPertenceEmpresa.EditValue;
                }
            }
        }

        /// <summary>
        /// Digits-only input of 11 characters is checked as a CPF and of 14 as a CNPJ, and becomes
        /// formatted only when valid. An invalid number shows a message and refocuses the editor.
        /// Any other length is left as bare digits.
        /// </summary>
        private void edtCnpjCpf_Leave(object sender, EventArgs e)
        {
            string documento = Validacao.RemoverMascara(edtCnpjCpf.Text);
            if (documento != "")
            {
                if (documento.Length == 11)
                {
                    if (!Validacao.ValidaCPF(documento))
                    {
                        ControlMessage.ShowMessage("CPF inválido.");
                        if (edtCnpjCpf.CanFocus)
                            edtCnpjCpf.Focus();
                    }
                    else
                        documento = Validacao.FormatarCPF(documento);
                }
                else if (documento.Length == 14)
                {
                    if (!Validacao.ValidaCNPJ(documento))
                    {
                        ControlMessage.ShowMessage("CNPJ inválido.");
                        if (edtCnpjCpf.CanFocus)
                            edtCnpjCpf.Focus();
                    }
                    else
                        documento = Validacao.FormatarCNPJ(documento);
                }
            }

            // The text is always rewritten, so invalid or odd-length input loses its mask.
            edtCnpjCpf.Text = documento;
        }

        /// <summary>
        /// Each owner field is nulled in both the editor and the record, so nothing stale is saved
        /// from a locked editor.
        /// </summary>
        private void LimparCamposProprietario()
        {
            edtCnpjCpf.EditValue = null;
            (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).PropCnpjCpf = null;
            edtIE.EditValue = null;
            (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).PropIe = null;
            lkpUFProp.EditValue = null;
            (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).PropUf = null;
            edtRazaoSocial.EditValue = null;
            (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).PropXNome = null;
            edtRntrc.EditValue = null;
            (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).PropRntrc = null;
            lkpTipoProprietario.EditValue = null;
            (bsNotaTransporteVeiculo.DataSource as NotaTransporteVeiculo).PropTpProp = null;
        }

        /// <summary>
        /// Despite the name, the fields become read-only rather than disabled, so they keep their
        /// read-only appearance from the style controller.
        /// </summary>
        private void DesabilitarCampos(bool opcao)
        {
            edtCnpjCpf.Properties.ReadOnly = opcao;
            edtIE.Properties.ReadOnly = opcao;
            lkpUFProp.Properties.ReadOnly = opcao;
            edtRazaoSocial.Properties.ReadOnly = opcao;
            edtRntrc.Properties.ReadOnly = opcao;
            lkpTipoProprietario.Properties.ReadOnly = opcao;
        }

        /// <summary>
        /// Index 0 (Sim) locks and clears the owner fields. Index 1 (Não) and the unselected index
        /// -1 both unlock them.
        /// </summary>
        private void rdgVeicPertenceEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdgVeicPertenceEmpresa.SelectedIndex == 0)
            {
                DesabilitarCampos(true);
                LimparCamposProprietario();
            }
            else
            {
                DesabilitarCampos(false);
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, which shows its message, focuses
        /// its editor if possible and returns false.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // An empty renavam passes this check and is left to the validation provider. Lengths 1
            // to 8 are rejected. Example: 8 characters is refused, while 9 to 11 (the editor's
            // MaxLength) pass.
            if (edtRenavam.Text.Length > 0 && edtRenavam.Text.Length < 9)
            {
                ControlMessage.ShowMessage(ResourceMessage.RenavamComMenosDigitos);
                edtRenavam.Focus();
                return false;
            }
            else if (rdgVeicPertenceEmpresa.SelectedIndex == 1 && String.IsNullOrEmpty(edtCnpjCpf.Text))
            {
                // The six owner checks apply only when index 1 (Não) is selected.
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "CNPF/CNPJ"));
                if (edtCnpjCpf.CanFocus)
                    edtCnpjCpf.Focus();
                return false;
            }
            else if (rdgVeicPertenceEmpresa.SelectedIndex == 1 && String.IsNullOrEmpty(edtIE.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Inscrição Estadual"));
                if (edtIE.CanFocus)
                    edtIE.Focus();
                return false;
            }
            else if (rdgVeicPertenceEmpresa.SelectedIndex == 1 && String.IsNullOrEmpty(lkpUFProp.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "UF"));
                if (lkpUFProp.CanFocus)
                    lkpUFProp.Focus();
                return false;
            }
            else if (rdgVeicPertenceEmpresa.SelectedIndex == 1 && String.IsNullOrEmpty(edtRazaoSocial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Razão Social / Nome"));
                if (edtRazaoSocial.CanFocus)
                    edtRazaoSocial.Focus();
                return false;
            }
            else if (rdgVeicPertenceEmpresa.SelectedIndex == 1 && String.IsNullOrEmpty(edtRntrc.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "RNTRC"));
                if (edtRntrc.CanFocus)
                    edtRntrc.Focus();
                return false;
            }
            else if (rdgVeicPertenceEmpresa.SelectedIndex == 1 && String.IsNullOrEmpty(lkpTipoProprietario.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo Proprietário"));
                if (lkpTipoProprietario.CanFocus)
                    lkpTipoProprietario.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(lkpTpCar.Text))
            {
                // The three code lookups are required in every case, and each is checked by its
                // displayed text.
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo Carroceria"));
                if (lkpTpCar.CanFocus)
                    lkpTpCar.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(lkpTpRod.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo Rodado"));
                if (lkpTpRod.CanFocus)
                    lkpTpRod.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(lkpTpVei.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo Veículo"));
                if (lkpTpVei.CanFocus)
                    lkpTpVei.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only the Plus button opens the UF search; a selected sigla replaces the lookup text and
        /// focus returns to the lookup.
        /// </summary>
        private void lkpSigla_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesUF form = new FormPesUF())
                {
                    form.ShowDialog();
                    object value = !form.donotlookup ? form.GetValueSelectedByFieldName("sigla") : null;
                    if (value != null)
                        lkpSigla.Text = value.ToString();
                }
                lkpSigla.Focus();
            }
        }

        /// <summary>
        /// Does the same for the owner's UF lookup.
        /// </summary>
        private void lkpUFProp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesUF form = new FormPesUF())
                {
                    form.ShowDialog();
                    object value = !form.donotlookup ? form.GetValueSelectedByFieldName("sigla") : null;
                    if (value != null)
                        lkpUFProp.Text = value.ToString();
                }
                lkpUFProp.Focus();
            }
        }
    }
}
