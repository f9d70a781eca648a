/*
 * Sets up the configuration maintenance form by creating its controls, giving every binding source
 * a new entity object as its data, and then tying each editor to a property of those objects. Most
 * editors bind to properties of the Config object held by bsConfig. Lookups there use the Never
 * update mode, so changing the lookup does not write back through the binding. Each lookup has a
 * read-only description box bound to its own separate binding source, and the constructor does not
 * link the two. The constructor ends by adding not-empty validation rules to a few required
 * controls.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfig : FormMan
    {
        /// <summary>
        /// Starts as null. Any code that disposes of it must check for null first, because the
        /// constructor never sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Construtores

        /// <summary>
        /// The constructor runs in three fixed steps: it builds the controls, gives each binding
        /// source its data, and then adds the bindings and validation rules. Every step uses fields
        /// that the step before it set up.
        /// </summary>
        public FormManConfig()
        {
            // Must run first. It creates the controls and binding sources that every later line
            // uses, so calling it later would make the first DataBindings.Add or DataSource
            // assignment fail with a NullReferenceException.
            InitializeComponent();
            // bsConfig is the one source behind almost every editable field. A BindingSource given
            // a single object shows it as a one-item list, so all these bindings read and write
            // that same Config instance until the DataSource is replaced.
            bsConfig.DataSource = new Config();
            // The source is given a new object before any binding is added, so the property names
            // bound later, such as Nome, can be resolved against a real item when the bindings
            // become active.
            bsBanco.DataSource = new Bancos();
            bsCategoria.DataSource = new Categorias();
            bsPortadores.DataSource = new Portadores();
            bsMoedas.DataSource = new Moedas();
            bsTipoDoc.DataSource = new TipoDocumento();
            bsAcrescimo.DataSource = new Acrescimos();
            // This is a second Bancos source, kept apart from bsBanco. The general bank
            // description and the report bank description can therefore show different records
            // without affecting each other.
            bsFinBanco.DataSource = new Bancos();
            // The two plan sources get their own LgPlanos instances for the same reason. The
            // accounting plan and the financial plan descriptions can show different plans.
            bsPlanoContabil.DataSource = new LgPlanos();
            bsPlanoFin.DataSource = new LgPlanos();
            // The sixteen account sources below each get a separate LgPlanoctas. Receivable and
            // payable, accounting and financial, interest, fine, surcharge and discount: each
            // pairing shows its own account description, and a change to one source's Current item
            // does not affect the others.
            bsCtaCtbRecJuro.DataSource = new LgPlanoctas();
            bsCtaCtbRecMulta.DataSource = new LgPlanoctas();
            bsCtaCtbRecAcres.DataSource = new LgPlanoctas();
            bsCtaCtbRecDesconto.DataSource = new LgPlanoctas();
            bsCtaFinRecJuro.DataSource = new LgPlanoctas();
            bsCtaFinRecMulta.DataSource = new LgPlanoctas();
            bsCtaFinRecDesconto.DataSource = new LgPlanoctas();
            bsCtaFinRecAcres.DataSource = new LgPlanoctas();
            bsCtaCtbPagJuro.DataSource = new LgPlanoctas();
            bsCtaCtbPagMulta.DataSource = new LgPlanoctas();
            bsCtaCtbPagAcr.DataSource = new LgPlanoctas();
            bsCtaCtbPagDesconto.DataSource = new LgPlanoctas();
            bsCtaFinPagJuro.DataSource = new LgPlanoctas();
            bsCtaFinPagMulta.DataSource = new LgPlanoctas();
            bsCtaFinPagAcr.DataSource = new LgPlanoctas();
            bsCtaFinPagDesconto.DataSource = new LgPlanoctas();
            // The IRRF abatement and the batch-settlement document type get sources separate from
            // the others. bsTpDocBaixaLote is its own TipoDocumento, distinct from bsTipoDoc,
            // which the reports section uses.
            bsAbatIrrf.DataSource = new TipoAbatimento();
            bsTpDocBaixaLote.DataSource = new TipoDocumento();
            // The eight history sources below follow the same one-source-per-slot pattern. They
            // cover receivable and payable interest, fine, surcharge and discount, and each feeds
            // its own description box.
            bsHistRecJuro.DataSource = new Historicos();
            bsHistRecMulta.DataSource = new Historicos();
            bsHistRecAcr.DataSource = new Historicos();
            bsHistRecDesconto.DataSource = new Historicos();
            bsHistPagJuro.DataSource = new Historicos();
            bsHistPagAcr.DataSource = new Historicos();
            bsHistPagMulta.DataSource = new Historicos();
            bsHistPagDesconto.DataSource = new Historicos();
            #region Binarys

            #region GeralC
            // The dotted member walks from Config's FilHandle to its HandleNome. formattingEnabled
            // is set to true so the value goes through type conversion. With Never, picking a
            // branch in the lookup does not change Config through this binding.
            lkpFilial.DataBindings.Add("EditValue", bsConfig, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            // The two-argument overload uses formatting off and the collection's default update
            // mode, OnValidation. The check box therefore writes FiltroUsuFil back into Config
            // when the control validates. Binding Checked requires a value that can be converted
            // to bool.
            chkHabilitarDadosFiliais.DataBindings.Add("Checked", bsConfig, "FiltroUsuFil");
            edtEmpresa.DataBindings.Add("EditValue", bsConfig, "Empresa");
            chkPesAtivo.DataBindings.Add("Checked", bsConfig, "PesAtivo");
            chkPesCodAutomatico.DataBindings.Add("Checked", bsConfig, "CodAutomatico");
            chkPesComDigito.DataBindings.Add("Checked", bsConfig, "CodDigito");
            chkPesComFilial.DataBindings.Add("Checked", bsConfig, "CodFilial");
            chkPesCadastroSimples.DataBindings.Add("Checked", bsConfig, "CliSimples");
            // On a radio group, EditValue selects the item whose Value equals TipoPessoa. A value
            // that matches no item leaves no item selected.
            rdgTipo.DataBindings.Add("EditValue", bsConfig, "TipoPessoa");
            edtCodigoAtual.DataBindings.Add("EditValue", bsConfig, "CodAtual");
            edtCodTamanho.DataBindings.Add("EditValue", bsConfig, "CodTamanho");
            // Unlike the nearby check boxes, this one binds EditValue rather than Checked. The raw
            // property value is passed to the CheckEdit, which maps it to checked or unchecked
            // through its ValueChecked and ValueUnchecked settings, so the property need not be a
            // bool.
            chkPesCliente.DataBindings.Add("EditValue", bsConfig, "PesCliente");
            chkPesFornecedor.DataBindings.Add("EditValue", bsConfig, "PesFornec");
            lkpCategoria.DataBindings.Add("EditValue", bsConfig, "PesCategCli", true, DataSourceUpdateMode.Never);
            lkpBanco.DataBindings.Add("EditValue", bsConfig, "PesBanco", true, DataSourceUpdateMode.Never);
            // The city lookup binds two-way, which sets it apart from the other lookups in this
            // section. Choosing a city writes PesCidade back into Config on validation.
            lkpCidade.DataBindings.Add("EditValue", bsConfig, "PesCidade");
            // The description boxes use Never, so they only display values. Typing in them cannot
            // alter the Nome of the Categorias object.
            edtCategoriaDesc.DataBindings.Add("EditValue", bsCategoria, "Nome", true, DataSourceUpdateMode.Never);
            edtBancoDesc.DataBindings.Add("EditValue", bsBanco, "Nome", true, DataSourceUpdateMode.Never);

            #endregion GeralC

            #region ArredondaC

            // These rounding settings are plain two-way numeric bindings. Because formatting is
            // off, the editor value is converted to the property type without any format or parse
            // handlers.
            edtArredondValor.DataBindings.Add("EditValue", bsConfig, "ArredondaVlr");
            edtArredondQtde.DataBindings.Add("EditValue", bsConfig, "ArredondaQtd");
            edtArredondQtdeMatPrima.DataBindings.Add("EditValue", bsConfig, "ArredondaQtdmp");
            // The permission window's start and end dates are both required by the validation
            // rules at the end of the constructor. No rule here checks that the start comes before
            // the end.
            edtDataPermissaoLanctoIni.DataBindings.Add("EditValue", bsConfig, "DataPermissaoLanctoIni");
            edtDataPermissaoLanctoFim.DataBindings.Add("EditValue", bsConfig, "DataPermissaoLanctoFim");

            #endregion ArredondaC

            #region ReportsC

            // Report defaults: the radio group writes RpConfig back, while the five lookups below
            // only display the stored key.
            rdgUtilizarDados.DataBindings.Add("EditValue", bsConfig, "RpConfig");
            lkpAcrescimo.DataBindings.Add("EditValue", bsConfig, "RpAcrescimo", true, DataSourceUpdateMode.Never);
            lkpPortador.DataBindings.Add("EditValue", bsConfig, "RpPortador", true, DataSourceUpdateMode.Never);
            lkpMoeda.DataBindings.Add("EditValue", bsConfig, "RpMoeda", true, DataSourceUpdateMode.Never);
            lkpFinBancos.DataBindings.Add("EditValue", bsConfig, "RpBanco", true, DataSourceUpdateMode.Never);
            lkpTipoDocumento.DataBindings.Add("EditValue", bsConfig, "RpTipodocumento", true, DataSourceUpdateMode.Never);
            // Each description reads a different property per entity: Descricao, Nome or
            // CdescMoeda. A name that does not exist on the source's item raises an error when the
            // binding becomes active.
            edtFinAcrescimoDesc.DataBindings.Add("EditValue", bsAcrescimo, "Descricao", true, DataSourceUpdateMode.Never);
            edtFinBancoDesc.DataBindings.Add("EditValue", bsFinBanco, "Nome", true, DataSourceUpdateMode.Never);
            edtFinMoedasDesc.DataBindings.Add("EditValue", bsMoedas, "CdescMoeda", true, DataSourceUpdateMode.Never);
            edtFinPortadoresDesc.DataBindings.Add("EditValue", bsPortadores, "Nome", true, DataSourceUpdateMode.Never);
            edtFinTipoDocumentoDesc.DataBindings.Add("EditValue", bsTipoDoc, "Descricao", true, DataSourceUpdateMode.Never);

            #endregion ReportsC

            #region FatC

            rdgFatPreco.DataBindings.Add("EditValue", bsConfig, "FatPreco");
            lkpTabela.DataBindings.Add("EditValue", bsConfig, "TabHandle", true, DataSourceUpdateMode.Never);
            rdgFatAlteraMenorPreco.DataBindings.Add("EditValue", bsConfig, "FatAlteraMenor");
            rdgFatAlteraMaiorPreco.DataBindings.Add("EditValue", bsConfig, "FatAlteraMaior");
            edtTransEspecie.DataBindings.Add("EditValue", bsConfig, "Especie");
            edtTransMarca.DataBindings.Add("EditValue", bsConfig, "Marca");
            edtQtdIniItensNota.DataBindings.Add("EditValue", bsConfig, "QtdInicialNta");
            edtQtdIniItensPedido.DataBindings.Add("EditValue", bsConfig, "QtdInicialPed");
            edtDescInicial.DataBindings.Add("EditValue", bsConfig, "FatDescPorc");
            edtDescFinal.DataBindings.Add("EditValue", bsConfig, "FatDescMax");
            rdgDescPermissao.DataBindings.Add("EditValue", bsConfig, "FatDescPerm");
            // OrdemAutomatica is bound by EditValue, like PesCliente and PesFornec, so its
            // CheckEdit value settings decide how the stored value maps to the check state.
            chkAutomatizarOrdem.DataBindings.Add("EditValue", bsConfig, "OrdemAutomatica");
            // The three billing message lines are free-text fields bound two-way to separate
            // Config properties.
            edtFatMsg1.DataBindings.Add("EditValue", bsConfig, "FatMensagem1");
            edtFatMsg2.DataBindings.Add("EditValue", bsConfig, "FatMensagem2");
            edtFatMsg3.DataBindings.Add("EditValue", bsConfig, "FatMensagem3");
            // The adjustment note types for entry and exit are display-only lookups. Any change
            // must reach TnoAcertoEnt or TnoAcertoSai by some path other than these bindings.
            lkpTipoNotaEntrada.DataBindings.Add("EditValue", bsConfig, "TnoAcertoEnt", true, DataSourceUpdateMode.Never);
            lkpTipoNotaSaida.DataBindings.Add("EditValue", bsConfig, "TnoAcertoSai", true, DataSourceUpdateMode.Never);

            #endregion FatC

            #region ItensC
            // Item code options: automatic numbering and check digit are booleans bound through
            // Checked, while the code size and description mode go through EditValue.
            chkIteCodAuto.DataBindings.Add("Checked", bsConfig, "ItemCodnum");
            chkIteDigitoVerificador.DataBindings.Add("Checked", bsConfig, "ItemCoddig");
            edtIteDigitoTam.DataBindings.Add("EditValue", bsConfig, "ItemCodtam");
            // The radio group selects the item whose Value matches ItemDescricao.
            rdgIteCodDesc.DataBindings.Add("EditValue", bsConfig, "ItemDescricao");

            edtItemPreco1.DataBindings.Add("EditValue", bsConfig, "ItemPreco1");
            edtItemPreco2.DataBindings.Add("EditValue", bsConfig, "ItemPreco2");
            edtItemPreco3.DataBindings.Add("EditValue", bsConfig, "ItemPreco3");

            edtIteGrupo1.DataBindings.Add("EditValue", bsConfig, "ItemGrupo1");
            edtIteGrupo2.DataBindings.Add("EditValue", bsConfig, "ItemGrupo2");
            edtIteGrupo3.DataBindings.Add("EditValue", bsConfig, "ItemGrupo3");
            edtIteGrupo4.DataBindings.Add("EditValue", bsConfig, "ItemGrupo4");
            edtIteGrupo5.DataBindings.Add("EditValue", bsConfig, "ItemGrupo5");
            edtIteGrupo6.DataBindings.Add("EditValue", bsConfig, "ItemGrupo6");

            edtCodEmbalagem.DataBindings.Add("EditValue", bsConfig, "Gr1Embalagem");
            edtCodMatPrima.DataBindings.Add("EditValue", bsConfig, "Gr1MateriaPrim");

            // Stock display and balance flags are bool properties bound through Checked. The
            // purchase limit quantity is bound through EditValue.
            chkConsiderarSaldoEfet.DataBindings.Add("Checked", bsConfig, "ConsidSaldoEfe");
            chkSomarVolume.DataBindings.Add("Checked", bsConfig, "SomaVolume");
            edtLimiteCompra.DataBindings.Add("EditValue", bsConfig, "QtdLimiteComp");
            chkEstMostrarInativo.DataBindings.Add("Checked", bsConfig, "MostraInativo");
            chkEstMostrarLotes.DataBindings.Add("Checked", bsConfig, "MostraLote");

            // The negative-stock rules for movement, billing and sales orders, and the last-cost
            // rule, are radio groups that write the chosen item's Value back into Config.
            rdgEstMovimentacao.DataBindings.Add("EditValue", bsConfig, "EstNegMov");
            rdgEstFaturamento.DataBindings.Add("EditValue", bsConfig, "EstNegFat");
            rdgEstPedVenda.DataBindings.Add("EditValue", bsConfig, "EstNegCon");
            rdgEstModUltimoCusto.DataBindings.Add("EditValue", bsConfig, "CompraFator");

            // The six TamGr sizes map to group slots 1 to 6. Slots 3, 4 and 5 go to the controls
            // named edtModelo, edtCor and edtCodGrupoTamanho, so swapping a control or a property
            // name breaks that mapping.
            edtTGrupo1.DataBindings.Add("EditValue", bsConfig, "TamGr1");
            edtTGrupo2.DataBindings.Add("EditValue", bsConfig, "TamGr2");
            edtModelo.DataBindings.Add("EditValue", bsConfig, "TamGr3");
            edtCor.DataBindings.Add("EditValue", bsConfig, "TamGr4");
            edtCodGrupoTamanho.DataBindings.Add("EditValue", bsConfig, "TamGr5");
            edtTGrupo6.DataBindings.Add("EditValue", bsConfig, "TamGr6");

            // The automatic-numbering flags follow the same slot order as the sizes above, from
            // Gr1Codnum through Gr6Codnum.
            chkAutoGrupo1.DataBindings.Add("Checked", bsConfig, "Gr1Codnum");
            chkAutoGrupo2.DataBindings.Add("Checked", bsConfig, "Gr2Codnum");
            chkAutoModelo.DataBindings.Add("Checked", bsConfig, "Gr3Codnum");
            chkAutoCor.DataBindings.Add("Checked", bsConfig, "Gr4Codnum");
            chkAutoTamanho.DataBindings.Add("Checked", bsConfig, "Gr5Codnum");
            chkAutoGrupo6.DataBindings.Add("Checked", bsConfig, "Gr6Codnum");

            #endregion ItensC
            #region FinanceiroC

            // The accounting and financial plan lookups are one-way and both are required by the
            // validation rules. Their descriptions come from bsPlanoContabil and bsPlanoFin.
            lkpPlanoCtb.DataBindings.Add("EditValue", bsConfig, "PlnHandle", true, DataSourceUpdateMode.Never);
            // CDsPlano must exist on LgPlanos, or the binding fails when it becomes active.
            edtPlanoCtbDesc.DataBindings.Add("EditValue", bsPlanoContabil, "CDsPlano", true, DataSourceUpdateMode.Never);

            lkpPlanoFin.DataBindings.Add("EditValue", bsConfig, "PlnHandleFin", true, DataSourceUpdateMode.Never);
            edtPlanoFinDesc.DataBindings.Add("EditValue", bsPlanoFin, "CDsPlano", true, DataSourceUpdateMode.Never);

            // Each account pair below links a one-way lookup on a Config key property, whose name
            // ends in R for receivable or P for payable, to a description box on that slot's own
            // LgPlanoctas source showing CDsConta.
            lkpCtaCtbRecJuro.DataBindings.Add("EditValue", bsConfig, "LgPctaHandleJurR", true, DataSourceUpdateMode.Never);
            edtCtaCtbRecDescJuro.DataBindings.Add("EditValue", bsCtaCtbRecJuro, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaCtbRecMulta.DataBindings.Add("EditValue", bsConfig, "LgPctaHandleMulR", true, DataSourceUpdateMode.Never);
            edtCtaCtbRecDescMulta.DataBindings.Add("EditValue", bsCtaCtbRecMulta, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaCtbRecAcrescimo.DataBindings.Add("EditValue", bsConfig, "LgPctaHandleAcrR", true, DataSourceUpdateMode.Never);
            edtCtaCtbRecDescAcres.DataBindings.Add("EditValue", bsCtaCtbRecAcres, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaCtbRecDesconto.DataBindings.Add("EditValue", bsConfig, "LgPctaHandleDescR", true, DataSourceUpdateMode.Never);
            edtCtaCtbRecDesconto.DataBindings.Add("EditValue", bsCtaCtbRecDesconto, "CDsConta", true, DataSourceUpdateMode.Never);

            // From this point on, the LgPctaFin properties hold the financial-plan accounts, while
            // the LgPctaHandle properties above hold the accounting-plan ones.
            lkpCtaFinRecJuro.DataBindings.Add("EditValue", bsConfig, "LgPctaFinJurR", true, DataSourceUpdateMode.Never);
            edtCtaFinRecJuro.DataBindings.Add("EditValue", bsCtaFinRecJuro, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaFinRecMulta.DataBindings.Add("EditValue", bsConfig, "LgPctaFinMulR", true, DataSourceUpdateMode.Never);
            edtCtaFinRecMulta.DataBindings.Add("EditValue", bsCtaFinRecMulta, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaFinRecAcres.DataBindings.Add("EditValue", bsConfig, "LgPctaFinAcrR", true, DataSourceUpdateMode.Never);
            edtCtaFinRecAcres.DataBindings.Add("EditValue", bsCtaFinRecAcres, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaFinRecDesc.DataBindings.Add("EditValue", bsConfig, "LgPctaFinDescR", true, DataSourceUpdateMode.Never);
            edtCtaFinRecDesconto.DataBindings.Add("EditValue", bsCtaFinRecDesconto, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaCtbPagJuro.DataBindings.Add("EditValue", bsConfig, "LgPctaHandleJurP", true, DataSourceUpdateMode.Never);
            edtCtaCtbPagDescJuro.DataBindings.Add("EditValue", bsCtaCtbPagJuro, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaCtbPagMulta.DataBindings.Add("EditValue", bsConfig, "LgPctaHandleMulP", true, DataSourceUpdateMode.Never);
            edtCtaCtbPagDescMulta.DataBindings.Add("EditValue", bsCtaCtbPagMulta, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaCtbPagAcr.DataBindings.Add("EditValue", bsConfig, "LgPctaHandleAcrP", true, DataSourceUpdateMode.Never);
            edtCtaCtbPagDescAcres.DataBindings.Add("EditValue", bsCtaCtbPagAcr, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaCtbPagDesconto.DataBindings.Add("EditValue", bsConfig, "LgPctaHandleDescP", true, DataSourceUpdateMode.Never);
            edtCtaCtbPagDesconto.DataBindings.Add("EditValue", bsCtaCtbPagDesconto, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaFinPagJuro.DataBindings.Add("EditValue", bsConfig, "LgPctaFinJurP", true, DataSourceUpdateMode.Never);
            edtCtaFinPagJuro.DataBindings.Add("EditValue", bsCtaFinPagJuro, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaFinPagMulta.DataBindings.Add("EditValue", bsConfig, "LgPctaFinMulP", true, DataSourceUpdateMode.Never);
            edtCtaFinPagMulta.DataBindings.Add("EditValue", bsCtaFinPagMulta, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaFinPagDesconto.DataBindings.Add("EditValue", bsConfig, "LgPctaFinDescP", true, DataSourceUpdateMode.Never);
            edtCtaFinPagDesconto.DataBindings.Add("EditValue", bsCtaFinPagDesconto, "CDsConta", true, DataSourceUpdateMode.Never);

            lkpCtaFinPagAcres.DataBindings.Add("EditValue", bsConfig, "LgPctaFinAcrP", true, DataSourceUpdateMode.Never);
            edtCtaFinPagAcr.DataBindings.Add("EditValue", bsCtaFinPagAcr, "CDsConta", true, DataSourceUpdateMode.Never);

            // The batch-settlement document type and the IRRF abatement use the same pattern of a
            // one-way lookup plus a separate description source.
            lkpTpDocLote.DataBindings.Add("EditValue", bsConfig, "TpdocDiversos", true, DataSourceUpdateMode.Never);
            edtTpDocLoteDesc.DataBindings.Add("EditValue", bsTpDocBaixaLote, "Descricao", true, DataSourceUpdateMode.Never);

            lkpIrrfAbat.DataBindings.Add("EditValue", bsConfig, "AbtHandleIr", true, DataSourceUpdateMode.Never);
            edtAbatIrrfDesc.DataBindings.Add("EditValue", bsAbatIrrf, "Descricao", true, DataSourceUpdateMode.Never);

            // The history prefixes are free-text, two-way bindings, so what the user types goes
            // back to the matching Prefixo property in Config when the control validates.
            edtPreHistRecJuro.DataBindings.Add("EditValue", bsConfig, "PrefixoJurosR");
            edtPreHistRecMulta.DataBindings.Add("EdItValue", bsConfig, "PrefixoMultaR");
            edtPreHistRecAcr.DataBindings.Add("EditValue", bsConfig, "PrefixoAcrescimoR");
            edtPreHistRecDesconto.DataBindings.Add("EditValue", bsConfig, "PrefixoDescontoR");
            edtPreHistRecRecebimento.DataBindings.Add("EditValue", bsConfig, "PrefixoHistoricoR");

            // The history lookups pair a one-way Config key with a description box reading
            // CdescHistorico from that slot's own Historicos source.
            lkpPreHistRecJuro.DataBindings.Add("EditValue", bsConfig, "HisHandleJurR", true, DataSourceUpdateMode.Never);
            edtPreHistRecJuroDesc.DataBindings.Add("EditValue", bsHistRecJuro, "CdescHistorico", true, DataSourceUpdateMode.Never);

            lkpPreHistRecMulta.DataBindings.Add("EditValue", bsConfig, "HisHandleMulR", true, DataSourceUpdateMode.Never);
            edtPreHistRecMultaDesc.DataBindings.Add("EditValue", bsHistRecMulta, "CdescHistorico", true, DataSourceUpdateMode.Never);

            lkpPreHistRecAcr.DataBindings.Add("EditValue", bsConfig, "HisHandleAcrR", true, DataSourceUpdateMode.Never);
            edtPreHistRecAcrDesc.DataBindings.Add("EditValue", bsHistRecAcr, "CdescHistorico", true, DataSourceUpdateMode.Never);

            lkpPreHistRecDesconto.DataBindings.Add("EditValue", bsConfig, "HisHandleDescR", true, DataSourceUpdateMode.Never);
            edtPreHisRecDesconto.DataBindings.Add("EditValue", bsHistRecDesconto, "CdescHistorico", true, DataSourceUpdateMode.Never);

            // The payable prefixes mirror the receivable block, with the P properties in place of
            // the R properties.
            edtPreHistPagJuro.DataBindings.Add("EditValue", bsConfig, "PrefixoJurosP");
            edtPreHistPagMulta.DataBindings.Add("EditValue", bsConfig, "PrefixoMultaP");
            edtPreHistPagAcr.DataBindings.Add("EditValue", bsConfig, "PrefixoAcrescimoP");
            edtPreHistPagDesconto.DataBindings.Add("EditValue", bsConfig, "PrefixoDescontoP");
            edtPreHistPagPgto.DataBindings.Add("EditValue", bsConfig, "PrefixoHistoricoP");

            lkpPreHistPagJuro.DataBindings.Add("EditValue", bsConfig, "HisHandleJurP", true, DataSourceUpdateMode.Never);
            edtPreHistPagJuroDesc.DataBindings.Add("EditValue", bsHistPagJuro, "CdescHistorico", true, DataSourceUpdateMode.Never);

            lkpPreHistPagMulta.DataBindings.Add("EditValue", bsConfig, "HisHandleMulP", true, DataSourceUpdateMode.Never);
            edtPreHistPagMultaDesc.DataBindings.Add("EditValue", bsHistPagMulta, "CdescHistorico", true, DataSourceUpdateMode.Never);

            lkpPreHistPagAcr.DataBindings.Add("EditValue", bsConfig, "HisHandleAcrP", true, DataSourceUpdateMode.Never);
            edtPreHistPagAcrDesc.DataBindings.Add("EditValue", bsHistPagAcr, "CdescHistorico", true, DataSourceUpdateMode.Never);

            lkpPreHistPagDesconto.DataBindings.Add("EditValue", bsConfig, "HisHandleDescP", true, DataSourceUpdateMode.Never);
            edtPreHistPagDesc.DataBindings.Add("EditValue", bsHistPagDesconto, "CdescHistorico", true, DataSourceUpdateMode.Never);

            // The dotted path reads Codigo_Descricao from the LgCentroCusto object that Config
            // refers to. The binding is one-way, so choosing a cost center here does not reassign
            // LgCentroCusto.
            lkpCentroCusto.DataBindings.Add("EditValue", bsConfig, "LgCentroCusto.Codigo_Descricao", true, DataSourceUpdateMode.Never);

            #endregion FinanceiroC

            #endregion Binarys

            #region Validates

            // Only the six controls registered here get the not-empty rule. Every other field is
            // accepted as it is, including empty lookups.
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtEmpresa, ValidationRuleNotEmpty);
            // Both ends of the launch-permission date window must be filled in.
            dxValidationProvider.SetValidationRule(edtDataPermissaoLanctoIni, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDataPermissaoLanctoFim, ValidationRuleNotEmpty);
            // Both plan lookups are required, even though their bindings never write to Config.
            // The rule checks the value in the control, not the value in the bound property.
            dxValidationProvider.SetValidationRule(lkpPlanoCtb, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpPlanoFin, ValidationRuleNotEmpty);

            #endregion Validates
        }

        #endregion Construtores
    }
}
