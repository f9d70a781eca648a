using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Trade.Setup;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Programas.Tests
{
    public class ProgramasTests : IClassFixture<BancoFixture>
    {
        public ProgramasTests() { Tela.Garantir(); }

        private static void Chamar(object tela, string metodo, EventArgs argumentos)
        {
            tela.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, argumentos });
        }

        private static T Salvar<T>(T entidade)
        {
            var em = new EntityManagerNHibernate();
            em.BeginTransaction();
            em.Save(entidade);
            em.CommitTransaction();
            return entidade;
        }

        /// <summary>
        /// The Atualizador's Conectar stores the typed connection in its own settings and where the
        /// session manager reads it, tests it on SQL Server's catalog (the stand-in's master views)
        /// and shows the update history; with a wrong password, twice, it shows its error each
        /// time and stays disconnected, and connects on the next try.
        /// </summary>
        [Fact]
        public void Atualizador_Conectar_grava_a_conexao_digitada()
        {
            using (var tela = new Zalneren.Atualizador.Telas.FormAtualizadorScripts())
            {
                try
                {
                    Assert.StartsWith("Ocorreu um erro ao conectar o banco de dados.", Assert.Single(Conectar(tela, "errada")));
                    Assert.StartsWith("Ocorreu um erro ao conectar o banco de dados.", Assert.Single(Conectar(tela, "errada")));
                    Assert.Equal("DESCONECTADO", Tela.Campo<Control>(tela, "edtStatus").Text);
                    string[] mensagens = Conectar(tela);

                    Assert.Equal("localhost", Zalneren.Atualizador.Classes.AppConfig.getBdServidor());
                    Assert.Equal("localhost", Zalneren.Util.AppConfig.getBdServidor());
                    Assert.Equal(BancoFixture.Banco, Zalneren.Util.AppConfig.getBdBanco());
                    Assert.Empty(mensagens);
                    Assert.Equal("CONECTADO", Tela.Campo<Control>(tela, "edtStatus").Text);
                    Assert.Equal("0.0.0.0", Tela.Campo<System.Data.DataTable>(tela, "_dtResultado").Rows[0]["lote"]);
                }
                finally
                {
                    TradeBanco.GravarConexao("127.0.0.1", BancoFixture.Banco, "zalneren", "zalneren");
                    NHibernateSessionManager.Instance.CloseConection();
                }
            }
        }

        [Fact]
        public void Atualizador_exportacao_propoe_o_nome_dado_com_a_extensao_do_filtro()
        {
            string arquivo = Tela.AceitarExportacao(() => Zalneren.Atualizador.Classes.ControlMessage.ShowSaveFileDialog("Documento Texto", "Resultado.txt", "Arquivos Texto|*.txt"));
            Assert.Equal("Resultado.txt", Path.GetFileName(arquivo));
        }

        /// <summary>
        /// The Atualizador lists a folder's scripts (by their ATUALIZACOES insert), runs them in one
        /// transaction and shows them executed; a folder whose second script fails shows the
        /// program's error and leaves both undone.
        /// </summary>
        [Fact]
        public void Atualizador_executa_os_scripts_da_pasta_e_desfaz_a_pasta_com_erro()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "atualizador-" + Guid.NewGuid().ToString("N"));
            Func<string, string, string> script = (num, sql) => sql + "\nGO\nINSERT INTO ATUALIZACOES\nSELECT MAX(HANDLE) + 1,'" + num + "','2026-12-15','TESTE_ATUALIZADOR',CURRENT_TIMESTAMP,'1.0.0.1','2026.12','2026.12','ZALNEREN','ZALNEREN' FROM ATUALIZACOES\nGO\n";
            Directory.CreateDirectory(Path.Combine(pasta, "dois"));
            Directory.CreateDirectory(Path.Combine(pasta, "quebrado"));
            File.WriteAllText(Path.Combine(pasta, "dois", "0002.sql"), script("0002", "INSERT INTO TESTE_ATUALIZADOR (HANDLE) VALUES (1)"));
            File.WriteAllText(Path.Combine(pasta, "dois", "0001.sql"), script("0001", "DROP TABLE IF EXISTS TESTE_ATUALIZADOR\nGO\nCREATE TABLE TESTE_ATUALIZADOR (HANDLE INT)"));
            File.WriteAllText(Path.Combine(pasta, "quebrado", "0003.sql"), script("0003", "INSERT INTO TESTE_ATUALIZADOR (HANDLE) VALUES (2)"));
            File.WriteAllText(Path.Combine(pasta, "quebrado", "0004.sql"), script("0004", "INSERT INTO TABELA_QUE_NAO_EXISTE (HANDLE) VALUES (1)"));
            using (var tela = new Zalneren.Atualizador.Telas.FormAtualizadorScripts())
            {
                try
                {
                    Conectar(tela);
                    var scripts = Tela.Campo<List<Zalneren.Atualizador.Classes.ScriptAtualizacao>>(tela, "_listaScripts");

                    IncluirPasta(tela, Path.Combine(pasta, "dois"));
                    Assert.Equal(new[] { "0001|False", "0002|False" }, scripts.ConvertAll(s => s.Num + "|" + s.Executado));
                    Assert.Equal(new[] { "Script(s) executado(s) com sucesso." }, BancoFixture.Mensagens(tela, () => Chamar(tela, "btnExecutarScripts_Click", EventArgs.Empty)));
                    Assert.Equal(new[] { "0001|True", "0002|True" }, scripts.ConvertAll(s => s.Num + "|" + s.Executado));

                    IncluirPasta(tela, Path.Combine(pasta, "quebrado"));
                    string[] mensagens = BancoFixture.Mensagens(tela, () =>
                    {
                        // After the error the program opens the script with the desktop's program
                        // for .sql files, which this machine has not.
                        try { Chamar(tela, "btnExecutarScripts_Click", EventArgs.Empty); }
                        catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception) { }
                    });
                    Assert.Contains(Path.Combine(pasta, "quebrado", "0004.sql"), Assert.Single(mensagens));
                    Assert.Contains("tabela_que_nao_existe", mensagens[0]);
                    Assert.Equal(new[] { "0003|False", "0004|False" }, scripts.ConvertAll(s => s.Num + "|" + s.Executado));
                    Assert.Equal(1, new EntityManagerNHibernate().NativeQuery("SELECT HANDLE FROM TESTE_ATUALIZADOR").Rows.Count);
                }
                finally
                {
                    TradeBanco.GravarConexao("127.0.0.1", BancoFixture.Banco, "zalneren", "zalneren");
                    NHibernateSessionManager.Instance.CloseConection();
                    Directory.Delete(pasta, true);
                }
            }
        }

        /// <summary>
        /// A failed reconnect while a folder's scripts are listed shows its error, and the actions
        /// that need the database are disabled.
        /// </summary>
        [Fact]
        public void Atualizador_Conectar_com_falha_desabilita_as_acoes_com_scripts_listados()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "atualizador-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            File.WriteAllText(Path.Combine(pasta, "0005.sql"), "SELECT 1\nGO\nINSERT INTO ATUALIZACOES\nSELECT MAX(HANDLE) + 1,'0005','2026-12-15','TESTE_ATUALIZADOR',CURRENT_TIMESTAMP,'1.0.0.1','2026.12','2026.12','ZALNEREN','ZALNEREN' FROM ATUALIZACOES\nGO\n");
            using (var tela = new Zalneren.Atualizador.Telas.FormAtualizadorScripts())
            {
                try
                {
                    Conectar(tela);
                    IncluirPasta(tela, pasta);

                    Assert.StartsWith("Ocorreu um erro ao conectar o banco de dados.", Assert.Single(Conectar(tela, "errada")));
                    Assert.Equal("DESCONECTADO", Tela.Campo<Control>(tela, "edtStatus").Text);
                    Assert.False(Tela.Campo<Control>(tela, "btnExecutarScripts").Enabled);
                }
                finally
                {
                    TradeBanco.GravarConexao("127.0.0.1", BancoFixture.Banco, "zalneren", "zalneren");
                    NHibernateSessionManager.Instance.CloseConection();
                    Directory.Delete(pasta, true);
                }
            }
        }

        private static string[] Conectar(Zalneren.Atualizador.Telas.FormAtualizadorScripts tela, string senha = "zalneren")
        {
            tela.Show();
            Tela.Campo<Control>(tela, "edtServidor").Text = "localhost";
            Tela.Campo<Control>(tela, "edtBanco").Text = BancoFixture.Banco;
            Tela.Campo<Control>(tela, "edtUsuario_Caminho").Text = "zalneren";
            Tela.Campo<Control>(tela, "edtSenha").Text = senha;
            return BancoFixture.Mensagens(tela, () => Chamar(tela, "btnConectar_Click", EventArgs.Empty));
        }

        /// <summary>Incluir arquivos: the folder dialog opens on the remembered folder, and its OK takes it.</summary>
        private static void IncluirPasta(System.Windows.Forms.Form tela, string pasta)
        {
            Zalneren.Atualizador.Classes.AppConfig.setValorChave("/configuration/appSettings", "ultimo_diretorio", pasta);
            using (var ok = new Timer { Interval = 200 })
            {
                ok.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form dialogo in Application.OpenForms)
                        if (dialogo != tela && dialogo.Modal && dialogo.AcceptButton != null) { dialogo.AcceptButton.PerformClick(); break; }
                };
                ok.Start();
                Chamar(tela, "mniIncluirArquivos_Click", EventArgs.Empty);
            }
        }

        /// <summary>
        /// CalbeVo eDoc reads a TX2 file as its window's poll does (PrepararArquivo, then Importar)
        /// and refuses a lot whose note was already made.
        /// </summary>
        [Fact]
        public void CalbeVo_recusa_lote_ja_importado()
        {
            // The branch's NF-e settings, which the note import reads: a state, a CNPJ, test environment.
            var filial = Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario;
            // The session may hold the branch already, loaded with an earlier test's order.
            new EntityManagerNHibernate().Clear();
            filial.CidHandle = Salvar(new Cidades { Nome = "SAO PAULO", UfHandle = Salvar(new Uf { Sigla = "SP" }) });
            filial.CgcCpf = "11.222.333/0001-81";
            Salvar(filial);
            Salvar(new ConfigNfe { FilHandle = filial, ReceitaAmbiente = "Homologação", ReceitaModo = "Normal", ReceitaVersaoManual = "4.00", CertificadoTipo = "A1" });
            Salvar(new Tiponota { Descricao = "VENDA 5102" });
            Salvar(new Impnfe { NumLoteTxt = 42, HandleDestino = 7 });
            string arquivo = Path.Combine(Path.GetTempPath(), "calbevo-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(arquivo, new[] { "FORMATO=TX2", "NUMLOTE=42", "IMPRESSORA=PDF", "BANCO=", "INCLUIR", "CFOP_I08=5102", "SALVAR" });

            var importacao = new Zalneren.CalbeVo.eDoc.ImportacaoTx2(Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario.Handle);
            var tx2 = importacao.PrepararArquivo(new FileInfo(arquivo));

            Assert.True(tx2.Sucesso);
            Assert.Equal(42, tx2.NumLote);
            Assert.Equal("VENDA 5102", tx2.Tiponota.Descricao);
            Assert.Equal(new[] { "INCLUIR", "CFOP_I08=5102", "SALVAR" }, File.ReadAllLines(arquivo));

            var retorno = importacao.Importar(new List<Zalneren.CalbeVo.eDoc.Arquivo> { tx2 });

            Assert.True(retorno.IsValid, retorno.Message);
            Assert.False(tx2.Sucesso);
            Assert.Equal("Lote já foi importado, 42.", tx2.Retorno);
        }

        /// <summary>
        /// CalbeVo eDoc imports a TX2 lot of two items (converted to the NF-e by the fiscal component's
        /// dataset), makes its note (its CFOP and natOp the file's), has it authorised by the fiscal server and prints it through the integration
        /// that the send stored. A first try, whose second product has no item, fails after the lot was staged;
        /// the lot is imported again once the item exists, its recipient registered under its CPF.
        /// </summary>
        [Fact]
        public void CalbeVo_importa_o_lote_TX2_na_sua_nota()
        {
            var filial = Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario;
            // The session may hold the branch already, loaded with an earlier test's order.
            new EntityManagerNHibernate().Clear();
            filial.CidHandle = Salvar(new Cidades { Nome = "SAO PAULO", Ibge = "3550308", UfHandle = Salvar(new Uf { Sigla = "SP", Ibge = "35" }) });
            filial.CgcCpf = "11.222.333/0001-81";
            Salvar(filial);
            Salvar(new ConfigNfe { FilHandle = filial, ReceitaAmbiente = "Homologação", ReceitaModo = "Normal", ReceitaVersaoManual = "4.00", CertificadoTipo = "A1" });
            Salvar(new Tiponota { Descricao = "VENDA 5405", Modelo = Salvar(new Modelos { Descricao = "Venda" }), ModeloDocto = 55 });
            Salvar(new TradeListas { Tipo = "infRespTec", Descricao = "CNPJ", Valor = "11222333000181", Ativo = true });
            Salvar(new SiglaLogradouro { Sigla = "RUA", Descricao = "RUA" });
            Salvar(new Itens { Codigo = "P1", Descricao = "ARROZ" });
            string arquivo = Path.Combine(Path.GetTempPath(), "calbevo-" + Guid.NewGuid().ToString("N") + ".txt");
            var lote = new[] { "FORMATO=TX2", "NUMLOTE=51", "IMPRESSORA=PDF", "BANCO=",
                "INCLUIR", "versao_A02=4.00", "cUF_B02=35", "cNF_B03=00000051", "natOp_B04=VENDA", "mod_B06=55", "serie_B07=1", "nNF_B08=51",
                "dhEmi_B09=2026-12-15T08:00:00-03:00", "tpNF_B11=1", "idDest_B11a=1", "cMunFG_B12=3550308", "tpImp_B21=1", "tpEmis_B22=1",
                "tpAmb_B24=2", "finNFe_B25=1", "indFinal_B25a=1", "indPres_B25b=1", "procEmi_B26=0", "verProc_B27=1.0",
                "CNPJ_C02=11222333000181", "xNome_C03=EMPRESA TESTE", "xLgr_C06=RUA A", "nro_C07=1", "xBairro_C09=CENTRO", "cMun_C10=3550308",
                "xMun_C11=SAO PAULO", "UF_C12=SP", "CEP_C13=01001000", "IE_C17=ISENTO", "CRT_C21=3",
                "CPF_E03=52998224725", "xNome_E04=CLIENTE TX2", "xLgr_E06=RUA B", "nro_E07=2", "xBairro_E09=CENTRO", "cMun_E10=3550308",
                "xMun_E11=SAO PAULO", "UF_E12=SP", "CEP_E13=01001000", "indIEDest_E16a=9",
                "INCLUIRITEM", "nItem_H02=1", "cProd_I02=P1", "xProd_I04=ARROZ", "NCM_I05=10063021", "CFOP_I08=5405", "uCom_I09=UN", "qCom_I10=2",
                "vUnCom_I10a=10.00", "vProd_I11=20.00", "uTrib_I13=UN", "qTrib_I14=2", "vUnTrib_I14a=10.00", "indTot_I17b=1", "orig_N11=0", "CST_N12=00",
                "SALVARITEM",
                "INCLUIRITEM", "nItem_H02=2", "cProd_I02=P2", "xProd_I04=FEIJAO", "NCM_I05=07133319", "CFOP_I08=5405", "uCom_I09=UN", "qCom_I10=1",
                "vUnCom_I10a=8.50", "vProd_I11=8.50", "uTrib_I13=UN", "qTrib_I14=1", "vUnTrib_I14a=8.50", "indTot_I17b=1", "orig_N11=0", "CST_N12=00",
                "SALVARITEM",
                "vProd_W07=28.50", "vNF_W16=28.50", "modFrete_X02=9", "SALVAR" };

            // The file's values are read in the culture of the program's machine.
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            var importacao = new Zalneren.CalbeVo.eDoc.ImportacaoTx2(filial.Handle);
            File.WriteAllLines(arquivo, lote);
            var tx2 = importacao.PrepararArquivo(new FileInfo(arquivo));
            var retorno = importacao.Importar(new List<Zalneren.CalbeVo.eDoc.Arquivo> { tx2 });
            Assert.False(retorno.IsValid);
            Assert.Contains("itens_nota", retorno.Message);
            Salvar(new Itens { Codigo = "P2", Descricao = "FEIJAO" });
            File.WriteAllLines(arquivo, lote);
            tx2 = importacao.PrepararArquivo(new FileInfo(arquivo));
            retorno = importacao.Importar(new List<Zalneren.CalbeVo.eDoc.Arquivo> { tx2 });
            System.Threading.Thread.CurrentThread.CurrentCulture = cultura;

            Assert.True(retorno.IsValid, retorno.Message);
            Assert.True(tx2.Sucesso, tx2.Retorno);
            var nfe = new EntityManagerNHibernate().Consultar<NotaNfe>(n => n.Chave == tx2.ChaveNota).Single();
            Assert.Equal(100, nfe.Cstat);
            var nota = new EntityManagerNHibernate().Load<Notas>(nfe.NtaHandle.Handle);
            Assert.Equal("AUTORIZADA|000000051|28.50", nota.NfeStatus + "|" + nota.Numero + "|" + nota.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal("CLIENTE TX2|529.982.247-25|", nota.PesHandle.Nome + "|" + nota.PesHandle.CgcCpf + "|" + nota.PesHandle.Insc);
            // The note carries its first line's CFOP and the file's nature of operation, the NF-e's natOp.
            Assert.Equal("5405|VENDA", nota.CodFiscal + "|" + nota.CodFiscalDesc);
            Assert.Contains("<natOp>VENDA</natOp>", System.Text.Encoding.UTF8.GetString(nfe.Arquivo));
            Assert.Equal(new[] { "ARROZ|P1|20.00", "FEIJAO|P2|8.50" }, new EntityManagerNHibernate().Consultar<ItensNota>(i => i.NtaHandle.Handle == nota.Handle).OrderBy(i => i.Seq).ToList()
                .Select(i => i.IteDescricao + "|" + i.IteHandle.Codigo + "|" + i.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// The microterminal server opened as its start opens it (Load: the machine's address, where
        /// its name may have one only, then the user's branch and its Foods settings) and started
        /// from its window walks a terminal (stubs/Pmtger: a TCP client) through its steps: a table
        /// that does not exist is refused; a free one takes two products, each shown at its price
        /// in the table's order type, and the order is stored with them (its scratch order deleted).
        /// </summary>
        [Fact]
        public void Microterminal_conduz_o_terminal_e_recusa_mesa_inexistente()
        {
            var vendedor = ConfigurarMicroterminal();
            var em = new EntityManagerNHibernate();
            var filial = Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario;
            var foods = em.Consultar<FoodsConfigFilial>(c => c.HandleFiliais.Handle == filial.Handle).First();
            var mesa = Salvar(new FoodsMesas { Codigo = "7", Status = "LIVRE", Ativo = true });
            Environment.SetEnvironmentVariable("PMTGER_PORTA", "18927");
            using (var tela = new Zalneren.Microterminal.FormServidorMicroterminal())
            {
                tela.Show();
                Application.DoEvents();
                Assert.Contains(Tela.Campo<Control>(tela, "lblIpServidor").Text, System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName()).Select(a => a.ToString()));
                Assert.NotNull(Tela.Campo<FoodsConfigFilial>(tela, "_foodsConfigFilial"));
                Chamar(tela, "btnServidor_Click", EventArgs.Empty);
                Assert.Equal("Finalizar Servidor", Tela.Campo<Control>(tela, "btnServidor").Text);
                var tela_do_terminal = new System.Text.StringBuilder();
                using (var terminal = new System.Net.Sockets.TcpClient("127.0.0.1", 18927))
                {
                    var fluxo = terminal.GetStream();
                    byte[] teclas = System.Text.Encoding.ASCII.GetBytes("\n1\n9999\n" + mesa.Handle + "\n" + vendedor.Handle + "\n501\n2\n502\n1\n\n");
                    fluxo.Write(teclas, 0, teclas.Length);
                    var buffer = new byte[4096];
                    for (var fim = DateTime.Now.AddSeconds(30); DateTime.Now < fim && !System.Text.RegularExpressions.Regex.IsMatch(tela_do_terminal.ToString(), "LANCAMENTO[^!]*!!!"); )
                    {
                        Application.DoEvents();
                        while (fluxo.DataAvailable)
                            tela_do_terminal.Append(System.Text.Encoding.ASCII.GetString(buffer, 0, fluxo.Read(buffer, 0, buffer.Length)));
                        System.Threading.Thread.Sleep(50);
                    }
                }
                Chamar(tela, "btnServidor_Click", EventArgs.Empty);

                Assert.Contains("1=Mesa ou 2=Cartao", tela_do_terminal.ToString());
                Assert.Contains("Mesa:9999", tela_do_terminal.ToString());
                Assert.Contains("INVALIDA!!!", tela_do_terminal.ToString());
                Assert.Matches(@"PASTEL\n\r\D*7[.,]50", tela_do_terminal.ToString());
                Assert.Matches(@"SUCO\n\r\D*4[.,]25", tela_do_terminal.ToString());
                Assert.Contains("EFETUADO!!!", tela_do_terminal.ToString());
                Assert.Empty(em.Consultar<TempPedidos>(t => t.TPedHandle.Handle == foods.HandleTipoPedidoMesa.Handle));
                mesa = em.Consultar<FoodsMesas>(m => m.Handle == mesa.Handle).First();
                Assert.Equal("OCUPADA", mesa.Status);
                Assert.Equal(new[] { "PASTEL|2|15.00", "SUCO|1|4.25" }, em.Consultar<GItensPed>(i => i.GpeHandle.Handle == mesa.GpeHandle).OrderBy(i => i.ItemDescricao).ToList()
                    .Select(i => i.ItemDescricao + "|" + i.ItemQuant.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + "|" + i.ItemTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
            }
        }

        /// <summary>
        /// Two terminals at once, each on its table: the first types a product with an observation
        /// and its quantity, the second posts its order, then the first posts its own; the first
        /// order's item keeps its observation (the second terminal's posting clears only its own slots).
        /// </summary>
        [Fact]
        public void Microterminal_pedido_de_um_terminal_mantem_a_observacao_do_outro()
        {
            var vendedor = ConfigurarMicroterminal();
            var em = new EntityManagerNHibernate();
            var mesaA = Salvar(new FoodsMesas { Codigo = "71", Status = "LIVRE", Ativo = true });
            var mesaB = Salvar(new FoodsMesas { Codigo = "72", Status = "LIVRE", Ativo = true });
            Environment.SetEnvironmentVariable("PMTGER_PORTA", "18930");
            using (var tela = new Zalneren.Microterminal.FormServidorMicroterminal())
            {
                tela.Show();
                Application.DoEvents();
                Chamar(tela, "btnServidor_Click", EventArgs.Empty);
                using (var terminalA = new System.Net.Sockets.TcpClient("127.0.0.1", 18930))
                using (var terminalB = new System.Net.Sockets.TcpClient("127.0.0.1", 18930))
                {
                    Teclar(terminalA, "\n1\n" + mesaA.Handle + "\n" + vendedor.Handle + "\n501\n*SEM SAL\n2\n", "Observacao:[\\s\\S]*Qt:[\\s\\S]*Produto:");
                    Teclar(terminalB, "\n1\n" + mesaB.Handle + "\n" + vendedor.Handle + "\n502\n1\n\n", "LANCAMENTO[^!]*!!!");
                    Teclar(terminalA, "\n", "LANCAMENTO[^!]*!!!");
                }
                Chamar(tela, "btnServidor_Click", EventArgs.Empty);
            }
            int pedidoA = em.Consultar<FoodsMesas>(m => m.Handle == mesaA.Handle).First().GpeHandle;
            Assert.Equal(new[] { "PASTEL|2|SEM SAL" }, em.Consultar<GItensPed>(i => i.GpeHandle.Handle == pedidoA).ToList()
                .Select(i => i.ItemDescricao + "|" + i.ItemQuant.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + "|" + i.Observacao));
        }

        /// <summary>
        /// While one terminal shows its cancel-order prompt (ESC on an order of two products),
        /// another terminal's ENTER posts that terminal's order; the first terminal's ESC then keeps
        /// its order, which its ENTER posts.
        /// </summary>
        [Fact]
        public void Microterminal_pergunta_de_cancelamento_de_um_terminal_nao_cancela_o_outro()
        {
            var vendedor = ConfigurarMicroterminal();
            var em = new EntityManagerNHibernate();
            var mesaA = Salvar(new FoodsMesas { Codigo = "73", Status = "LIVRE", Ativo = true });
            var mesaB = Salvar(new FoodsMesas { Codigo = "74", Status = "LIVRE", Ativo = true });
            Environment.SetEnvironmentVariable("PMTGER_PORTA", "18932");
            using (var tela = new Zalneren.Microterminal.FormServidorMicroterminal())
            {
                tela.Show();
                Application.DoEvents();
                Chamar(tela, "btnServidor_Click", EventArgs.Empty);
                using (var terminalA = new System.Net.Sockets.TcpClient("127.0.0.1", 18932))
                using (var terminalB = new System.Net.Sockets.TcpClient("127.0.0.1", 18932))
                {
                    Teclar(terminalA, "\n1\n" + mesaA.Handle + "\n" + vendedor.Handle + "\n501\n1\n502\n1\n\x1b", "ENTER-Cancela Pedido");
                    Teclar(terminalB, "\n1\n" + mesaB.Handle + "\n" + vendedor.Handle + "\n502\n3\n\n", "LANCAMENTO[^!]*!!!");
                    Teclar(terminalA, "\x1b\n", "LANCAMENTO[^!]*!!!");
                }
                Chamar(tela, "btnServidor_Click", EventArgs.Empty);
            }
            Func<FoodsMesas, string> itens = mesa =>
            {
                int pedido = em.Consultar<FoodsMesas>(m => m.Handle == mesa.Handle).First().GpeHandle;
                return string.Join(" ", em.Consultar<GItensPed>(i => i.GpeHandle.Handle == pedido).ToList().OrderBy(i => i.ItemDescricao)
                    .Select(i => i.ItemDescricao + "|" + i.ItemQuant.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)));
            };
            Assert.Equal(("PASTEL|1 SUCO|1", "SUCO|3"), (itens(mesaA), itens(mesaB)));
        }

        /// <summary>
        /// The server's window closed as its close box does (not with Sair) finishes the terminal
        /// server: the connected terminal is let go and no other can connect.
        /// </summary>
        [Fact]
        public void Microterminal_fechado_pela_janela_finaliza_o_servidor()
        {
            ConfigurarMicroterminal();
            Environment.SetEnvironmentVariable("PMTGER_PORTA", "18931");
            using (var tela = new Zalneren.Microterminal.FormServidorMicroterminal())
            {
                tela.Show();
                Application.DoEvents();
                Chamar(tela, "btnServidor_Click", EventArgs.Empty);
                using (var terminal = new System.Net.Sockets.TcpClient("127.0.0.1", 18931))
                {
                    Teclar(terminal, "\n", "1=Mesa ou 2=Cartao");
                    tela.Close();
                    terminal.ReceiveTimeout = 5000;
                    Assert.Equal(0, terminal.GetStream().Read(new byte[256], 0, 256));
                }
                Assert.Throws<System.Net.Sockets.SocketException>(() => new System.Net.Sockets.TcpClient("127.0.0.1", 18931).Close());
            }
        }

        /// <summary>Types the keys on the terminal and reads its display, pumping the server window's messages, until the pattern shows (30 s at most).</summary>
        private static void Teclar(System.Net.Sockets.TcpClient terminal, string teclas, string ate)
        {
            var fluxo = terminal.GetStream();
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(teclas);
            fluxo.Write(bytes, 0, bytes.Length);
            var tela = new System.Text.StringBuilder();
            var buffer = new byte[4096];
            for (var fim = DateTime.Now.AddSeconds(30); !System.Text.RegularExpressions.Regex.IsMatch(tela.ToString(), ate); System.Threading.Thread.Sleep(50))
            {
                Assert.True(DateTime.Now < fim, tela.ToString());
                Application.DoEvents();
                while (fluxo.DataAvailable)
                    tela.Append(System.Text.Encoding.ASCII.GetString(buffer, 0, fluxo.Read(buffer, 0, buffer.Length)));
            }
        }

        /// <summary>The PDV's and Foods settings, the Foods table order type and two snacks at the PDV's price table (made once); the user's seller.</summary>
        private static Vendedores ConfigurarMicroterminal()
        {
            ConfigurarPdv();
            ConfigurarFoods();
            var em = new EntityManagerNHibernate();
            var filial = Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario;
            var foods = em.Consultar<FoodsConfigFilial>(c => c.HandleFiliais.Handle == filial.Handle).First();
            if (foods.HandleTipoPedidoMesa == null)
            {
                var pdv = em.Consultar<PdvConfigFilial>(c => c.HandleFiliais.Handle == filial.Handle).First();
                em.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (157, 'Foods Cartão / Mesa')");
                foods.HandleTipoPedidoMesa = Salvar(new Tipopedido { Descricao = "MESA", FilHandle = filial, CndHandle = pdv.HandleTipoNotaCupom.CndHandle, Preco = "1", TabHandle = pdv.HandleTabela, Modelo = em.Load<Modelos>(157) });
                new Zalneren.BLL.EntityManagerBLL().UpdateAutoTransaction(foods, foods.Handle);
                var lanches = Salvar(new Grupos2 { Nome = "LANCHES" });
                foreach (var (codigo, nome, preco) in new[] { ("501", "PASTEL", 7.5m), ("502", "SUCO", 4.25m) })
                    Salvar(new Itetabfor { IteHandle = Salvar(new Itens { Codigo = codigo, Descricao = nome, Gr1Handle = em.Consultar<Grupos1>(g => g.Nome == "MERCEARIA").First(), Gr2Handle = lanches, UniHandle = em.Consultar<Unidades>(u => u.Sigla == "UN").First() }), TabHandle = pdv.HandleTabela, Valor11 = preco });
            }
            return em.Consultar<Vendedores>(v => v.Nome == "CAIXA").First();
        }

        /// <summary>The user's default branch and its Foods settings with the PDV's consumer (made once).</summary>
        private static void ConfigurarFoods()
        {
            var filial = Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario;
            if (new Zalneren.BLL.UsuarioBLL().getFilialPadraoDoUsuario("caixa") != null)
                return;
            Salvar(new SigFiliaisUsu { FilHandle = filial, Usuario = "caixa", Padrao = 1 });
            Salvar(new FoodsConfigFilial { HandleFiliais = filial, HandleConsumidor = new EntityManagerNHibernate().Consultar<Pessoas>(p => p.Nome == "CONSUMIDOR").First() });
        }

        /// <summary>
        /// The PDV's settings on the user's branch (made once): the walk-in consumer, the consumer,
        /// NFC-e and NF-e note types, the price table with two items, a cash condition and the
        /// user's seller.
        /// </summary>
        private static void ConfigurarPdv()
        {
            var em = new Zalneren.BLL.EntityManagerBLL();
            var filial = Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario;
            if (!em.Consultar<PdvConfigFilial>(c => c.HandleFiliais.Handle == filial.Handle).Any())
            {
                var forma = Salvar(new FormaPagto { Descricao = "DINHEIRO", NfceYa02TPag = "01" });
                var condicao = Salvar(new Condicoes { Descricao = "A VISTA", FpgtoHandle = forma, VisivelModuloFoods = true, ParcCentavo = 1 });
                Salvar(new CondicoesParc { CndHandle = condicao, MesDia = "D" });
                // The branch's address and NFC-e settings, which the fiscal components' stand-in serves.
                em.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (65, 'NFC-e');" +
                    "insert into Pais (HANDLE, NOME, IBGE) values (9301, 'Brasil', '1058');" +
                    "insert into UF (Handle, Sigla, Nome, IBGE, PAI_HANDLE) values (9301, 'SP', 'São Paulo', '35', 9301);" +
                    "insert into CIDADES (HANDLE, NOME, UF_HANDLE, IBGE) values (9301, 'São Paulo', 9301, '3550308');" +
                    "insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9301, 'GERAL', 'COMPONENTE_EDOC', 'Tecnospeed');" +
                    "insert into TRADE_LISTAS (HANDLE, TIPO, DESCRICAO, VALOR) values (9301, 'infRespTec', 'CNPJ', '11222333000181');" +
                    "update SIG_FILIAIS set Razao = 'Mercado Exemplo Ltda', CGC_CPF = '12.345.678/0001-95', ENDERECO = 'Rua A', NUMERO = 10, BAIRRO = 'Centro', CEP = '01001000', CID_HANDLE = 9301, ESTADO = 'SP', InscRg = '111111111111' where Handle = " + filial.Handle + ";" +
                    "insert into ConfigNfce (HANDLE, FIL_HANDLE, RECEITAMODO, RECEITAAMBIENTE, RECEITAVERSAOMANUAL, FUSOHORARIO, DANFCEMODOIMPRESSAO, DANFCEIMPRIMIRAUTOMATICO, TOKENID, TOKENNUMERO, CERTIFICADONOME) values (9301, " + filial.Handle + ", 'NORMAL', 'Homologação', '4.00', '-03:00', 'Nenhum', 0, '000001', 'TOKEN', 'Certificado Exemplo')");
                var consumidor = Salvar(new Pessoas { Nome = "CONSUMIDOR", CgcCpf = "000.000.000-00" });
                Salvar(new PessoasComplemento { PesHandle = consumidor, Cobranca = 1, CidHandle = em.Load<Cidades>(9301) });
                var tipoNota = Salvar(new Tiponota { Descricao = "VENDA PDV", CndHandle = condicao, Modelo = em.Load<Modelos>(65), Preco = "1" });
                var cupom = Salvar(new Tiponota { Descricao = "VENDA NFC-E", CndHandle = condicao, FilHandle = filial, Modelo = em.Load<Modelos>(65), ModeloDocto = 65, NfOrigem = "P",
                    RpGera = 1, SnfHandle = Salvar(new Series { Codigo = "1" }), TpdocHandle = Salvar(new TipoDocumento { Descricao = "DINHEIRO" }), Banco = Salvar(new Bancos { Nome = "CAIXA" }), PorHandle = Salvar(new Portadores { Nome = "CARTEIRA" }) });
                var tabela = Salvar(new Tabelas { Descricao = "VAREJO" });
                var grupo = Salvar(new Grupos1 { Nome = "MERCEARIA", Tipo = "Produto" });
                var unidade = Salvar(new Unidades { Sigla = "UN", Descricao = "UNIDADE" });
                foreach (var (codigo, nome, preco) in new[] { ("301", "ARROZ", 12.5m), ("302", "FEIJÃO", 20.5m) })
                    Salvar(new Itetabfor { IteHandle = Salvar(new Itens { Codigo = codigo, Descricao = nome, Gr1Handle = grupo, UniHandle = unidade, ClasFiscal = "10063021", ComposicaoBarra = "NÃO" }), TabHandle = tabela, Valor11 = preco });
                // The general tax rule (ICMS 18 %, origin 0 and situation 00, CFOP 5102).
                Salvar(new TributacaoGeral { HandleTributacaoFormula = Salvar(new TributacaoFormula { Descricao = "GERAL", NcontribIcmsAliq = 18m, NcontribIcmsCst = "000", NcontribPisCst = "01", NcontribCofinsCst = "01" }),
                    NcontribCfop = "5102", NcontribCfopDesc = "Venda" });
                Salvar(new PdvConfig { HandleConsumidor = consumidor });
                Salvar(new PdvConfigFilial { HandleFiliais = filial, HandleTipoNotaConsumidor = tipoNota, HandleTipoNotaCupom = cupom, HandleTipoNotaRefCupom = tipoNota, HandleTabela = tabela });
                var usuario = em.Localizar<Usuario>(u => u.Login == "caixa");
                usuario.VenHandle = Salvar(new Vendedores { Nome = "CAIXA" });
                em.UpdateAutoTransaction(usuario, usuario.Handle);
            }
            // Logged in as the PDV's start does (FormUtilLogin: the company settings, the user and its seller).
            using (var login = new Zalneren.Forms.Util.FormUtilLogin(false))
            {
                Tela.Campo<Control>(login, "edtUsuario").Text = "caixa";
                Tela.Campo<Control>(login, "edtSenha").Text = "s3nha!";
                Chamar(login, "btnConfirmar_Click", EventArgs.Empty);
            }
        }

        /// <summary>
        /// The PDV's window refuses a product code that no item has, and the sale stays empty.
        /// </summary>
        [Fact]
        public void Pdv_recusa_codigo_de_item_desconhecido()
        {
            ConfigurarPdv();
            using (var tela = new Zalneren.Pdv.FormPdv_v3())
            {
                tela.Show();
                Application.DoEvents();
                var edtProduto = Tela.Campo<Control>(tela, "edtProduto");
                edtProduto.Text = "SEMCADASTRO";
                string[] mensagens = BancoFixture.Mensagens(tela, () => Chamar(tela, "edtProduto_KeyDown", new KeyEventArgs(Keys.Enter)));

                var manager = Tela.Campo<Zalneren.Pdv.Framework.ManagerPdv>(tela, "_managerPdv");
                Assert.Empty(manager.PdvDto.Produtos);
                Assert.Equal(0m, manager.PdvDto.TotalVenda);
                Assert.Equal("SEMCADASTRO", edtProduto.Text);
                Assert.NotEmpty(mensagens);
            }
        }

        /// <summary>
        /// Two PDV sales in a row, each finished into its note: two codes typed at the price
        /// table's prices, the cash condition picked from the F4 list, F10 and NFC-e chosen: the
        /// product database's p_Gerar_Nota_PDV makes the note of the sale's items with their taxes
        /// and payment, its receivable (the note type generates them), and its NFC-e is authorised with
        /// the first item's CFOP description as natOp and indFinal 1; the next sale's codes go to the code field too.
        /// </summary>
        [Fact]
        public void Pdv_finaliza_venda_em_nota()
        {
            ConfigurarPdv();
            var em = new Zalneren.BLL.EntityManagerBLL();
            int notasAntes = em.Consultar<Notas>(n => n.Handle > 0).Count();
            string[] mensagens;
            using (var tela = new Zalneren.Pdv.FormPdv_v3())
                mensagens = VenderNoPdv(tela).Concat(VenderNoPdv(tela)).ToArray();
            em.Clear();
            Assert.Equal(notasAntes + 2, em.Consultar<Notas>(n => n.Handle > 0).Count());
            foreach (var nota in em.Consultar<Notas>(n => n.Handle > 0).OrderByDescending(n => n.Handle).Take(2).ToList())
            {
                Assert.Equal((65, "CONSUMIDOR", 45.5m), (nota.ModeloDocto, nota.PessoaNome, nota.Total));
                Assert.Equal(new[] { ("ARROZ", 2m, 25m), ("FEIJÃO", 1m, 20.5m) },
                    em.Consultar<ItensNota>(i => i.NtaHandle.Handle == nota.Handle).OrderBy(i => i.Seq).ToList().Select(i => (i.IteDescricao, i.Quantidade, i.Total)));
                Assert.Equal(new[] { 45.5m }, em.Consultar<NotaParc>(p => p.NtaHandle.Handle == nota.Handle).ToList().Select(p => p.Valor));
                // Each item with its taxes from the tax rule; the NFC-e sent is authorised.
                Assert.Equal(new[] { ("000", 4.5m), ("000", 3.69m) }, em.Consultar<ItensNota>(i => i.NtaHandle.Handle == nota.Handle).OrderBy(i => i.Seq).ToList().Select(i => (i.IteTrib, i.IcmsValor)));
                Assert.True(nota.NfeStatus == "AUTORIZADA", string.Join(" | ", mensagens));
                Assert.Equal(new[] { (45.5m, "Receber") }, em.Consultar<Recpag>(r => r.NtaHandle == nota.Handle).ToList().Select(r => (r.Saldo, r.Conta)));
                string xml = System.Text.Encoding.UTF8.GetString(em.Consultar<NotaNfe>(n => n.NtaHandle.Handle == nota.Handle).First().Arquivo);
                Assert.Contains("<natOp>Venda</natOp>", xml);
                Assert.Contains("<indFinal>1</indFinal>", xml);
            }
        }

        /// <summary>
        /// The NFC-e send of a PDV sale fails after its note was made (here the electronic
        /// document's own check of the technical responsible's rows): the message is shown and the
        /// sale is finished, a new empty one started, so a second F10 makes no second note.
        /// </summary>
        [Fact]
        public void Pdv_termina_a_venda_com_nota_quando_o_documento_eletronico_falha()
        {
            ConfigurarPdv();
            var em = new Zalneren.BLL.EntityManagerBLL();
            int notasAntes = em.Consultar<Notas>(n => n.Handle > 0).Count();
            em.ExecuteNonQuery("delete from TRADE_LISTAS where TIPO = 'infRespTec'");
            try
            {
                using (var tela = new Zalneren.Pdv.FormPdv_v3())
                {
                    Assert.Contains(VenderNoPdv(tela), m => m.Contains("Informações sobre o responsável técnico não foram encontradas."));
                    var manager = Tela.Campo<Zalneren.Pdv.Framework.ManagerPdv>(tela, "_managerPdv");
                    Assert.Empty(manager.PdvDto.Produtos);
                    Assert.Equal(0m, manager.PdvDto.TotalVenda);
                    Assert.Equal(new[] { "Informe os pagamentos da venda." }, BancoFixture.Mensagens(tela, () => Chamar(tela, "FormPdv_v3_KeyDown", new KeyEventArgs(Keys.F10))));
                }
                em.Clear();
                Assert.Equal(notasAntes + 1, em.Consultar<Notas>(n => n.Handle > 0).Count());
            }
            finally
            {
                em.ExecuteNonQuery("insert into TRADE_LISTAS (HANDLE, TIPO, DESCRICAO, VALOR) values (9301, 'infRespTec', 'CNPJ', '11222333000181')");
            }
        }

        /// <summary>
        /// F3 with a registered customer's CPF (typed unmasked) names that customer (the product
        /// database's v_Pessoas), and the sale then finished is the customer's note with the billing
        /// address; a code of no person is refused.
        /// </summary>
        [Fact]
        public void Pdv_F3_nomeia_o_cliente_da_venda()
        {
            ConfigurarPdv();
            var em = new Zalneren.BLL.EntityManagerBLL();
            var cliente = Salvar(new Pessoas { Nome = "MARIA CLIENTE", CgcCpf = "274.913.658-08", Codigo = 4101 });
            Salvar(new PessoasComplemento { PesHandle = cliente, Cobranca = 1, Endereco = "Rua B", Numero = 20, CidHandle = em.Load<Cidades>(9301) });
            using (var tela = new Zalneren.Pdv.FormPdv_v3())
            {
                tela.Show();
                Application.DoEvents();
                var retorno = Tela.Campo<Zalneren.Pdv.Framework.ManagerPdv>(tela, "_managerPdv").LeaveCpfCnpj("27491365808");
                Assert.True(retorno.IsValid, retorno.Message);
                VenderNoPdv(tela);
                retorno = Tela.Campo<Zalneren.Pdv.Framework.ManagerPdv>(tela, "_managerPdv").LeaveCpfCnpj("999999");
                Assert.Equal((false, "Pessoa não foi localizada."), (retorno.IsValid, retorno.Message));
            }
            em.Clear();
            var nota = em.Consultar<Notas>(n => n.Handle > 0).OrderByDescending(n => n.Handle).First();
            Assert.Equal((cliente.Handle, "MARIA CLIENTE", "274.913.658-08", "Rua B"), (nota.PesHandle.Handle, nota.PessoaNome, nota.PessoaCgcCpf, nota.PessoaEndereco));
        }

        /// <summary>
        /// A scale barcode (prefix of 7 digits, the item's code, then the weight in grams and the check digit)
        /// typed with a quantity before it, "2 2000301005990": the weight is read from the barcode itself,
        /// 0.599 kg as without the quantity, not from the digits the quantity shifted.
        /// </summary>
        [Fact]
        public void Pdv_codigo_de_balanca_com_quantidade_le_o_peso_do_codigo()
        {
            ConfigurarPdv();
            var em = new Zalneren.BLL.EntityManagerBLL();
            if (!em.Consultar<Itens>(i => i.Codigo == "2000301").Any())
                Salvar(new Itetabfor { IteHandle = Salvar(new Itens { Codigo = "2000301", Descricao = "QUEIJO", Gr1Handle = em.Consultar<Grupos1>(g => g.Nome == "MERCEARIA").First(),
                    UniHandle = em.Consultar<Unidades>(u => u.Sigla == "UN").First(), ClasFiscal = "04069000", ComposicaoBarra = "QUANTIDADE" }), TabHandle = em.Consultar<Tabelas>(t => t.Descricao == "VAREJO").First(), Valor11 = 40m });
            em.ExecuteNonQuery("insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9302, 'FRENTE_LOJA / FOODS', 'DIGITOS_BUSCA_CODIGO_BARRA', '7')");
            // Quantities of three decimal places, as a shop that sells by weight sets them.
            decimal arredondaQtd = Zalneren.Forms.Util.GlobalConfig.Config.ArredondaQtd;
            Zalneren.Forms.Util.GlobalConfig.Config.ArredondaQtd = 0.001m;
            try
            {
                using (var tela = new Zalneren.Pdv.FormPdv_v3())
                {
                    tela.Show();
                    Application.DoEvents();
                    var manager = Tela.Campo<Zalneren.Pdv.Framework.ManagerPdv>(tela, "_managerPdv");
                    foreach (var codigo in new[] { "2000301005990", "2 2000301005990" })
                    {
                        var retorno = manager.LeaveProduto(codigo);
                        Assert.True(retorno.IsValid, retorno.Message);
                    }
                    Assert.Equal(new[] { ("QUEIJO", 0.599m, 23.96m), ("QUEIJO", 0.599m, 23.96m) }, manager.PdvDto.Produtos.Select(p => (p.Descricao, p.Quantidade, p.Total)));
                }
            }
            finally
            {
                Zalneren.Forms.Util.GlobalConfig.Config.ArredondaQtd = arredondaQtd;
                em.ExecuteNonQuery("delete from PARAMETROS where HANDLE = 9302");
            }
        }

        /// <summary>
        /// F4's list of conditions: Enter typed in its grid pays with the condition of the row focused
        /// there (the list's KeyPress reads it after the grid has had the key), not with the row below.
        /// </summary>
        [Fact]
        public void Pdv_Enter_na_lista_de_condicoes_paga_com_a_linha_focada()
        {
            ConfigurarPdv();
            if (!new Zalneren.BLL.EntityManagerBLL().Consultar<Condicoes>(c => c.Descricao == "PIX").Any())
                Salvar(new Condicoes { Descricao = "PIX", FpgtoHandle = Salvar(new FormaPagto { Descricao = "PIX", NfceYa02TPag = "17" }), VisivelModuloFoods = true, ParcCentavo = 1 });
            string focada = null;
            int passo = 0;
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            using (var tela = new Zalneren.Pdv.FormPdv_v3())
            using (var timer = new Timer { Interval = 150 })
            {
                tela.Show();
                // The list's window takes the keyboard focus, its grid the focus (as a click in it gives),
                // then Enter is typed.
                timer.Tick += (s, e) =>
                {
                    var lista = Application.OpenForms.OfType<Zalneren.Pdv.FormGridPdvCondicoes>().FirstOrDefault(f => f.Visible);
                    if (lista == null || focada != null) return;
                    if (passo++ == 0)
                    {
                        XSetInputFocus(x, lista.Handle, 2, IntPtr.Zero);
                        XFlush(x);
                        lista.gridViewCondicoes.Focus();
                        return;
                    }
                    focada = (string)lista.gridViewCondicoes.GetFocusedDataRow()["Descricao"];
                    SendKeys.Send("{ENTER}");
                };
                timer.Start();
                Chamar(tela, "FormPdv_v3_KeyDown", new KeyEventArgs(Keys.F4));
                Assert.Equal(new[] { focada }, Tela.Campo<Zalneren.Pdv.Framework.ManagerPdv>(tela, "_managerPdv").PdvDto.Pagamentos.Select(p => p.FormaPagamento));
            }
            XCloseDisplay(x);
        }

        /// <summary>
        /// Once the F2 item list has closed with a row (Enter), the keys are in the code field, where the PDV's code put them:
        /// Enter adds the item the list gave, and a second code typed with Enter is added too.
        /// </summary>
        [Fact]
        public void Pdv_depois_da_lista_F2_as_teclas_vao_ao_campo_do_codigo()
        {
            ConfigurarPdv();
            // The items that the PDV lists.
            new Zalneren.BLL.EntityManagerBLL().ExecuteNonQuery("update ITENS set PDV_EXPORTAR = true where CODIGO in ('301', '302')");
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            using (var tela = new Zalneren.Pdv.FormPdv_v3())
            {
                tela.Show();
                XSetInputFocus(x, tela.Handle, 2, IntPtr.Zero);
                XFlush(x);
                Application.DoEvents();
                string escolhido = null;
                using (var timer = new Timer { Interval = 150 })
                {
                    // The list's window takes the keyboard focus, then Enter takes its focused row.
                    timer.Tick += (s, e) =>
                    {
                        var lista = Application.OpenForms.OfType<Zalneren.Pdv.FormGridPdvItens>().FirstOrDefault(f => f.Visible);
                        if (lista == null || escolhido != null || lista.gridViewItens.RowCount == 0) return;
                        XSetInputFocus(x, lista.Handle, 2, IntPtr.Zero);
                        XFlush(x);
                        escolhido = (string)lista.gridViewItens.GetFocusedDataRow()["Codigo"];
                        SendKeys.Send("{ENTER}");
                    };
                    timer.Start();
                    Chamar(tela, "FormPdv_v3_KeyDown", new KeyEventArgs(Keys.F2));
                }
                Assert.Equal(escolhido, Tela.Campo<Control>(tela, "edtProduto").Text);
                var teclas = new Queue<string>(new[] { "{ENTER}", "302", "{ENTER}" });
                var laco = new ApplicationContext();
                using (var timer = new Timer { Interval = 150 })
                {
                    timer.Tick += (s, e) => { if (teclas.Count == 0) laco.ExitThread(); else SendKeys.Send(teclas.Dequeue()); };
                    timer.Start();
                    Application.Run(laco);
                }
                Assert.Equal(new[] { escolhido, "302" }, Tela.Campo<Zalneren.Pdv.Framework.ManagerPdv>(tela, "_managerPdv").PdvDto.Produtos.Select(p => p.Codigo));
            }
            XCloseDisplay(x);
        }

        /// <summary>
        /// The PDV window shown, two codes typed with ENTER where the focus is (2 x 301 and 302,
        /// 45.50 at the price table), the cash condition picked from the F4 list (Enter), F10 with
        /// the NFC-e chosen; the messages that F10 shows.
        /// </summary>
        private static string[] VenderNoPdv(Zalneren.Pdv.FormPdv_v3 tela)
        {
            tela.Show();
            // The window takes the keyboard focus as a click on it gives it (Xvfb has no window
            // manager), and gives it back after the typing.
            IntPtr x = XOpenDisplay(IntPtr.Zero), focoAntes;
            int retornoAntes;
            XGetInputFocus(x, out focoAntes, out retornoAntes);
            XSetInputFocus(x, tela.Handle, 2, IntPtr.Zero);
            XFlush(x);
            // Each code typed, then ENTER, into the focused control, in a message loop as the
            // program's (its Tab and Enter handling).
            var teclas = new Queue<string>(new[] { "2 301", "{ENTER}", "302", "{ENTER}" });
            var laco = new ApplicationContext();
            using (var timer = new Timer { Interval = 150 })
            {
                timer.Tick += (s, e) => { if (teclas.Count == 0) laco.ExitThread(); else SendKeys.Send(teclas.Dequeue()); };
                timer.Start();
                Application.Run(laco);
            }
            XSetInputFocus(x, focoAntes, retornoAntes, IntPtr.Zero);
            XCloseDisplay(x);
            Application.DoEvents();
            Assert.Equal(45.5m, Tela.Campo<Zalneren.Pdv.Framework.ManagerPdv>(tela, "_managerPdv").PdvDto.TotalVenda);
            using (var timer = new Timer { Interval = 150 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var lista in Application.OpenForms.OfType<Zalneren.Pdv.FormGridPdvCondicoes>().Where(f => f.Visible).ToList())
                        lista.GetType().GetMethod("FormGridPdvCondicoes_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lista, new object[] { lista, new KeyPressEventArgs((char)Keys.Return) });
                    foreach (var documento in Application.OpenForms.OfType<Zalneren.Pdv.MessageBoxDocumentoEletronico>().Where(f => f.Visible).ToList())
                        Chamar(documento, "btnNao_Click", EventArgs.Empty);
                };
                timer.Start();
                Chamar(tela, "FormPdv_v3_KeyDown", new KeyEventArgs(Keys.F4));
                return BancoFixture.Mensagens(tela, () => Chamar(tela, "FormPdv_v3_KeyDown", new KeyEventArgs(Keys.F10)));
            }
        }

        /// <summary>
        /// Bina: the device stand-in raises a call with the number sent to it; the manager window
        /// shows the caller's person for a known number, whose F4 opens the delivery screen (its
        /// default smaller-font layout, on the branch's Foods, PDV and NF-e settings) with the caller's number,
        /// and says none was found for an unknown one. Leaving the number shows the caller's settled sales
        /// of the last three months and their products, and how many of all the caller's settled sales they are.
        /// </summary>
        [Fact]
        public void Bina_mostra_a_pessoa_do_numero_que_liga()
        {
            ConfigurarPdv();
            ConfigurarFoods();
            Salvar(new ConfigNfe { FilHandle = Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario });
            Salvar(new Parametros { Modulo = "GERAL", Descricao = "UTILIZA_MODULO_BINA", Valor = "SIM" });
            var pessoa = Salvar(new Pessoas { Nome = "CLIENTE DA BINA", CgcCpf = "111.444.777-35", Ativo = true });
            Salvar(new PessoasFone { PesHandle = pessoa, Numero = "(41) 3333-4444", NumeroSemMascara = "4133334444" });
            var em = new EntityManagerNHibernate();
            Salvar(new PessoasComplemento { PesHandle = pessoa, Cobranca = 1, Endereco = "Rua B", CidHandle = em.Load<Cidades>(9301) });
            em.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (151, 'Foods Venda')");
            // The branch's delivery and counter order types, at the PDV's price table.
            var filial = Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario;
            var pdv = em.Consultar<PdvConfigFilial>(c => c.HandleFiliais.Handle == filial.Handle).First();
            var foods = em.Consultar<FoodsConfigFilial>(c => c.HandleFiliais.Handle == filial.Handle).First();
            foods.HandleTipoPedidoDelivery = Salvar(new Tipopedido { Descricao = "DELIVERY", FilHandle = filial, CndHandle = pdv.HandleTipoNotaCupom.CndHandle, Preco = "1", TabHandle = pdv.HandleTabela, Modelo = em.Load<Modelos>(151) });
            foods.HandleTipoPedidoBalcao = Salvar(new Tipopedido { Descricao = "BALCAO", FilHandle = filial, CndHandle = pdv.HandleTipoNotaCupom.CndHandle, Preco = "1", TabHandle = pdv.HandleTabela, Modelo = em.Load<Modelos>(151) });
            new Zalneren.BLL.EntityManagerBLL().UpdateAutoTransaction(foods, foods.Handle);
            Salvar(new Itetabfor { IteHandle = Salvar(new Itens { Codigo = "601", Descricao = "PIZZA", Gr1Handle = em.Consultar<Grupos1>(g => g.Nome == "MERCEARIA").First(), Gr2Handle = Salvar(new Grupos2 { Nome = "PIZZAS" }),
                UniHandle = em.Consultar<Unidades>(u => u.Sigla == "UN").First(), ClasFiscal = "21069090", ComposicaoBarra = "NÃO" }), TabHandle = pdv.HandleTabela, Valor11 = 39.9m });
            var arroz = em.Consultar<Itens>(i => i.Codigo == "301").First();
            foreach (var (dias, situacao, quantidade) in new[] { (10, "Baixado", 2m), (5, "Baixa Parcial", 3m), (2, "Aberto", 4m), (120, "Baixado", 5m) })
            {
                var pedido = Salvar(new GPedidos { PesHandle = pessoa, CliNome = pessoa.Nome, Modelo = em.Load<Modelos>(151), Data = DateTime.Today.AddDays(-dias), FSituacao = situacao, Total = quantidade * 12.5m });
                Salvar(new GItensPed { GpeHandle = pedido, IteHandle = arroz, ItemDescricao = arroz.Descricao, ItemQuant = quantidade, ItemTotal = quantidade * 12.5m, GipHandleOrigem = 0 });
            }
            Environment.SetEnvironmentVariable("ICBOX_PORTA", "18928");
            using (var tela = new Zalneren.Bina.FormGerenciadorBina())
            {
                tela.Show();
                Application.DoEvents();
                try
                {
                    Assert.Equal("4133334444|CLIENTE DA BINA", Ligar(tela, "4133334444"));
                    // F4 answers the call: the delivery screen opens with the caller's number.
                    string atendida = null, historico = null, lancado = null;
                    string[] mensagens = null;
                    IntPtr x = XOpenDisplay(IntPtr.Zero);
                    var limite = DateTime.MaxValue;
                    bool desconhecido = false, digitado = false, adicionado = false;
                    using (var timer = new Timer { Interval = 300 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            // Leaving the screen with the typed item: "close the screen?" answered yes.
                            foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && !(f is Zalneren.Forms.Forms.Foods.FormFoodsLancamentoDeliveryBalcao)).ToList())
                                caixa.DialogResult = DialogResult.Yes;
                            foreach (var entrega in Application.OpenForms.OfType<Zalneren.Forms.Forms.Foods.FormFoodsLancamentoDeliveryBalcao>().Where(f => f.Visible && lancado == null).ToList())
                            {
                                if (atendida == null)
                                {
                                    atendida = new string(Tela.Campo<Control>(entrega, "lkpClienteTelefone").Text.Where(char.IsDigit).ToArray());
                                    try
                                    {
                                        mensagens = BancoFixture.Mensagens(entrega, () => Chamar(entrega, "lkpClienteTelefone_Validated", EventArgs.Empty));
                                        historico = Tela.Campo<Control>(entrega, "lblUltPedidosQtde").Text + ": " + string.Join(", ", Tela.Campo<IList<GPedidosDTO>>(entrega, "_ultimosPedidosDaPessoa").Select(p => p.FSituacao + " " + p.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)))
                                            + " / " + string.Join(", ", Tela.Campo<IList<GItensPedFoodsDTO>>(entrega, "_ultimosProdutosDaPessoa").Select(i => i._FoodsItemDescricao + " " + i._FoodsItemQuant.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)));
                                    }
                                    catch { entrega.DialogResult = DialogResult.Cancel; throw; }
                                    // An unknown code typed and Return on the item box, through the X server's keyboard: its
                                    // empty list opens and closes, and the box keeps the keys.
                                    XSetInputFocus(x, entrega.Handle, 2, IntPtr.Zero);
                                    var caixaItem = Tela.Campo<Control>(entrega, "lkpItem");
                                    caixaItem.Validated += (s2, e2) => desconhecido = true;
                                    caixaItem.Focus();
                                    foreach (char c in "999") Tecla(x, c);
                                    Tecla(x, 0xff0d); // Return
                                    XFlush(x);
                                    limite = DateTime.Now.AddSeconds(10);
                                }
                                else if (desconhecido && !digitado)
                                {
                                    // Then the item's code and Return: it is looked up at the order type's price; Return again adds it.
                                    digitado = true;
                                    foreach (char c in "601") Tecla(x, c);
                                    Tecla(x, 0xff0d);
                                    XFlush(x);
                                }
                                else if (!adicionado && Tela.Campo<Itens>(entrega, "_item") != null)
                                {
                                    adicionado = true;
                                    Tecla(x, 0xff0d);
                                    XFlush(x);
                                }
                                else if (Tela.Campo<IList<TempPedidosItem>>(entrega, "_pedidoItem").Count > 0 || DateTime.Now > limite)
                                {
                                    lancado = string.Join(", ", Tela.Campo<IList<TempPedidosItem>>(entrega, "_pedidoItem").Select(i => i._FoodsItemDescricao + " " + i._FoodsItemQuant.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)
                                        + " " + i.ItemValor.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
                                    entrega.BeginInvoke(new Action(() => entrega.DialogResult = DialogResult.Cancel));
                                }
                            }
                        };
                        timer.Start();
                        Chamar(tela, "FormGerenciadorBina_KeyDown", new KeyEventArgs(Keys.F4));
                    }
                    XCloseDisplay(x);
                    Assert.Equal("4133334444", atendida);
                    Assert.Empty(mensagens);
                    Assert.Equal("2 de 3: Baixa Parcial 37.50, Baixado 25.00 / ARROZ 3, ARROZ 2", historico);
                    Assert.Equal("PIZZA 1 39.90", lancado);
                    Assert.Equal("4199998888|Telefone informado não foi encontrado.", Ligar(tela, "4199998888"));
                }
                finally
                {
                    object bina = Tela.Campo<object>(tela, "_bina");
                    bina.GetType().GetMethod("Desconectar").Invoke(bina, null);
                    ((IDisposable)bina).Dispose();
                }
            }
        }

        /// <summary>
        /// Bina's start (its Main, the login answered) sets what its screens read after the login: a
        /// maintenance window that its delivery screen opens (a neighbourhood's, to give it its fee)
        /// shows its record with no error.
        /// </summary>
        [Fact]
        public void Bina_apos_o_login_abre_a_manutencao_do_bairro()
        {
            var bairro = Salvar(new Bairros { Nome = "CENTRO" });
            Exception erro = null;
            string aberta = null;
            var erroDoInicio = IniciarBina(() =>
            {
                foreach (var login in Application.OpenForms.OfType<Zalneren.Forms.Util.FormUtilLogin>().Where(f => f.Visible).ToList())
                {
                    Tela.Campo<Control>(login, "edtUsuario").Text = "caixa";
                    Tela.Campo<Control>(login, "edtSenha").Text = "s3nha!";
                    login.btnConfirmar.PerformClick();
                }
                foreach (var bina in Application.OpenForms.OfType<Zalneren.Bina.FormGerenciadorBina>().Where(f => f.Visible && aberta == null).ToList())
                {
                    aberta = "";
                    // As the delivery screen opens it for a neighbourhood with no fee; after this tick, as Mono starts no tick while one runs.
                    bina.BeginInvoke(new Action(() =>
                    {
                        using (var tela = new Zalneren.Forms.Forms.Manutencao.FormManBairros { KeyValue = bairro.Handle, Operation = Zalneren.Forms.OperationForm.Update })
                            try { tela.ShowDialog(); } catch (Exception falha) { erro = falha; }
                        bina.Close();
                    }));
                }
                foreach (var tela in Application.OpenForms.OfType<Zalneren.Forms.Forms.Manutencao.FormManBairros>().Where(f => f.Visible).ToList())
                {
                    aberta = Tela.Campo<Control>(tela, "edtNome").Text;
                    tela.btnFechar.PerformClick();
                }
            });
            Assert.Null(erroDoInicio);
            Assert.Null(erro);
            Assert.Equal("CENTRO", aberta);
        }

        /// <summary>
        /// Bina's first start, with no connection stored, opens the connection screen, which needs no
        /// session: the connection typed there is stored and the login opens on it.
        /// </summary>
        [Fact]
        public void Bina_sem_conexao_abre_a_configuracao_do_banco()
        {
            NHibernateSessionManager.Instance.CloseConection();
            string arquivo = Zalneren.Util.AppConfig.getArquivoConfigSistema();
            string configuracao = File.ReadAllText(arquivo);
            // A first start has no one logged in yet.
            var usuario = Zalneren.Forms.GlobalUsuario.Usuario;
            Zalneren.Forms.GlobalUsuario.Usuario = null;
            var abertas = new List<string>();
            Exception erro = null;
            string gravado = null;
            try
            {
                Zalneren.Util.AppConfig.setValorChave("/configuration/appSettings", "connection_string_native", "");
                erro = IniciarBina(() =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible).ToList())
                    {
                        abertas.Add(tela.GetType().Name);
                        var banco = tela as Zalneren.Forms.Forms.Rotina.FormRotConfBanco;
                        if (banco == null) { tela.Close(); continue; }
                        banco.btnAdicionar.PerformClick();
                        foreach (var (campo, valor) in new[] { ("cbbConexao", "teste"), ("edtServidor", "127.0.0.1"), ("edtBanco", BancoFixture.Banco), ("edtUsuario_Caminho", "zalneren"), ("edtSenha", "zalneren") })
                            Tela.Campo<Control>(banco, campo).Text = valor;
                        banco.btnConfirmar.PerformClick();
                    }
                });
                gravado = Zalneren.Util.AppConfig.getBdBanco();
            }
            finally
            {
                File.WriteAllText(arquivo, configuracao);
                Zalneren.Forms.GlobalUsuario.Usuario = usuario;
            }
            Assert.Null(erro);
            Assert.Equal(new[] { "FormRotConfBanco", "FormUtilLogin" }, abertas);
            Assert.Equal(BancoFixture.Banco, gravado);
        }

        /// <summary>
        /// Bina's start with a wrong connection stored opens the login, which needs no session; its
        /// Confirmar shows the database's error in the error window, which closed goes back to the login.
        /// </summary>
        [Fact]
        public void Bina_com_conexao_errada_abre_o_login()
        {
            NHibernateSessionManager.Instance.CloseConection();
            string arquivo = Zalneren.Util.AppConfig.getArquivoConfigSistema();
            string configuracao = File.ReadAllText(arquivo);
            // A start has no one logged in yet.
            var usuario = Zalneren.Forms.GlobalUsuario.Usuario;
            Zalneren.Forms.GlobalUsuario.Usuario = null;
            var abertas = new List<string>();
            Exception erro = null;
            try
            {
                Zalneren.Util.AppConfig.setValorChave("/configuration/appSettings", "connection_string_native", Zalneren.Component.Infra.Util.Crypto._Encrypt(
                    "Data Source=127.0.0.1;Initial Catalog=banco_inexistente;User Id=zalneren;Password=zalneren;Connect Timeout=60", true));
                erro = IniciarBina(() =>
                {
                    // The window on top: the login's Confirmar clicked first, then each window closed.
                    var tela = Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.Visible);
                    if (tela == null) return;
                    string nome = tela is Zalneren.Form.Form.Util.FormMessageException falha && falha.GetText.Contains("banco_inexistente") ? "erro do banco" : tela.GetType().Name;
                    // A dialog closed shows until its loop takes the next message (this timer's).
                    if (abertas.LastOrDefault() != nome)
                        abertas.Add(nome);
                    if (abertas.Count > 1) { tela.Close(); return; }
                    var botao = ((Zalneren.Forms.Util.FormUtilLogin)tela).btnConfirmar;
                    IntPtr x = XOpenDisplay(IntPtr.Zero);
                    Clique(x, botao.PointToScreen(new System.Drawing.Point(botao.Width / 2, botao.Height / 2)));
                    XCloseDisplay(x);
                });
            }
            finally
            {
                File.WriteAllText(arquivo, configuracao);
                NHibernateSessionManager.Instance.CloseConection();
                Zalneren.Forms.GlobalUsuario.Usuario = usuario;
            }
            Assert.Null(erro);
            Assert.Equal(new[] { "FormUtilLogin", "erro do banco", "FormUtilLogin" }, abertas);
        }

        /// <summary>
        /// Runs Bina's start (its Main) in a thread of its own, calling aCadaVez from a timer every 300 ms
        /// while it runs; the exception the start ended with, or null.
        /// </summary>
        private static Exception IniciarBina(Action aCadaVez)
        {
            Exception erro = null;
            var inicio = new System.Threading.Thread(() =>
            {
                using (var timer = new Timer { Interval = 300 })
                {
                    timer.Tick += (s, e) => aCadaVez();
                    timer.Start();
                    try { typeof(Zalneren.Bina.FormGerenciadorBina).Assembly.GetType("Zalneren.Bina.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null); }
                    catch (TargetInvocationException falha) { erro = falha.InnerException; }
                }
            });
            inicio.SetApartmentState(System.Threading.ApartmentState.STA);
            inicio.Start();
            inicio.Join();
            return erro;
        }

        private static string Ligar(System.Windows.Forms.Form tela, string numero)
        {
            var telefone = Tela.Campo<Control>(tela, "edtTelefone");
            var nome = Tela.Campo<Control>(tela, "edtNome");
            nome.Text = "";
            using (var linha = new System.Net.Sockets.TcpClient("127.0.0.1", 18928))
            {
                byte[] chamada = System.Text.Encoding.ASCII.GetBytes(numero + "\n");
                linha.GetStream().Write(chamada, 0, chamada.Length);
                for (var fim = DateTime.Now.AddSeconds(10); DateTime.Now < fim && nome.Text == ""; )
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            }
            return telefone.Text + "|" + nome.Text;
        }
    }
}
