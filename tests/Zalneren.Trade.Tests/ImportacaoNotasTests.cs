using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Rotina;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// Notes imported from files as their routines' buttons import them, on the routines'
    /// database: a branch in Curitiba and the logged-in user.
    /// </summary>
    public class ImportacaoNotasTests : IClassFixture<RotinasTests.Banco>
    {
        private readonly RotinasTests.Banco banco;

        public ImportacaoNotasTests(RotinasTests.Banco banco)
        {
            this.banco = banco;
            Tela.Garantir();
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
        }

        /// <summary>Runs a button's handler, answers Yes to each message box it shows and gives back their texts.</summary>
        private static List<string> Clicar(object tela, string botao) =>
            (List<string>)typeof(RotinasTests).GetMethod("Clicar", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new[] { tela, botao });

        private static string Pasta(string nome)
        {
            string pasta = Path.Combine(Path.GetTempPath(), nome + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        [Fact]
        public void NFCeDoConsumidorSemEnderecoImportadaEmSuaNota()
        {
            var em = new EntityManagerBLL();
            string pasta = Pasta("impnfce");
            var tipoNota = new Tiponota { Descricao = "Venda NFC-e", ModeloDocto = 65, FilHandle = banco.Filial, Mostra = 1 };
            em.InsertAutoTransaction(tipoNota);
            var item = new Itens { Codigo = "GEN", Descricao = "Item genérico" };
            em.InsertAutoTransaction(item);
            var consumidor = new Pessoas { Codigo = 1, Nome = "Consumidor", CgcCpf = "000.000.001-91", Tipo = "F" };
            em.InsertAutoTransaction(consumidor);
            em.InsertAutoTransaction(new ConfigNfce { FilHandle = banco.Filial, ImpNFCeDiretorio = pasta, ImpNFCeHandleTipoNota = tipoNota.Handle, ImpNFCeHandleItemPadrao = item.Handle,
                ImpNFCeHandleConsumidor = consumidor.Handle, ReceitaAmbiente = "HOMOLOGAÇÃO", ReceitaModo = "NORMAL", ReceitaVersaoManual = "4.00" });
            em.InsertAutoTransaction(new ConfigNfe { FilHandle = banco.Filial, ImpNFeHandleTipoNota = tipoNota.Handle, ImpNFeHandleItemPadrao = item.Handle, ReceitaAmbiente = "HOMOLOGAÇÃO", ReceitaModo = "NORMAL", ReceitaVersaoManual = "4.00" });
            string chave = "41261212345678000195650010000000451000000456";
            string Item(int n, string codigo, string nome, string total) =>
                $"<det nItem=\"{n}\"><prod><cProd>{codigo}</cProd><cEAN>SEM GTIN</cEAN><xProd>{nome}</xProd><NCM>10063021</NCM><CFOP>5102</CFOP><uCom>UN</uCom><qCom>1.0000</qCom><vUnCom>{total}</vUnCom><vProd>{total}</vProd><cEANTrib>SEM GTIN</cEANTrib><uTrib>UN</uTrib><qTrib>1.0000</qTrib><vUnTrib>{total}</vUnTrib><indTot>1</indTot></prod>" +
                "<imposto><ICMS><ICMSSN102><orig>0</orig><CSOSN>102</CSOSN></ICMSSN102></ICMS><PIS><PISNT><CST>07</CST></PISNT></PIS><COFINS><COFINSNT><CST>07</CST></COFINSNT></COFINS></imposto></det>";
            File.WriteAllText(Path.Combine(pasta, chave + "-nfce.xml"), "<?xml version=\"1.0\" encoding=\"UTF-8\"?><nfeProc xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\"><NFe><infNFe Id=\"NFe" + chave + "\" versao=\"4.00\">" +
                "<ide><cUF>41</cUF><cNF>00000456</cNF><natOp>VENDA</natOp><mod>65</mod><serie>1</serie><nNF>45</nNF><dhEmi>2026-12-10T10:00:00-03:00</dhEmi><tpNF>1</tpNF><idDest>1</idDest><cMunFG>4106902</cMunFG><tpImp>4</tpImp><tpEmis>1</tpEmis><cDV>6</cDV><tpAmb>2</tpAmb><finNFe>1</finNFe><indFinal>1</indFinal><indPres>1</indPres><procEmi>0</procEmi><verProc>1.0</verProc></ide>" +
                "<emit><CNPJ>12345678000195</CNPJ><xNome>Matriz</xNome><enderEmit><xLgr>Rua B</xLgr><nro>20</nro><xBairro>Centro</xBairro><cMun>4106902</cMun><xMun>Curitiba</xMun><UF>PR</UF><CEP>80000000</CEP><cPais>1058</cPais><xPais>Brasil</xPais></enderEmit><IE>1234567890</IE><CRT>1</CRT></emit>" +
                Item(1, "A1", "Arroz 5kg", "25.50") + Item(2, "F1", "Feijão 1kg", "10.00") +
                "<total><ICMSTot><vBC>0.00</vBC><vICMS>0.00</vICMS><vProd>35.50</vProd><vFrete>0.00</vFrete><vSeg>0.00</vSeg><vDesc>0.00</vDesc><vII>0.00</vII><vIPI>0.00</vIPI><vPIS>0.00</vPIS><vCOFINS>0.00</vCOFINS><vOutro>0.00</vOutro><vNF>35.50</vNF></ICMSTot></total>" +
                "<transp><modFrete>9</modFrete></transp><pag><detPag><tPag>01</tPag><vPag>35.50</vPag></detPag></pag></infNFe></NFe>" +
                "<protNFe versao=\"4.00\"><infProt><tpAmb>2</tpAmb><chNFe>" + chave + "</chNFe><dhRecbto>2026-12-10T10:01:00-03:00</dhRecbto><nProt>141260000000045</nProt><cStat>100</cStat><xMotivo>Autorizado o uso da NF-e</xMotivo></infProt></protNFe></nfeProc>");

            using (var tela = new FormRotImpNFCe { _filial = banco.Filial })
            {
                tela.Show();
                Application.DoEvents();
                Assert.Empty(Clicar(tela, "btnCarregarArquivos_Click"));
                var arquivo = Assert.Single((IList<Zalneren.EDoc.Entity.InformacaoArquivoNFCe>)tela.GetType().GetProperty("_listaArquivosNFCe", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela));
                Assert.Equal(new object[] { "45", 35.5m, "Consumidor", "000.000.001-91" }, new object[] { arquivo.Numero, arquivo.Total, arquivo.DestinatarioNome, arquivo.DestinatarioCpfCnpj });
                arquivo.Processar = true;
                Assert.Equal(new[] { "Fim processo." }, Clicar(tela, "btnGerarNota_Click"));
            }
            new EntityManagerBLL().Clear();
            var nota = new EntityManagerBLL().Consultar<Notas>(n => n.Numero == "000000045" && n.ModeloDocto == 65).Single();
            Assert.Equal(consumidor.Handle, nota.PesHandle.Handle);
            Assert.Equal(2, new EntityManagerBLL().Consultar<ItensNota>(i => i.NtaHandle.Handle == nota.Handle).Count());
            Assert.Empty(new EntityManagerBLL().Consultar<PessoasComplemento>(c => c.PesHandle.Handle == consumidor.Handle));
        }

        [Fact]
        public void NFSeProcessadaFicaLigadaASuaNota()
        {
            var em = new EntityManagerBLL();
            var tipoNota = new Tiponota { Descricao = "Serviço tomado", ModeloDocto = 99, FilHandle = banco.Filial, Mostra = 1 };
            em.InsertAutoTransaction(tipoNota);
            var servico = new Itens { Codigo = "SRV", Descricao = "Serviço" };
            em.InsertAutoTransaction(servico);
            var condicao = new Condicoes { Descricao = "A vista" };
            em.InsertAutoTransaction(condicao);
            var lote = new ImpNFSeMaringaLote { TipoServico = "Tomados", NumeroLote = "1", QuantidadeNotas = 2, PathArquivo = "lote.xml", IUsuario = "rotinas", IData = DateTime.Today, IHora = DateTime.Now, AData = DateTime.Today, AHora = DateTime.Now };
            em.InsertAutoTransaction(lote);
            var notas = new[] { 101, 102 }.Select(n => new ImpNFSeMaringaNota { LotHandle = lote, NotaNumero = n, NotaDataEmissao = new DateTime(2026, 12, 5), ServicoValorServicos = 100m * n / 101,
                ServicoDiscriminacao = "Manutenção", TomadorCpfCnpj = "98.765.432/0001-98", TomadorRazaoSocial = "Prestadora Ltda" }).ToList();
            notas.ForEach(n => em.InsertAutoTransaction(n));
            NFeEnvioTests.Executar("update ImpNFSeMaringaNota set NTA_HANDLE = null where LOT_HANDLE = @p0", lote.Handle);

            using (var tela = new FormRotLoteNFSeMaringa_Processar { _lote = lote })
            {
                tela.Show();
                Application.DoEvents();
                Tela.Campo<Control>(tela, "lkpFilial").Tag = banco.Filial.Handle;
                Tela.Campo<Control>(tela, "lkpTipoNota").Tag = tipoNota.Handle;
                Tela.Campo<Control>(tela, "lkpCondicao").Tag = condicao.Handle;
                Tela.Campo<Control>(tela, "lkpItem").Tag = servico.Handle;
                Assert.Equal(new[] { "Confirma o processamento do Lote de NFS-e 1 ?", "Processo executado com sucesso." }, Clicar(tela, "btnProcessar_Click"));
            }
            new EntityManagerBLL().Clear();
            Assert.All(notas, n => Assert.NotEqual(0, new EntityManagerBLL().Consultar<ImpNFSeMaringaNota>(c => c.Handle == n.Handle).Single().NtaHandle));
            Assert.Empty(new ImpNFSeMaringaBLL().getListaNFSeNaoProcessadas(lote));
        }
    }

    /// <summary>The multiple-choice dialog as a promotion's group field opens it: its list and buttons take the clicks.</summary>
    public class SelecaoMultiplaTests : IClassFixture<BancoPesquisaFixture>
    {
        public SelecaoMultiplaTests() { PessoaDaPesquisaTests.Entrar(); }

        /// <summary>The innermost control under a point of the screen, as a click there reaches it.</summary>
        private static Control NoPonto(Control dono, System.Drawing.Point ponto)
        {
            for (Control filho; (filho = dono.GetChildAtPoint(dono.PointToClient(ponto))) != null; )
                dono = filho;
            return dono;
        }

        [Fact]
        public void DuasEscolhasMarcadasVoltamAoCampo()
        {
            var em = new EntityManagerBLL();
            var grupos = new[] { "Bebidas", "Doces", "Frios" }.Select((nome, i) => new Grupos2 { Codigo = (i + 1).ToString(), Nome = nome }).ToList();
            grupos.ForEach(g => em.InsertAutoTransaction(g));
            using (var tela = new FormRotCadastroItensPromocao())
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                tela.Show();
                Application.DoEvents();
                timer.Tick += (s, e) =>
                {
                    var dialogo = Application.OpenForms.OfType<Zalneren.Forms.Forms.Util.FormUtilCheckSelecao>().SingleOrDefault();
                    if (dialogo == null) return;
                    timer.Stop();
                    if (NoPonto(dialogo, dialogo.PointToScreen(new System.Drawing.Point(dialogo.ClientSize.Width / 2, 40))) is CheckedListBox lista)
                    {
                        lista.SetItemChecked(0, true);
                        lista.SetItemChecked(2, true);
                    }
                    var confirmar = dialogo.AcceptButton as Control;
                    if (NoPonto(dialogo, confirmar.PointToScreen(new System.Drawing.Point(confirmar.Width / 2, confirmar.Height / 2))) is Button botao)
                        botao.PerformClick();
                    else
                        dialogo.Close();
                };
                timer.Start();
                var campo = Tela.Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "edtGrupos2");
                Tela.Chamar(tela, "edtGrupos2_ButtonClick", campo, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(campo.Properties.Buttons[0]));
                Assert.Equal(grupos[0].Handle + "," + grupos[2].Handle, campo.Text);
            }
        }
    }
}
