/*
 * Builds boleto rows for a comma-separated list of person handles, implementing IGerenciadorBoleto
 * for that origin. CarregarListaBoletos loads each listed person's receivables through
 * MontarQueryRecPag and maps each one to a BoletoDTO. It then makes one pass per person to fill in
 * the payer address and overdue data. The filtered overload returns an empty list and
 * UtilizaCobreBem returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity.DTO.ImpBoleto;

using Zalneren.Entity;
using Zalneren.Entity.DTO.Financeiro;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Util.GerenciadorBoleto
{
    public class GerenciadorBoletoPessoas : IGerenciadorBoleto
    {
        private EntityManagerBLL repositorio { get; set; }
        /// <summary>
        /// Creates the EntityManagerBLL on first use and reuses it for every later query from this
        /// instance.
        /// </summary>
        private EntityManagerBLL Repositorio { get { if (repositorio == null) repositorio = new EntityManagerBLL(); return repositorio; } }

        private IQueryable<Recpag> MontarQueryRecPag(string listHandlePessoas)
        {
            // Keeps only entries that parse as int and rewrites them from the parsed value, so "
            // 12, x,7" becomes "12,7" and the IN list holds only parsed integers; a null list is
            // treated as empty.
            string handlesValidos = string.Join(",", (listHandlePessoas ?? "").Split(',')
                .Select(h => { int valor; return int.TryParse(h.Trim(), out valor) ? valor.ToString() : null; })
                .Where(h => h != null));

            if (handlesValidos.Length == 0)
                return new List<Recpag>().AsQueryable();

            // Open receivables only: account 'Receber' with balance above zero, in handle order.
            // An empty id list returns no rows without querying.
            var retorno = Repositorio.Query<Recpag>(@"SELECT RPG 
                           FROM Recpag RPG 
                           WHERE RPG.PesHandle IN (" + handlesValidos + @") 
                           AND RPG.Conta = 'Receber' 
                           AND RPG.Saldo > 0 
                           ORDER BY RPG.Handle").ToList();

            // The rows are already loaded by ToList, so callers enumerate an in-memory list.
            return retorno.AsQueryable();
        }

        public List<CedenteDTO> CarregarListaCedente()
        {
            // Cedents come from a BoletoBLL built with the logged-in user's login.
            return new BoletoBLL(GlobalUsuario.Usuario.Login).CarregarListaCedente();
        }

        public List<BoletoDTO> CarregarListaBoletos(string listHandlePessoas)
        {
            IQueryable<Recpag> listRecPag = this.MontarQueryRecPag(listHandlePessoas);

            if (listRecPag != null)
            {
                List<BoletoDTO> ListBoleto = new List<BoletoDTO>();

                foreach (Recpag recpag in listRecPag)
                {
                    BoletoDTO boleto = new BoletoDTO();

                    // The bank code string must be numeric for Convert.ToInt32, e.g. "001" gives
                    // 1.
                    boleto.DocBanco = Convert.ToInt32(recpag.BanHandle.Banco);
                    boleto.DocBancoHandle = recpag.BanHandle.Handle;

                    boleto.DocData = recpag.Data.Value;
                    // Emission date falls back to DataLanc when none is stored.
                    boleto.DocDataEmissao = recpag.DataEmissao ?? recpag.DataLanc.Value;
                    // Document number falls back to the receivable handle when empty.
                    boleto.DocDocumento = String.IsNullOrEmpty(recpag.Documento) ? recpag.Handle.ToString() : recpag.Documento;

                    boleto.DocFilial = recpag.FilHandle.Handle;
                    // A stored nosso número wins; otherwise bank "748" gets an empty one and any
                    // other bank gets the receivable handle, e.g. handle 5021 gives "5021".
                    boleto.DocNossoNumero = string.IsNullOrEmpty(recpag.CobrancaNossoNumero) ? (recpag.BanHandle.Banco == "748" ? ("") : recpag.Handle.ToString().TrimEnd(null)) : recpag.CobrancaNossoNumero;
                    boleto.DocObservacao = String.Empty;
                    boleto.DocParcelaStr = recpag.Docparc;
                    // Forecast date is DtVencprev when set, else the due date.
                    boleto.DocPrevisao = recpag.DtVencprev ?? recpag.DtVenc;
                    boleto.DocTipoDocumento = recpag.TpdocHandle.Handle;
                    boleto.DocTipoDocumentoNome = recpag.TpdocHandle.DescReduzida;
                    boleto.DocTotalParcela = Convert.ToInt32(recpag.QuantParc);
                    // The boleto value is the remaining Saldo, which the query keeps above zero.
                    boleto.DocValor = recpag.Saldo;
                    boleto.DocVencimento = recpag.DtVenc;
                    boleto.Excluir = false;

                    boleto.SacadoCnpj = recpag.PesHandle.CgcCpf;
                    boleto.SacadoEmail = recpag.PesHandle.Email1;
                    boleto.SacadoNome = recpag.PesHandle.Nome;

                    boleto.PessoaHandle = recpag.PesHandle.Handle;
                    // Every row starts selected.
                    boleto.Selecionado = "SIM";
                    boleto.Handle = recpag.Handle;
                    boleto.ObsRecPag = recpag.Observacao;
                    boleto.CompHistRecPag = recpag.HisComplemento;
                    boleto.Portador = recpag.PorHandle != null ? recpag.PorHandle.Nome : "";
                    boleto.ValorDesconto = recpag.ValorDesc ?? 0;
                    boleto.PercentualDesconto = recpag.PercentualDesconto ?? 0;
                    // Type "2" when the sacador avalista document has 14 digits once formatting is
                    // removed, e.g. "12.345.678/0001-90", else "1", which covers 11-digit
                    // documents and any other length.
                    boleto.TipoSacadorAvalista = Zalneren.Component.Infra.Extensions.RemoverFormatacaoExtension.RemoverFormatacao(recpag.CpfCnpjSacadorAvalista).Length == 14 ? "2" : "1";
                    boleto.NumeroInscricaoSacadorAvalista = recpag.CpfCnpjSacadorAvalista;
                    boleto.NomeSacadorAvalista = recpag.NomeSacadorAvalista;
                    boleto.Emv = recpag.Emv;
                    boleto.UrlPix = recpag.UrlPix;

                    ListBoleto.Add(boleto);
                }

                // This pass uses the raw list again and, like the query step, skips any entry
                // that is not numeric.
                string[] handlePessoasSeparadasPorVirgula = listHandlePessoas.Split(',');
                FinanceiroBLL financeiroBLL = new FinanceiroBLL();

                foreach (string handlePessoa in handlePessoasSeparadasPorVirgula)
                {
                    int handlePessoaValido;
                    if (!int.TryParse(handlePessoa.Trim(), out handlePessoaValido))
                        continue;
                    // Address and financial summary are fetched once per listed handle and copied
                    // to every boleto of that person. A repeated handle repeats the lookups, and a
                    // handle with no boletos is still looked up.
                    PessoasComplemento pessoaComplemento = new PessoasBLL().getEnderecoCobrancaPorHandlePessoa(handlePessoaValido);
                    // Overdue count and oldest due date are taken as of
                    // DateTimeUtil.GetDataAtual().
                    InformacaoFinanceiraPessoaDto informacaoFinanceira = financeiroBLL.GetInformacaoFinanceiraPessoa(handlePessoaValido, DateTimeUtil.GetDataAtual());

                    foreach (BoletoDTO boletoDTO in ListBoleto.Where(w => w.PessoaHandle == handlePessoaValido))
                    {
                        boletoDTO.SacadoBairro = pessoaComplemento.Bairro;
                        boletoDTO.SacadoCep = pessoaComplemento.Cep;
                        boletoDTO.SacadoCidade = pessoaComplemento.CidHandle.Nome;
                        boletoDTO.SacadoComplemento = pessoaComplemento.Complemento;
                        boletoDTO.SacadoEndereco = pessoaComplemento._EnderecoBoleto;
                        boletoDTO.SacadoEstado = pessoaComplemento.CidHandle.UfHandle.Sigla;
                        boletoDTO.SacadoNumero = pessoaComplemento._EnderecoNumeroBoleto;

                        boletoDTO.QuantidadeDocumentosVencidos = informacaoFinanceira.QuantidadeDocumentosVencidos;
                        boletoDTO.VencimentoMaisAntigo = informacaoFinanceira.VencimentoMaisAntigo;
                    }
                }

                return ListBoleto;
            }

            return null;
        }

        public List<BoletoDTO> CarregarListaBoletos(int handleBanco, string handlePessoa, string handlePortador, DateTime pPeriodoInicial, DateTime pPeriodoFinal, int impressao,
                                                    DateTime? pPeriodoInicialEmissao, DateTime? pPeriodoFinalEmissao, int handleTipoDocto)
        {
            // This criteria-based overload returns an empty list whatever arguments it gets.
            return new List<BoletoDTO>();
        }

        public bool UtilizaCobreBem(string origemHandle)
        {
            // Always false for this origin.
            return false;
        }
    }
}
