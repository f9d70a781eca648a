/*
 * Holds the shared codes, keys and texts the program compares against and stores. They cover
 * business areas and item types, parameter keys, report file paths, order and fiscal-document
 * model numbers, NF-e, CT-e and NFS-e statuses and modes, financial and cash movement types, and
 * food-service statuses. There are no methods and no call order to respect. Most members are
 * const, so their values are copied into each assembly that reads them at build time, and a
 * changed value reaches those callers only after they are rebuilt. The arrays and a few strings
 * near the end are static fields, filled when the class is first used; several arrays are built
 * from constants declared above, so they follow those values.
 */
using System;
using System.Security.Cryptography;

namespace Zalneren.Util
{
    public static class Constantes
    {
        // Constantes
        #region  RamoAtividade

        public const String _RamoAtividadeLOJA              = "LOJA";
        public const String _RamoAtividadeOTICA             = "OTICA";
        public const String _RamoAtividadeSERVICOS          = "SERVICOS";
        public const String _RamoAtividadeAGRO              = "AGRO";

        #endregion

        #region TipoItem 

        /// <summary>
        /// Item-type texts are mixed case and carry accents, as in "Serviço" and "Matéria Prima".
        /// The literals 'Produto' and 'Matéria Prima' are written again inside the grid filters
        /// _FilterItens and _FilterItensMateriaPrima, so a change here has to be repeated there by
        /// hand.
        /// </summary>
        public const String _TipoItemSERVICO                = "Serviço";
        public const String _TipoItemPRODUTO                = "Produto";
        public const String _TipoItemMATERIA_PRIMA          = "Matéria Prima";
        public const String _TipoItemCOMBO                  = "Combo";

        #endregion

        #region Sistema 

        /// <summary>
        /// _Sistema and _SistemaLicenca differ only in letter case ("Trade" versus "TRADE"). An
        /// ordinal comparison treats them as different values; a case-insensitive one treats them
        /// as equal.
        /// </summary>
        public const String _Sistema                        = "Trade";
        public const String _SistemaLicenca                 = "TRADE";

        #endregion

        #region Geral 

        public const String _Geral                          = "Geral";

        #endregion

        #region Densidade

        public const String _DensidadeSeco                  = "Seco";
        public const String _DensidadeMolhado               = "Molhado";

        #endregion

        #region Parametros Trade

        /// <summary>
        /// Each key's value equals its constant name without the _Param prefix; for example,
        /// _ParamENVIO_NFE holds "ENVIO_NFE". Keeping that pattern for new keys lets the constant
        /// and the stored key be found by the same text.
        /// </summary>
        public const String _ParamIMPRESSAO_OS              = "IMPRESSAO_OS";
        public const String _ParamNOTA_PROMISSORIA          = "NOTA_PROMISSORIA";
        public const String _ParamTIPO_NOTA_BALANCA         = "TIPO_NOTA_BALANCA";
        public const String _ParamUTILIZA_PROMOCAO_VENDA    = "UTILIZA_PROMOCAO_VENDA";
        public const String _ParamCONFIRMA_IMPRESSAO_RELGERENCIAL = "CONFIRMA_IMPRESSAO_RELGERENCIAL";
        public const String _ParamDIGITOS_BUSCA_CODIGO_BARRA = "DIGITOS_BUSCA_CODIGO_BARRA";
        public const String _ParamUTILIZA_PRECO2_PARA_QTD_FRACIONADA = "UTILIZA_PRECO2_PARA_QTD_FRACIONADA";
        public const String _ParamENVIO_NFCE = "ENVIO_NFCE";
        public const String _ParamENVIO_NFE = "ENVIO_NFE";
        public const String _ParamEXIBIR_INFORMACOES_FINANCEIRAS_CLIENTE = "EXIBIR_INFORMACOES_FINANCEIRAS_CLIENTE";
        public const String _ParamHABILITAR_VALOR_ACRESCIMO = "HABILITAR_VALOR_ACRESCIMO";
        public const String _ParamHABILITAR_VALOR_DESCONTO = "HABILITAR_VALOR_DESCONTO";
        public const String _ParamHABILITAR_VALOR_FRETE = "HABILITAR_VALOR_FRETE";
        public const String _ParamHABILITAR_VALOR_OUTROS_ACRESCIMOS = "HABILITAR_VALOR_OUTROS_ACRESCIMOS";
        public const String _ParamIMPRIMIR_EXTRATO_CONTA = "IMPRIMIR_EXTRATO_CONTA";
        public const String _ParamIMPRIMIR_COMPROVANTE_PAGAMENTO = "IMPRIMIR_COMPROVANTE_PAGAMENTO";
        public const String _ParamPERCENTUAL_ACRESCIMO_PADRAO = "PERCENTUAL_ACRESCIMO_PADRAO";
        public const String _ParamPERCENTUAL_DESCONTO_PADRAO = "PERCENTUAL_DESCONTO_PADRAO";
        public const String _ParamPERMITIR_PEDIDO_APRAZO_CONSUMIDOR = "PERMITIR_PEDIDO_APRAZO_CONSUMIDOR";
        public const String _ParamRELATORIO_SEM_PREVIEW = "RELATORIO_SEM_PREVIEW";
        public const String _ParamTEMPO_ATUALIZACAO_PAINEL_CARTAO = "TEMPO_ATUALIZACAO_PAINEL_CARTAO";
        public const String _ParamTEMPO_ATUALIZACAO_PAINEL_MESA = "TEMPO_ATUALIZACAO_PAINEL_MESA";
        public const String _ParamTEMPO_INATIVIDADE = "TEMPO_INATIVIDADE";
        public const String _ParamVALOR_ACRESCIMO_PESSOA_PADRAO = "VALOR_ACRESCIMO_PESSOA_PADRAO";
        public const String _ParamVALOR_FRETE_PADRAO = "VALOR_FRETE_PADRAO";
        public const String _ParamVERIFICAR_PENDENCIAS_RECEITA = "VERIFICAR_PENDENCIAS_RECEITA";
        public const String _ParamCONDICAO_PGTO_TROCA = "CONDICAO_PGTO_TROCA";
        public const String _ParamMODELO_CAIXATERMINAL = "MODELO_CAIXATERMINAL";
        public const String _ParamVERIFICAR_CAIXA_ABERTO_AO_LANCAR = "VERIFICAR_CAIXA_ABERTO_AO_LANCAR";
        public const String _ParamCAIXA_APRESENTACAO_TIPO = "CAIXA_APRESENTACAO_TIPO";
        public const String _ParamCAIXA_APRESENTACAO_SEM_VALOR = "CAIXA_APRESENTACAO_SEM_VALOR";
        public const String _ParamCAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO = "CAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO";
        public const String _ParamVERIFICAR_PEDIDOS_ABERTOS_AO_FECHAR = "VERIFICAR_PEDIDOS_ABERTOS_AO_FECHAR";
        public const String _ParamSINCRONIZA_NOTAS_FECHAMENTO = "SINCRONIZA_NOTAS_FECHAMENTO";        

        #endregion
        
        #region Caminho Relatorios

        // Balanca
        public const string _PathRelatorioBalanca           = @".\Relatorios\Balanca\ComprovanteCargaBalanca.rpt";
        /// <summary>
        /// Report paths start with ".\", so .NET resolves them against the process's current
        /// directory, not the folder of the executable; code that changes the current directory
        /// changes which file these point to. They are verbatim strings, so each backslash is one
        /// path separator.
        /// </summary>
        public const string _PathRelatorioBalancaReciclados = @".\Relatorios\Reciclagem\ComprovanteDescargaBalanca.rpt";
        public const string _PathRelatorioRomaneio           = @".\Relatorios\Balanca\BalRomaneioCarga.rpt";

        // Orçamento 
        public const string _PathRelatorioOrcamento          = @".\Relatorios\Faturamento\Orcamento[ETT].rpt";
        public const string _PathRelatorioPreOrcamento       = @".\Relatorios\TELBEBEX\PreOrcamento.rpt";

        // Pedidos 
        public const string _PathRelatorioPedidoDeCompra     = @".\Relatorios\Faturamento\PedidoGrafico.rpt";
        public const string _PathRelatorioPedidoOrcamentoDaCotacao = @".\Relatorios\Faturamento\PedidoDeOrcamento.rpt";
        public const string _PathRelatorioCotacao            = @".\Relatorios\Faturamento\Cotacoes.rpt";

        #endregion

        #region TipoPessoa
        /// <summary>
        /// Person-type codes are uppercase words with no accents; an exact comparison needs that
        /// case.
        /// </summary>
        public const String _PessoaCLIENTE                  = "CLIENTE";
        public const String _PessoaFORNECEDOR               = "FORNECEDOR";
        public const String _PessoaFUNCIONARIO              = "FUNCIONARIO";
        public const String _PessoaMECANICO                 = "MECANICO";
        public const String _PessoaMOTORISTA                = "MOTORISTA";

        #endregion

        #region Filtros Itens Grid
        /// <summary>
        /// These are SQL WHERE-clause fragments, each starting with a space so it can be
        /// concatenated straight after earlier text. They name the table aliases gr1 and ITE, which
        /// the query receiving them must define.
        /// </summary>
        public const String _FilterItens                    = " gr1.tipo = 'Produto'";
        /// <summary>
        /// Because it starts with AND, this fragment must follow another condition. COALESCE maps a
        /// NULL INATIVO to 0, so a row with INATIVO NULL or 0 passes, while a row with INATIVO 1 is
        /// filtered out.
        /// </summary>
        public const String _FilterItensInativo             = " AND COALESCE(ITE.INATIVO,0) = 0";
        public const String _FilterItensMateriaPrima        = " gr1.tipo = 'Matéria Prima'";
        #endregion 

        #region Tipo Cadastro Pessoa - Sintegra
        /// <summary>
        /// Single uppercase letters mark a legal entity ("J") or a natural person ("F").
        /// </summary>
        public const String _Juridica                       = "J";
        public const String _Fisica                         = "F";
        #endregion

        #region Tipo Servicos - XML Notas Fiscais
        public const String _ServicoPrestados              = "Prestados";
        public const String _ServicoTomados                 = "Tomados";
        #endregion
        
        #region Máscara CNPJ/CPF - Máscara CNPJ/CPF Sem Validação 
        /// <summary>
        /// Each 9 marks one digit position. The CPF mask holds 3+3+3+2 = 11 digits and the CNPJ
        /// mask holds 2+3+3+4+2 = 14 digits, with the dots, slash and hyphen as fixed separators.
        /// </summary>
        public const String _CPF_SemValidacao               = "999.999.999-99";
        public const String _CNPJ_SemValidacao              = "99.999.999/9999-99";
        #endregion

        #region Modelo dos Documentos Fiscais

        /// <summary>
        /// These model numbers reappear as string ids in the invoice descriptions below: 20 as
        /// _NtaEntradaServicosId, 70 as _NtaSaidaServicosId, 51 as _NtaVendaId and 52 as
        /// _NtaSaidaDevCompraId. The int and string forms must change together or comparisons
        /// between them stop matching.
        /// </summary>
        public const int _ModeloServicoTomados              = 20;
        public const int _ModeloServicoPrestados            = 70;
        public const int _ModeloSaidaVenda                  = 51;
        public const int _ModeloSaidaDevCompra              = 52;


        /// <summary>
        /// 55, 57, 59 and 65 are the model numbers of the NF-e, CT-e, CF-e and NFC-e layouts. The
        /// same four values are gathered, in this order, into _ModelosDoctosEletronicos further
        /// down.
        /// </summary>
        public const int _ModeloDoctoNFe                    = 55;
        public const int _ModeloDoctoCTe                    = 57;
        public const int _ModeloDoctoCFe                    = 59;
        public const int _ModeloDoctoNFCe                   = 65;
        /// <summary>The NF-e model under the name the NF-e manager uses.</summary>
        public const int _cModeloDoctoFiscal_NFe            = _ModeloDoctoNFe;

        #endregion

        #region Tipo do Pedido
        /// <summary>
        /// Comma-separated text holding the same codes as the _ModelosPedidoEntradas and
        /// _ModelosPedidoSaidas arrays, in the same order. Neither the text nor the arrays include
        /// 104 (_ModeloEntradaFrenteLoja) or 160 (_ModeloSaidaFoodsAgendamento). Adding a model
        /// means updating both the text and the array.
        /// </summary>
        public const string _ModelosPedidoEntrada           = "101,102,103,106,149";
        public const string _ModelosPedidoSaida             = "151,152,153,154,155,156,157,199";
        /// <summary>
        /// Entry models here lie between 101 and 149, and exit models between 151 and 199, with 160
        /// inside the exit range. _ModeloEntradaOrçamento and _ModeloSaidaConsignação contain
        /// non-ASCII letters, which C# accepts in identifiers, so callers must spell them with
        /// those exact characters.
        /// </summary>
        public const int _ModeloEntradaOrçamento            = 101;
        public const int _ModeloEntradaPedido               = 102;
        public const int _ModeloEntradaProducao             = 103;
        public const int _ModeloEntradaFrenteLoja           = 104;
        public const int _ModeloEntradaDevVenda             = 106;
        public const int _ModeloEntradaOutras               = 149;
        public const int _ModeloSaidaOrcamento              = 151;
        public const int _ModeloSaidaPedido                 = 152;
        public const int _ModeloSaidaConsumo                = 153;
        public const int _ModeloSaidaFrenteLoja             = 154;
        public const int _ModeloSaidaConsignação            = 155;
        public const int _ModeloSaidaOS                     = 156;
        public const int _ModeloSaidaFoods                  = 157;
        public const int _ModeloSaidaFoodsAgendamento       = 160;
        public const int _ModeloSaidaOutras                 = 199;
        #endregion

        #region Itens Extra e Complementar
        /// <summary>
        /// Each kind has a text label and a numeric code that pair up: "Extra" goes with 1 and
        /// "Complementar" with 2.
        /// </summary>
        public const string _ItemExtra                       = "Extra";
        public const string _ItemComplementar                = "Complementar";
        public const int _ValorItemExtra                    = 1;
        public const int _ValorItemComplementar             = 2;
        #endregion
        
        #region Classificação dos Endereços
        /// <summary>
        /// Address and phone classifications share the texts "Comercial" and "Residencial" but are
        /// separate constants, so editing one set leaves the other unchanged.
        /// </summary>
        public const string _EnderecoClassificacaoCOMERCIAL  = "Comercial";
        public const string _EnderecoClassificacaoRESIDENCIAL= "Residencial";
        #endregion

        #region Classificação dos Telefones
        public const string _TelefoneClassificacaoCOMERCIAL  = "Comercial";
        public const string _TelefoneClassificacaoRESIDENCIAL= "Residencial";
        /// <summary>
        /// Phone types are mixed-case words, unlike the uppercase codes used elsewhere in this
        /// class.
        /// </summary>
        public const string _TelefoneTipoTELEFONE            = "Telefone";
        public const string _TelefoneTipoCELULAR             = "Celular";
        public const string _TelefoneTipoFAX                 = "Fax";
        #endregion

        #region Descrição dos Pedidos 
        /// <summary>
        /// Order descriptions follow a "direction - kind" pattern with accented words.
        /// _PedEntradaDevVenda has the same text as _NtaEntradaDevVenda, so a comparison cannot
        /// tell an order description from an invoice description by that text alone.
        /// </summary>
        public const string _PedEntradaOrcamento            = "Entrada - Orçamento";
        public const string _PedEntradaPedido               = "Entrada - Pedido";
        public const string _PedEntradaProducao             = "Entrada - Produção";
        public const string _PedEntradaOutras               = "Entrada - Outras";
        public const string _PedEntradaDevVenda             = "Entrada - Dev.Venda";

        /// <summary>
        /// The service-order description is written "Saída - O.S", with dots and no space inside
        /// the abbreviation; matching it needs that exact spelling.
        /// </summary>
        public const string _PedSaidaOs                     = "Saída - O.S";
        public const string _PedSaidaOrcamento              = "Saída - Orçamento";
        public const string _PedSaidaPedido                 = "Saída - Pedido";
        public const string _PedSaidaConsumo                = "Saída - Consumo";
        public const string _PedSaidaFrenteLoja             = "Saída - Frente Loja";
        public const string _PedSaidaConsig                 = "Saída - Consignação";
        public const string _PedSaidaOutras                 = "Saída - Outras";

        /// <summary>
        /// Plain labels without the "Entrada - " or "Saída - " prefix used by the descriptions
        /// above.
        /// </summary>
        public const string _PedPedidoVenda                 = "Pedido de Venda";
        public const string _PedPedidoCompra                = "Pedido de Compra";
        #endregion

        #region Descrição Notas Fiscais 
        /// <summary>
        /// Each invoice kind is a pair: an id held as a string and its description. Entry ids stay
        /// below 50 (1, 2, 3, 20, 30, 48, 49), and exit ids run from 51 upward (51, 52, 53, 70, 80,
        /// 98, 99). Because the ids are strings, "20" compares as text, so an int must be converted
        /// before it is compared.
        /// </summary>
        public const string _NtaCompraId                    = "1";
        public const string _NtaCompra                      = "Compra";
        public const string _NtaEntradaDevVendaId           = "2";
        public const string _NtaEntradaDevVenda             = "Entrada - Dev.Venda";
        public const string _NtaEntradaProducaoId           = "3";
        public const string _NtaEntradaProducao             = "Entrada - Produção";
        public const string _NtaEntradaServicosId           = "20";
        public const string _NtaEntradaServicos             = "Entrada - Serviços";
        public const string _NtaEntradaConhecimentoTransporteId = "30";
        public const string _NtaEntradaConhecimentoTransporte = "Entrada - Conhecimento Transporte";
        public const string _NtaEntradaAcertoEstoqueId      = "48";
        public const string _NtaEntradaAcertoEstoque        = "Entrada - Acerto Estoque";
        public const string _NtaEntradaOutrasId             = "49";
        public const string _NtaEntradaOutras               = "Entrada - Outras";
        public const string _NtaVendaId                     = "51";
        /// <summary>
        /// The exit sale is labelled "Venda" with no direction prefix, the same text as
        /// _FrenteLojaLancamentoVenda.
        /// </summary>
        public const string _NtaVenda                       = "Venda";
        public const string _NtaSaidaDevCompraId            = "52";
        public const string _NtaSaidaDevCompra              = "Saída - Dev.Compra";
        public const string _NtaSaidaConsumoId              = "53";
        public const string _NtaSaidaConsumo                = "Saída - Consumo";
        public const string _NtaSaidaServicosId             = "70";
        public const string _NtaSaidaServicos               = "Saída - Serviços";
        public const string _NtaSaidaConhecimentoTransporteId = "80";
        public const string _NtaSaidaConhecimentoTransporte = "Saída - Conhecimento Transporte";
        public const string _NtaSaidaAcertoEstoqueId        = "98";
        public const string _NtaSaidaAcertoEstoque          = "Saída - Acerto Estoque";
        public const string _NtaSaidaOutrasId               = "99";
        public const string _NtaSaidaOutras                 = "Saída - Outras";

        #endregion

        #region Descrição Referencias Notas
        /// <summary>
        /// Short uppercase codes for the kind of document an invoice refers to.
        /// </summary>
        public const string _NtaRefTipoNFE                  = "NFE";
        public const string _NtaRefTipoNF                   = "NF";
        public const string _NtaRefTipoNFP                  = "NFP";
        public const string _NtaRefTipoCTE                  = "CTE";
        public const string _NtaRefTipoECF                  = "ECF";
        #endregion

        #region Descrição Relatorios TRADE
        /// <summary>
        /// _LotePedido has a space at each end, so it can be concatenated between other words
        /// without extra spacing; trimming it changes the joined result.
        /// </summary>
        public const string _LotePedido                     = " Lote de Pedido ";
        public const string _PedDefault                     = "Pedido";
        /// <summary>
        /// Report keys mix styles (uppercase words, underscores, and spaces as in "RECIBO DE
        /// PAGAMENTO"), so each must be matched exactly as written.
        /// </summary>
        public const string _RelRomaneio                    = "ROMANEIO";
        public const string _RelInventario                  = "INVENTARIO";
        public const string _RelItensAgrupadosNota          = "Rel_Agrup_Item";
        public const string _RelRequisicaoMateriais         = "REQ_MAT";
        public const string _RelEtiqueta                    = "REL_ETIQUETA";
        public const string _RelEtiquetaPessoa              = "REL_ETQ_PESSOA";
        public const string _RelGraficoNota                 = "RELGRANOTA";
        public const string _RelGraficoPedido               = "RELGRAPED";
        public const string _RelGradePedido                 = "REL_GRADE_PEDIDO";
        public const string _RelCcPessoaComprovantePgto     = "CC_PESSOA_COMPROVANTE_PGTO";
        public const string _RelCcPessoaExtrato             = "CC_PESSOA_EXTRATO";
        public const string _RelReciboDePagamento           = "RECIBO DE PAGAMENTO";
        public const string _RelReciboDeRecebimento         = "RECIBO DE RECEBIMENTO";
        public const string _RelMapaCotacao                 = "MAPA_COTACAO";
        public const string _RelSolicitacaoOrcamentoCompra  = "SOLICITACAO_ORCAMENTO_COMPRA";
        public const string _RelDoctosPreparadosBaixa       = "DOCTOSPREPARADOSBAIXA";
        public const string _RelConferenciaSpedFiscal       = "REL_CONFERENCIA_SPED_FISCAL";
        public const string _RelConferenciaSpedContribuicoes = "REL_CONFERENCIA_SPED_CONTRIBUICOES";
        public const string _RelBaixaCarne = "REL_BAIXA_CARNE";
        public const string _RelImpressaoDoctosFinanceiro = "FIN_IMPRESSAO_DOCTOS";
        #endregion
        
        // Grid
        #region Opção de Geração do Pedido de Fornecedor
        public const String _OpcaoGeraPedFornecMenorPreco   = "MenorPreco";
        public const String _OpcaoGeraPedFornecEspecifico   = "Especifico";
        public const String _OpcaoGeraPedProEspFornec       = "ProdEspFornecedor";
        #endregion

        #region Cálculo da Comissão
        /// <summary>
        /// Commission methods are one-digit strings from "0" to "5"; a stored int has to be
        /// converted to text before it is compared with them.
        /// </summary>
        public const String _CalculoComissaoNaoCalcular     = "0";
        public const String _CalculoComissaoPorItem         = "1";
        public const String _CalculoComissaoPorTabela       = "2";
        public const String _CalculoComissaoFLEX            = "3";
        public const String _CalculoComissaoDigitada        = "4";
        public const String _CalculoComissaoPorFaixa        = "5";
        #endregion

        #region Ação para repetição do item
        /// <summary>
        /// The repeated-item actions are ints 0, 1 and 2 in the order ignore, warn, block.
        /// </summary>
        public const int _AcaoRepeticaoItemIGNORAR          = 0;
        public const int _AcaoRepeticaoItemAVISAR           = 1;
        public const int _AcaoRepeticaoItemBLOQUEAR         = 2;

        #endregion
        
        #region OS 
        /// <summary>
        /// The OS surcharge and discount scope is stored as text: "1" for products, "2" for
        /// services and "3" for both.
        /// </summary>
        public const String _OsAcrescimoDescontoEmProdutos    = "1";
        public const String _OsAcrescimoDescontoEmServicos    = "2";

        public const String _OsAcrescimoDescontoEmProdutoServicos = "3";
        /// <summary>
        /// Surcharge and discount modes reuse the same numbers (1 for an amount, 2 for a
        /// percentage), so the value alone does not say whether it belongs to a surcharge or a
        /// discount.
        /// </summary>
        public const int    _AcrescimoPorValor = 1;
        public const int    _AcrescimoPorPercentual = 2;
        public const int    _DescontoPorValor = 1;
        public const int    _DescontoPorPercentual = 2;

        #endregion


        // Gerais
        public const int    _ArredondarPadrao           = 2;  //Arredondar Padrao 2 casas decimais
        /// <summary>
        /// Layout versions are kept as text, so "4.00" and "4.0" do not compare equal; the decimal
        /// separator is always a dot here, whatever the culture.
        /// </summary>
        public const String _NFeVersaoManualReceita310  = "3.10";
        public const String _NFeVersaoManualReceita400  = "4.00";
        /// <summary>
        /// Environment names are uppercase with Ç and Ã. _CTeAmbientePRODUCAO and
        /// _CTeAmbienteHOMOLOGACAO hold the same texts, while the NFS-e environments further down
        /// are ints 1 and 2.
        /// </summary>
        public const String _NFeAmbientePRODUCAO        = "PRODUÇÃO";
        public const String _NFeAmbienteHOMOLOGACAO     = "HOMOLOGAÇÃO";
        /// <summary>
        /// Each emission mode is a pair: a display name and an _Id digit string. NF-e uses ids 1 to
        /// 7 and 9, with no 8, for example "SVC-RS" with "7" and "OFFLINE" with "9".
        /// </summary>
        public const String _NFeModoNORMAL              = "NORMAL";
        public const String _NFeModoNORMAL_Id           = "1";
        public const String _NFeModoFSIA                = "FS-IA";
        public const String _NFeModoFSIA_Id             = "2";
        public const String _NFeModoSCAN                = "SCAN";
        public const String _NFeModoSCAN_Id             = "3";
        public const String _NFeModoDPEC                = "DPEC";
        public const String _NFeModoDPEC_Id             = "4";
        public const String _NFeModoFSDA                = "FS-DA";
        public const String _NFeModoFSDA_Id             = "5";
        public const String _NFeModoSVCAN               = "SVC-AN";
        public const String _NFeModoSVCAN_Id            = "6";
        public const String _NFeModoSVCRS               = "SVC-RS";
        public const String _NFeModoSVCRS_Id            = "7";
        public const String _NFeModoOFFLINE             = "OFFLINE";
        public const String _NFeModoOFFLINE_Id          = "9";

        /// <summary>
        /// NF-e status texts are uppercase words; the CT-e list below repeats most of them and adds
        /// "INUTILIZADA" and "REGISTRADA", while "IMPORTADA" appears only here.
        /// </summary>
        public const String _NFeStatusAUTORIZADA        = "AUTORIZADA";
        public const String _NFeStatusCANCELADA         = "CANCELADA";
        public const String _NFeStatusDENEGADA          = "DENEGADA";
        public const String _NFeStatusENVIADA           = "ENVIADA";
        public const String _NFeStatusERRO              = "ERRO";
        public const String _NFeStatusREJEITADA         = "REJEITADA";
        public const String _NFeStatusIMPORTADA         = "IMPORTADA";
        public const String _NFeStatusVAZIO             = "";

        /// <summary>
        /// These single SEFAZ return codes sit apart from the code arrays in the NFe - SEFAZ
        /// region; _cStatCTeDataHoraPosterior and _cStatCTeDataHoraAtrasada reuse 703 and 704 for
        /// CT-e.
        /// </summary>
        public const int _cStatNFeDataHoraPosterior     = 703;
        public const int _cStatNFeDataHoraAtrasada      = 704;
        public const int _cStatNFeResponsavelTecnico    = 972;

        /// <summary>
        /// Declared as short, so they fit a 16-bit field without a cast. The values are 0 to 4 and
        /// 9; 5 to 8 are not defined.
        /// </summary>
        public const short _NFeIndPresNaoSeAplica                           = 0;
        public const short _NFeIndPresOperacaoPresencial                    = 1;
        public const short _NFeIndPresOperacaoNaoPresencialPelaInternet     = 2;
        public const short _NFeIndPresOperacaoNaoPresencialTeleatendimento  = 3;
        public const short _NFeIndPresNFCeEmOperacaoComEntregaDomicilio     = 4;
        public const short _NFeIndPresOperacaoNaoPresencialOutros           = 9;


        /// <summary>
        /// CT-e versions are text, and "2.00a" carries a letter suffix, so they cannot be parsed as
        /// decimals.
        /// </summary>
        public const String _CTeVersaoManual200         = "2.00";
        public const String _CTeVersaoManual200a        = "2.00a";
        public const String _CTeVersaoManual300 = "3.00";
        
        public const String _CTeStatusAUTORIZADA        = "AUTORIZADA";
        public const String _CTeStatusCANCELADA         = "CANCELADA";
        public const String _CTeStatusDENEGADA          = "DENEGADA";
        public const String _CTeStatusENVIADA           = "ENVIADA";
        public const String _CTeStatusERRO              = "ERRO";
        public const String _CTeStatusINUTILIZADA       = "INUTILIZADA";
        public const String _CTeStatusREGISTRADA        = "REGISTRADA";
        public const String _CTeStatusREJEITADA         = "REJEITADA";
        public const String _CTeStatusVAZIO             = "";

        /// <summary>
        /// CT-e modes pair names with ids 1, 2, 4, 5, 7 and 8. There is no 3 or 6, and "EPEC" takes
        /// 4 where the NF-e list has "DPEC".
        /// </summary>
        public const String _CTeModoNORMAL              = "NORMAL";
        public const String _CTeModoNORMAL_Id           = "1";
        public const String _CTeModoFSIA                = "FS-IA";
        public const String _CTeModoFSIA_Id             = "2";
        public const String _CTeModoEPEC                = "EPEC";
        public const String _CTeModoEPEC_Id             = "4";
        public const String _CTeModoFSDA                = "FS-DA";
        public const String _CTeModoFSDA_Id             = "5";
        public const String _CTeModoSVCRS               = "SVC-RS";
        public const String _CTeModoSVCRS_Id            = "7";
        public const String _CTeModoSVCSP               = "SVC-SP";
        public const String _CTeModoSVCSP_Id            = "8";

        /// <summary>
        /// Freight payer roles are mixed-case words, and "Destinatário" carries an accent.
        /// </summary>
        public const String _CTeTomaRemetente           = "Remetente";
        public const String _CTeTomaExpedidor           = "Expedidor";
        public const String _CTeTomaRecebedor           = "Recebedor";
        public const String _CTeTomaDestinatario        = "Destinatário";
        public const String _CTeTomaOutros              = "Outros";

        /// <summary>
        /// The service-type labels "Subcontratação" and the others are texts, while the CT-e
        /// document types right below are ints.
        /// </summary>
        public  const String _CTeTpServNormal           = "Normal";
        public  const String _CTeTpServSubcontratacao   = "Subcontratação";
        public  const String _CTeTpServRedespacho       = "Redespacho";

        /// <summary>
        /// CT-e document types run from 0 to 3: normal, value complement, value annulment,
        /// substitute.
        /// </summary>
        public  const int    _CTeTipoNormal             = 0;
        public  const int    _CTeTipoComplementoValores = 1;
        public  const int    _CTeTipoAnulacaoValores    = 2;
        public  const int    _CTeTipoSubstituto         = 3;

        public const String _CTeAmbientePRODUCAO        = "PRODUÇÃO";
        public const String _CTeAmbienteHOMOLOGACAO     = "HOMOLOGAÇÃO";

        public const int _cStatCTeDataHoraPosterior     = 703;
        public const int _cStatCTeDataHoraAtrasada      = 704;

        /// <summary>
        /// NFS-e statuses are a shorter set of the same uppercase words the NF-e statuses use.
        /// </summary>
        public const String _NFSeStatusAUTORIZADA       = "AUTORIZADA";
        public const String _NFSeStatusCANCELADA        = "CANCELADA";
        public const String _NFSeStatusENVIADA          = "ENVIADA";
        public const String _NFSeStatusERRO             = "ERRO";

        /// <summary>
        /// Unlike the NF-e and CT-e environment texts, NFS-e environments are ints: 1 for
        /// production and 2 for homologation.
        /// </summary>
        public const int _NFSeAmbienteProducao         = 1;
        public const int _NFSeAmbienteHomologacao      = 2;

        /// <summary>
        /// Each service type is an int id paired with its text: 1 with "Prestados" and 2 with
        /// "Tomados". The texts match _ServicoPrestados and _ServicoTomados declared near the top.
        /// </summary>
        public const int _NFSeTipoServicoPrestadosId   = 1;
        public const String _NFSeTipoServicoPrestados = "Prestados";
        public const int _NFSeTipoServicoTomadosId      = 2;
        public const String _NFSeTipoServicoTomados = "Tomados";

        /// <summary>
        /// Accounts-payable and accounts-receivable labels as single words.
        /// </summary>
        public const String _ContaPagar                 = "Pagar";
        public const String _ContaReceber               = "Receber";

        #region Assinatura Pre Venda

        /// <summary>
        /// These pre-sale statuses use the same texts as the _OrdemFracionamentoStatus constants
        /// near the end, but the two sets are declared separately.
        /// </summary>
        public const String _AssinaturaPreVendaStatusABERTA = "ABERTA";
        public const String _AssinaturaPreVendaStatusCANCELADA = "CANCELADA";
        public const String _AssinaturaPreVendaStatusFATURADA = "FATURADA";

        #endregion

        #region Pedido Situações
        /// <summary>
        /// Order situations are mixed-case texts; "***" is the undefined situation, three asterisks
        /// with no spaces.
        /// </summary>
        public const String _PedidoSituacaoPendente         = "Pendente";
        public const String _PedidoSituacaoBaixaParcial     = "Baixa Parcial";
        public const String _PedidoSituacaoBaixado          = "Baixado";
        public const String _PedidoSituacaoCancelado        = "Cancelado";
        public const String _PedidoSituacaoIndefinido       = "***";

        #endregion

        #region Forma lançamento do Pedido
        /// <summary>
        /// Order entry forms are ints from 0 to 2, with 0 as the default form.
        /// </summary>
        public const int _PedidoFormaLanctoPadrao            = 0;
        public const int _PedidoFormaLanctoConfeccao         = 1;
        public const int _PedidoFormaLanctoMoveis            = 2;

        #endregion


        #region Tipos Movimentação Financeiro
        /// <summary>
        /// These texts are also held by _MovimentoTipoDocumento and _MovimentoTipoAbatimento; the
        /// two sets are separate constants.
        /// </summary>
        public const String _FinanceiroTipoDocumento          = "Documento";
        public const String _FinanceiroTipoAbatimento         = "Abatimento";

        #endregion

        #region Tipos Lote Recebimento Pagamento
        /// <summary>
        /// Batch types mix short forms with dots ("Est.Pgto", "Est.Recbto") and whole words;
        /// "Deposito" has no accent.
        /// </summary>
        public const String _RecpagLoteTipoCheque             = "Cheque";
        public const String _RecpagLoteTipoDeposito           = "Deposito";
        public const String _RecpagLoteTipoEstPgto            = "Est.Pgto";
        public const String _RecpagLoteTipoEstRecbto          = "Est.Recbto";
        public const String _RecpagLoteTipoRecebimento        = "Recebimento";

        /// <summary>
        /// The compensation texts equal _MovimentoTipoEncCta, _MovimentoTipoAdiant and
        /// _MovimentoTipoCheque, so movements and compensations can be compared by the same
        /// strings.
        /// </summary>
        public const String _CompensacaoEncCta                = "Enc.Cta";
        public const String _CompensacaoAdto                  = "Adiant";
        public const String _CompensacaoCheque                = "Cheque";

        #endregion

        #region Frente de Loja Tipos Lançamento
        /// <summary>
        /// The entry entry-type constant holds the text "Compra" rather than "Entrada", so callers
        /// compare against "Compra".
        /// </summary>
        public const String _FrenteLojaLancamentoEntrada     = "Compra";
        public const String _FrenteLojaLancamentoVenda       = "Venda";
        public const String _FrenteLojaLancamentoConsignacao = "Consignação";
        #endregion

        #region Frente de Loja Ações
        public const String _FrenteLojaAcaoFinalizar         = "Finalizar";
        public const String _FrenteLojaAcaoSuspender         = "Suspender";
        #endregion

        #region Foods Tipos Lançamento
        /// <summary>
        /// Food entry types carry accents ("Balcão", "Cartão"), and "Central Delivery" contains a
        /// space.
        /// </summary>
        public const String _FoodsLancamentoDELIVERY          = "Delivery";
        public const String _FoodsLancamentoBALCAO            = "Balcão";
        public const String _FoodsLancamentoCARTAO            = "Cartão";
        public const String _FoodsLancamentoMESA              = "Mesa";
        public const String _FoodsLancamentoTOUCH             = "Touch";
        public const String _FoodsLancamentoCENTRALDELIVERY   = "Central Delivery";
        #endregion

        #region Ações Foods
        public const String _FoodsAcaoSalvar                 = "Salvar";
        public const String _FoodsAcaoFaturar                = "Faturar";
        #endregion

        #region Status Cartao
        /// <summary>
        /// Card statuses use the masculine forms "AGRUPADO_PRINCIPAL" and "AGRUPADO_VAZIO", while
        /// table statuses use "AGRUPADA_..." and "OCUPADA"; only "LIVRE" is shared. A card status
        /// therefore never equals a table status except for LIVRE.
        /// </summary>
        public const String _FoodsStatusCartaoLIVRE             = "LIVRE";
        public const String _FoodsStatusCartaoOCUPADO           = "OCUPADO";
        public const String _FoodsStatusCartaoAGRUPADO_PRINCIPAL = "AGRUPADO_PRINCIPAL";
        public const String _FoodsStatusCartaoAGRUPADO_VAZIO     = "AGRUPADO_VAZIO";

        #endregion

        #region Status Mesa
        public const String _FoodsStatusMesaLIVRE               = "LIVRE";
        public const String _FoodsStatusMesaOCUPADA             = "OCUPADA";
        public const String _FoodsStatusMesaAGRUPADA_PRINCIPAL  = "AGRUPADA_PRINCIPAL";
        public const String _FoodsStatusMesaAGRUPADA_VAZIA      = "AGRUPADA_VAZIA";
        /// <summary>
        /// Only tables have a reserved status; cards have no equivalent.
        /// </summary>
        public const String _FoodsStatusMesaRESERVADA			  = "RESERVADA";
        #endregion
        
        #region Foods Operação Item do Pedido
        /// <summary>
        /// "Excluir" and "Cancelar" here are the same texts as _TipoValidacaoEXCLUIR and
        /// _TipoValidacaoCANCELAR, while "Excecoes" is written without the cedilla.
        /// </summary>
        public const String _FoodsOperacaoItemAlterar        = "Alterar";
        public const String _FoodsOperacaoItemExcluir        = "Excluir";
        public const String _FoodsOperacaoItemExcecoes       = "Excecoes";
        public const String _FoodsOperacaoItemTransferir     = "Transferir";
        public const String _FoodsOperacaoItemCancelar       = "Cancelar";
        #endregion

        #region Foods Ação Salvar Lançamento
        public const String _FoodsAcaoSalvarLancamentoNenhum               = "";
        /// <summary>
        /// Save actions are phrases with spaces; the first member of this group is a blank string.
        /// </summary>
        public const String _FoodsAcaoSalvarLancamentoSolicitarPagamento    = "Solicitar Pagamento";
        public const String _FoodsAcaoSalvarLancamentoIdentificarCliente    = "Identificar Cliente";
        #endregion

        #region Foods Manutenção do Item Após ter Sido Salvo
        /// <summary>
        /// These policy texts are compared as whole phrases, including the spaces in "Nunca
        /// Permitir" and "Somente Gerente".
        /// </summary>
        public const String _FoodsManutencaoItemSalvo_NuncaPermitir       = "Nunca Permitir";
        public const String _FoodsManutencaoItemSalvo_Permitir            = "Permitir";
        public const String _FoodsManutencaoItemSalvo_SomenteGerente      = "Somente Gerente";
        #endregion
        
        #region Foods Extrato Todos os Itens ou Itens Aberto

        /// <summary>
        /// The statement filter is a one-digit string: "1" lists every item and "2" only open ones.
        /// </summary>
        public const String _FoodsExtratoTodosItens                       = "1";
        public const String _FoodsExtratoItensAberto                      = "2";

        #endregion

        #region Foods Tipo da Operação do Extrato
        /// <summary>
        /// "Crédito" carries an accent, while "Pagamento" and "Faturamento" are plain.
        /// </summary>
        public const String _FoodsTipoOperacaoCredito                     = "Crédito";
        public const String _FoodsTipoOperacaoPagamento                   = "Pagamento";
        public const String _FoodsTipoOperacaoFaturamento                   = "Faturamento";
        #endregion

        #region Pedido Solicitações
        /// <summary>
        /// "Pedido Gerado" is shared by the request status and the request-item status, so the text
        /// alone does not tell which level a value came from.
        /// </summary>
        public const String _PedSolicStatusAguardandoAprovacao            = "Aguardando Aprovação";
        public const String _PedSolicStatusAprovado                       = "Aprovado";
        public const String _PedSolicStatusPedidoParcial                  = "Pedido Parcial";
        public const String _PedSolicStatusPedidoGerado                   = "Pedido Gerado";

        public const String _PedSolicItemStatusAberto                      = "Aberto";
        public const String _PedSolicItemStatusAtendidoPorEstoque          = "Atendido por Estoque";
        public const String _PedSolicItemStatusPedidoGerado                = "Pedido Gerado";
        public const String _PedSolicItemStatusCancelado                   = "Cancelado";
        #endregion

        #region Status Ordem de Produção
        /// <summary>
        /// "Concluída" carries an accent; "Faturada Parcial" contains a space.
        /// </summary>
        public const String _OprStatusPlanejada                            = "Planejada";
        public const String _OprStatusExecutando                           = "Executando";
        public const String _OprStatusCancelada                            = "Cancelada";
        public const String _OprStatusConcluida                            = "Concluída";
        public const String _OprStatusFaturada                             = "Faturada"; 
        public const String _OprStatusFaturadaParcial                      = "Faturada Parcial"; 
        #endregion

        #region  Movimentação Financeira

        /// <summary>
        /// Movement types mix tax names (COFINS, IPI, ICMS, PIS) with dotted short forms such as
        /// "Enc.Cta" and "Subst.Docto"; several equal other constants in this class, as noted
        /// above.
        /// </summary>
        public const String _MovimentoTipoAbatimento          = "Abatimento";
        public const String _MovimentoTipoAdiant              = "Adiant";
        public const String _MovimentoTipoCheque              = "Cheque";
        public const String _MovimentoTipoCOFINS              = "COFINS";
        public const String _MovimentoTipoDeposito            = "Deposito";
        public const String _MovimentoTipoDesconto            = "Desconto";
        public const String _MovimentoTipoDocumento           = "Documento";
        public const String _MovimentoTipoEncCta              = "Enc.Cta";
        public const String _MovimentoTipoEstoque             = "Estoque";
        public const String _MovimentoTipoIPI                 = "IPI";
        public const String _MovimentoTipoICMS                = "ICMS";
        public const String _MovimentoTipoJuros               = "Juros";
        public const String _MovimentoTipoMulta               = "Multa";
        public const String _MovimentoTipoPIS                 = "PIS";
        public const String _MovimentoTipoSubstDocto          = "Subst.Docto";
        #endregion

        #region Bloqueio Cliente 
        /// <summary>
        /// A full Portuguese sentence ending with a period; it is held as literal text, not as a
        /// code.
        /// </summary>
        public const String _MotivoBloqueioPedidoSolicitado    = "Pedido gerado por solicitação de compra.";

        #endregion

        #region TiposConexao

        public const String _ConexaoSqlServer                 = ".Net SqlClient Data Provider";
        /// <summary>
        /// {0} takes the spreadsheet file path through string.Format. The Jet string passes
        /// 'Excel 8.0' and the ACE string 'Excel 12.0 Xml' as the extended property.
        /// </summary>
        public const String _ConexaoExcel03                   = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties='Excel 8.0'";
        /// <summary>
        /// The extended property value sits in single quotes because it contains spaces, which
        /// keeps 'Excel 12.0 Xml' as one value inside the connection string.
        /// </summary>
        public const String _ConexaoExcel07                   = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0 Xml'";
        public const String _UrlRastreamentoCorreio           = "http://websro.correios.com.br/sro_bin/txect01$.Inexistente?P_COD_LIS={0}&P_LINGUA=001&P_TIPO=002";
        /// <summary>
        /// Display names for the two SPED kinds; "Contribuições" carries accents.
        /// </summary>
        public const String _SpedFiscal                       = "SPED Fiscal";
        public const String _SpedContribuicoes                = "SPED Contribuições";
        #endregion

        #region Contabilidade
        /// <summary>
        /// Plan types are uppercase words (with Á in CONTÁBIL), and account types are single
        /// letters: T for a title account, A for an analytic account.
        /// </summary>
        public const String _LgTipoPlanoContabil              = "CONTÁBIL";
        public const String _LgTipoPlanoGerencial              = "GERENCIAL";
        public const String _LgTipoContaTitulo                = "T";
        public const String _LgTipoContaAnalitica             = "A";
        #endregion

        #region Empresa - Certificado Digital

        /// <summary>
        /// This is a count of days, not a date or TimeSpan; a caller that needs a TimeSpan converts
        /// it, for example with TimeSpan.FromDays(30).
        /// </summary>
        public const int _DiasAvisoVctoCertificado            = 30;

        #endregion

        #region Config Tela

        public const int _ModeloTelaRegistrosInativos         = 1111;

        #endregion

        #region Configuração Acesso Gerencial - Preços[Custos]
        /// <summary>
        /// The cost-access levels are "Editar", "Ocultar" and "Visualizar", compared as exact
        /// mixed-case text.
        /// </summary>
        public const String _AcessoCustosEditar               = "Editar";
        public const String _AcessoCustosOcultar              = "Ocultar";
        public const String _AcessoCustosVisualizar           = "Visualizar";

        #endregion

        #region Composição Barra
        /// <summary>
        /// "NÃO" carries a tilde, so a comparison with a plain "NAO" fails.
        /// </summary>
        public const String _ItemComposicaoBarraNAO          = "NÃO";
        public const String _ItemComposicaoBarraQUANTIDADE   = "QUANTIDADE";
        public const String _ItemComposicaoBarraVALOR        = "VALOR";

        #endregion

        #region Modalidade do Frete do Pedido
        /// <summary>
        /// Freight modes map a party to a three-letter code: issuer to CIF, recipient to FOB, third
        /// parties to TER and no freight to SEF.
        /// </summary>
        public const String _ModalidadeFretePedidoEMITENTE          = "CIF";
        public const String _ModalidadeFretePedidoDESTINATARIO      = "FOB";
        public const String _ModalidadeFretePedidoTERCEIROS         = "TER";
        public const String _ModalidadeFretePedidoSEMFRETE          = "SEF";
        #endregion
                
        #region ftp Zalneren
        public const String _FtpServidor                   = @"ftp://ftp.vendor.example";
        public const String _FtpUsuario                    = "Vk~\u007Fkvs„kmkyi}s}~owkJz\u007Flvs}yp~8myw8l|V";
        public const String _FtpSenha                      = "Vz\u007FlvsJ>B;?<@V";
        /// <summary>
        /// The remote directories start with "/" and are verbatim strings, so they stay as written,
        /// with forward slashes.
        /// </summary>
        public const String _FtpDiretorio                  = @"/atualizador";
        public const String _FtpDiretorioImage             = @"/image";
        /// <summary>
        /// File names here carry no directory part; they are combined with a directory before use.
        /// </summary>
        public const String _FtpLiberacao                  = @"_LIBERACAO_OFICIAL.txt";
        /// <summary>
        /// The remote and local banner file names differ only by the "_ftp" suffix before the
        /// extension.
        /// </summary>
        public const String _FtpNomeArquivoBannerPropaganda= @"background_trade_rodape_ftp.gif";
        public const String _NomeArquivoBannerPropaganda = @"background_trade_rodape.gif";

        #endregion

        #region FTP Backup Doctos Eletronicos
        public const String _FtpBackupUsuario             = "Vlkmumvsox~V";
        public const String _FtpBackupSenha               = "VZ\u007FlvsLkmu\u007FzJ<:;AV";
        /// <summary>
        /// The backup directories each start with "/" and name one folder below the backup root.
        /// </summary>
        public const String _FtpBackupDiretorioBanco      = "/BancoDados";
        public const String _FtpBackupDiretorioDoctosEletronicos = "/DocumentosEletronicos";
        public const String _FtpBackupDiretorioXmlDestinatario   = "/XmlDestinatario";
        #endregion

        #region Executáveis Trade Usados 

        /// <summary>
        /// Executable and script names are relative, with no folder, except _ExeNotifier, which
        /// includes a subfolder separated by a single backslash.
        /// </summary>
        public const String _BatConfigurarOpcoesSegurancaIE   = @"ConfigurarOpcoesSegurancaIE.bat";
        public const String _ExeVisualizador                  = "Visualizador.exe";
        public const String _ExeRelTrade                      = "Rel_Trade.exe";
        public const String _ExeWEtiqueta                     = "WEtiqueta.exe";
        public const String _ExeTradeCobranca                 = "Trade_Cobranca.exe";
        public const String _ExeTradeProcessos                = "Trade_Processos.exe";
        public const String _ExeTradeAtualizador              = "Trade_Atualizador.exe";
        public const String _ExeNotifier                      = @"Notifier\Zalneren.Notifier.exe";
        #endregion
        
        #region Nome de Arquivos .ini
        /// <summary>
        /// The leading backslash fits plain concatenation onto a folder path that has no trailing
        /// separator. Path.Combine treats a path starting with a backslash as rooted and would drop
        /// the folder.
        /// </summary>
        public const String _RecuperaPessoaSintegraIni        = @"\RecuperaPessoaSintegra.ini";
        #endregion

        #region Origem Proposta Contrato
        public const String _OrigemPropostaPedido             = "PEDIDO";
        public const String _OrigemPropostaContrato           = "CONTRATO";
        #endregion

        #region TIPO BANCO
        /// <summary>
        /// The codes are "1" cash, "2" bank and "3" cash terminal, the same values as the _tpBanco
        /// constants further down; the two sets are declared separately.
        /// </summary>
        public const String _TipoBancoCAIXA            = "1";
        public const String _TipoBancoBANCO            = "2";
        public const String _TipoBancoCAIXA_TERMINAL   = "3";
        #endregion

        #region Tipo Conta Contábil
        /// <summary>
        /// "Contábil" here is mixed case, while _LgTipoPlanoContabil uses the uppercase "CONTÁBIL";
        /// an ordinal comparison treats them as different.
        /// </summary>
        public const String _TipoContaFinanceira       = "Financeira";
        public const String _TipoContaContabil         = "Contábil";
        #endregion

        #region Origem Movimentação Financeira
        public const String _OrigemMovtoFinanceiro     = "Financeiro";
        public const String _OrigemMovtoTesouraria     = "Tesouraria";
        #endregion

        #region Gerenciador Relatorios
        /// <summary>
        /// Report-engine names are single mixed-case words, and "Outros" covers anything else.
        /// </summary>
        public const String _gerenciadorRelCrystal     = "Crystal";
        public const String _gerenciadorRelDevExpress  = "DevExpress";
        public const String _gerenciadorRelDevOutros  = "Outros";
        #endregion

        #region Caixa
        #region Entrada Saída de Valores
        /// <summary>
        /// Entry and exit are the single letters "E" and "S".
        /// </summary>
        public const String _EntSaiE                   = "E";
        public const String _EntSaiS                   = "S";
        #endregion

        #region Operações Bancarias
        /// <summary>
        /// Cash and bank operations are Int32 codes from 1001 to 1007, one per operation.
        /// </summary>
        public const Int32 _OpBancariaAberturaCaixa        = 1001;
        public const Int32 _OpBancariaSuprimento           = 1002;
        public const Int32 _OpBancariaSangria              = 1003;
        public const Int32 _OpBancariaFechamento           = 1004;
        public const Int32 _OpBancariaTroco                = 1005;
        public const Int32 _OpBancariaEntradaAdiantamento  = 1006;
        public const Int32 _OpBancariaSaidaAdiantamento    = 1007;

        #endregion
        #endregion

        #region Ação Caixa

        /// <summary>
        /// Cash-action texts include the phrases "Abertura de Caixa" and "Fechamento de Caixa",
        /// while "Suprimento" and "Sangria" are single words.
        /// </summary>
        public const String _AcaoCaixaAbertura         = "Abertura de Caixa";
        public const String _AcaoCaixaSuprimento       = "Suprimento";
        public const String _AcaoCaixaSangria          = "Sangria";
        public const String _AcaoCaixaFechamento       = "Fechamento de Caixa";

        #endregion

        #region Tipo Forma de Pagamento - Nota Fiscal de Consumidor eletrônica

        /// <summary>
        /// Payment-type codes are two-digit strings with leading zeros, so "01" is not the same as
        /// "1"; parsing to int and back would lose the zero. The values jump from 05 to 10 and from
        /// 15 to 90 and 99.
        /// </summary>
        public const String _tpPgtoDinheiro            = "01";
        public const String _tpPgtoCheque              = "02";
        public const String _tpPgtoCartaoCredito       = "03";
        public const String _tpPgtoCartaoDebito        = "04";
        public const String _tpPgtoCreditoLoja         = "05";
        public const String _tpPgtoValeAlimentacao     = "10";
        public const String _tpPgtoValeRefeicao        = "11";
        public const String _tpPgtoValePresente        = "12";
        public const String _tpPgtoValeCombustivel     = "13";
        public const String _tpPgtoDuplicataMercantil  = "14";
        public const String _tpPgtoBoletoBancario      = "15";
        public const String _tpPgtoSemPagamento        = "90";
        public const String _tpPgtoOutros              = "99";

        #endregion

        #region Identificação do tipo de Banco

        /// <summary>
        /// The same "1", "2" and "3" codes as _TipoBancoCAIXA, _TipoBancoBANCO and
        /// _TipoBancoCAIXA_TERMINAL, under different names.
        /// </summary>
        public const String _tpBancoCaixa              = "1";
        public const String _tpBancoBanco              = "2";
        public const String _tpBancoCaixaTerminal      = "3";
        #endregion

        #region FoodsTerminal - V&H - OS  Layout saida 
        /// <summary>
        /// Layout names are uppercase with underscores, for example "VEICULOS_PLACAS".
        /// </summary>
        public const String _LayoutOsEQUIPAMENTO       = "EQUIPAMENTO";
        public const String _LayoutOsVEICULO           = "VEICULO";
        public const String _LayoutOsVEICULOS_PLACAS   = "VEICULOS_PLACAS";
        public const String _LayoutOsEQUIPAMENTO_BALANCA = "EQUIPAMENTO_BALANCA";
        #endregion

        #region Inconsistencias
        public const String _ErroComunicacaoReceita        = "Uma conexão com o servidor não pôde ser estabelecida";

        #endregion

        #region Fabricantes-Cupom Fiscal
        public const String _FabricanteBematech         = "BEMATECH";

        #endregion

        #region Qtde Dias Promessa de Pagamento
        /// <summary>
        /// Although this is a day count, it is stored as the string "5", so it must be parsed
        /// (int.Parse gives 5) before any date arithmetic.
        /// </summary>
        public const String _QtdeDiasPromessaPgto       = "5";

        #endregion

        #region Profins - Lote Tipos

        /// <summary>
        /// Batch kinds are uppercase words: "INDIVIDUAL" or "AGRUPADO".
        /// </summary>
        public const String _finLoteINDIVIDUAL          = "INDIVIDUAL";
        public const String _finLoteAGRUPADO            = "AGRUPADO";

        #endregion

        #region Grids Seleção Persistences
        /// <summary>
        /// These arrays are static fields, not constants, so they are created at type
        /// initialization and cannot appear in switch case labels or attribute arguments. Their
        /// contents follow the int constants above; for example, _ModelosDoctosEletronicos is { 55,
        /// 57, 59, 65 }.
        /// </summary>
        public static int[] _ModelosDoctosEletronicos   = new int[] { _ModeloDoctoNFe, _ModeloDoctoCTe, _ModeloDoctoCFe, _ModeloDoctoNFCe };
        public static int[] _ModelosPedidoEntradas      = new int[] { _ModeloEntradaOrçamento, _ModeloEntradaPedido, _ModeloEntradaProducao, _ModeloEntradaDevVenda, _ModeloEntradaOutras };
        public static int[] _ModelosPedidoSaidas        = new int[] { _ModeloSaidaOrcamento, _ModeloSaidaPedido, _ModeloSaidaConsumo, _ModeloSaidaFrenteLoja, _ModeloSaidaConsignação, _ModeloSaidaOS, _ModeloSaidaFoods, _ModeloSaidaOutras };

        #endregion

        #region NFe - SEFAZ
        /// <summary>
        /// Each array groups the SEFAZ return codes that share one meaning, so a code is classified
        /// by testing whether the array contains it. For example, 150 falls in _cStatNFeAutorizada
        /// and 151 in _cStatNFeCancelada.
        /// </summary>
        public static int[] _cStatNFeAutorizada         = new int[] { 100, 150 };
        public static int[] _cStatNFeLoteEmProcessamento= new int[] { 105, 106 };
        public static int[] _cStatNFeCancelada          = new int[] { 101, 151, 155 };
        public static int[] _cStatNFeEventoRegistrado   = new int[] { 135, 136 };
        public static int[] _cStatNFeDenegada           = new int[] { 301, 302, 303 };
        public static int[] _cStatNFeLoteRecebido       = new int[] { 103, 104 };
        public static int[] _cStatNFeDuplicidade        = new int[] { 0, 204, 539 };

        //CFOP XML Exportação
        public static string[] _NFeCfopExportacao       = new string[] { "1501", "2501", "5501", "5502", "5504", "5505", "6501", "6502", "6504", "6505" };
        #endregion

        #region CTe - SEFAZ
        /// <summary>
        /// There are nine load-measure labels, uppercase with accents ("BASE DE CÁLCULO"); a lookup
        /// needs the exact text.
        /// </summary>
        public static string[] _CTeTipoMedidaCarga      = new string[] {"PESO BRUTO", "PESO DECLARADO", "PESO CUBADO", "PESO AFORADO", "PESO AFERIDO", "PESO", "BASE DE CÁLCULO",
        "LITRAGEM", "CAIXAS" };

        /// <summary>
        /// The CT-e code groups hold the same numbers as their NF-e counterparts but are separate
        /// arrays, so changing one group leaves the other as it was.
        /// </summary>
        public static int[] _cStatCTeAutorizada          = new int[] { 100, 150 };
        public static int[] _cStatCTeLoteEmProcessamento = new int[] { 105, 106 };
        public static int[] _cStatCTeCancelada           = new int[] { 101, 151, 155 };
        public static int[] _cStatCTeEventoRegistrado    = new int[] { 135, 136 };
        public static int[] _cStatCTeDenegada            = new int[] { 301, 302, 303 };
        public static int[] _cStatCTeLoteRecebido        = new int[] { 103, 104 };

        /// <summary>
        /// A static string rather than a const, so its value is read when the program runs instead
        /// of being copied into callers.
        /// </summary>
        public static string _CCeCTeDescricaoEvento      = "Carta de Correção";

        // Modelo Carta de Correção - CTe
        public static string _CCeCTeCondicaoUsoSemEnter  = "A Carta de Correção é disciplinada pelo Art. 58-B do CONVÊNIO/SINIEF 06/89: Fica permitida a utilização de carta de correção, para regularização de erro ocorrido na emissão de documentos fiscais relativos à prestação de serviço de transporte, desde que o erro não esteja relacionado com: I - as variáveis que determinam o valor do imposto tais como: base de cálculo, alíquota, diferença de preço, quantidade, valor da prestação; II - a correção de dados cadastrais que implique mudança do emitente, tomador, remetente ou do destinatário; III - a data de emissão ou de saída.";
        /// <summary>
        /// Same text as _CCeCTeCondicaoUsoSemEnter, but with "\r\n" inserted at four places: after
        /// the opening citation and before clauses I, II and III. Any wording change must be made
        /// in both strings.
        /// </summary>
        public static string _CCeCTeCondicaoUsoComEnter  = "A Carta de Correção é disciplinada pelo Art. 58-B do CONVÊNIO/SINIEF 06/89: \r\nFica permitida a utilização de carta de correção, para regularização de erro ocorrido na emissão de documentos fiscais relativos à prestação de serviço de transporte, desde que o erro não esteja relacionado com: \r\nI - as variáveis que determinam o valor do imposto tais como: base de cálculo, alíquota, diferença de preço, quantidade, valor da prestação; \r\nII - a correção de dados cadastrais que implique mudança do emitente, tomador, remetente ou do destinatário; \r\nIII - a data de emissão ou de saída.";
        #endregion

        #region Servidores internos
        public static String[] _servidoresZalneren = new String[] { "DESENVOLVIMENTO", "srv01.example", "SUPORTE", @"SUPORTE\SQL_2012,14333"
                                                                    , @"SUPORTE\SQL2012,14333", @"SUPORTE\FULL_2008"
                                                                    , "ws01.example", @"srv01.example\SQL2022,1434", @"srv01.example\\SQL2022,1434" };
        #endregion
        /// <summary>
        /// These split-order statuses use the same texts as the pre-sale statuses: "ABERTA",
        /// "CANCELADA" and "FATURADA".
        /// </summary>
        public const String _OrdemFracionamentoStatusABERTA          = "ABERTA";
        public const String _OrdemFracionamentoStatusCANCELADA       = "CANCELADA";
        public const String _OrdemFracionamentoStatusFATURADA        = "FATURADA";

        /// <summary>
        /// Validation kinds are mixed-case verbs, and "Excluir" and "Cancelar" equal the food item
        /// operation texts.
        /// </summary>
        public const String _TipoValidacaoESTORNAR                   = "Estornar";
        public const String _TipoValidacaoEXCLUIR                    = "Excluir";
        public const String _TipoValidacaoCANCELAR                   = "Cancelar";
        /// <summary>
        /// The automatic-backup choices are display texts; "Doctos Eletrônicos" carries an accent.
        /// </summary>
        public const String _backupAutomatico_BancoDados             = "Banco de Dados";
        public const String _backupAutomatico_DoctosEletronicos      = "Doctos Eletrônicos";
        public const String _backupAutomatico_Ambos                  = "Ambos";
        #region Modelos Dashboards BI

        /// <summary>
        /// Dashboard model types are Int32 codes from 1 to 6; the first has a _bi prefix and the
        /// rest _tp.
        /// </summary>
        public const Int32 _biTipoDashboard           = 1;
        public const Int32 _tpTipoAnaliseBI           = 2;
        public const Int32 _tpTipoAgenda              = 3;
        public const Int32 _tpTipoAnaliseGrafico      = 4;
        public const Int32 _tpTipoListagem            = 5;
        public const Int32 _tpTipoTrade               = 6;
        #endregion

        #region Status CLientes Operação
        /// <summary>
        /// Client operation statuses are mixed-case words, and "Homologação" and "Produção" carry
        /// accents.
        /// </summary>
        public const String _StatusClienteCOMERCIAL      = "Comercial";
        public const String _StatusClienteIMPLANTANDO    = "Implantando";
        public const String _StatusClienteHOMOLOGACAO    = "Homologação";
        public const String _StatusClientePRODUCAO       = "Produção";
        public const String _StatusClienteBLOQUEADO      = "Bloqueado";

        #endregion

        #region Validacoes Orcamentos

        /// <summary>
        /// The budget validation targets are uppercase phrases with spaces.
        /// </summary>
        public const String _ValidacaoOrcamentoPEDIDOS_COMPRA         = "PEDIDOS DE COMPRA";
        public const String _ValidacaoOrcamentoCONTAS_PAGAR           = "CONTAS A PAGAR";

        #endregion
    }
}
