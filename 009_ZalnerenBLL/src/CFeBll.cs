/*
 * Links stored invoices (Notas) to an ICFe device object, created once per instance for sale-type
 * CF-e. GerarVenda gathers the invoice's NFC-e data and asks the device to build the sale XML.
 * When the result is valid, it deserializes the returned bytes, stores key, file, environment and
 * authorization time in a NotaNfe and marks the invoice AUTORIZADA, all in one transaction.
 * CancelarCFe checks the status, simulates the billing cancellation, cancels on the device and, on
 * success, runs the real billing cancellation and stamps the cancellation on NotaNfe and Notas.
 * ImprimirCFe passes straight through to the device.
 */
using System;
using System.Linq;
using Zalneren.Entity;
using Zalneren.EDoc.CFE;
using Zalneren.Entity.DTO;
using Zalneren.EDoc.CFE.Dto;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using NHibernate.Linq;

namespace Zalneren.BLL
{
    public class CFeBll : IDisposable
    {
        /// <summary>
        /// Created in the constructor and shared by every operation; after Dispose the field is
        /// null, so further calls on the instance throw.
        /// </summary>
        private ICFe sat;

        public CFeBll()
        {
            sat = FactoryCFe.Create(TipoCFeEnum.CFeVenda);
        }

        public RetornoSat GerarVenda(Notas nota)
        {
            var notasNFCe = NFCeBLL.getDadosNFCe(nota.Handle);

            // First throws when the invoice has no NFC-e data, so GerarVenda requires that data to
            // exist.
            var notaNFCe = notasNFCe.First();
            var notasNFCeItemNota = NFCeBLL.getDadosNFCeItemNota(nota.Handle);
            var notasNFCeParcela = NFCeBLL.getDadosNFCeParcela(nota.Handle);
            var notasNFCeInfAdicionais = NFCeBLL.getDadosNFCeInfAdicionais(nota.Handle);


            // The recipient's CPF/CNPJ and name come from the first NFC-e row, while items,
            // installments and additional information are passed as whole lists.
            var retornoCfe = sat.GerarXmlVenda(notaNFCe.DestCnpjcpf, notaNFCe.DestRazaoSocial, notaNFCe, notasNFCeItemNota, notasNFCeParcela, notasNFCeInfAdicionais);


            // When the device result is not valid, nothing is saved and the result is returned
            // unchanged for the caller to inspect.
            if (retornoCfe.IsValid)
            {
                var managerBll = new EntityManagerBLL("CFeBll", true);
                try
                {
                    // Reuses the NotaNfe already linked to this invoice or creates a new one;
                    // handles are compared as strings, and the query runs twice when a match
                    // exists.
                    NotaNfe notaNfe = managerBll.Consultar<NotaNfe>(x => x.NtaHandle.Handle.ToString() == nota.Handle.ToString()).ToList().Any() ?
                        managerBll.Consultar<NotaNfe>(x => x.NtaHandle.Handle.ToString() == nota.Handle.ToString()).ToList().First() :
                        new NotaNfe { NtaHandle = nota };



                    // The transaction starts after the lookup, so it covers only the
                    // deserialization and the writes below.
                    managerBll.BeginTransaction();

                    var retorno = new Zalneren.EDoc.CFE.Dto.CFe();
                    System.Xml.Serialization.XmlSerializer objXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(Zalneren.EDoc.CFE.Dto.CFe));
                    // retornoCfe.Object must hold the XML as a byte array; otherwise the cast
                    // throws and the catch rolls back.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])retornoCfe.Object);
                    System.IO.StreamReader reader = new System.IO.StreamReader(ms);

                    retorno = (Zalneren.EDoc.CFE.Dto.CFe)objXmlSerializer.Deserialize(reader.BaseStream);
                    // The date and time strings are joined and parsed as yyyyMMddHHmmss, so the
                    // date must be eight digits and the time six; a malformed value throws and
                    // rolls everything back.
                    var dataAutorizacao = DateTime.ParseExact(string.Format("{0}{1}", retorno.InfCFe.Ide.DataEmissaoStr,retorno.InfCFe.Ide.HoraEmissaoStr),"yyyyMMddHHmmss", null);

                    notaNfe.Chave = retorno.InfCFe.Chave;
                    notaNfe.Arquivo = (byte[])retornoCfe.Object;
                    // TipoAmbiente 2 is stored as HOMOLOGAÇÃO and any other value as PRODUÇÃO.
                    notaNfe.Ambiente = retorno.InfCFe.Ide.TipoAmbiente == 2? "HOMOLOGAÇÃO" : "PRODUÇÃO";
                    notaNfe.DtAutorizacao = dataAutorizacao;

                    managerBll.Save(notaNfe);

                    nota.NfeStatus = "AUTORIZADA";
                    // The invoice number is replaced by the CF-e code the device returned.
                    nota.Numero = retorno.InfCFe.Ide.CodigoCFe;
                    managerBll.Save(nota);


                    managerBll.CommitTransaction();
                }
                catch (Exception ex)
                {
                    // Any failure from deserialization through the saves undoes both the NotaNfe
                    // and the Notas writes before rethrowing; the finally block closes the session
                    // in every case.
                    managerBll.RollBackTransaction();
                    throw ex;
                }
				finally
				{
					managerBll.CloseSession();
				}
            }
            return retornoCfe;
        }

        public void ImprimirCFe(string chaveCFe, string tipo)
        {
            sat.ImprimirCFe(chaveCFe, tipo);
        }

        /// <summary>
        /// When the invoice, its NotaNfe or the status check is missing or fails, a freshly
        /// constructed RetornoSat is returned, and the ValidarSituacao message is not passed back.
        /// </summary>
        public RetornoSat CancelarCFe(string ntaHandle, string justificativa, DateTime dataHoraCancelamento, string usuarioCancelamento, bool manterVinculoPedido)
        {
            EntityManagerBLL managerBll = new EntityManagerBLL("CFeBll", true);       
            RetornoSat retorno = new RetornoSat();
            try
            {
                var query = managerBll.Consultar<Notas>(x => x.Handle.ToString() == ntaHandle);

                if (query.Any())
                {
                    Notas nota = query.First();
                    NotaNfe nfe = managerBll.Consultar<NotaNfe>(c => c.NtaHandle.Handle == nota.Handle).FirstOrDefault();

                    if (nfe != null)
                    {
                        // Only an AUTORIZADA invoice passes; CANCELADA or any other status leaves
                        // this block without raising an error.
                        var resultado = ValidarSituacao(nota, "Cancelar");
                        if (resultado.Item1)
                        {
                            // Cria string para atualizar o status do documento de saída e financeiro
                            string err = string.Empty;
                            // -- Simula o cancela o documento de saída
                            err = FaturamentoBLL.Simular_Cancelamento_Faturamento(nota.Handle, dataHoraCancelamento);
                            // The simulation runs before the device call, so a billing problem
                            // stops the process before the CF-e is cancelled on the device.
                            if (!string.IsNullOrEmpty(err))
                                throw new Exception("Não foi possível cancelar o Faturamento.\n\n" + err);

                            string cpf = string.Empty;
                            // The digits-only document is compared with that fixed value; when
                            // they match, an empty CPF goes to the device, otherwise the digits
                            // are sent.
                            if (nota.PessoaCgcCpf.RetornaSomenteNumeros() != "99999999999")
                                cpf = nota.PessoaCgcCpf.RetornaSomenteNumeros();

                            retorno = sat.CancelarCFe(nfe.Chave, cpf);

                            if (retorno.IsValid)
                            {
                                // The real billing cancellation runs only after the device
                                // accepts; if it reports an error, the exception skips the status
                                // updates below.
                                err = FaturamentoBLL.Executar_Cancelamento_Faturamento(false, nota.Handle, dataHoraCancelamento, usuarioCancelamento, justificativa, manterVinculoPedido);
                                if (!string.IsNullOrEmpty(err))
                                    throw new Exception("Não foi possível cancelar o Faturamento.\n\n" + err);

                                var notaNfe = managerBll.Consultar<NotaNfe>(x => x.NtaHandle.Handle == nota.Handle);
                                if (notaNfe.Any())
                                {
                                    var nfe2 = notaNfe.First();
                                    nfe2.DtCancelamento = dataHoraCancelamento;
                                    nfe2.Cstat = 100;

                                    managerBll.UpdateAutoTransaction(nfe2, nfe2.Handle);
                                    managerBll.Clear();

                                    nota.NfeStatus = "CANCELADA";
                                    nota.CancData = DateTimeUtil.RemoveHoras(dataHoraCancelamento);
                                    nota.CancUsuario = usuarioCancelamento;
                                    nota.CancMotivo = justificativa;                                
                                    managerBll.UpdateAutoTransaction(nota, nota.Handle);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                managerBll.CloseSession();
            }

            return retorno;
        }

        public void Dispose()
        {
            if (sat != null)
            {
                sat = null;
            }
        }

        /// <summary>
        /// Applies a status rule chosen by operation name and returns (true, empty) when the
        /// operation is allowed or (false, message) when it is not. An operation name not listed
        /// has no rule and always passes. Comparisons are exact string matches, so any difference
        /// in case or spacing fails them.
        /// </summary>
        private Tuple<bool, string> ValidarSituacao(Notas nfce, string operacao)
        {
            var erro = string.Empty;
            bool resultado = true;

            switch (operacao)
            {
                case "Cancelar":
                    if (nfce.NfeStatus == "CANCELADA")
                    {
                        erro = "O documento já está cancelado.";
                    }
                    else if(nfce.NfeStatus != "AUTORIZADA")
                    {
                        erro = "Cancelamento só é permitido para CF-e Autorizado.";
                    }
                    break;
                case "Download":
                    if (nfce.NfeStatus != "AUTORIZADA" && nfce.NfeStatus != "CANCELADA")
                    {
                        erro = "Download só é permitido para NFC-e Autorizada ou Cancelada.";
                    }
                    break;
                case "Email":
                    if (nfce.NfeStatus != "AUTORIZADA" && nfce.NfeStatus != "CANCELADA")
                    {
                        erro = "Envio de E-mail só permitido para NFC-e Autorizada ou Cancelada.";
                    }
                    break;
                case "Enviar":
                    // Enviar is allowed for an unsent document (null or empty status) or after
                    // ERRO or REJEITADA; any other status, such as AUTORIZADA, is refused.
                    if (!string.IsNullOrEmpty(nfce.NfeStatus) && nfce.NfeStatus != "ERRO" && nfce.NfeStatus != "REJEITADA")
                    {
                        erro = "Erro ao enviar documento para a Receita. O documento já foi enviado.";
                    }
                    break;
                case "EditarDanfce":
                    if (nfce.NfeStatus != "AUTORIZADA")
                        erro = "Para editar a Danfce deve ser informado um documento autorizado.";
                    break;
                case "Exportar":
                    if (nfce.NfeStatus != "AUTORIZADA" && nfce.NfeStatus != "CANCELADA")
                    {
                        erro = "Exportar DANFCE só permitido para NFC-e Autorizada ou Cancelada.";
                    }
                    break;
            }

            resultado = String.IsNullOrEmpty(erro);
            var retorno = new Tuple<bool, string>(resultado, erro);

            return retorno;
        }
    }
}
