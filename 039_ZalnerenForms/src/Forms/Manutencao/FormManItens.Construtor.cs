/*
 * Builds the item maintenance form and loads one item into it. The constructor gives each binding
 * source an empty entity, binds the editors to properties of the item or of its accounting setup,
 * fills four lookups, sets required-field rules and then calls setValoresPadroes. LoadKey later
 * swaps those empty sources for a stored item and its related lists. If the item has no accounting
 * setup and all four default parameters are set, it first saves one built from those defaults. It
 * then fills the date editors and the photo, and records the loaded code, sale price and cost in
 * fields.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using Zalneren.Forms.Properties;
using System.IO;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Zalneren.Util;
using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao {
    public partial class FormManItens : FormMan {
        /// <summary>
        /// Holds the item code as it was when LoadKey ran; it starts as an empty string until an
        /// item is loaded.
        /// </summary>
        private string _bkpCodigo = "";
        bool _permitirEstoqueInicial = false;
        /// <summary>
        /// Container for designer-created components; it stays null unless InitializeComponent
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every control and binding source used below
        /// is created there.
        /// </summary>
        public FormManItens() {
            InitializeComponent();
            // Each binding source gets an empty entity before any binding is added, so every data
            // member path below can be resolved even when no item has been loaded.
            bsItens.DataSource = new Itens();
            bsEnquadramentoItens.DataSource = new EnquadramentoItens();
            bsItetabfor.DataSource = new Itetabfor();
            bsDadosTribPCDesc.DataSource = new TtributacaoPiscofins();
            bsEstoque.DataSource = new Estoque();

            // Bindings added without an update mode write edits back to the item. Those that pass
            // DataSourceUpdateMode.Never only display the bound value, and user changes are not
            // pushed into the entity.
            edtCodigo.DataBindings.Add("EditValue", bsItens, "Codigo");
            edtBarra.DataBindings.Add("EditValue", bsItens, "Barra");
            chkInativo.DataBindings.Add("Checked", bsItens, "Inativo");
            chkLote.DataBindings.Add("Checked", bsItens, "Lote");
            chkPdvExportar.DataBindings.Add("EditValue", bsItens, "PdvExportar");
            lkpOrigemProduto.DataBindings.Add("EditValue", bsItens, "OrigemProduto");
            edtCodigoForneced.DataBindings.Add("EditValue", bsItens, "CodigoForneced");
            edtCodigoOriginal.DataBindings.Add("EditValue", bsItens, "CodigoOriginal");
            edtCodigoOpcional.DataBindings.Add("EditValue", bsItens, "CodigoOpcional");
            cbbComposicaoBarra.DataBindings.Add("EditValue", bsItens, "ComposicaoBarra");
            edtDescricao.DataBindings.Add("EditValue", bsItens, "Descricao");
            edtDescricaoDif.DataBindings.Add("EditValue", bsItens, "DescricaoDif");
            edtComplemento.DataBindings.Add("EditValue", bsItens, "Complemento");
            // Nested paths such as "UniHandle.Handle" read a property of a related object. The
            // lookup list set further down is keyed by "Handle", so the bound value can match an
            // entry in that list.
            lkpUnidades.DataBindings.Add("EditValue", bsItens, "UniHandle.Handle", true, DataSourceUpdateMode.Never);
            edtReduzida.DataBindings.Add("EditValue", bsItens, "DescReduzida");
            edtEspecie.DataBindings.Add("EditValue", bsItens, "Especie");
            // Each of the six group lookups reads the Handle_Nome property of its own group object
            // and never writes back.
            lkpGrupos1.DataBindings.Add("EditValue", bsItens, "Gr1Handle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpGrupos2.DataBindings.Add("EditValue", bsItens, "Gr2Handle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpGrupos3.DataBindings.Add("EditValue", bsItens, "Gr3Handle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpGrupos4.DataBindings.Add("EditValue", bsItens, "Gr4Handle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpGrupos5.DataBindings.Add("EditValue", bsItens, "Gr5Handle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpGrupos6.DataBindings.Add("EditValue", bsItens, "Gr6Handle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpFornecedor.DataBindings.Add("EditValue", bsItens, "PesHandle.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            edtPesoBruto.DataBindings.Add("EditValue", bsItens, "PesoBruto");
            edtPesoLiquido.DataBindings.Add("EditValue", bsItens, "PesoLiquido");
            edtMargem.DataBindings.Add("EditValue", bsItens, "Margem");
            edtVendaFrete.DataBindings.Add("EditValue", bsItens, "VendaFrete");
            edtPrecoValor.DataBindings.Add("EditValue", bsItens, "PrecoValor");
            edtCustoValor.DataBindings.Add("EditValue", bsItens, "CustoValor");
            edtVendaValor.DataBindings.Add("EditValue", bsItens, "VendaValor");
            edtAliquotaIPI.DataBindings.Add("EditValue", bsItens, "Ipi");
            lkpClasFiscal.DataBindings.Add("EditValue", bsItens, "ClasFiscal");
            lkpCodigoCest.DataBindings.Add("EditValue", bsItens, "CodigoCest");
            edtAssociadoFator.DataBindings.Add("EditValue", bsItens, "AssociadoFator");
            edtPercComissao.DataBindings.Add("EditValue", bsItens, "PercComissao");
            edtFatorUnidadeExportacao.DataBindings.Add("EditValue", bsItens, "FatorUnidadeExportacao");
            chkNaoPermiteDesconto.DataBindings.Add("Checked", bsItens, "NaoPermiteDesconto");
            edtTempoPedidoDias.DataBindings.Add("EditValue", bsItens, "TempoPedidoDias");
            edtTempoChegadaDias.DataBindings.Add("EditValue", bsItens, "TempoChegadaDias");
            lkpItemListaServico.DataBindings.Add("EditValue", bsItens, "ItesHandle.Handle", true, DataSourceUpdateMode.Never);
            edtLocalizacao.DataBindings.Add("EditValue", bsItens, "Localizacao");
            edtClassifToxica.DataBindings.Add("EditValue", bsItens, "ClassifToxica");
            edtpGLP_LA03a.DataBindings.Add("EditValue", bsItens, "pGLP_LA03a");
            edtpGNn_LA03b.DataBindings.Add("EditValue", bsItens, "pGNn_LA03b");
            edtpGNI_LA03c.DataBindings.Add("EditValue", bsItens, "pGNI_LA03c");
            edtvPart_LA03d.DataBindings.Add("EditValue", bsItens, "vPart_LA03d");
            edtDescLonga.DataBindings.Add("EditValue", bsItens, "DescLonga");
            edtDescLonga1.DataBindings.Add("EditValue", bsItens, "DescLonga1");
            edtDescLonga2.DataBindings.Add("EditValue", bsItens, "DescLonga2");
            edtDescLonga3.DataBindings.Add("EditValue", bsItens, "DescLonga3");
            edtDescLonga4.DataBindings.Add("EditValue", bsItens, "DescLonga4");
            edtDescLonga5.DataBindings.Add("EditValue", bsItens, "DescLonga5");
            edtDescLonga6.DataBindings.Add("EditValue", bsItens, "DescLonga6");
            edtCodigoGtin.DataBindings.Add("EditValue", bsItens, "CodigoGtin");
            edtCodigoGtinTributavel.DataBindings.Add("EditValue", bsItens, "CodigoGtinTributavel");
            chkImprimirFoods.DataBindings.Add("Checked", bsItens, "ImprimirFoods");
            // The accounting and financial lookups bind to bsEnquadramentoItens, not bsItens. They
            // follow whatever list or entity LoadKey puts there.
            lkpCtaContabil.DataBindings.Add("EditValue", bsEnquadramentoItens, "LgPctaHandle.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpCtaFin.DataBindings.Add("EditValue", bsEnquadramentoItens, "LgPctaHandleFin.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpHistorico.DataBindings.Add("EditValue", bsEnquadramentoItens, "HisHandle.Historico_Descricao", true, DataSourceUpdateMode.Never);
            lkpCentroCusto.DataBindings.Add("EditValue", bsEnquadramentoItens, "LgCcHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            lkpCtaFinAV.DataBindings.Add("EditValue", bsEnquadramentoItens, "LgPctaFinAv.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpCtaCtbAV.DataBindings.Add("EditValue", bsEnquadramentoItens, "LgPctaAv.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpCtaFinAP.DataBindings.Add("EditValue", bsEnquadramentoItens, "LgPctaFinAp.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpCtaCtbAP.DataBindings.Add("EditValue", bsEnquadramentoItens, "LgPctaAp.Reduzido_Descricao", true, DataSourceUpdateMode.Never);

            // The quotation supplier, value and user are display-only. The quotation date is set
            // by hand in LoadKey instead of being bound.
            edtCotacaoFornecedor.DataBindings.Add("EditValue", bsItens, "CotacaoFornecedor", true, DataSourceUpdateMode.Never);
            edtCotacaoValor.DataBindings.Add("EditValue", bsItens, "CotacaoValor", true, DataSourceUpdateMode.Never);
            edtCotacaoUsuario.DataBindings.Add("EditValue", bsItens, "CotacaoUsuario", true, DataSourceUpdateMode.Never);

            // Integração com Foods
            edtBalancaFatorSeco.DataBindings.Add("EditValue", bsItens, "BalancaFatorSeco");
            edtBalancaFatorMolhado.DataBindings.Add("EditValue", bsItens, "BalancaFatorMolhado");
            edtValorRetiradaSeco.DataBindings.Add("EditValue", bsItens, "BalancaValorRetiradaSeco");
            edtValorRetiradaMolhado.DataBindings.Add("EditValue", bsItens, "BalancaValorRetiradaMolhado");
            edtValorEntregaSeco.DataBindings.Add("EditValue", bsItens, "BalancaValorEntregaSeco");
            edtValorEntregaMolhado.DataBindings.Add("EditValue", bsItens, "BalancaValorEntregaMolhado");
            edtValorFreteSeco.DataBindings.Add("EditValue", bsItens, "BalancaValorFreteSeco");
            edtValorFreteMolhado.DataBindings.Add("EditValue", bsItens, "BalancaValorFreteMolhado");
            edtValorRetiradaTonSeco.DataBindings.Add("EditValue", bsItens, "BalancaValorRetiradaTonSeco");
            edtValorRetiradaTonMolhado.DataBindings.Add("EditValue", bsItens, "BalancaValorRetiradaTonMolhado");
            edtValorEntregaTonSeco.DataBindings.Add("EditValue", bsItens, "BalancaValorEntregaTonSeco");
            edtValorEntregaTonMolhado.DataBindings.Add("EditValue", bsItens, "BalancaValorEntregaTonMolhado");
            lkpItemPeso.DataBindings.Add("EditValue", bsItens, "IteHandle.Handle", true, DataSourceUpdateMode.Never);
            edtPesoLimite.DataBindings.Add("EditValue", bsItens, "PesoLimite");
            edtCaminhoImagem.DataBindings.Add("EditValue", bsItens, "Foto");
            edtPdvAliqIcms.DataBindings.Add("EditValue", bsItens, "PdvAliquotaIcms");
            edtPdvAliqIcmsEcf.DataBindings.Add("EditValue", bsItens, "PdvAliquotaIcmsEcf");
            edtPdvSitTrib.DataBindings.Add("EditValue", bsItens, "PdvSituacaoTributaria");
            rdgPdvIAT.DataBindings.Add("EditValue", bsItens, "PdvIat");
            rdgPdvIPPT.DataBindings.Add("EditValue", bsItens, "PdvIppt");
            // The sale type binds the combo's SelectedIndex, so the stored number is a zero-based
            // position in the combo's item list, not its text.
            cbbBalancaFoodsTipoVenda.DataBindings.Add("SelectedIndex", bsItens, "BalancaFoodsTipoVenda");
            edtBalancaFoodsCodDep.DataBindings.Add("EditValue", bsItens, "BalancaFoodsCodDep");
            chkBalancaFoodsImpDtEmb.DataBindings.Add("Checked", bsItens, "BalancaFoodsImpDtEmb");
            chkBalancaFoodsImpDtVal.DataBindings.Add("Checked", bsItens, "BalancaFoodsImpDtVal");
            edtDiasValidade.DataBindings.Add("EditValue", bsItens, "BalancaFoodsDiasVal");
            txtLoteBalanca.DataBindings.Add("EditValue", bsItens, "LoteBalanca");
            edtValorWhatsApp.DataBindings.Add("EditValue", bsItens, "ValorWhatsApp");

            //Marketplace
            cbbPlataforma.DataBindings.Add("EditValue", bsItens, "Plataforma");
            edtClassificacao.DataBindings.Add("EditValue", bsItens, "ClassificacaoMarketPlace");

            //Siagro
            lkpTipoMaterial.DataBindings.Add("EditValue", bsItens, "SiagroTipoMaterial");
            rdgLavavel.DataBindings.Add("EditValue", bsItens, "SiagroLavavel");

            // The lookups are filled once here and shared by every item later loaded into the
            // form. Each call passes a list followed by a description member and a key member.
            lkpOrigemProduto.SetDataSource(new SpedBLL().getEfdLista("ORIGEM_ICMS"), "Descricao", "Valor");
            lkpUnidades.SetDataSource(new EntityManagerBLL().List<Unidades>(), "Descricao", "Handle");
            lkpItemListaServico.SetDataSource(new EntityManagerBLL().List<ItemListaServico>(), "Codigo_Descricao", "Handle");
            lkpTipoMaterial.SetDataSource(new FuncoesBLL().getTradeListasOrderByValor("SIAGRO_EMBALAGEM"), "Descricao", "Valor");

            // The validation rules mark code, barcode, origin, description, barcode composition,
            // groups 1 and 2 and the fiscal class as required fields.
            dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtBarra, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpOrigemProduto, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbComposicaoBarra, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpGrupos1, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpGrupos2, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpGrupos2, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpClasFiscal, ValidationRuleNotEmpty);

            // setValoresPadroes is called last, after every binding, lookup and rule above is in
            // place.
            setValoresPadroes();
        }

        /// <summary>
        /// The key is unboxed straight to int, so a value that is not a boxed int throws
        /// InvalidCastException before any data is read.
        /// </summary>
        protected override void LoadKey(object value) {
            Itens item = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Itens>((int)value);
            // This always builds a new, empty tax entity rather than reading stored data, so the
            // check further down always assigns this empty object.
            TtributacaoPiscofins ttributacaoPiscofins = new TtributacaoPiscofins();
            IList<Itetabfor> listaItetabfor = new ItensBLL().ListItetabforPorIten(item);
            IList<EnquadramentoItens> listaEnquadramentoIten = new ItensBLL().ListEnquadramentoItem(item);
            IList<Estoque> listaEstoque = new ItensBLL().ListEstoqueItem(item);
            IList<ItensBarra> listaItensBarra = new ItensBLL().ListItensBarra(item);
            // The supplier list goes into the _pessoasProdutos field rather than a local, so it
            // stays available after LoadKey returns.
            _pessoasProdutos = new ItensBLL().ListFornecedoresPorItem(item);

            // Setting the item first refreshes every bsItens binding. Later steps that read
            // control text, such as the barcode composition check, therefore see the loaded item.
            bsItens.DataSource = item;
            // The item type is taken from the first group, so Gr1Handle must not be null here.
            _tipoItem = item.Gr1Handle.Tipo;

            //Salva o enquadramento padrão caso o item não tenha enquadramento e os parâmetros padrões estejam configurados
            if (listaEnquadramentoIten == null && !string.IsNullOrEmpty(_paramContaCtbPadrao) && !string.IsNullOrEmpty(_paramContaFinPadrao) &&
                !string.IsNullOrEmpty(_paramCentroCustoPadrao) && !string.IsNullOrEmpty(_paramHistoricoPadrao))
            {
                // A fresh placeholder is bound first, so the accounting lookups do not show stale
                // data while the default setup is saved.
                bsEnquadramentoItens.DataSource = new EnquadramentoItens();
                LgPlanoctas ctbPadrao = ItensBLL.GetContaContabilPorHandle(_paramContaCtbPadrao);
                LgPlanoctas finPadrao = ItensBLL.GetContaFinPorHandle(_paramContaFinPadrao);
                LgCentcust centroPadrao = ItensBLL.GetCentroCustoPorHandle(_paramCentroCustoPadrao);
                Historicos historicoPadrao = ItensBLL.GetHistoricoPorHandle(_paramHistoricoPadrao);
                // The four handles are resolved to entities from the parameters, then passed to
                // SaveEnquadramento together with the item they belong to.
                this.SaveEnquadramento(item, ctbPadrao, finPadrao, centroPadrao, historicoPadrao);
                // The list is read again after the save so the bindings show the stored record.
                // Only a null result triggers the default save; an empty list returned here is
                // bound as it is.
                listaEnquadramentoIten = new ItensBLL().ListEnquadramentoItem(item);
            }

            // Each related source is replaced only when its list came back non-null. Otherwise it
            // keeps its earlier value: the constructor's empty entity, or for the barcode and
            // supplier sources whatever they held before.
            if (listaEnquadramentoIten != null)
                bsEnquadramentoItens.DataSource = listaEnquadramentoIten;
            if (ttributacaoPiscofins != null)
                bsDadosTribPCDesc.DataSource = ttributacaoPiscofins;
            if (listaItetabfor != null)
                bsItetabfor.DataSource = listaItetabfor;
            if (listaEstoque != null)
                bsEstoque.DataSource = listaEstoque;
            if (listaItensBarra != null)
                bsItensBarra.DataSource = listaItensBarra;
            if (_pessoasProdutos != null)
                bsPessoasProdutos.DataSource = _pessoasProdutos;

            // The four dates are copied into their editors directly, not through bindings, so
            // edits to them are not written back to the item by binding.
            edtVendaData.EditValue = item.VendaData;
            edtCustoData.EditValue = item.CustoData;
            edtPrecoData.EditValue = item.PrecoData;
            edtCotacaoData.EditValue = item.CotacaoData;

            // An empty or null photo path skips the image step with no message. A path that is not
            // found shows a message that contains the path, and no image is loaded.
            if (!string.IsNullOrEmpty(item.Foto))
            {
                if (File.Exists(item.Foto))
                {
                    // Disposing the loaded image releases the lock that Image.FromFile keeps on
                    // the file. The picture box is given the result of ScaleImage with 600 and 800
                    // passed as size arguments.
                    using (Image image = Image.FromFile(item.Foto))
                    {
                        pcbImagem.Image = FuncoesBLL.ScaleImage(image, 600, 800);
                    }
                }
                else
                    ControlMessage.ShowMessage(string.Format(
                        ResourceMessage.CaminhoFotoNaoFoiEncontrado, item.Foto));
            }

            // Itens de balança liberam peso limite e item de peso
            if (cbbComposicaoBarra.Text == "BALANÇA")
            {
                edtPesoLimite.Enabled = true;
                lkpItemPeso.Enabled = true;
                edtPesoLimite.ReadOnly = false;
                lkpItemPeso.ReadOnly = false;
            }

            // Runs after the item is bound, so the fiscal class it reads belongs to the loaded
            // item.
            AtualizarCamposTributacaoNCM();

            // These values are captured after binding and before any user edit, so they hold the
            // item's stored code, sale price and cost.
            _bkpCodigo = item.Codigo;
            // Reads back through bsItens.DataSource, which at this point is the same item loaded
            // above.
            this._valorItemAnterior = (bsItens.DataSource as Itens).VendaValor;
            this._custoItemAnterior = (bsItens.DataSource as Itens).CustoValor;
            // The order and arrival day counts are written straight into their editors, even
            // though the constructor also binds them to the item.
            edtTempoPedidoDias.EditValue = item.TempoPedidoDias;
            edtTempoChegadaDias.EditValue = item.TempoChegadaDias;
        }
    }
}
