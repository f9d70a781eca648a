/*
 * Builds boleto data for an honorarios contract identified by its handle. The contract is loaded,
 * its notes are fetched, and the financial entries that still have an open balance on those notes
 * become BoletoDTO rows, one per entry. All rows share the payer's billing address and overdue
 * summary. MontarQueryRecPag is the common path for both the list load and the CobreBem check, and
 * a null from it ends either one early. Cedentes come straight from BoletoBLL, scoped to the
 * logged-in user's login.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.ImpBoleto;
using Zalneren.Entity.DTO.Financeiro;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Forms.Util.GerenciadorBoleto
{
    public class GerenciadorBoletoHonorarios : IGerenciadorBoleto
    {

        private EntityManagerBLL repositorio { get; set; }

        private EntityManagerBLL Repositorio
        {
            get
            {
                if (repositorio == null) repositorio = new EntityManagerBLL();
                return repositorio;
            }
        }

        /// <summary>
        /// Returns null, not an empty query, when either the notes lookup or the balance lookup
        /// yields null, so callers must check for null. An empty list passes through as an empty
        /// query.
        /// </summary>
        private IQueryable<Recpag> MontarQueryRecPag(FaturasHono contrato)
        {
            var notas = new NotasBLL().listNotasPorFaturasHono(contrato);
            if (notas == null) return null;
            var financeiroList = new FinanceiroBLL().ListFinanceirosComSaldoDasNotas(notas);
            if (financeiroList == null) return null;
            return financeiroList.AsQueryable();
        }

        public List<CedenteDTO> CarregarListaCedente()
        {
            return new BoletoBLL(GlobalUsuario.Usuario.Login).CarregarListaCedente();
        }

        public List<BoletoDTO> CarregarListaBoletos(string origemHandle)
        {
            // origemHandle is parsed with Convert.ToInt32, which throws on non-numeric text and
            // returns 0 for null.
            FaturasHono contratoHono = new HonorariosBLL().getContratoPorHandle(Convert.ToInt32(origemHandle));
            // The billing address is fetched once for the contract's person and reused for every
            // boleto, so each row carries the same payer address.
            PessoasComplemento pComp = new PessoasBLL().getEnderecoCobranca(contratoHono.PesHandle);
            IQueryable<Recpag> query = MontarQueryRecPag(contratoHono);
            if (query == null) return null;
            FinanceiroBLL blFin = new FinanceiroBLL();
            // The overdue count and oldest due date are computed once for the contract's person,
            // as of the current date, and copied into every row.
            InformacaoFinanceiraPessoaDto informacaoFinanceira = blFin.GetInformacaoFinanceiraPessoa(contratoHono.PesHandle.Handle, DateTimeUtil.GetDataAtual());
            List<BoletoDTO> lst = new List<BoletoDTO>();
            // Each entry yields one boleto, and its Saldo, not an original amount, becomes the
            // boleto value.
            foreach (Recpag r in query)
            {
                // Several fields fall back when data is missing: the emission date falls back to
                // the launch date, the forecast to the due date, and the document number to the
                // entry handle. For nosso numero, a stored value is trimmed and used; when it is
                // empty, bank "748" gets an empty string and any other bank gets the entry handle.
                // The sacador avalista type is "2" when the unformatted document has 14
                // characters, as with "12.345.678/0001-90", and "1" otherwise, as with an 11-digit
                // CPF.
                BoletoDTO b = new BoletoDTO
                {
                    DocBanco = Convert.ToInt32(r.BanHandle.Banco),
                    DocBancoHandle = r.BanHandle.Handle,
                    DocData = r.Data.Value,
                    DocDataEmissao = r.DataEmissao ?? r.DataLanc.Value,
                    DocDocumento = string.IsNullOrEmpty(r.Documento) ? r.Handle.ToString() : r.Documento,
                    DocFilial = r.FilHandle.Handle,
                    DocNossoNumero = string.IsNullOrEmpty(r.CobrancaNossoNumero) ? (r.BanHandle.Banco == "748" ? "" : r.Handle.ToString().TrimEnd()) : r.CobrancaNossoNumero.Trim(),
                    DocObservacao = string.Empty,
                    DocParcelaStr = r.Docparc,
                    DocPrevisao = r.DtVencprev ?? r.DtVenc,
                    DocTipoDocumento = r.TpdocHandle.Handle,
                    DocTipoDocumentoNome = r.TpdocHandle.DescReduzida,
                    DocTotalParcela = Convert.ToInt32(r.QuantParc),
                    DocValor = r.Saldo,
                    DocVencimento = r.DtVenc,
                    Excluir = false,
                    SacadoCnpj = r.PesHandle.CgcCpf,
                    SacadoEmail = r.PesHandle.Email1,
                    SacadoNome = r.PesHandle.Nome,
                    PessoaHandle = r.PesHandle.Handle,
                    Selecionado = "SIM",
                    Handle = r.Handle,
                    SacadoBairro = pComp.Bairro,
                    SacadoCep = pComp.Cep,
                    SacadoCidade = pComp.CidHandle.Nome,
                    SacadoComplemento = pComp.Complemento,
                    SacadoEndereco = pComp._EnderecoBoleto,
                    SacadoNumero = pComp._EnderecoNumeroBoleto,
                    SacadoEstado = pComp.CidHandle.UfHandle.Sigla,
                    ObsRecPag = r.Observacao,
                    CompHistRecPag = r.HisComplemento,
                    QuantidadeDocumentosVencidos = informacaoFinanceira.QuantidadeDocumentosVencidos,
                    VencimentoMaisAntigo = informacaoFinanceira.VencimentoMaisAntigo,
                    Portador = r.PorHandle != null ? r.PorHandle.Nome : "",
                    ValorDesconto = r.ValorDesc ?? 0,
                    PercentualDesconto = r.PercentualDesconto ?? 0,
                    TipoSacadorAvalista = r.CpfCnpjSacadorAvalista.RemoverFormatacao().Length == 14 ? "2" : "1",
                    NumeroInscricaoSacadorAvalista = r.CpfCnpjSacadorAvalista,
                    NomeSacadorAvalista = r.NomeSacadorAvalista,
                    Emv = r.Emv,
                    UrlPix = r.UrlPix
                };

                lst.Add(b);
            }
            return lst;
        }

        public List<BoletoDTO> CarregarListaBoletos(int handleBanco, string handlePessoa, string handlePortador, DateTime pPeriodoInicial, DateTime pPeriodoFinal, int impressao, DateTime? pPeriodoInicialEmissao, DateTime? pPeriodoFinalEmissao,int handleTipoDocto)
        {
            return new List<BoletoDTO>();
        }

        /// <summary>
        /// The decision rests only on the first open entry of the contract. A null query gives
        /// false without consulting BancosBLL.
        /// </summary>
        public bool UtilizaCobreBem(string origemHandle)
        {
            FaturasHono contratoHono = new HonorariosBLL().getContratoPorHandle(Convert.ToInt32(origemHandle));
            IQueryable<Recpag> query = MontarQueryRecPag(contratoHono);
            if (query == null) return false;
            return new BancosBLL().UtilizaCobreBem(query.FirstOrDefault());
        }
    }
}
