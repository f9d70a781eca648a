/*
 * Flat header record for one import, holding identification fields, decimal totals, nullable
 * dates, ImpnfeModelo* settings, status fields such as CStat and XMotivo, and file and user data.
 * It carries no logic. ImpnfePessoa, ImpnfeTransporte, ImpnfeProduto, ImpnfeImposto and
 * ImpnfeDuplicatas each point back to one instance through an Impnfe property, and ImportacaoNFe
 * bundles a header with those children. Value-type fields default to 0, so an unset total and a
 * real zero total look the same.
 */
using Zalneren.Componentes.eDoc.Infra;
using System;

namespace Zalneren.Componentes.eDoc.Dto
{
    public class Impnfe
    {
        /// <summary>
        /// Stays 0 until assigned; HandleDestino and HandleFilial are separate int keys kept
        /// alongside it.
        /// </summary>
        public int Handle { get; set; }

        public int Lote { get; set; }

        public string Chave { get; set; }

        public int Nnf { get; set; }

        public string Cnf { get; set; }

        public int Serie { get; set; }

        public string Cuf { get; set; }

        public string NatOp { get; set; }

        public int IndPag { get; set; }

        /// <summary>
        /// DEmi, DSaiEnt, DhRecbto and DataEntrada are nullable, so a missing date reads as null,
        /// while numeric fields read as 0.
        /// </summary>
        public DateTime? DEmi { get; set; }

        public DateTime? DSaiEnt { get; set; }

        public int Tpnf { get; set; }

        public int CMunfg { get; set; }

        public int TpEmis { get; set; }

        public int Cdv { get; set; }

        public int TpAmb { get; set; }

        public int TpImp { get; set; }

        public int FinnFe { get; set; }

        public int ProcEmi { get; set; }

        public string VerProc { get; set; }

        /// <summary>
        /// Vnf through VOutro are decimal totals; nothing here sums them or checks them against the
        /// item values in ImpnfeProduto.
        /// </summary>
        public decimal Vnf { get; set; }

        public decimal Vbc { get; set; }

        public decimal Vicms { get; set; }

        public decimal Vbcst { get; set; }

        public decimal Vst { get; set; }

        public decimal VProd { get; set; }

        public decimal VFrete { get; set; }

        public decimal VSeg { get; set; }

        public decimal VDesc { get; set; }

        public decimal Vii { get; set; }

        public decimal Vipi { get; set; }

        public decimal Vpis { get; set; }

        public decimal Vcofins { get; set; }

        public decimal VOutro { get; set; }

        public string Modelo { get; set; }

        public string Origem { get; set; }

        public string EntSai { get; set; }

        public string XMotivo { get; set; }

        public string Nprot { get; set; }

        public int CStat { get; set; }

        public DateTime? DhRecbto { get; set; }

        public string InfAdFisco { get; set; }

        public string InfCpl { get; set; }

        public string ImpnfeModeloCfop { get; set; }

        public string ImpnfeModeloCfopsubst { get; set; }

        public int ImpnfeModeloTiponota { get; set; }

        /// <summary>
        /// These short ImpnfeModelo* flags reappear with the same names and types on ImpnfeProduto,
        /// as do the Cst and OrigIcms strings further down, giving each item its own copy.
        /// </summary>
        public short ImpnfeModeloIcms { get; set; }

        public short ImpnfeModeloPis { get; set; }

        public short ImpnfeModeloCofins { get; set; }

        public short ImpnfeModeloIcmsSubst { get; set; }

        public short ImpnfeModeloIpi { get; set; }

        public int RpGera { get; set; }

        public byte Estoque { get; set; }

        public string Usuario { get; set; }

        public DateTime? DataImportacao { get; set; }

        public string PathArquivoXml { get; set; }

        public int HandleDestino { get; set; }

        public string CnpjFornecedor { get; set; }

        public string Uf { get; set; }

        public short Alterar { get; set; }

        public short AuxProc { get; set; }

        /// <summary>
        /// IUsu, IData and IHora, then AUsu, AData and AHora, form two groups of one string and two
        /// nullable DateTime values, with date and time held apart. The same six properties appear
        /// on every Impnfe* child type.
        /// </summary>
        public string IUsu { get; set; }

        public DateTime? IData { get; set; }

        public DateTime? IHora { get; set; }

        public string AUsu { get; set; }

        public DateTime? AData { get; set; }

        public DateTime? AHora { get; set; }

        public DateTime? DataEntrada { get; set; }

        public short PossuiParcela { get; set; }

        public string ImpnfeModeloCstIcms { get; set; }

        public string ImpnfeModeloCstIpi { get; set; }

        public string ImpnfeModeloCstPis { get; set; }

        public string ImpnfeModeloCstCofins { get; set; }

        public string NfOrigem { get; set; }

        public string ImpnfeModeloOrigIcms { get; set; }

        public string DocumentoFinanceiro { get; set; }

        public int HandleFilial { get; set; }

        public decimal VfcpufDest { get; set; }

        public decimal VicmsufDest { get; set; }

        public decimal VicmsufRemet { get; set; }

        public decimal VTotTrib { get; set; }

        public int IndPres { get; set; }

        public string Erro { get; set; }

        public string RefNFe { get; set; }
    }
}
