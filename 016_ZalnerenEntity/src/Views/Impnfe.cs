using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Imported NF-e record (Impnfe): filled from an NF-e XML by Zalneren.EDoc and stored by
    /// ImportacaoNFeBLL, which copies it by property name from Zalneren.Componentes.eDoc.Dto.Impnfe.
    /// </summary>
    [Serializable]
    public class Impnfe
    {
        public virtual int Handle { get; set; }
        public virtual int Lote { get; set; }
        public virtual string Chave { get; set; }
        public virtual int Nnf { get; set; }
        public virtual string Cnf { get; set; }
        public virtual int Serie { get; set; }
        public virtual string Cuf { get; set; }
        public virtual string NatOp { get; set; }
        public virtual int IndPag { get; set; }
        public virtual DateTime? DEmi { get; set; }
        public virtual DateTime? DSaiEnt { get; set; }
        public virtual int Tpnf { get; set; }
        public virtual int CMunfg { get; set; }
        public virtual int TpEmis { get; set; }
        public virtual int Cdv { get; set; }
        public virtual int TpAmb { get; set; }
        public virtual int TpImp { get; set; }
        public virtual int FinnFe { get; set; }
        public virtual int ProcEmi { get; set; }
        public virtual string VerProc { get; set; }
        public virtual decimal Vnf { get; set; }
        public virtual decimal Vbc { get; set; }
        public virtual decimal Vicms { get; set; }
        public virtual decimal Vbcst { get; set; }
        public virtual decimal Vst { get; set; }
        public virtual decimal VProd { get; set; }
        public virtual decimal VFrete { get; set; }
        public virtual decimal VSeg { get; set; }
        public virtual decimal VDesc { get; set; }
        public virtual decimal Vii { get; set; }
        public virtual decimal Vipi { get; set; }
        public virtual decimal Vpis { get; set; }
        public virtual decimal Vcofins { get; set; }
        public virtual decimal VOutro { get; set; }
        public virtual string Modelo { get; set; }
        public virtual string Origem { get; set; }
        public virtual string EntSai { get; set; }
        public virtual string XMotivo { get; set; }
        public virtual string Nprot { get; set; }
        public virtual int CStat { get; set; }
        public virtual DateTime? DhRecbto { get; set; }
        public virtual string InfAdFisco { get; set; }
        public virtual string InfCpl { get; set; }
        public virtual string ImpnfeModeloCfop { get; set; }
        public virtual string ImpnfeModeloCfopsubst { get; set; }
        public virtual int ImpnfeModeloTiponota { get; set; }
        public virtual short ImpnfeModeloIcms { get; set; }
        public virtual short ImpnfeModeloPis { get; set; }
        public virtual short ImpnfeModeloCofins { get; set; }
        public virtual short ImpnfeModeloIcmsSubst { get; set; }
        public virtual short ImpnfeModeloIpi { get; set; }
        public virtual int RpGera { get; set; }
        public virtual byte Estoque { get; set; }
        public virtual string Usuario { get; set; }
        public virtual DateTime? DataImportacao { get; set; }
        public virtual string PathArquivoXml { get; set; }
        public virtual int HandleDestino { get; set; }
        public virtual string CnpjFornecedor { get; set; }
        public virtual string Uf { get; set; }
        public virtual short Alterar { get; set; }
        public virtual short AuxProc { get; set; }
        public virtual string IUsu { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? AData { get; set; }
        public virtual DateTime? AHora { get; set; }
        public virtual DateTime? DataEntrada { get; set; }
        public virtual short PossuiParcela { get; set; }
        public virtual string ImpnfeModeloCstIcms { get; set; }
        public virtual string ImpnfeModeloCstIpi { get; set; }
        public virtual string ImpnfeModeloCstPis { get; set; }
        public virtual string ImpnfeModeloCstCofins { get; set; }
        public virtual string NfOrigem { get; set; }
        public virtual string ImpnfeModeloOrigIcms { get; set; }
        public virtual string DocumentoFinanceiro { get; set; }
        public virtual int HandleFilial { get; set; }
        public virtual decimal VfcpufDest { get; set; }
        public virtual decimal VicmsufDest { get; set; }
        public virtual decimal VicmsufRemet { get; set; }
        public virtual decimal VTotTrib { get; set; }
        public virtual int IndPres { get; set; }
        public virtual string Erro { get; set; }
        public virtual string RefNFe { get; set; }
        public virtual int NumLoteTxt { get; set; }
        public virtual Portadores ImpnfeModeloPorHandle { get; set; }
        public virtual Bancos ImpnfeModeloBanHandle { get; set; }
        public virtual TipoDocumento ImpnfeModeloTpdocHandle { get; set; }
    }
}
