using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Views.Grid;
using Npgsql;
using PostgreSqlStandIn;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Trade.Setup;
using Zalneren.Util;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// A note stored on the stand-in sent to the tax authority as the NF-e and NFC-e managers send
    /// it (NFeController/NFCeController, the fiscal components' stand-in answering): the
    /// authorised XML kept on the note carries its recipient, items, total and instalment.
    /// </summary>
    public class NFeEnvioTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        internal static void Executar(string sql, params object[] valores)
        {
            using (var conexao = new NpgsqlConnection(SqlServerKeywordsConnectionProvider.ParaNpgsql(AppConfig.getStringConexaoNativa())))
            using (var comando = new NpgsqlCommand(sql, conexao))
            {
                conexao.Open();
                for (int i = 0; i < valores.Length; i++)
                    comando.Parameters.AddWithValue("p" + i, valores[i]);
                comando.ExecuteNonQuery();
            }
        }

        /// <summary>A branch (of the handle given) in São Paulo with its NF-e and NFC-e settings, which the fiscal components' stand-in serves.</summary>
        internal static void FilialComNFCe(int handle)
        {
            Executar("insert into Pais (HANDLE, NOME, IBGE) select 9301, 'Brasil', '1058' where not exists (select 1 from Pais where HANDLE = 9301);" +
                "insert into UF (Handle, Sigla, Nome, IBGE, PAI_HANDLE) select 9301, 'SP', 'São Paulo', '35', 9301 where not exists (select 1 from UF where Handle = 9301);" +
                "insert into CIDADES (HANDLE, NOME, UF_HANDLE, IBGE) select 9301, 'São Paulo', 9301, '3550308' where not exists (select 1 from CIDADES where HANDLE = 9301);" +
                "insert into Modelos (HANDLE, DESCRICAO) select 1, 'Venda' where not exists (select 1 from Modelos where HANDLE = 1);" +
                "insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) select 9301, 'GERAL', 'COMPONENTE_EDOC', 'Tecnospeed' where not exists (select 1 from PARAMETROS where HANDLE = 9301);" +
                "insert into TRADE_LISTAS (HANDLE, TIPO, DESCRICAO, VALOR) select 9301, 'infRespTec', 'CNPJ', '11222333000181' where not exists (select 1 from TRADE_LISTAS where HANDLE = 9301);" +
                "insert into SIG_FILIAIS (Handle, NOME, Razao, CGC_CPF, ENDERECO, NUMERO, BAIRRO, CEP, CID_HANDLE, ESTADO, InscRg) values (@p1, 'Mercado', 'Mercado Exemplo Ltda', '12.345.678/0001-95', 'Rua A', 10, 'Centro', '01001000', 9301, 'SP', '111111111111');" +
                "insert into ConfigNfe (HANDLE, FIL_HANDLE, ReceitaModo, ReceitaAmbiente, ReceitaVersaoManual, FusoHorario, DanfeModoImpressao, DanfeImprimirAutomatico) values (@p1, @p1, 'NORMAL', 'Homologação', '4.00', '-03:00', 'Nenhum', 0);" +
                "insert into ConfigNfce (HANDLE, FIL_HANDLE, RECEITAMODO, RECEITAAMBIENTE, RECEITAVERSAOMANUAL, FUSOHORARIO, DANFCEMODOIMPRESSAO, DANFCEIMPRIMIRAUTOMATICO, TOKENID, TOKENNUMERO, CERTIFICADONOME) values (@p1, @p1, 'NORMAL', 'Homologação', '4.00', '-03:00', 'Nenhum', 0, '000001', 'TOKEN', 'Certificado Exemplo')",
                DateTime.Now, handle);
        }

        /// <summary>
        /// The general tax rule of every model and branch (the tax function's last level) with its
        /// formula: ICMS 18 % (origin 0, situation 00), PIS and COFINS situation 01, CFOP 5102.
        /// </summary>
        internal static void TributacaoGeral(EntityManagerBLL em)
        {
            var formula = new TributacaoFormula { Descricao = "GERAL", ContribIcmsAliq = 18m, ContribIcmsCst = "000", NcontribIcmsAliq = 18m, NcontribIcmsCst = "000",
                ContribPisCst = "01", ContribCofinsCst = "01", NcontribPisCst = "01", NcontribCofinsCst = "01" };
            em.InsertAutoTransaction(formula);
            em.InsertAutoTransaction(new TributacaoGeral { HandleTributacaoFormula = formula, ContribCfop = "5102", ContribCfopDesc = "Venda", NcontribCfop = "5102", NcontribCfopDesc = "Venda" });
        }

        /// <summary>A branch with its NF-e and NFC-e settings and a note of the model given, with two items (of the simple-tax situation given) and one instalment.</summary>
        private static int Nota(int handle, short modelo, string tributacaoSimples = "102")
        {
            FilialComNFCe(handle);
            Executar("insert into PESSOAS (HANDLE, NOME, CGC_CPF, TIPO) values (@p1, 'Cliente Exemplo', '98.765.432/0001-98', 'J');" +
                "insert into ITENS (HANDLE, Codigo, Descricao, CLAS_FISCAL) values (@p1, 'P-1', 'Arroz', '10063021'), (@p1 + 1, 'P-2', 'Feijão', '07133399');" +
                "insert into NOTAS (HANDLE, FIL_HANDLE, PES_HANDLE, MODELO, MODELO_DOCTO, NUMERO, SERIE, ENT_SAI, DATA_EMISSAO, HoraEmissao, DataSaida, HoraSaida, PESSOA_NOME, PESSOA_CGC_CPF, PessoaEndereco, PessoaNumeroEndereco, PessoaBairro, PessoaCidade, PessoaUf, PessoaCep, PessoaContrib, ItensTotal, TOTAL)" +
                " values (@p1, @p1, @p1, 1, @p2, '777', '1', 'S', @p0, @p0, @p0, @p0, 'Cliente Exemplo', '98.765.432/0001-98', 'Rua B', 20, 'Vila', 'São Paulo', 'SP', '02002000', 1, 45.5, 45.5);" +
                "insert into ITENS_NOTA (HANDLE, NTA_HANDLE, ITE_HANDLE, SEQ, ITE_DESCRICAO, IteUnid, IteTrib, IteTribSn, IteTribPis, IteTribCofins, TribCfop, QUANTIDADE, VALOR, TOTAL) values" +
                " (@p1, @p1, @p1, 1, 'Arroz', 'UN', '000', @p3, '01', '01', '5102', 2, 12.5, 25), (@p1 + 1, @p1, @p1 + 1, 2, 'Feijão', 'KG', '000', @p3, '01', '01', '5102', 1, 20.5, 20.5);" +
                "insert into NOTA_PARC (HANDLE, NTA_HANDLE, PARCELA, DOCUMENTO, VENCIMENTO, VALOR) values (@p1, @p1, 1, '777/1', @p0, 45.5)",
                DateTime.Now, handle, modelo, (object)tributacaoSimples ?? DBNull.Value);
            return handle;
        }

        internal static XmlDocument XmlAutorizado(int nota)
        {
            var doc = new XmlDocument();
            doc.LoadXml(Encoding.UTF8.GetString(new EntityManagerBLL().Consultar<NotaNfe>(n => n.NtaHandle.Handle == nota).First().Arquivo));
            return doc;
        }

        /// <summary>The texts of the elements at the path given (element names, namespace aside).</summary>
        internal static string[] Valores(XmlDocument xml, params string[] caminho)
        {
            return xml.SelectNodes("//" + string.Join("/", caminho.Select(n => "*[local-name()='" + n + "']"))).Cast<XmlNode>().Select(n => n.InnerText).ToArray();
        }

        private static void ValoresDaNota(XmlDocument xml)
        {
            Assert.Equal(new[] { "Cliente Exemplo" }, Valores(xml, "dest", "xNome"));
            Assert.Equal(new[] { "98765432000198" }, Valores(xml, "dest", "CNPJ"));
            Assert.Equal(new[] { "Arroz", "Feijão" }, Valores(xml, "det", "prod", "xProd"));
            Assert.Equal(new[] { "45.50" }, Valores(xml, "total", "vNF"));
        }

        [Fact]
        public void NFeAutorizadaGuardaOXmlComOsValoresDaNota()
        {
            GlobalUsuario.Usuario = new Usuario { Login = "caixa" };
            int nota = Nota(9301, 55);

            ReturnApiDTO retorno;
            using (var controller = new NFeController())
                retorno = controller.GetEnviarReceita("enviar", nota.ToString(), null);

            Assert.True(retorno.IsValid, retorno.Message);
            Assert.Equal("AUTORIZADA", new EntityManagerBLL().Load<Notas>(nota).NfeStatus);
            var xml = XmlAutorizado(nota);
            ValoresDaNota(xml);
            Assert.Equal(new[] { "45.50" }, Valores(xml, "dup", "cobr", "vDup"));
        }

        [Fact]
        public void NFCeAutorizadaGuardaOXmlComOsValoresDaNota()
        {
            GlobalUsuario.Usuario = new Usuario { Login = "caixa" };
            int nota = Nota(9311, 65);

            ReturnApiDTO retorno;
            using (var controller = new NFCeController())
                retorno = controller.GetEnviarReceita("enviar", nota.ToString());

            Assert.True(retorno.IsValid, retorno.Message);
            ValoresDaNota(XmlAutorizado(nota));
        }

        [Fact]
        public void NFeComItemSemTributacaoERecusadaSemEnviar()
        {
            GlobalUsuario.Usuario = new Usuario { Login = "caixa" };
            int nota = Nota(9321, 55, null);

            ReturnApiDTO retorno;
            using (var controller = new NFeController())
                retorno = controller.GetEnviarReceita("enviar", nota.ToString(), null);

            Assert.False(retorno.IsValid);
            Assert.Contains("O Item Arroz não possui tributação, verifique!", retorno.Message);
            Assert.Null(new EntityManagerBLL().Load<Notas>(nota).NfeStatus);
        }
        /// <summary>
        /// The received-NF-e search's jobs (FormPesImpNfeDanfe) through NFeController: an NF-e the
        /// authority holds, downloaded by its key from the distribution (DF-e), is listed among the
        /// branch's received documents with the values of its key and its XML in the download
        /// folder; the recipient's manifest keeps its event type; an unknown key is refused.
        /// </summary>
        [Fact]
        public void NFeDaDistribuicaoBaixadaPelaChaveEManifestada()
        {
            GlobalUsuario.Usuario = new Usuario { Login = "caixa" };
            int nota = Nota(9331, 55);
            string pasta = Path.Combine(Path.GetTempPath(), "dfe-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(pasta);
            Executar("update ConfigNfe set DownloadDiretorio = @p0 where HANDLE = 9331", pasta);
            var filial = new EntityManagerBLL().Load<SigFiliais>(9331);

            using (var controller = new NFeController())
            {
                Assert.True(controller.GetEnviarReceita("enviar", nota.ToString(), null).IsValid);
                string chave = new EntityManagerBLL().Consultar<NotaNfe>(n => n.NtaHandle.Handle == nota).First().Chave;

                var desconhecida = controller.GetConsultarDistribuicaoDFeChave(filial, chave.Substring(0, 43) + "9", "35", "Download", "caixa");
                Assert.False(desconhecida.isValid);
                Assert.Contains("Nenhum documento localizado", desconhecida.msg);

                Assert.True(controller.GetConsultarDistribuicaoDFeChave(filial, chave, "35", "Download", "caixa").isValid);
                var recebida = new NFeBLL().getImpNfeDanfePorChave(chave);
                Assert.Equal(new object[] { "000000777", "001", "12345678000195", 1, 9331 },
                    new object[] { recebida.Numero, recebida.Serie, recebida.CnpjEmitente, recebida.DownloadReceita, recebida.FilHandle.Handle });
                var xml = new XmlDocument();
                xml.Load(pasta + chave + "-nfe.xml");
                Assert.Equal(new[] { "98765432000198" }, Valores(xml, "dest", "CNPJ"));
                Assert.Equal(new[] { "45.50" }, Valores(xml, "total", "vNF"));

                Assert.True(controller.GetManifestoDestinatario(recebida.Handle.ToString(), 1, "", DateTime.Now, 1, "91", "caixa").isValid);
                Assert.Equal(1, new NFeBLL().getImpNfeDanfePorHandle(recebida.Handle).ManifestoDestinatario);
            }
        }

        /// <summary>
        /// The NF-e manager as the menu opens it (on the user's branch): the sent note of the
        /// sale screens (origin P) is listed, a correction letter sent for it keeps its event and is
        /// viewed, and Cancelar with a reason cancels it at the fiscal stand-in and in its billing;
        /// its items are back in stock.
        /// </summary>
        [Fact]
        public void GerenciadorNFeListaANotaEnviadaECancela()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            TradeBanco.CriarPesquisas(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pesquisas.xml"));
            TradeBanco.CriarUsuario("gerente", "s3nha!", true);
            GlobalUsuario.Usuario = new EntityManagerBLL().Localizar<Usuario>(u => u.Login == "gerente");
            Zalneren.Forms.Util.GlobalConfig.ConfigLicenca = new ConfigLicenca();
            Zalneren.Forms.Util.GlobalConfig.Config = new Config();
            // The component the screen's Load looks for: on Mono a file of that very name in the working folder.
            using (var cp = System.Diagnostics.Process.Start("cp", "'" + typeof(NFeX.spdNFeX).Assembly.Location + @"' 'C:\Windows\System32\NFeX.dll'"))
                cp.WaitForExit();
            int nota = Nota(9351, 55);
            // Its items move the stock (the sale takes them out).
            Executar("update NOTAS set NF_ORIGEM = 'P', DATA_EMISSAO = current_date where HANDLE = 9351;" +
                "update ITENS_NOTA set ESTOQUE = 1, ENT_SAI = 'S' where NTA_HANDLE = 9351;" +
                "update ConfigNfe set CertificadoNome = 'CN=MERCADO EXEMPLO LTDA:12345678000195, OU=Certificado PJ A1, O=ICP-Brasil, C=BR' where HANDLE = 9351;" +
                "insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9351, 'GERAL', 'UTILIZA_MODULO_NFE', 'SIM')");
            using (var controller = new NFeController())
                Assert.True(controller.GetEnviarReceita("enviar", nota.ToString(), null).IsValid);
            string chave = new EntityManagerBLL().Consultar<NotaNfe>(n => n.NtaHandle.Handle == nota).First().Chave;
            // The branch's stock of the note's two items (f_Est_Item), as the order item screen reads it.
            Func<int[]> estoque = () => new[] { nota, nota + 1 }.Select(i => PedidoBLL.ConsultaQtdeEstoque(i, nota).Single().SALDO).ToArray();
            Assert.Equal(new[] { -2, -1 }, estoque());
            // The same key's letter of an earlier run would be a duplicate.
            File.Delete(Zalneren.EDoc.NFe.Componente.Config.getPathArquivoXmlCartaCorrecao(chave, "1", "12345678000195", null));

            var mensagens = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            using (var tela = new FormPesGerenciadorNFe())
            {
                // The cancellation screen takes its reason and is confirmed; the messages are read and answered yes.
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        if (caixa is FormRotCancelamentoFaturamento cancelamento)
                        {
                            if (cancelamento.Tag == null)
                                cancelamento.BeginInvoke(new Action(() => Tela.Chamar(cancelamento, "btnConfirmar_Click", cancelamento, EventArgs.Empty)));
                            cancelamento.Tag = cancelamento.lkpMotivo.Text = "Nota emitida com o valor errado";
                            continue;
                        }
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                GlobalUsuario.FilialPadraoUsuario = new EntityManagerBLL().Load<SigFiliais>(9351);
                tela.lkpFilial.Text = GlobalUsuario.FilialPadraoUsuario.HandleNome;
                tela.Show();
                Application.DoEvents();
                Tela.Chamar(tela, "lkpFilial_Leave", tela, EventArgs.Empty);
                var grid = Tela.Campo<GridView>(tela, "gridViewNotasNFe");
                grid.FocusedRowHandle = Enumerable.Range(0, grid.DataRowCount).Single(i => Convert.ToInt32(grid.GetRowCellValue(i, "handle")) == nota);
                // The row also carries the note's customer and its key (NOTA_NFE).
                Assert.Equal(new object[] { "Cliente Exemplo", chave },
                    new[] { grid.GetFocusedRowCellValue("pes_nome"), grid.GetFocusedRowCellValue("nfe_chave") });
                // A correction letter sent from its tab, then viewed.
                Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtCCeChave").Text = chave;
                Tela.Campo<DevExpress.XtraEditors.MemoEdit>(tela, "edtCCeTextoCorrecao").Text = "Onde se le peso liquido 7 kg leia-se peso liquido 9 kg";
                Tela.Chamar(tela, "edtCCeChave_Leave", tela, EventArgs.Empty);
                Tela.Chamar(tela, "btnCCeConfirmar_Click", tela, EventArgs.Empty);
                Tela.Campo<GridView>(tela, "gridViewCCes").FocusedRowHandle = 0;
                Tela.Chamar(tela, "btnCCeVisualizar_Click", tela, EventArgs.Empty);
                Tela.Chamar(tela, "btnCancelar_Click", tela, EventArgs.Empty);
            }
            Assert.DoesNotContain(mensagens, m => m.Contains("Não foi possível"));
            Assert.Contains("<xCorrecao>Onde se le peso liquido 7 kg leia-se peso liquido 9 kg</xCorrecao>",
                Encoding.UTF8.GetString(new EntityManagerBLL().Consultar<NotaNfeCce>(c => c.chNFe == chave).Single().Arquivo ?? new byte[0]));
            new EntityManagerBLL().Clear();
            var cancelada = new EntityManagerBLL().Load<Notas>(nota);
            Assert.True(cancelada.NfeStatus == "CANCELADA", string.Join(" | ", mensagens));
            Assert.Equal("Nota emitida com o valor errado", cancelada.CancMotivo);
            Assert.False(string.IsNullOrEmpty(new EntityManagerBLL().Consultar<NotaNfe>(n => n.NtaHandle.Handle == nota).First().NrProtCancelamento));
            // The cancelled note's items are back in stock.
            Assert.Equal(new[] { 0, 0 }, estoque());
        }

        [Fact]
        public void NFSeQueOMunicipioNaoCancelaMantemOFaturamento()
        {
            Tela.Garantir();
            TradeBanco.CriarUsuario("fiscal", "s3nha!", true);
            GlobalUsuario.Usuario = new EntityManagerBLL().Localizar<Usuario>(u => u.Login == "fiscal");
            int nota = Nota(9361, 1);
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(new ConfigNfse { FilHandle = em.Load<SigFiliais>(nota), Cidade = "São Paulo", CertificadoTipo = "0" });
            em.InsertAutoTransaction(new NotaNfse { NtaHandle = em.Load<NotasDTO>(nota), Situacao = "AUTORIZADA", NumeroNfSe = 45, ChaveCancelamento = "45" });
            // The city service (the fiscal components' stand-in) refuses the cancellation, as the NFS-e manager's Cancelar asks it.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) => Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.OK);
                timer.Start();
                Assert.Equal("Não será possível cancelar a NFS-e.", Assert.ThrowsAny<Exception>(() => new Zalneren.Forms.Util.NFSeUtil().CancelarNotaServico(nota, DateTime.Now, "Cancelamento NFS-e")).Message);
            }
            new EntityManagerBLL().Clear();
            Assert.Null(new EntityManagerBLL().Load<Notas>(nota).CancData);
        }
    }
}
