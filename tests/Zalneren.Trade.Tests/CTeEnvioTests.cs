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
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Trade.Setup;
using Zalneren.Util;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The CT-e manager (FormPesGerenciadorCTe) over a transport note stored on the stand-in: the
    /// branch chosen lists the note, its Send button sends the CT-e through CTeController to the
    /// fiscal components' stand-in, and a second send of the authorised note is refused.
    /// </summary>
    public class CTeEnvioTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        public CTeEnvioTests()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        /// <summary>Runs a handler of the screen; the texts of the message boxes it shows are returned (and the boxes closed).</summary>
        private static List<string> Executar(System.Windows.Forms.Form tela, string metodo)
        {
            var mensagens = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != tela).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.Close();
                    }
                };
                timer.Start();
                tela.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
                Application.DoEvents();
            }
            return mensagens;
        }

        [Fact]
        public void GerenciadorEnviaOCTeDaNotaDeTransporteERecusaReenviarOAutorizado()
        {
            TradeBanco.CriarPesquisas(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pesquisas.xml"));
            TradeBanco.CriarUsuario("caixa", "s3nha!", true);
            GlobalUsuario.Usuario = new EntityManagerBLL().Localizar<Usuario>(u => u.Login == "caixa");
            NFeEnvioTests.Executar("insert into Pais (HANDLE, NOME, IBGE) values (9401, 'Brasil', '1058');" +
                "insert into UF (Handle, Sigla, Nome, IBGE, PAI_HANDLE) values (9401, 'SP', 'São Paulo', '35', 9401);" +
                "insert into CIDADES (HANDLE, NOME, UF_HANDLE, IBGE) values (9401, 'São Paulo', 9401, '3550308'), (9402, 'Campinas', 9401, '3509502');" +
                "insert into SIG_FILIAIS (Handle, NOME, Razao, CGC_CPF, ENDERECO, NUMERO, BAIRRO, CEP, CID_HANDLE, ESTADO, InscRg) values (9401, 'Transportes', 'Transportes Exemplo Ltda', '12.345.678/0001-95', 'Rua A', 10, 'Centro', '01001000', 9401, 'SP', '111111111111');" +
                "insert into SIG_FILIAIS_USU (HANDLE, FIL_HANDLE, USUARIO, PADRAO) values (9401, 9401, 'caixa', 1);" +
                "insert into ConfigCte (HANDLE, FIL_HANDLE, RECEITAMODO, RECEITAAMBIENTE, RECEITAVERSAOMANUAL, FUSOHORARIO, DACTEMODOIMPRESSAO) values (9401, 9401, 'NORMAL', 'Homologação', '3.00', '-03:00', 'Nenhum');" +
                "insert into PESSOAS (HANDLE, NOME, CGC_CPF, insc, TIPO) values (9401, 'Remetente Ltda', '11.111.111/0001-91', 'ISENTO', 'J'), (9402, 'Destinatário SA', '22.222.222/0001-72', '222333444', 'J');" +
                "insert into PESSOAS_COMPLEMENTO (HANDLE, PES_HANDLE, ENDERECO, NUMERO, BAIRRO, CEP, CID_HANDLE) values (9401, 9401, 'Rua R', 1, 'Centro', '01002000', 9401), (9402, 9402, 'Rua D', 2, 'Vila', '13010000', 9402);" +
                "insert into NOTAS (HANDLE, FIL_HANDLE, MODELO_DOCTO, NUMERO, SERIE, ENT_SAI, CodFiscal, CodFiscalDesc, DATA, DATA_EMISSAO, HoraEmissao, TOTAL) values (9401, 9401, 57, '321', '1', 'S', '5353', 'Prestação de serviço de transporte', @p0, @p0, @p0, 150);" +
                "insert into NOTA_TRANSPORTE (HANDLE, NTA_HANDLE, PES_HANDLE_REMETENTE, PEC_HANDLE_REMETENTE, PES_HANDLE_DESTINATARIO, PEC_HANDLE_DESTINATARIO, PES_HANDLE_TOMADOR, PEC_HANDLE_TOMADOR, CID_HANDLE_ENV, CID_HANDLE_INI, CID_HANDLE_FIM, MODAL, TPCTE, TPSERV, FORPAG, VTPREST, VREC, VCARGA, PROPRED, RNTRC, TOMA, RETIRA, LOTA)" +
                " values (9401, 9401, 9401, 9401, 9402, 9402, 9401, 9401, 9401, 9401, 9402, '01', 0, 0, 0, 150, 150, 1000, 'Grãos', '1234567', 0, 1, 0);" +
                "insert into NOTA_TRANSPORTE_CARGA (HANDLE, NTR_HANDLE, CUNID, TPMED, QCARGA) values (9401, 9401, '01', 'PESO BRUTO', 500);" +
                "insert into ITENS_NOTA (HANDLE, NTA_HANDLE, SEQ, IteTrib, IcmsBase, IcmsAliq, ICMS_VALOR) values (9401, 9401, 1, '000', 150, 12, 18)",
                DateTime.Now);

            GlobalUsuario.FilialPadraoUsuario = new EntityManagerBLL().Load<SigFiliais>(9401);

            using (var tela = new FormPesGerenciadorCTe())
            {
                // Shown puts the user's branch in the branch field; leaving it lists the branch's CT-e.
                tela.Show();
                Application.DoEvents();
                Executar(tela, "lkpFilial_Leave");
                var grid = Tela.Campo<GridView>(tela, "gridViewNotasCTe");
                grid.FocusedRowHandle = Enumerable.Range(0, grid.DataRowCount).Single(i => Convert.ToInt32(grid.GetRowCellValue(i, "handle")) == 9401);

                var mensagens = Executar(tela, "btnEnviar_Click");
                Assert.Contains(mensagens, m => m.Contains("CT-e 9401 autorizada com sucesso"));
                var em = new EntityManagerBLL();
                em.Clear();
                Assert.Equal("AUTORIZADA", em.Load<Notas>(9401).NfeStatus);
                var xml = new XmlDocument();
                xml.LoadXml(Encoding.UTF8.GetString(new CTeBLL().getNotaCtePorNtaHandle(9401).Arquivo));
                Assert.Equal(new[] { "Transportes Exemplo Ltda", "Remetente Ltda", "Destinatário SA" },
                    xml.GetElementsByTagName("xNome").Cast<XmlNode>().Select(n => n.InnerText));
                Assert.Equal("150.00", xml.GetElementsByTagName("vTPrest")[0].InnerText);
                Assert.NotEmpty(xml.GetElementsByTagName("nProt")[0].InnerText);

                Assert.Contains(Executar(tela, "btnEnviar_Click"), m => m.Contains("A nota está AUTORIZADA, não será permitida esta operação."));
            }
        }
    }
}
