/*
 * Sets up and loads the maintenance form for a fiscal note (Notas) and its child records. The
 * constructor puts empty entities and lists behind every binding source, binds each editor to a
 * property of those sources, fills three lookups, marks the required fields and then calls
 * setValoresPadroes. LoadKey later swaps in a stored note: it replaces bsNotas and the child
 * binding sources with data read through NotasBLL and EntityManagerBLL, and picks extra records by
 * document model. It then caches the handles of the note's related records in fields and, as its
 * final steps, calls AtualizarTotaisPartilhaICMS followed by setGuardarTotais. Both methods share
 * the underscore fields, which later code reads as the form's working state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Functions;
using Zalneren.Util;
using Zalneren.Component;
using System.Data;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using DevExpress.Data.Filtering;
using Zalneren.Component.Infra.Util;
using DevExpress.XtraBars.Docking2010.Views;
using Nucleo.Forms.Util;
using Zalneren.Forms.Util;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using Zalneren.Integracao.Foods.Solucoes;
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : Zalneren.Forms.FormMan
    {
        public short _modeloDocto { get; set; }
        public int _handleFilialPadrao { get; set; }

        /// <summary>
        /// Filled by LoadKey from NotasBLL.ListpGeraParcelas; when not null it becomes bsParcelas'
        /// data source, replacing the empty List&lt;NotaParc&gt; the constructor assigned.
        /// </summary>
        private IList<p_Gera_Parcelas> _listpGeraParcelas { get; set; }

        private decimal _bkpTotalItens { get; set; }
        private decimal _bkpSubTotalProdutos { get; set; }
        private decimal _bkpSubTotalServicos { get; set; }
        /// <summary>
        /// Holds the emission date exactly as loaded, time included, while edtDataEmissao shows the
        /// value after DateTimeUtil.RemoveHoras.
        /// </summary>
        private DateTime? _bkpDataEmissao { get; set; }

        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        IList<fFAT_ValidarLimiteDescontoItens> _statusItem = new List<fFAT_ValidarLimiteDescontoItens>();

        bool _alterouTipoNota = false;

        private System.ComponentModel.IContainer components = null;

        public FormManNotas()
        {
            // Controls must exist before anything below touches them, so InitializeComponent comes
            // first.
            InitializeComponent();

            setCarregarParametros();

            // Each binding source gets a fresh, empty entity before the bindings are added, so
            // every binding below resolves against an object of the right type; LoadKey replaces
            // these objects for an existing note.
            bsNotas.DataSource = new Notas();
            bsNotaTransporte.DataSource = new NotaTransporte();
            bsComplemento.DataSource = new NotasComplemento();
            bsIcms.DataSource = new NotaIcms();
            bsParcelas.DataSource = new List<NotaParc>();

            // Child collections start empty, not null; LoadKey overwrites them, and the
            // referenced-note lists stay empty unless LoadKey's condition loads them.
            _itensNota = new List<ItensNota>();
            _notaAbatimento = new List<NotaAbatimento>();
            _notaVendedor = new List<NotaVendedor>();
            _transportadoras = new Transportadoras();

            _notaPedido = new List<NotaPedido>();

            _notaRefNFe = new List<NotaReferenciada>();
            _notaRefNF = new List<NotaReferenciada>();
            _notaRefNFP = new List<NotaReferenciada>();
            _notaRefCTe = new List<NotaReferenciada>();
            _notaRefECF = new List<NotaReferenciada>();

            // Bindings added without an update mode are two-way: an edit is written back to the
            // bound Notas property.
            edtHandle.DataBindings.Add("EditValue", bsNotas, "Handle");
            edtOS.DataBindings.Add("EditValue", bsNotas, "OsHandle");

            // Lookups bound with DataSourceUpdateMode.Never only display the nested property of
            // the related entity; picking a value never writes into Notas through the binding, so
            // the selection reaches the entity only through code that sets it.
            lkpFilial.DataBindings.Add("EditValue", bsNotas, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpGrupoGerencial.DataBindings.Add("EditValue", bsNotas, "GrgHandle.Handle_Reduzido", true, DataSourceUpdateMode.Never);
            lkpTipoNota.DataBindings.Add("EditValue", bsNotas, "TnoHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            // Numero is also bound to edtNtaNumero on the nota fiscal tab, so both editors read
            // and write the same property.
            edtNumero.DataBindings.Add("EditValue", bsNotas, "Numero");
            edtData.DataBindings.Add("EditValue", bsNotas, "Data");
            edtDtEmissao.DataBindings.Add("EditValue", bsNotas, "DataEmissao");
            edtDtDigitacao.DataBindings.Add("EditValue", bsNotas, "DataDigitacao");

            lkpTabela.DataBindings.Add("EditValue", bsNotas, "TabHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            cbbPreco.DataBindings.Add("EditValue", bsNotas, "Preco");

            lkpCondicao.DataBindings.Add("EditValue", bsNotas, "CndHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);

            lkpCentroCusto.DataBindings.Add("EditValue", bsNotas, "LgCcHandle.Handle", true, DataSourceUpdateMode.Never);

            lkpMunicipioCredor.DataBindings.Add("EditValue", bsNotas, "MunicipioCredor.Cidade_Uf", true, DataSourceUpdateMode.Never);

            lkpPessoa.DataBindings.Add("EditValue", bsNotas, "PesHandle.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            edtPesNome.DataBindings.Add("EditValue", bsNotas, "PessoaNome");
            lkpPesConta.DataBindings.Add("EditValue", bsNotas, "LgPctaHandlePessoa", true, DataSourceUpdateMode.Never);
            edtPesCnpjCpf.DataBindings.Add("EditValue", bsNotas, "PessoaCgcCpf");
            edtPesEnderecoCompleto.DataBindings.Add("EditValue", bsNotas, "PessoaEnderecoCompleto");
            edtPesBairro.DataBindings.Add("EditValue", bsNotas, "PessoaBairro");
            edtPesInscEst.DataBindings.Add("EditValue", bsNotas, "PessoaInsc");
            edtPesCidade.DataBindings.Add("EditValue", bsNotas, "PessoaCidade");
            edtPesUF.DataBindings.Add("EditValue", bsNotas, "PessoaUf");
            edtPesTelefone.DataBindings.Add("EditValue", bsNotas, "PessoaFone");

            edtTotalItens.DataBindings.Add("EditValue", bsNotas, "_TotalItens");
            edtServSubtotal.DataBindings.Add("EditValue", bsNotas, "IssTotal");
            edtServDescontoPerc.DataBindings.Add("EditValue", bsNotas, "IssDescPorc");
            edtServDesconto.DataBindings.Add("EditValue", bsNotas, "IssDescValor");
            edtServTotal.DataBindings.Add("EditValue", bsNotas, "IssTotalLiq");

            lkpNtaReferenciada.DataBindings.Add("EditValue", bsNotas, "NtaHandleReferenciada._HandleNumero", true, DataSourceUpdateMode.Never);

            edtProdSubTotal.DataBindings.Add("EditValue", bsNotas, "ItensTotal");
            // IcmsRetido is bound here and again to edtIcmsRetido on the tax totals tab.
            edtProdIcmsRetido.DataBindings.Add("EditValue", bsNotas, "IcmsRetido");
            edtProdDescontoPerc.DataBindings.Add("EditValue", bsNotas, "DescontoPorc");
            edtProdDesconto.DataBindings.Add("EditValue", bsNotas, "DescontoValor");
            edtProdAcrescimo.DataBindings.Add("EditValue", bsNotas, "AcrescimoValor");
            edtValorOutros.DataBindings.Add("EditValue", bsNotas, "ValorOutros");
            edtProdTotal.DataBindings.Add("EditValue", bsNotas, "Total");
            edtValorTroco.DataBindings.Add("EditValue", bsNotas, "ValorTroco");
            edtTotalAbatimento.DataBindings.Add("EditValue", bsNotas, "AbtValor");
            edtTotalSuframa.DataBindings.Add("EditValue", bsNotas, "_TotalSuframa");

            edtTotalNota.DataBindings.Add("EditValue", bsNotas, "_TotalNota");

            lkpTransportadora.DataBindings.Add("EditValue", bsNotas, "TraHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            edtTranspEndereco.DataBindings.Add("EditValue", bsNotas, "TransEndereco");
            edtTranspCidade.DataBindings.Add("EditValue", bsNotas, "TransCidade");
            edtTranspUF.DataBindings.Add("EditValue", bsNotas, "TransUf");
            edtTranspCnpj.DataBindings.Add("EditValue", bsNotas, "TransCgcCpf");
            edtTranspIE.DataBindings.Add("EditValue", bsNotas, "TransInscRg");
            edtTranspPlaca.DataBindings.Add("EditValue", bsNotas, "TransPlacaNum");
            edtTranspPlacaUF.DataBindings.Add("EditValue", bsNotas, "TransPlacaUf");

            lkpTranspRedespacho.DataBindings.Add("EditValue", bsNotas, "TransCodigo2.Handle_Nome", true, DataSourceUpdateMode.Never);

            edtRntc.DataBindings.Add("EditValue", bsNotas, "RNTC");

            rdgFretePago.DataBindings.Add("EditValue", bsNotas, "TransfFrete");
            rdgFreteSituacao.DataBindings.Add("EditValue", bsNotas, "EntregaSituacao");
            edtNrCarga.DataBindings.Add("EditValue", bsNotas, "CarHandle.Handle");

            edtFreteValor.DataBindings.Add("EditValue", bsNotas, "FreteValor");
            edtFreteAliq.DataBindings.Add("EditValue", bsNotas, "FreteIpiAliq");
            edtFreteVlrIPI.DataBindings.Add("EditValue", bsNotas, "FreteIpiValor");
            edtSeguroValor.DataBindings.Add("EditValue", bsNotas, "SeguroValor");
            edtReboquePlacaNum.DataBindings.Add("EditValue", bsNotas, "ReboquePlacaNum");
            edtReboquePlacaUf.DataBindings.Add("EditValue", bsNotas, "ReboquePlacaUf");
            edtReboqueRntc.DataBindings.Add("EditValue", bsNotas, "ReboqueRntc");
            lkpModalidadeEnvio.DataBindings.Add("EditValue", bsNotas, "ModalidadeEnvio");
            lkpIndicadorPresenca.DataBindings.Add("EditValue", bsNotas, "IndicadorPresenca");

            //aba - volumes
            edtVolQuantidade.DataBindings.Add("EditValue", bsNotas, "VolQuant");
            edtVolEspecie.DataBindings.Add("EditValue", bsNotas, "VolEspecie");
            edtVolMarca.DataBindings.Add("EditValue", bsNotas, "VolMarca");
            edtVolNumero.DataBindings.Add("EditValue", bsNotas, "VolNumero");
            edtVolPesoBruto.DataBindings.Add("EditValue", bsNotas, "VolPesoBruto");
            edtVolPesoLiquido.DataBindings.Add("EditValue", bsNotas, "VolPesoLiq");

            //aba - nota fiscal
            edtNtaSerie.DataBindings.Add("EditValue", bsNotas, "Serie");
            edtNtaNumero.DataBindings.Add("EditValue", bsNotas, "Numero");
            edtHrEmissao.DataBindings.Add("EditValue", bsNotas, "HoraEmissao");
            edtDtSaida.DataBindings.Add("EditValue", bsNotas, "DataSaida");
            edtHrSaida.DataBindings.Add("EditValue", bsNotas, "HoraSaida");

            edtCfop.DataBindings.Add("EditValue", bsNotas, "CodFiscal");
            edtCfopDescricao.DataBindings.Add("EditValue", bsNotas, "CodFiscalDesc");

            edtCfopSubst.DataBindings.Add("EditValue", bsNotas, "CodFiscal2");
            edtCfopSubstDescricao.DataBindings.Add("EditValue", bsNotas, "CodFiscalDesc2");

            edtCfopIssqn.DataBindings.Add("EditValue", bsNotas, "IssCodFiscal");
            edtCfopIssqnDescricao.DataBindings.Add("EditValue", bsNotas, "IssCodFiscalDesc");

            //aba - observacoes
            edtObs1.DataBindings.Add("EditValue", bsComplemento, "Obs1");
            edtObs2.DataBindings.Add("EditValue", bsComplemento, "Obs2");
            edtObs3.DataBindings.Add("EditValue", bsComplemento, "Obs3");
            edtObs4.DataBindings.Add("EditValue", bsComplemento, "Obs4");
            edtObservacao.DataBindings.Add("EditValue", bsNotas, "Observacao");

            //aba - totais dos impostos
            edtCupomDesconto.DataBindings.Add("EditValue", bsNotas, "ValorCupom");
            edtIcmsBase.DataBindings.Add("EditValue", bsNotas, "IcmsBase");
            edtIcmsValor.DataBindings.Add("EditValue", bsNotas, "IcmsValor");
            edtIpiValor.DataBindings.Add("EditValue", bsNotas, "IpiValor");
            edtIcmsIsento.DataBindings.Add("EditValue", bsNotas, "IcmsIsento");
            edtIcmsOutros.DataBindings.Add("EditValue", bsNotas, "IcmsOutros");
            edtPisValor.DataBindings.Add("EditValue", bsNotas, "PisValor");
            edtCofinsValor.DataBindings.Add("EditValue", bsNotas, "CofinsValor");
            edtIcmsBaseSubst.DataBindings.Add("EditValue", bsNotas, "IcmsBaseSubst");
            edtIcmsRetido.DataBindings.Add("EditValue", bsNotas, "IcmsRetido");
            edtIcmsSuframa.DataBindings.Add("EditValue", bsNotas, "IcmsSuframa");
            edtPisSuframa.DataBindings.Add("EditValue", bsNotas, "PisSuframa");
            edtCofinsSuframa.DataBindings.Add("EditValue", bsNotas, "CofinsSuframa");
            edtIssBase.DataBindings.Add("EditValue", bsNotas, "IssBase");
            edtIssAliq.DataBindings.Add("EditValue", bsNotas, "IssAliq");
            edtIssValor.DataBindings.Add("EditValue", bsNotas, "IssValor");

            //aba - Importação
            edtNfeI19nDI.DataBindings.Add("EditValue", bsNotas, "NfeI19nDI");
            edtNfeI20dDI.DataBindings.Add("EditValue", bsNotas, "NfeI20dDI");
            edtNfeI23dDesemb.DataBindings.Add("EditValue", bsNotas, "NfeI23dDesemb");
            edtNfeI21xLocDesemb.DataBindings.Add("EditValue", bsNotas, "NfeI21xLocDesemb");
            edtNfeI22UfDesemb.DataBindings.Add("EditValue", bsNotas, "NfeI22UfDesemb");
            edtNfeI24cExportador.DataBindings.Add("EditValue", bsNotas, "NfeI24cExportador");
            // Bound through SelectedIndex, so the stored value is the item's zero-based position
            // in the combo; reordering the combo items changes what existing values mean.
            cbbNfeI23aTpViaTransp.DataBindings.Add("SelectedIndex", bsNotas, "NfeI23aTpViaTransp");
            edtNfeI23bVafrmm.DataBindings.Add("EditValue", bsNotas, "NfeI23bVafrmm");
            cbbNfeI23cTpIntermedio.DataBindings.Add("SelectedIndex", bsNotas, "NfeI23cTpIntermedio");
            edtNfeI23dCnpj.DataBindings.Add("EditValue", bsNotas, "NfeI23dCnpj");
            edtNfeI23eUfTerceiro.DataBindings.Add("EditValue", bsNotas, "NfeI23eUfTerceiro");
            edtNfeI26nAdicao.DataBindings.Add("EditValue", bsNotas, "NfeI26nAdicao");
            edtNfeI28cFabricante.DataBindings.Add("EditValue", bsNotas, "NfeI28cFabricante");
            edtTotalII.DataBindings.Add("EditValue", bsNotas, "TotalII");
            edtNfeZa02UfSaidaPais.DataBindings.Add("EditValue", bsNotas, "NfeZa02UfSaidaPais");
            edtNfeZa03XLocExporta.DataBindings.Add("EditValue", bsNotas, "NfeZa03XLocExporta");
            edtNfeZa04XLocDespacho.DataBindings.Add("EditValue", bsNotas, "NfeZa04XLocDespacho");

            //aba - cte            
            lkpCidHandleIni.DataBindings.Add("EditValue", bsNotaTransporte, "CidHandleIni.Cidade_Uf", true, DataSourceUpdateMode.Never);
            lkpCidHandleFim.DataBindings.Add("EditValue", bsNotaTransporte, "CidHandleFim.Cidade_Uf", true, DataSourceUpdateMode.Never);


            //Lookups
            lkpCentroCusto.SetDataSource<LgCentcust>(new LgPlanosBLL().ListCentroCustosPorPlano(GlobalConfig.Config.PlnHandle), "Codigo_Descricao", "Handle");
            lkpModalidadeEnvio.SetDataSource<TradeListas>(new FuncoesBLL().getTradeListas("MODALIDADE_ENVIO"), "Descricao", "Descricao");
            lkpIndicadorPresenca.SetDataSource<TradeListas>(new FuncoesBLL().getTradeListasOrderByDescricao("NFE_indPres"), "Descricao", "Valor");

            //Verificação valida campos           
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoNota, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNumero, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtData, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDtDigitacao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDtEmissao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbPreco, ValidationRuleNotEmpty);

            // Runs after all bindings, lookups and rules exist.
            setValoresPadroes();

        }

        protected override void LoadKey(object value)
        {

            // The cast is an unboxing cast, so value must be a boxed int; a boxed long or short
            // throws InvalidCastException here.
            Notas nta = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Notas>((int)value);
            bsNotas.DataSource = nta;
            // A note with no Preco shows "1" in the price combo instead of an empty value.
            cbbPreco.EditValue = nta.Preco == null ? "1" : nta.Preco;

            //tratar DateTime
            _bkpDataEmissao = nta.DataEmissao;
            // edtDataEmissao is a separate editor from the bound edtDtEmissao and is filled by
            // hand, so changes to it do not flow back to Notas through a binding.
            edtDataEmissao.DateTime = DateTimeUtil.RemoveHoras(nta.DataEmissao);

            //Tratar a lista todda manualmente
            _itensNota = new NotasBLL().ListItensNota(nta);
            _notaCompl = new NotasBLL().ListNotaComplemento(nta.Handle);
            _notaIcms = new NotasBLL().ListNotaIcms(nta);
            _notaIcmsBD = new NotasBLL().ListNotaIcms(nta);
            // _notaParc is loaded, but the parcel grid is fed from _listpGeraParcelas below.
            _notaParc = new NotasBLL().ListNotaParc(nta);
            _listpGeraParcelas = new NotasBLL().ListpGeraParcelas(nta);
            _notaAbatimento = new NotasBLL().ListNotaAbatimento(nta);
            _notaAbatimentoBD = new NotasBLL().ListNotaAbatimento(nta);
            _notaVendedor = new NotasBLL().ListNotaVendedor(nta);
            _notaVendedorBD = new NotasBLL().ListNotaVendedor(nta);
            _integracao = nta.IntegracoesFoods;

            //referencia solucoes
            lkpHandleIntegracao.Text = _integracao == null ? "" : _integracao.Handle_Empresa;

            // Models 55 and 65 take their access key from the NFe record, and 57 from the CTe
            // record plus its transport data. Any other model leaves edtChave and bsNotaTransporte
            // as they were. A missing NFe or CTe record gives an empty key.
            if ((nta.ModeloDocto == 55) || nta.ModeloDocto == 65)
            {
                _notaNfe = new NFeBLL().getNotaNFePorNtaHandle(nta.Handle);
                edtChave.Text = _notaNfe == null ? "" : _notaNfe.Chave;
            }
            else if (nta.ModeloDocto == 57)
            {
                _notaCte = new CTeBLL().getNotaCtePorNtaHandle(nta.Handle);
                edtChave.Text = _notaCte == null ? "" : _notaCte.Chave;

                bsNotaTransporte.DataSource = new NotasBLL().getNotaTransporte(nta);
            }

            // Referenced notes are loaded only when the note type enables them or the model counts
            // as a return or complementary model. Otherwise the five lists keep the empty lists
            // set in the constructor. Because of the == true comparison, a null
            // HabilitarNotasReferenciadas counts as false.
            if (nta.TnoHandle.HabilitarNotasReferenciadas == true || ModelosBLL.getIsModeloNotaDevolucao(nta.Modelo.Handle) || ModelosBLL.getIsModeloNotaComplementar(nta.Modelo.Handle))
            {
                _notaRefNFe = new NotasBLL().ListNotaReferenciadaPorNotaTipo(nta, "NFE");
                _notaRefNF = new NotasBLL().ListNotaReferenciadaPorNotaTipo(nta, "NF");
                _notaRefNFP = new NotasBLL().ListNotaReferenciadaPorNotaTipo(nta, "NFP");
                _notaRefCTe = new NotasBLL().ListNotaReferenciadaPorNotaTipo(nta, "CTE");
                _notaRefECF = new NotasBLL().ListNotaReferenciadaPorNotaTipo(nta, "ECF");
            }

            // Null results are replaced with empty lists, so the abatimento and vendedor grids
            // always get a list. The other sources are reassigned only when their list is not
            // null, so a null result keeps the previous data source; for example, a null from
            // ListItensNota leaves bsItens unchanged.
            if (_notaAbatimento == null) _notaAbatimento = new List<NotaAbatimento>();
            if (_notaVendedor == null) _notaVendedor = new List<NotaVendedor>();

            if (_itensNota != null) bsItens.DataSource = _itensNota;
            if (_notaCompl != null) bsComplemento.DataSource = _notaCompl;
            if (_notaIcms != null) bsIcms.DataSource = _notaIcms;
            if (_listpGeraParcelas != null) bsParcelas.DataSource = _listpGeraParcelas;
            if (_notaAbatimento != null) bsNotaAbatimento.DataSource = _notaAbatimento;
            if (_notaVendedor != null) bsNotaVendedor.DataSource = _notaVendedor;
            if (_notaRefNFe != null) bsNtaRefNFe.DataSource = _notaRefNFe;
            if (_notaRefNF != null) bsNtaRefNF.DataSource = _notaRefNF;
            if (_notaRefNFP != null) bsNtaRefNFP.DataSource = _notaRefNFP;
            if (_notaRefCTe != null) bsNtaRefCTe.DataSource = _notaRefCTe;
            if (_notaRefECF != null) bsNtaRefECF.DataSource = _notaRefECF;


            //Faturamento para retirada em outro endereco
            NotaEndereco notaEnderecoRetirada = new EntityManagerBLL().Consultar<NotaEndereco>(c => c.Nota.Handle == nta.Handle && c.Tipo == "Local Retirada").FirstOrDefault();
            if (notaEnderecoRetirada != null)
            {
                _HandleLocalRetirada = notaEnderecoRetirada.PessoasComplemento.Handle;
                lkpRetirada.Text = notaEnderecoRetirada.PessoasComplemento._Handle_Endereco;
            }

            //Faturamento para entrega em outro endereco
            NotaEndereco notaEndereco = new EntityManagerBLL().Consultar<NotaEndereco>(c => c.Nota.Handle == nta.Handle && c.Tipo == "Local Entrega").FirstOrDefault();
            if (notaEndereco != null)
            {
                _HandleLocalEntrega = notaEndereco.PessoasComplemento.Handle;
                lkpEntrega.Text = notaEndereco.PessoasComplemento._Handle_Endereco;
            }

            // Snapshot of the loaded note's related handles and total, using 0 when a reference is
            // null; for example, a note with no transporter sets _HandleTransp to 0.
            _HandleCondicao = (bsNotas.DataSource as Notas).CndHandle != null ? (bsNotas.DataSource as Notas).CndHandle.Handle : 0;
            _HandlePessoa = (bsNotas.DataSource as Notas).PesHandle != null ? (bsNotas.DataSource as Notas).PesHandle.Handle : 0;
            _HandleTipoNota = (bsNotas.DataSource as Notas).TnoHandle != null ? (bsNotas.DataSource as Notas).TnoHandle.Handle : 0;
            _HandleTransp = (bsNotas.DataSource as Notas).TraHandle != null ? (bsNotas.DataSource as Notas).TraHandle.Handle : 0;
            _Total = (bsNotas.DataSource as Notas)._TotalNota;
            _HandleFilial = (bsNotas.DataSource as Notas).FilHandle != null ? (bsNotas.DataSource as Notas).FilHandle.Handle : 0;
            _HandleNotaRef = (bsNotas.DataSource as Notas).NtaHandleReferenciada != null ? (bsNotas.DataSource as Notas).NtaHandleReferenciada.Handle : 0;

            // The coupon label is set only for a coupon reference with a positive handle. If no
            // CupomDesconto matches, codigoCupom is null and the label reads "Cupom - ", since
            // concatenating null adds nothing.
            if ((nta.HandleCupom != null) && (nta.HandleCupom.Handle > 0))
            {
                string codigoCupom = new EntityManagerBLL().Consultar<CupomDesconto>(c => c.Handle == nta.HandleCupom.Handle).Select(s => s.Codigo).FirstOrDefault();
                lblCupom.Text = "Cupom - " + codigoCupom;
            }

            // These two calls come last and in this order, after every binding source holds the
            // loaded data.
            AtualizarTotaisPartilhaICMS();
            setGuardarTotais();
        }

        
    }
}
