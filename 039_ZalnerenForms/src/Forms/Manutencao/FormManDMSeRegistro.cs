/*
 * Edits one DMSeRegistros record that belongs to the parent DMSe held in the dmse property. The
 * constructor binds a blank entity through bsDMSeRegistros to the editors, fills the lookups and
 * marks the required fields. LoadKey swaps in a stored record, and Save copies the dates, the two
 * flags, the parent and the audit fields onto that entity and persists it. AfterPersist then hands
 * back its Handle. The three municipality combos never write through their bindings, so a city
 * reaches the entity only when a Leave handler resolves the typed text. The caller must set dmse
 * before the form is shown, because both Shown and Save read it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManDMSeRegistro : FormMan
    {
        /// <summary>
        /// Parent DMSe, set by the caller. Shown reads dmse.Servicos, so the form throws there if
        /// this is still null, and Save attaches it to the record.
        /// </summary>
        public DMSe dmse { get; set; }

        public FormManDMSeRegistro()
            : base()
        {
            InitializeComponent();

            // A blank entity gives every binding a target in Insert mode; LoadKey replaces it in
            // edit mode.
            bsDMSeRegistros.DataSource = new DMSeRegistros();

            edtCpfCnpj.DataBindings.Add("EditValue", bsDMSeRegistros, "ClienteFornecedorCnpjCpf");
            edtRazaoSocial.DataBindings.Add("EditValue", bsDMSeRegistros, "ClienteFornecedorRazaoSocial");

            edtEndereco.DataBindings.Add("EditValue", bsDMSeRegistros, "EnderecoEndereco");
            edtEndNumero.DataBindings.Add("EditValue", bsDMSeRegistros, "EnderecoNumero");
            edtEndComplemento.DataBindings.Add("EditValue", bsDMSeRegistros, "EnderecoComplemento");
            edtEndBairro.DataBindings.Add("EditValue", bsDMSeRegistros, "EnderecoBairro");
            // DataSourceUpdateMode.Never makes the combo show the nested city's Cod_Nome without
            // writing typed text back into it. lkpEndCodMunicipio_Leave assigns the whole
            // CidadesIbge object instead. The two service municipality combos below follow the
            // same pattern.
            lkpEndCodMunicipio.DataBindings.Add("EditValue", bsDMSeRegistros, "EnderecoCodigoMunicipio.Cod_Nome", true, DataSourceUpdateMode.Never);
            edtEndUF.DataBindings.Add("EditValue", bsDMSeRegistros, "EnderecoUf");
            edtEndCodPais.DataBindings.Add("EditValue", bsDMSeRegistros, "EnderecoCodigoPais");
            edtEndCep.DataBindings.Add("EditValue", bsDMSeRegistros, "EnderecoCep");
            edtContatoEmail.DataBindings.Add("EditValue", bsDMSeRegistros, "ContatoEmail");
            edtContatoTelefone.DataBindings.Add("EditValue", bsDMSeRegistros, "ContatoTelefone");

            edtDataEmissao.DataBindings.Add("EditValue", bsDMSeRegistros, "DataEmissao");
            edtNumero.DataBindings.Add("EditValue", bsDMSeRegistros, "Numero");
            lkpSerie.DataBindings.Add("EditValue", bsDMSeRegistros, "Serie");
            edtSubSerie.DataBindings.Add("EditValue", bsDMSeRegistros, "SubSerie");
            lkpServItemLista.DataBindings.Add("EditValue", bsDMSeRegistros, "ServicoItemListaServico");

            edtServValorTotal.DataBindings.Add("EditValue", bsDMSeRegistros, "ServicoValorTotal");
            edtServValorServico.DataBindings.Add("EditValue", bsDMSeRegistros, "ServicoValorServicos");
            edtServValorDeducao.DataBindings.Add("EditValue", bsDMSeRegistros, "ServicoValorDeducao");
            edtServBaseCalculo.DataBindings.Add("EditValue", bsDMSeRegistros, "ServicoBaseCalculo");
            edtServAliquota.DataBindings.Add("EditValue", bsDMSeRegistros, "ServicoAliquota");
            edtServValorIss.DataBindings.Add("EditValue", bsDMSeRegistros, "ServicoValorIss");
            
            lkpServExigibilidadeIss.DataBindings.Add("EditValue", bsDMSeRegistros, "ServicoExigibilidadeIss");
            lkpSituacao.DataBindings.Add("EditValue", bsDMSeRegistros, "Situacao");

            edtServCodPais.DataBindings.Add("EditValue", bsDMSeRegistros, "ServicoCodigoPais");
            lkpServCodMunicipio.DataBindings.Add("EditValue", bsDMSeRegistros, "ServicoCodigoMunicipio.Cod_Nome", true, DataSourceUpdateMode.Never);
            lkpServMunicipioIncid.DataBindings.Add("EditValue", bsDMSeRegistros, "ServicoMunicipioIncidencia.Cod_Nome", true, DataSourceUpdateMode.Never);

            edtDeclaranteCnpj.DataBindings.Add("EditValue", bsDMSeRegistros, "DeclaranteCnpjCpf");
            edtDeclaranteInscMunicipal.DataBindings.Add("EditValue", bsDMSeRegistros, "DeclaranteInscricaoMunicipal");

            // Each list is fetched by its code. The lookup shows Descricao (or Codigo_Descricao
            // for service items) and stores Codigo in the bound property.
            lkpSerie.SetDataSource(new DMSeBLL().getDMSeListas("tsSerieNf"), "Descricao", "Codigo");
            lkpSituacao.SetDataSource(new DMSeBLL().getDMSeListas("tsSituacaoServicoPrestado"), "Descricao", "Codigo");
            lkpServItemLista.SetDataSource(new EntityManagerBLL().List<ItemListaServico>(), "Codigo_Descricao", "Codigo");
            lkpServExigibilidadeIss.SetDataSource(new DMSeBLL().getDMSeListas("tsExigibilidadeIss"), "Descricao", "Codigo");

            // edtCpfCnpj has no rule here because ValidateBeforeSave requires it only under a
            // condition. lkpServMunicipioIncid has no rule at all, so the incidence municipality
            // may stay empty.
            dxValidationProvider.SetValidationRule(edtRazaoSocial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtEndereco, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtEndNumero, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtEndComplemento, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtEndCep, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpEndCodMunicipio, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDataEmissao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNumero, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpSerie, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtSubSerie, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpServItemLista, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpSituacao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpServCodMunicipio, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpServExigibilidadeIss, ValidationRuleNotEmpty);

            dxValidationProvider.SetValidationRule(edtDeclaranteCnpj, ValidationRuleNotEmpty);
        }

        /// <summary>
        /// The key must be an int record handle. The two check boxes are not bound, so they are set
        /// by hand: the string "1" checks a box, and any other value, including null, leaves it
        /// unchecked.
        /// </summary>
        protected override void LoadKey(object value)
        {
            DMSeRegistros dmseregistros = (DMSeRegistros)new EntityManagerBLL().LoadAbortarRegistroNaoExiste<DMSeRegistros>((int)value);
            bsDMSeRegistros.DataSource = dmseregistros;
            ckbOptanteSimplesNacional.Checked = dmseregistros.OptanteSimplesNacional == "1" ? true : false;
            chkServIssRetido.Checked = dmseregistros.ServicoIssRetido == "1" ? true : false;
        }

        /// <summary>
        /// Writes into the entity currently bound, whether it is new or loaded. DataEmissao is
        /// taken from the DateEdit's DateTime with its time removed, which overrides whatever the
        /// binding stored. Each flag becomes "1" when checked and "2" otherwise, the reverse of the
        /// mapping in LoadKey.
        /// </summary>
        protected override bool Save()
        {
            (bsDMSeRegistros.DataSource as DMSeRegistros).DMSe = dmse;
            (bsDMSeRegistros.DataSource as DMSeRegistros).DataEmissao = DateTimeUtil.RemoveHoras(edtDataEmissao.DateTime);
            (bsDMSeRegistros.DataSource as DMSeRegistros).OptanteSimplesNacional = ckbOptanteSimplesNacional.Checked ? "1" : "2";
            (bsDMSeRegistros.DataSource as DMSeRegistros).ServicoIssRetido = chkServIssRetido.Checked ? "1" : "2";

            // A Handle of 0 marks a record not yet stored, so the inclusion fields (IUsuario,
            // IData, IHora) are stamped. Otherwise the alteration fields are stamped. In both
            // cases DateTime.Now is passed through RemoveHoras for the date field and RemoveData
            // for the time field.
            if ((bsDMSeRegistros.DataSource as DMSeRegistros).Handle == 0)
            {
                (bsDMSeRegistros.DataSource as DMSeRegistros).IUsuario = GlobalUsuario.Usuario.Login;
                (bsDMSeRegistros.DataSource as DMSeRegistros).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsDMSeRegistros.DataSource as DMSeRegistros).IHora = DateTimeUtil.RemoveData(DateTime.Now);
            }
            else
            {
                (bsDMSeRegistros.DataSource as DMSeRegistros).AUsuario = GlobalUsuario.Usuario.Login;
                (bsDMSeRegistros.DataSource as DMSeRegistros).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsDMSeRegistros.DataSource as DMSeRegistros).AHora = DateTimeUtil.RemoveData(DateTime.Now);
            }

            // Clear runs before SaveAutoTransaction, in that order. Save then returns true
            // unconditionally, so a failed save shows up only as an exception from these calls.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(bsDMSeRegistros.DataSource as DMSeRegistros);

            return true;
        }

        protected override object AfterPersist()
        {
            // Returns the entity's Handle as the key of the persisted record. Its value comes from
            // whatever state the save left on the entity.
            return (bsDMSeRegistros.DataSource as DMSeRegistros).Handle;
        }

        /// <summary>
        /// Defaults the issue date to today with no time part. The DateEdit is also assigned
        /// directly, so it shows the date without relying on the binding to refresh.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsDMSeRegistros.DataSource as DMSeRegistros).DataEmissao = DateTimeUtil.RemoveHoras(DateTime.Now);
            edtDataEmissao.DateTime = (bsDMSeRegistros.DataSource as DMSeRegistros).DataEmissao;
        }

        private void FormManDMSeRegistro_Shown(object sender, EventArgs e)
        {
            // Only new records get the default date; a loaded record keeps its stored DataEmissao.
            if (this.Operation == OperationForm.Insert)
                setValoresPadroes();

            // The group caption names the counterpart. For example, dmse.Servicos == "Tomados"
            // gives "Prestador de Serviço", and any other value, including null, gives "Tomador de
            // Serviço".
            gpbCliFor.Text = dmse.Servicos == "Tomados" ? "Prestador de Serviço" : "Tomador de Serviço";
        }

        private void edtDataEmissao_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // Pushes a parsed date into the entity as soon as the editor converts it. A null value
            // or a non-DateTime value leaves DataEmissao unchanged.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsDMSeRegistros.DataSource as DMSeRegistros).DataEmissao = (DateTime)e.Value;
        }

        private void lkpEndCodMunicipio_Leave(object sender, EventArgs e)
        {
            // A disabled or read-only combo is skipped, so merely tabbing through it changes
            // nothing.
            if (lkpEndCodMunicipio.Enabled && !lkpEndCodMunicipio.Properties.ReadOnly)
            {
                // Resolves the typed text, such as a code set by the search dialog, into a city. A
                // null result leaves both the text and the entity as they were.
                CidadesIbge entity = LookupIBGE.LookupCidadeIBGECodNome<CidadesIbge>(this.lkpEndCodMunicipio, "Cod_Nome");

                if (entity != null)
                {
                    this.lkpEndCodMunicipio.Text = entity.Cod_Nome;
                    DMSeRegistros dmseregistros = (DMSeRegistros)bsDMSeRegistros.DataSource;
                    dmseregistros.EnderecoCodigoMunicipio = entity;
                    // edtEndUF is read-only, so this is the only path from the UI that fills the
                    // UF. ValidateBeforeSave reads that UF, which means the CPF/CNPJ check depends
                    // on a city having been resolved here.
                    dmseregistros.EnderecoUf = entity.Uf;
                    edtEndUF.EditValue = entity.Uf;
                }
            }
        }

        private void lkpEndCodMunicipio_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormPesCidadesIBGE frm = new FormPesCidadesIBGE();
                frm.ShowDialog();
                // If the dialog reports donotlookup, no value is taken. Otherwise its cid_codigo
                // is placed into the combo as plain text. Focus then returns to the combo, so the
                // later Leave resolves that code into a CidadesIbge.
                object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("cid_codigo");
                if (valor != null)
                    this.lkpEndCodMunicipio.Text = valor.ToString();
                frm.Dispose();

                this.lkpEndCodMunicipio.Focus();
            }

            // Clears only the editor. Because the binding never writes back, the entity keeps its
            // previous EnderecoCodigoMunicipio, and the delete branch of
            // lkpServCodMunicipio_ButtonClick behaves the same way.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpEndCodMunicipio.EditValue = null;
            }
        }

        private void lkpServCodMunicipio_Leave(object sender, EventArgs e)
        {
            if (lkpServCodMunicipio.Enabled && !lkpServCodMunicipio.Properties.ReadOnly)
            {
                CidadesIbge entity = LookupIBGE.LookupCidadeIBGECodNome<CidadesIbge>(this.lkpServCodMunicipio, "Cod_Nome");

                if (entity != null)
                {
                    this.lkpServCodMunicipio.Text = entity.Cod_Nome;
                    DMSeRegistros dmseregistros = (DMSeRegistros)bsDMSeRegistros.DataSource;
                    // Unlike the address municipality, this handler copies no UF; only the city
                    // object is assigned.
                    dmseregistros.ServicoCodigoMunicipio = entity;
                }
            }
        }

        private void lkpServCodMunicipio_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormPesCidadesIBGE frm = new FormPesCidadesIBGE();
                frm.ShowDialog();
                object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("cid_codigo");
                if (valor != null)
                    this.lkpServCodMunicipio.Text = valor.ToString();
                frm.Dispose();

                this.lkpServCodMunicipio.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpServCodMunicipio.EditValue = null;
            }
        }

        private void lkpServMunicipioIncid_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormPesCidadesIBGE frm = new FormPesCidadesIBGE();
                frm.ShowDialog();
                object valor = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("cid_codigo");
                if (valor != null)
                    this.lkpServMunicipioIncid.Text = valor.ToString();
                frm.Dispose();

                this.lkpServMunicipioIncid.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Clears the incidence city in the editor and also on the entity, so the next Save
                // stores no incidence municipality.
                this.lkpServMunicipioIncid.EditValue = null;
                (bsDMSeRegistros.DataSource as DMSeRegistros).ServicoMunicipioIncidencia = null;
            }
        }

        private void lkpServMunicipioIncid_Leave(object sender, EventArgs e)
        {
            if (lkpServMunicipioIncid.Enabled && !lkpServMunicipioIncid.Properties.ReadOnly)
            {
                CidadesIbge entity = LookupIBGE.LookupCidadeIBGECodNome<CidadesIbge>(this.lkpServMunicipioIncid, "Cod_Nome");

                if (entity != null)
                {
                    this.lkpServMunicipioIncid.Text = entity.Cod_Nome;
                    DMSeRegistros dmseregistros = (DMSeRegistros)bsDMSeRegistros.DataSource;
                    dmseregistros.ServicoMunicipioIncidencia = entity;
                }
            }
        }

        /// <summary>
        /// CPF/CNPJ is required only when a UF is present and is not "EX". For example, UF "SP"
        /// with an empty CPF/CNPJ shows the message, focuses the field and blocks the save. UF
        /// "EX", or an empty UF, lets the record through without it.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (!string.IsNullOrEmpty(edtEndUF.Text) && edtEndUF.Text != "EX" && string.IsNullOrEmpty(edtCpfCnpj.Text))
            {
                ControlMessage.ShowMessageInformation(string.Format(Properties.ResourceMessage.CampoObrigatorio,"CPF/CNPJ"));
                if (edtCpfCnpj.CanFocus) edtCpfCnpj.Focus();
                return false;
            }
            return true;
        }
    }
}
