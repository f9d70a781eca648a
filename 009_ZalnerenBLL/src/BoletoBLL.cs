using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Zalneren.Component.Boleto;
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.ImpBoleto;
using Gerenciar = Zalneren.Component.Boleto.Zalneren.Gerenciar;
using GerenciarApi = Zalneren.Component.Boleto.ACBr.Gerenciar;

namespace Zalneren.BLL
{
    /// <summary>
    /// Bank slips of the receivables: the issuer accounts (cedentes) come from the banks' billing
    /// settings, the slips are built by the boleto component (the ACBr one when the account uses the
    /// bank's API), and the generated numbers, remittance batches and cancellations are written back
    /// to the receivables.
    /// </summary>
    public class BoletoBLL
    {
        /// <summary>Seconds the direct printing of a slip may take.</summary>
        private const int TimeOutImpressora = 30;

        private readonly string _login;

        public BoletoBLL(string login)
        {
            _login = login;
        }

        #region Cedentes

        /// <summary>Issuer accounts of every active bank that has billing settings.</summary>
        public List<CedenteDTO> CarregarListaCedente()
        {
            return new EntityManagerBLL().Consultar<BancosCfgcobranca>(c => c.BcoHandle != null && !c.BcoHandle.Inativo)
                .ToList().Select(MontarCedente).ToList();
        }

        /// <summary>Issuer accounts of one bank.</summary>
        public List<CedenteDTO> CarregarListaCedente(int handleBanco)
        {
            return new EntityManagerBLL().Consultar<BancosCfgcobranca>(c => c.BcoHandle.Handle == handleBanco)
                .ToList().Select(MontarCedente).ToList();
        }

        private static CedenteDTO MontarCedente(BancosCfgcobranca cfg)
        {
            var banco = cfg.BcoHandle;
            var filial = banco.FilHandle ?? new SigFiliais();
            return new CedenteDTO
            {
                BancoHandle = banco.Handle,
                DocBancoHandle = banco.Handle,
                BancoCodigo = banco.Banco,
                Agencia = banco.Agencia,
                Conta = banco.Conta,
                Carteira = banco.Carteira,
                Codigo = banco.CodCliente,
                Convenio = banco.CodConvenio.ToString(),
                FilialHandle = filial.Handle,
                CpfCnpj = filial.CgcCpf,
                Nome = string.IsNullOrEmpty(filial.Razao) ? filial.Nome : filial.Razao,
                End = filial.Endereco,
                Numero = Convert.ToString(filial.Numero),
                Complemento = filial.Complemento,
                Bairro = filial.Bairro,
                Cidade = filial.CidHandle != null ? filial.CidHandle.Nome : "",
                Uf = filial.CidHandle != null && filial.CidHandle.UfHandle != null ? filial.CidHandle.UfHandle.Sigla : filial.Estado,
                Cep = filial.Cep ?? "",
                Email = filial.Email,
                Especie = "R$",
                EspecieDocumento = cfg.BoletoTipoDocumento,
                Instrucoes = cfg.BoletoInstrucoes,
                PercJurosDiaAtraso = cfg.PercentualJurosDiaAtraso,
                PercMultaAtraso = cfg.PercentualMultaAtraso,
                DiretorioPadraoArquivoRemessa = cfg.RemessaDiretorio,
                GerarRemessa = EhSim(cfg.RemessaGerar),
                TipoArquivoRemessa = cfg.RemessaLayout,
                TipoArquivoRetorno = cfg.RetornoLayout,
                ObsRpInstrucaoBoleto = cfg.ObsRpInstrucaoBoleto,
                ComphRpInstrucaoBoleto = cfg.ComphRpInstrucaoBoleto,
                LayoutBoleto = LerLayout(cfg.BoletoLayout),
                CodigoProtesto = cfg.CodigoProtesto,
                DiasProtesto = cfg.DiasProtesto,
                CodigoBaixaDevolucao = cfg.CodigoBaixaDevolucao,
                DiasBaixaDevolucao = cfg.DiasBaixaDevolucao,
                CopiaEmail = cfg.CopiaEmailBoleto,
                CorpoEmail = cfg.CorpoEmailBoleto,
                Impressora = banco.ImpHandle ?? new Impressoras(),
                IndicadorPix = cfg.IndicadorPix,
                Scope = cfg.Scope,
                KeyUser = cfg.KeyUser,
                ClientSecret = cfg.ClientSecret,
                ClientID = cfg.ClientID,
                ArquivoCRT = cfg.ArquivoCRT,
                ArquivoKEY = cfg.ArquivoKEY,
                BancoVersao = cfg.BancoWeb,
                VersaoDF = cfg.VersaoDF,
                UtilizaApi = cfg.UtilizaApi,
                Ambiente = cfg.Ambiente,
                SSLCryptLib = cfg.SSLCryptLib,
                SSLHTTPLib = cfg.SSLHTTPLib,
                SSLType = cfg.SSLType,
                TimeOut = cfg.TimeOut,
                UseCertificateHTTP = cfg.UseCertificateHTTP
            };
        }

        #endregion

        #region Geração

        /// <summary>
        /// Builds the slips of one payer into one PDF (printed directly when a printer is given and
        /// the PDF is shown). The numbers the bank rules give each slip (nosso número, digitable
        /// line, PIX) are written back to its receivable, which counts as printed when the PDF was
        /// shown. Item2 is the PDF path, or the error.
        /// </summary>
        public Tuple<bool, string> GerarBoleto(CedenteDTO cedente, List<BoletoDTO> listaBoleto, bool visualizarPdf, string impressora)
        {
            try
            {
                var boletos = ConverterBoletos(cedente, listaBoleto);
                var gerenciar = CriarGerenciar(ConverterCedente(cedente), boletos);
                gerenciar.GerarBoletos();
                var pdf = gerenciar.GerarPdf(impressora, TimeOutImpressora, visualizarPdf);

                var repositorio = new EntityManagerBLL();
                for (int i = 0; i < boletos.Count; i++)
                {
                    var boleto = boletos[i];
                    var recpag = repositorio.Consultar<Recpag>(c => c.Handle == boleto.HandleErp).FirstOrDefault();
                    if (recpag == null) continue;
                    // The number the slip was built from stays for the next build (remittance,
                    // reprint); the bank's formatted one (carteira, check digit) is the searchable one.
                    recpag.CobrancaNossoNumero = listaBoleto[i].DocNossoNumero;
                    recpag.NossoNumero = boleto.NossoNumero;
                    recpag.LinhaDigitavel = boleto.LinhaDigitavel;
                    if (!string.IsNullOrEmpty(boleto.emv)) recpag.Emv = boleto.emv;
                    if (!string.IsNullOrEmpty(boleto.url_Pix)) recpag.UrlPix = boleto.url_Pix;
                    if (visualizarPdf) recpag.Impresso = 1;
                    repositorio.SaveAutoTransaction(recpag);
                }
                return Tuple.Create(true, pdf);
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// One slip that is not a receivable of this database (the vendor's own slips): built and
        /// shown, nothing is written back.
        /// </summary>
        public Tuple<bool, string> GerarBoleto(CedenteDTO cedente, BoletoDTO boleto)
        {
            var boletos = ConverterBoletos(cedente, new List<BoletoDTO> { boleto });
            var gerenciar = CriarGerenciar(ConverterCedente(cedente), boletos);
            gerenciar.GerarBoletos();
            return Tuple.Create(true, gerenciar.GerarPdf(cedente.Impressora != null ? cedente.Impressora.Destino : null, TimeOutImpressora, true));
        }

        /// <summary>
        /// Marks the receivable's slip as issued and logs to whom it was sent.
        /// </summary>
        public void RegistrarGeracaoBoleto(int handleRecpag, string email)
        {
            var repositorio = new EntityManagerBLL();
            var recpag = repositorio.Consultar<Recpag>(c => c.Handle == handleRecpag).FirstOrDefault();
            if (recpag == null) return;
            recpag.Impresso = 1;
            repositorio.SaveAutoTransaction(recpag);
            new LogGeralBLL().setLogGeral("RECPAG", handleRecpag, "BOLETO", string.Format("Boleto gerado e enviado para {0}", email), _login);
        }

        #endregion

        #region Remessa

        /// <summary>
        /// Puts the slips into a new pending ("P") remittance batch. Slips already in a batch are
        /// refused: they go to the bank again through PrepararLoteDeReenvio.
        /// </summary>
        public Tuple<bool, string> PrepararLoteDeRemessa(CedenteDTO cedente, List<BoletoDTO> listaBoleto)
        {
            var handles = listaBoleto.Select(s => s.Handle).ToList();
            var jaEmLote = new EntityManagerBLL().Consultar<LoteRp>(c => handles.Contains(c.RPHandle.Handle))
                .Select(s => s.RPHandle.Handle).ToList();
            if (jaEmLote.Any())
                return Tuple.Create(false, string.Format("Os documentos {0} já estão em lote de remessa. Utilize o reenvio.", string.Join(", ", jaEmLote.Distinct())));
            return CriarLote(listaBoleto);
        }

        /// <summary>Puts slips that were already sent into a new pending batch.</summary>
        public Tuple<bool, string> PrepararLoteDeReenvio(CedenteDTO cedente, List<BoletoDTO> listaBoleto)
        {
            return CriarLote(listaBoleto);
        }

        private Tuple<bool, string> CriarLote(List<BoletoDTO> listaBoleto)
        {
            if (listaBoleto.Count == 0)
                return Tuple.Create(false, "Nenhum boleto selecionado.");

            var repositorio = new EntityManagerBLL();
            try
            {
                repositorio.BeginTransaction();
                var agora = DateTimeUtil.GetDataAtual();
                var lote = new Lotes { Quantidade = listaBoleto.Count, Valor = listaBoleto.Sum(s => s.DocValor), Situacao = "P", SituacaoData = agora };
                repositorio.Save(lote);
                foreach (var boleto in listaBoleto)
                {
                    var handle = boleto.Handle;
                    var recpag = repositorio.Consultar<Recpag>(c => c.Handle == handle).First();
                    repositorio.Save(new LoteRp { LotHandle = lote, RPHandle = recpag, Situacao = "P", SituacaoData = agora });
                }
                repositorio.CommitTransaction();
                return Tuple.Create(true, string.Format("Lote de remessa {0} preparado com {1} boleto(s).", lote.Handle, listaBoleto.Count));
            }
            catch (Exception ex)
            {
                repositorio.RollBackTransaction();
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// Writes the remittance file of a batch with the next file sequence of its bank, into the
        /// bank's remittance folder, and marks the batch as sent ("E").
        /// </summary>
        public void GerarArquivoRemessa(int handleLote)
        {
            var repositorio = new EntityManagerBLL();
            var recpags = repositorio.Consultar<LoteRp>(c => c.LotHandle.Handle == handleLote).ToList().Select(s => s.RPHandle).ToList();
            if (!recpags.Any())
                throw new Exception("O lote de remessa não possui documentos.");

            var handleBanco = recpags[0].BanHandle.Handle;
            var cfg = repositorio.Consultar<BancosCfgcobranca>(c => c.BcoHandle.Handle == handleBanco).FirstOrDefault();
            if (cfg == null)
                throw new Exception("O banco do lote não possui configuração de cobrança.");

            var cedenteDto = MontarCedente(cfg);
            var cedente = ConverterCedente(cedenteDto);
            cedente.NumeroSequencial = cfg.RemessaSequencia + 1;

            var boletos = ConverterBoletos(cedenteDto, recpags.Select(r => MontarBoleto(repositorio, r)).ToList());
            var gerenciar = CriarGerenciar(cedente, boletos);
            gerenciar.GerarBoletos();
            gerenciar.GerarRemessa();

            cfg.RemessaSequencia = cedente.NumeroSequencial;
            repositorio.SaveAutoTransaction(cfg);
            new LoteRemessaBLL().AtualizarSituacao(handleLote);
        }

        /// <summary>The payer's address is its billing one (Cobranca = 1).</summary>
        private static BoletoDTO MontarBoleto(EntityManagerBLL repositorio, Recpag recpag)
        {
            var pessoa = recpag.PesHandle;
            var endereco = repositorio.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == pessoa.Handle && c.Cobranca == 1).FirstOrDefault() ?? new PessoasComplemento();
            return new BoletoDTO
            {
                Handle = recpag.Handle,
                DocDocumento = string.IsNullOrEmpty(recpag.Documento) ? recpag.Handle.ToString() : recpag.Documento,
                DocNossoNumero = string.IsNullOrEmpty(recpag.CobrancaNossoNumero) ? recpag.Handle.ToString() : recpag.CobrancaNossoNumero,
                DocDataEmissao = recpag.DataEmissao,
                DocVencimento = recpag.DtVenc,
                DocValor = recpag.Saldo,
                DocParcelaStr = recpag.Docparc,
                ObsRecPag = recpag.Observacao,
                CompHistRecPag = recpag.HisComplemento,
                SacadoNome = pessoa.Nome,
                SacadoCnpj = pessoa.CgcCpf,
                SacadoEmail = pessoa.Email1,
                SacadoEndereco = endereco.Endereco,
                SacadoNumero = Convert.ToString(endereco.Numero),
                SacadoComplemento = endereco.Complemento,
                SacadoBairro = endereco.Bairro,
                SacadoCep = endereco.Cep,
                SacadoCidade = endereco.CidHandle != null ? endereco.CidHandle.Nome : "",
                SacadoEstado = endereco.CidHandle != null && endereco.CidHandle.UfHandle != null ? endereco.CidHandle.UfHandle.Sigla : "",
                Emv = recpag.Emv,
                UrlPix = recpag.UrlPix
            };
        }

        #endregion

        #region Cancelamento

        /// <summary>
        /// Asks the bank to write the slips off (through its API when the account uses one, else in
        /// a remittance file with the write-off occurrence). With limparBoleto the receivables lose
        /// their slip numbers, so that a new slip can be issued for them.
        /// </summary>
        public Tuple<bool, string> CancelarBoleto(CedenteDTO cedente, List<BoletoDTO> listaBoleto, bool limparBoleto)
        {
            try
            {
                var repositorio = new EntityManagerBLL();
                var componente = ConverterCedente(cedente);
                // Without the API the write-off goes in a remittance file, the bank's next one.
                var cfg = cedente.UtilizaApi ? null : repositorio.Consultar<BancosCfgcobranca>(c => c.BcoHandle.Handle == cedente.BancoHandle).FirstOrDefault();
                if (cfg != null) componente.NumeroSequencial = cfg.RemessaSequencia + 1;

                CriarGerenciar(componente, ConverterBoletos(cedente, listaBoleto)).CancelarBoleto();

                if (cfg != null)
                {
                    cfg.RemessaSequencia = componente.NumeroSequencial;
                    repositorio.SaveAutoTransaction(cfg);
                }

                if (limparBoleto)
                {
                    foreach (var boleto in listaBoleto)
                    {
                        var handle = boleto.Handle;
                        var recpag = repositorio.Consultar<Recpag>(c => c.Handle == handle).FirstOrDefault();
                        if (recpag == null) continue;
                        recpag.CobrancaNossoNumero = null;
                        recpag.NossoNumero = null;
                        recpag.LinhaDigitavel = null;
                        recpag.Emv = null;
                        recpag.UrlPix = null;
                        recpag.Impresso = 0;
                        repositorio.SaveAutoTransaction(recpag);
                    }
                }
                return Tuple.Create(true, string.Format("{0} boleto(s) cancelado(s).", listaBoleto.Count));
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, ex.Message);
            }
        }

        #endregion

        #region Retorno

        /// <summary>
        /// Reads the bank's return of the account: its return file (CNAB 240 or 400, as the bank
        /// settings name it), or, when the account uses the bank's API, the bank's answer for each
        /// of the given slips. Each title is joined to its receivable of that bank (by the number the
        /// slip was built from, else by the document number); a settled title ("03" full, "02"
        /// partial) of a receivable with balance comes marked for settlement, and when the bank
        /// settings name a holder for settled slips, the receivable is flagged to move to it.
        /// </summary>
        public Tuple<bool, List<BoletoRetorno>> LerArquivoRetorno(CedenteDTO cedente, string arquivo, string login, List<BoletoDTO> listaBoleto = null)
        {
            if (cedente == null)
                throw new Exception("O banco selecionado não possui configuração de cobrança.");
            if (!cedente.UtilizaApi)
            {
                if (string.IsNullOrEmpty(arquivo) || !File.Exists(arquivo))
                    throw new Exception("Selecione o arquivo de retorno.");
                // The header names the bank: columns 77-79 in CNAB 400, 1-3 in CNAB 240.
                var header = File.ReadLines(arquivo).FirstOrDefault() ?? "";
                var bancoArquivo = header.Length >= 400 ? header.Substring(76, 3) : header.Length >= 3 ? header.Substring(0, 3) : "";
                if (bancoArquivo != Convert.ToInt32(cedente.BancoCodigo).ToString("000"))
                    throw new Exception(string.Format("O arquivo de retorno é do banco {0}, não do banco {1} selecionado.", bancoArquivo, cedente.BancoCodigo));
            }

            var componente = ConverterCedente(cedente);
            var lidos = CriarGerenciar(componente, ConverterBoletos(cedente, listaBoleto ?? new List<BoletoDTO>())).LerRetorno(arquivo);

            var repositorio = new EntityManagerBLL();
            var cfg = repositorio.Consultar<BancosCfgcobranca>(c => c.BcoHandle.Handle == cedente.BancoHandle).FirstOrDefault();
            var recebiveis = repositorio.Consultar<Recpag>(c => c.BanHandle.Handle == cedente.BancoHandle && c.Conta == "Receber").ToList();
            foreach (var boleto in lidos)
            {
                var documento = (boleto.NumeroDocumento ?? "").Trim();
                var recpag = recebiveis.FirstOrDefault(r => MesmoNumero(r.CobrancaNossoNumero, boleto.NossoNumero))
                             ?? recebiveis.FirstOrDefault(r => documento != "" && (r.Documento ?? "").Trim() == documento);
                boleto.Recpag = recpag;
                boleto.Selecionado = "NÃO";
                if (recpag == null)
                    boleto.OcorrenciaErp = "Documento não encontrado";
                else if (boleto.OperacaoTrade != "03" && boleto.OperacaoTrade != "02")
                    boleto.OcorrenciaErp = "Sem baixa";
                else if (recpag.Saldo <= 0)
                    boleto.OcorrenciaErp = "Documento já baixado";
                else
                {
                    boleto.OcorrenciaErp = "Baixar";
                    boleto.Selecionado = "SIM";
                    if (cfg != null && cfg.PortadorBaixa != null && (recpag.PorHandle == null || recpag.PorHandle.Handle != cfg.PortadorBaixa.Handle))
                    {
                        boleto.EhParaAlterarPortador = true;
                        boleto.HandleNovoPortadorErp = cfg.PortadorBaixa.Handle;
                    }
                }
            }
            return Tuple.Create(true, lidos.ToList());
        }

        /// <summary>The slip's number as the bank returns it (digits, no leading zeros).</summary>
        private static bool MesmoNumero(string nossoNumero, long numeroRetorno)
        {
            long numero;
            return long.TryParse((nossoNumero ?? "").Trim(), out numero) && numero == numeroRetorno;
        }

        /// <summary>
        /// Prepares the settlement of the marked titles, one batch each, as the settlement
        /// preparation screen does: the paid value with the interest, fine and discount the bank
        /// returned, on the credit date, into the chosen bank and history.
        /// </summary>
        public Tuple<bool, string> PrepararBoletoBaixa(string login, int handleBanco, int handleHistorico, List<BoletoRetorno> listaBoleto)
        {
            try
            {
                foreach (var boleto in listaBoleto.Where(b => b.Recpag is Recpag))
                {
                    var recpag = (Recpag)boleto.Recpag;
                    decimal valor = Math.Min(boleto.ValorTitulo, recpag.Saldo);
                    decimal total = valor + boleto.ValorJuros + boleto.ValorMulta - boleto.ValorDesconto;
                    FinanceiroBLL.RecPagLote_Gerar(new HandleBLL().GeraHandle("RECPAG_LOTE", 1), recpag.Handle, recpag.Conta,
                        boleto.DataCredito ?? boleto.DataOcorrencia ?? DateTimeUtil.GetDataAtual(), new DateTime(1900, 1, 1),
                        handleBanco, recpag.CndHandle != null && recpag.CndHandle.FpgtoHandle != null ? recpag.CndHandle.FpgtoHandle.Handle : 0,
                        valor, 0, boleto.ValorJuros, boleto.ValorMulta, boleto.ValorDesconto, total, handleHistorico,
                        string.Format("Retorno bancário {0} {1}", boleto.NumeroDocumento, recpag.HisComplemento).Trim(), login);
                }
                return Tuple.Create(true, string.Empty);
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>Moves the receivables of the titles to the holder their return named.</summary>
        public Tuple<bool, string> TrocarPortadorDocumento(string login, List<BoletoRetorno> listaBoleto)
        {
            return AlterarRecebiveis(listaBoleto, (repositorio, recpag, boleto) => recpag.PorHandle = repositorio.Load<Portadores>(boleto.HandleNovoPortadorErp));
        }

        /// <summary>Moves the receivables of the titles to the guarantee (caução) bank account their return named.</summary>
        public Tuple<bool, string> TrocarPortadorCaucaoDocumento(string login, List<BoletoRetorno> listaBoleto)
        {
            return AlterarRecebiveis(listaBoleto, (repositorio, recpag, boleto) => recpag.BanHandle = repositorio.Load<Bancos>(boleto.HandleBancoCaucao));
        }

        private static Tuple<bool, string> AlterarRecebiveis(List<BoletoRetorno> listaBoleto, Action<EntityManagerBLL, Recpag, BoletoRetorno> alterar)
        {
            var repositorio = new EntityManagerBLL();
            try
            {
                repositorio.BeginTransaction();
                foreach (var boleto in listaBoleto.Where(b => b.Recpag is Recpag))
                {
                    var handle = ((Recpag)boleto.Recpag).Handle;
                    var recpag = repositorio.Consultar<Recpag>(c => c.Handle == handle).First();
                    alterar(repositorio, recpag, boleto);
                    repositorio.Save(recpag);
                }
                repositorio.CommitTransaction();
                return Tuple.Create(true, string.Empty);
            }
            catch (Exception ex)
            {
                repositorio.RollBackTransaction();
                return Tuple.Create(false, ex.Message);
            }
        }

        #endregion

        #region Conversão para o componente de boleto

        private static IBoleto CriarGerenciar(Cedente cedente, IList<BoletosDTO> boletos)
        {
            if (cedente.UtilizaApi)
                return new GerenciarApi(cedente, boletos);
            return new Gerenciar(cedente, boletos);
        }

        /// <summary>Agência and conta come as "1234-5": the part after the dash is the check digit.</summary>
        private static Tuple<string, string> SepararDigito(string numero)
        {
            var partes = (numero ?? "").Trim().Split('-');
            return Tuple.Create(partes[0], partes.Length > 1 ? partes[1] : "");
        }

        private static Cedente ConverterCedente(CedenteDTO dto)
        {
            var agencia = SepararDigito(dto.Agencia);
            var conta = SepararDigito(dto.Conta);
            int convenio;
            int.TryParse(dto.Convenio, out convenio);

            var cedente = new Cedente(new Banco(Convert.ToInt32(dto.BancoCodigo)),
                new InformacaoConta { Agencia = agencia.Item1, DigitoAgencia = agencia.Item2, Conta = conta.Item1, DigitoConta = conta.Item2 },
                dto.CpfCnpj, dto.Nome)
            {
                Carteira = dto.Carteira,
                Codigo = string.IsNullOrEmpty(dto.Codigo) ? "0" : dto.Codigo,
                Convenio = convenio,
                TipoArquivoRemessa = LerTipoArquivo(dto.TipoArquivoRemessa),
                TipoArquivoRetorno = LerTipoArquivo(dto.TipoArquivoRetorno),
                DiretorioPadraoArquivoRemessa = dto.DiretorioPadraoArquivoRemessa,
                ObsRpInstrucaoBoleto = dto.ObsRpInstrucaoBoleto,
                ComphRpInstrucaoBoleto = dto.ComphRpInstrucaoBoleto,
                Impressora = dto.Impressora != null ? dto.Impressora.Destino : null,
                IndicadorPix = dto.IndicadorPix,
                Scope = dto.Scope,
                KeyUser = dto.KeyUser,
                ClientSecret = dto.ClientSecret,
                ClientID = dto.ClientID,
                ArquivoCRT = dto.ArquivoCRT,
                ArquivoKEY = dto.ArquivoKEY,
                BancoVersao = dto.BancoVersao,
                VersaoDF = dto.VersaoDF,
                UtilizaApi = dto.UtilizaApi,
                Ambiente = dto.Ambiente,
                SSLCryptLib = dto.SSLCryptLib,
                SSLHTTPLib = dto.SSLHTTPLib,
                SSLType = dto.SSLType,
                TimeOut = dto.TimeOut,
                UseCertificateHTTP = dto.UseCertificateHTTP
            };
            cedente.Endereco.End = dto.End;
            cedente.Endereco.Numero = dto.Numero;
            cedente.Endereco.Complemento = dto.Complemento;
            cedente.Endereco.Bairro = dto.Bairro;
            cedente.Endereco.Cidade = dto.Cidade;
            cedente.Endereco.Uf = dto.Uf;
            cedente.Endereco.Cep = dto.Cep ?? "";
            cedente.Endereco.Email = dto.Email;
            foreach (var linha in (dto.Instrucoes ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                cedente.Instrucao.Add(new Instrucao { Descricao = linha });
            return cedente;
        }

        private static List<BoletosDTO> ConverterBoletos(CedenteDTO cedente, List<BoletoDTO> listaBoleto)
        {
            var codigoBanco = Convert.ToInt32(cedente.BancoCodigo);
            var hoje = DateTimeUtil.GetDataAtual();
            return listaBoleto.Select(b =>
            {
                var boleto = new BoletosDTO
                {
                    Carteira = cedente.Carteira ?? string.Empty,
                    NossoNumero = b.DocNossoNumero ?? string.Empty,
                    NumeroDocumento = b.DocDocumento ?? string.Empty,
                    DataVencimento = b.DocVencimento,
                    DataDocumento = (DateTime?)b.DocDataEmissao ?? hoje,
                    DataProcessamento = hoje,
                    ValorBoleto = b.DocValor,
                    ValorDesconto = b.ValorDesconto,
                    PercentualDesconto = b.PercentualDesconto,
                    HandleErp = b.Handle,
                    NumeroParcelaStr = b.DocParcelaStr,
                    TotalParcela = b.DocTotalParcela,
                    PercJurosMora = cedente.PercJurosDiaAtraso,
                    PercMulta = cedente.PercMultaAtraso,
                    CodigoProtesto = LerCodigo(b.CodigoProtesto ?? cedente.CodigoProtesto),
                    DiasProtesto = b.DiasProtesto,
                    CodigoBaixa = LerCodigo(b.CodigoBaixaDevolucao ?? cedente.CodigoBaixaDevolucao),
                    DiasBaixa = b.DiasBaixaDevolucao,
                    ObsRecPag = b.ObsRecPag ?? string.Empty,
                    CompHistRecPag = b.CompHistRecPag ?? string.Empty,
                    TipoSacadorAvalista = b.TipoSacadorAvalista,
                    NumeroInscricaoSacadorAvalista = Convert.ToString(b.NumeroInscricaoSacadorAvalista),
                    NomeSacadorAvalista = b.NomeSacadorAvalista,
                    emv = b.Emv,
                    url_Pix = b.UrlPix,
                    Ocorrencia = new Ocorrencia(codigoBanco, string.IsNullOrEmpty(b.CodigoRemessa) ? "01" : b.CodigoRemessa),
                    Sacado = new Sacado { Nome = b.SacadoNome, Cpfcnpj = b.SacadoCnpj }
                };
                if (!string.IsNullOrEmpty(cedente.EspecieDocumento))
                    boleto.EspecieDocumento.Codigo = cedente.EspecieDocumento;
                boleto.Sacado.Endereco.End = b.SacadoEndereco;
                boleto.Sacado.Endereco.Numero = b.SacadoNumero;
                boleto.Sacado.Endereco.Complemento = b.SacadoComplemento;
                boleto.Sacado.Endereco.Bairro = b.SacadoBairro;
                boleto.Sacado.Endereco.Cidade = b.SacadoCidade;
                boleto.Sacado.Endereco.Uf = b.SacadoEstado;
                boleto.Sacado.Endereco.Cep = b.SacadoCep ?? "";
                boleto.Sacado.Endereco.Email = b.SacadoEmail;
                return boleto;
            }).ToList();
        }

        private static int LerCodigo(string codigo)
        {
            int valor;
            return int.TryParse(codigo, out valor) ? valor : 0;
        }

        private static bool EhSim(string valor)
        {
            var texto = (valor ?? "").Trim().ToUpper();
            return texto == "S" || texto == "SIM" || texto == "TRUE" || texto == "1";
        }

        /// <summary>The bank settings name the layout ("CNAB 240", "CNAB400", ...).</summary>
        private static EnumTipoArquivo? LerTipoArquivo(string layout)
        {
            var texto = (layout ?? "").ToUpper();
            if (texto.Contains("240")) return EnumTipoArquivo.Cnab240;
            if (texto.Contains("400")) return EnumTipoArquivo.Cnab400;
            if (texto.Contains("643")) return EnumTipoArquivo.Cbr643;
            return null;
        }

        private static LayoutBoletoEnum LerLayout(string layout)
        {
            LayoutBoletoEnum valor;
            return Enum.TryParse((layout ?? "").Replace(" ", ""), true, out valor) ? valor : LayoutBoletoEnum.Normal;
        }

        #endregion
    }
}
