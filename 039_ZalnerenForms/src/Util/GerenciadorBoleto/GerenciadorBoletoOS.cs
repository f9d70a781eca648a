/*
 * Loads the receivable installments tied to a service order and turns them into boleto DTOs for
 * printing. MontarQueryRecPag collects the Recpag handles linked to the order, either directly or
 * through its invoices, reloads those entities and keeps only the ones with a positive balance.
 * CarregarListaBoletos maps each of those entities to a BoletoDTO, then adds the order customer's
 * billing address and overdue summary to every item. UtilizaCobreBem runs the same query and asks
 * BancosBLL about the first installment found. The Repositorio property creates its
 * EntityManagerBLL on first use and reuses it after that.
 */
namespace Zalneren.Forms.Util.GerenciadorBoleto
{

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Zalneren.BLL;
    using Zalneren.Entity;
    using Zalneren.Entity.DTO.ImpBoleto;
    using Zalneren.Component.Infra.Util;
    using Zalneren.Component.Infra.Extensions;
    using Zalneren.Entity.DTO.Financeiro;
    using NHibernate.Type;
    public class RecPagDto
    {
        /// <summary>
        /// Filled from the query's "as Handle" alias, so the property name has to match that alias.
        /// </summary>
        public int Handle { get; set; }
        public RecPagDto()
        { }
    }

    public class GerenciadorBoletoOS : IGerenciadorBoleto
    {
        private EntityManagerBLL repositorio = null;

        /// <summary>
        /// Lazily creates the manager on first access, so one instance serves every later call on
        /// this object.
        /// </summary>
        private EntityManagerBLL Repositorio
        {
            get
            {
                if (repositorio == null)
                {
                    repositorio = new EntityManagerBLL();
                }

                return repositorio;
            }
        }
        /// <summary>
        /// Runs in two steps. A query first returns only handles into RecPagDto. Those handles then
        /// drive an NHibernate criteria load of the full Recpag entities, and the result is
        /// filtered in memory to rows with a positive balance.
        /// </summary>
        private IQueryable<Recpag> MontarQueryRecPag(string origemHandle)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT Recpag.Handle as Handle ");
            query.AppendLine("  FROM Recpag Recpag ");
            // First branch: installments linked directly to the order through
            // OS_RECPAG.HandleRecPag.
            query.AppendLine(" WHERE Recpag.HANDLE IN ( ");
            query.AppendLine("					SELECT A.HandleRecPag  ");
            query.AppendLine("					  FROM OS_RECPAG A ");
            query.AppendLine("					 INNER JOIN RECPAG B ON B.HANDLE = A.HandleRecPag ");
            query.AppendLine("					 WHERE A.HandleOs = {0} ");
            query.AppendLine("					   AND B.CONTA = 'Receber' ");
            // Rows flagged as third-party service are excluded, and a null flag counts as 0.
            query.AppendLine("					   AND COALESCE(A.ServicoTerceiro,0) = 0 ");
            query.AppendLine("	 			   ) ");
            // Second branch: installments reached through the order's invoices
            // (OS_RECPAG.HandleNotas to NOTAS to RECPAG.NTA_HANDLE), with the same 'Receber' and
            // third-party filters.
            query.AppendLine("   OR Recpag.HANDLE IN ( ");
            query.AppendLine("					SELECT C.HANDLE ");
            query.AppendLine("					  FROM OS_RECPAG A ");
            query.AppendLine("					 INNER JOIN NOTAS B ON B.HANDLE = A.HandleNotas ");
            query.AppendLine("					 INNER JOIN RECPAG C ON C.NTA_HANDLE = B.Handle ");
            query.AppendLine("					 WHERE A.HandleOs = {0} ");
            query.AppendLine("					   AND C.CONTA = 'Receber' ");
            query.AppendLine("					   AND COALESCE(A.ServicoTerceiro,0) = 0 ");
            query.AppendLine("	 			   )");

            // The {0} placeholders are filled by string.Format with origemHandle converted to int,
            // so non-numeric text throws before the query runs.
            IList<RecPagDto> valores = Repositorio
                  .CreateQuery<RecPagDto>(
                      string.Format(query.ToString(), Convert.ToInt32(origemHandle)),
                      new Dictionary<string, IType>(),
                      new Dictionary<string, object>());

            // Starts with "0" so the In list is never empty. For example, handles 15 and 22 build
            // "0|15|22", which splits into {"0","15","22"}.
            string valoresGA = "0";

            foreach (RecPagDto recpag in valores)
                valoresGA = valoresGA.TrimEnd() + "|" + recpag.Handle.ToString();

            EntityManagerBLL r = new EntityManagerBLL();


            IList<Recpag> valoresRecpag = r.List<Recpag>(NHibernate.Criterion.Restrictions.In("Handle", valoresGA.Split('|')));
            // The balance filter runs in memory, and AsQueryable only wraps the resulting list.
            IQueryable<Recpag> reccat = valoresRecpag.Where(w => w.Saldo > 0).AsQueryable<Recpag>();
            return reccat;
        }

        public List<CedenteDTO> CarregarListaCedente()
        {
            // Builds the cedente list under the login of the current global user.
            return new BoletoBLL(GlobalUsuario.Usuario.Login).CarregarListaCedente();
        }

        public List<BoletoDTO> CarregarListaBoletos(string origemHandle)
        {
            // The order must exist, because os is dereferenced right away on the next lines.
            Os os = Repositorio.Consultar<Os>(c => c.Handle == Convert.ToInt32(origemHandle)).FirstOrDefault();
            PessoasComplemento pcO = new PessoasBLL().getEnderecoCobranca(os.HandlePessoas);
            FinanceiroBLL bllFinanceiro = new FinanceiroBLL();
            // The overdue summary is taken as of today for the order's customer and is shared by
            // every boleto.
            InformacaoFinanceiraPessoaDto clienteEspecial = bllFinanceiro.GetInformacaoFinanceiraPessoa(os.HandlePessoas.Handle, DateTimeUtil.GetDataAtual());
            // Several fields have fallbacks. Emission date falls back to DataLanc, the forecast
            // date falls back to DtVenc, and an empty Documento uses the handle. An empty nosso
            // número stays empty for bank "748" and uses the handle for other banks.
            // TipoSacadorAvalista is "2" when the unformatted document has 14 digits, so
            // "12.345.678/0001-90" gives "2", and "1" otherwise.
            List<BoletoDTO> listaRetorno = MontarQueryRecPag(origemHandle).ToList().Select(s => new BoletoDTO
            {
                DocBanco = Convert.ToInt32(s.BanHandle.Banco),
                DocBancoHandle = s.BanHandle.Handle,
                DocData = s.DataLanc.Value,
                DocDataEmissao = s.DataEmissao ?? s.DataLanc.Value,
                DocDocumento = string.IsNullOrEmpty(s.Documento) ? s.Handle.ToString() : s.Documento,
                DocFilial = s.FilHandle.Handle,
                DocNossoNumero = string.IsNullOrEmpty(s.CobrancaNossoNumero) ?
                                 (s.BanHandle.Banco == "748" ?
                                  "" :
                                  s.Handle.ToString().TrimEnd()) : s.CobrancaNossoNumero,
                DocObservacao = string.Empty,
                DocParcelaStr = s.Docparc,
                DocPrevisao = s.DtVencprev ?? s.DtVenc,
                DocTipoDocumento = s.TpdocHandle.Handle,
                DocTipoDocumentoNome = s.TpdocHandle.DescReduzida,
                DocTotalParcela = Convert.ToInt32(s.QuantParc),
                DocValor = s.Saldo,
                DocVencimento = s.DtVenc,
                Excluir = false,
                SacadoCnpj = s.PesHandle.CgcCpf,
                SacadoEmail = s.PesHandle.Email1,
                SacadoNome = s.PesHandle.Nome,
                PessoaHandle = s.PesHandle.Handle,
                Selecionado = "SIM",
                Handle = s.Handle,
                ObsRecPag = s.Observacao,
                CompHistRecPag = s.HisComplemento,
                Portador = s.PorHandle != null ? s.PorHandle.Nome : "",
                ValorDesconto = s.ValorDesc ?? 0,
                PercentualDesconto = s.PercentualDesconto ?? 0,
                TipoSacadorAvalista = s.CpfCnpjSacadorAvalista.RemoverFormatacao().Length == 14 ? "2" : "1",
                NumeroInscricaoSacadorAvalista = s.CpfCnpjSacadorAvalista,
                NomeSacadorAvalista = s.NomeSacadorAvalista,
                Emv = s.Emv,
                UrlPix = s.UrlPix
            }).ToList();
            // The address comes from the order customer's billing record, not from each
            // installment's person, so every item receives the same values.
            foreach (BoletoDTO item in listaRetorno)
            {
                item.SacadoBairro = pcO.Bairro;
                item.SacadoCep = pcO.Cep;
                item.SacadoCidade = pcO.CidHandle.Nome;
                item.SacadoComplemento = pcO.Complemento;
                item.SacadoEndereco = pcO._EnderecoBoleto;
                item.SacadoEstado = pcO.CidHandle.UfHandle.Sigla;
                item.SacadoNumero = pcO._EnderecoNumeroBoleto;
                item.QuantidadeDocumentosVencidos = clienteEspecial.QuantidadeDocumentosVencidos;
                item.VencimentoMaisAntigo = clienteEspecial.VencimentoMaisAntigo;
            }

            return listaRetorno;
        }


        public List<BoletoDTO> CarregarListaBoletos(int handleBanco, string handlePessoa
                                                  , string handlePortador
                                                  , DateTime pPeriodoInicial, DateTime pPeriodoFinal
                                                  , int impressao
                                                  , DateTime? pPeriodoInicialEmissao
                                                  , DateTime? pPeriodoFinalEmissao
                                                  , int handleTipoDocto)
        {
            return new List<BoletoDTO>();
        }

        public bool UtilizaCobreBem(string origemHandle)
        {
            // The decision uses the same open-installment set that CarregarListaBoletos uses.
            IQueryable<Recpag> reccat = MontarQueryRecPag(origemHandle);
            if (reccat == null)
                return false;

            BancosBLL bllBancos = new BancosBLL();
            // Only the first open installment is checked, and when there is none, null is passed
            // on.
            return bllBancos.UtilizaCobreBem(reccat.FirstOrDefault<Recpag>());
        }
    }
}
