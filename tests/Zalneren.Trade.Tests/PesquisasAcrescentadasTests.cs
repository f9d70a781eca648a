using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using FormPes = Zalneren.Forms.Pesquisa.FormPes;
using Tela = Zalneren.Bi.Tests.Tela;
using Timer = System.Windows.Forms.Timer;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The searches added for the joined maintenance screens: Excluir deletes the record, and the
    /// technical sheet of a product opened from the items search lists and takes its raw materials.
    /// </summary>
    public class PesquisasAcrescentadasTests : IClassFixture<BancoPesquisaFixture>
    {
        public PesquisasAcrescentadasTests() { PessoaDaPesquisaTests.Entrar(); }

        internal static int[] Handles(FormPes pesquisa) =>
            Enumerable.Range(0, pesquisa.gridViewPes.RowCount).Select(i => Convert.ToInt32(pesquisa.gridViewPes.GetRowCellValue(i, "handle"))).ToArray();

        internal static void Filtrar(FormPes pesquisa) =>
            typeof(FormPes).GetMethod("btnAplicar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, new object[] { pesquisa, EventArgs.Empty });

        [Fact]
        public void ExcluirDaPesquisaDeUfApagaOEstado()
        {
            var em = new EntityManagerBLL();
            var uf = new Uf { Sigla = "ZZ", Nome = "Estado Excluido" };
            em.InsertAutoTransaction(uf);
            using (var pesquisa = new FormPesUF())
            {
                RotinasTests.Abrir(pesquisa);
                Filtrar(pesquisa);
                pesquisa.gridViewPes.FocusedRowHandle = Array.IndexOf(Handles(pesquisa), uf.Handle);
                Assert.Equal(new[] { "Deseja excluir registro." }, RotinasTests.Clicar(pesquisa, "btnDelete_Click").Select(m => m.Trim()));
                Filtrar(pesquisa);
                Assert.DoesNotContain(uf.Handle, Handles(pesquisa));
            }
            em.Clear();
            Assert.Empty(em.Consultar<Uf>(u => u.Handle == uf.Handle));
        }

        /// <summary>
        /// The items search's Ficha Técnica on a product lists that product's raw materials only, and
        /// one added there (Incluir, the material's code, quantity and value type, Confirmar) is
        /// saved on that product.
        /// </summary>
        [Fact]
        public void FichaTecnicaDoItemListaEIncluiAsMateriasPrimasDele()
        {
            var em = new EntityManagerBLL();
            var produtos = new Grupos1 { Nome = "ACABADOS", Tipo = "Produto" };
            em.InsertAutoTransaction(produtos);
            var materias = new Grupos1 { Nome = "INSUMOS", Tipo = "Materia Prima" };
            em.InsertAutoTransaction(materias);
            var bolo = new Itens { Codigo = "701", Descricao = "BOLO", Gr1Handle = produtos };
            var torta = new Itens { Codigo = "702", Descricao = "TORTA", Gr1Handle = produtos };
            var farinha = new Itens { Codigo = "711", Descricao = "FARINHA", Gr1Handle = materias };
            var acucar = new Itens { Codigo = "712", Descricao = "ACUCAR", Gr1Handle = materias };
            foreach (var item in new[] { bolo, torta, farinha, acucar })
                em.InsertAutoTransaction(item);
            var farinhaDoBolo = new FichaTecnica { IteHandlePa = bolo, IteHandle = farinha, Quantidade = 1m, TipoValor = "Fator", Estoque = true };
            em.InsertAutoTransaction(farinhaDoBolo);
            em.InsertAutoTransaction(new FichaTecnica { IteHandlePa = torta, IteHandle = acucar, Quantidade = 1m, TipoValor = "Fator", Estoque = true });
            em.Clear();

            int[] listadas = null;
            var erros = new List<string>();
            using (var pesquisa = new FormPesItens())
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa && f.Tag == null).ToList())
                    {
                        tela.Tag = "visto";
                        if (tela is FormFiltroPesquisaItens filtro)
                            filtro.BeginInvoke(new Action(() => typeof(FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                        else if (tela is FormPesFichaTecnica ficha)
                        {
                            listadas = Handles(ficha);
                            ficha.BeginInvoke(new Action(() =>
                            {
                                Tela.Chamar(ficha, "Insert");
                                ficha.Close();
                            }));
                        }
                        else if (tela is FormManFichaTecnica manutencao)
                            manutencao.BeginInvoke(new Action(() =>
                            {
                                var material = Tela.Campo<DevExpress.XtraEditors.ComboBoxEdit>(manutencao, "lkpItem");
                                material.Text = "712";
                                Tela.Chamar(manutencao, "lkpItem_Leave", material, EventArgs.Empty);
                                // As typed: the editor's value marked changed.
                                var quantidade = Tela.Campo<DevExpress.XtraEditors.SpinEdit>(manutencao, "edtQuantidade");
                                quantidade.EditValue = 3m;
                                quantidade.IsModified = true;
                                quantidade.DataBindings["EditValue"].WriteValue();
                                Tela.Campo<DevExpress.XtraEditors.ComboBoxEdit>(manutencao, "cbbTipoValor").SelectedIndex = 0;
                                manutencao.ValidateChildren();
                                typeof(Zalneren.Forms.FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manutencao, new object[] { manutencao, EventArgs.Empty });
                            }));
                        else
                        {
                            erros.Add(string.Join(" ", tela.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(c => c.GetValue(tela)).OfType<string>()));
                            tela.Close();
                        }
                    }
                };
                timer.Start();
                RotinasTests.Abrir(pesquisa);
                pesquisa.gridViewPes.FocusedRowHandle = Array.IndexOf(Handles(pesquisa), bolo.Handle);
                Tela.Chamar(pesquisa, "btnFichaTecnica_Click", pesquisa, EventArgs.Empty);
            }
            Assert.Empty(erros);
            Assert.Equal(new[] { farinhaDoBolo.Handle }, listadas);
            em.Clear();
            Assert.Equal(new[] { ("711", 1m), ("712", 3m) }, em.Consultar<FichaTecnica>(f => f.IteHandlePa.Handle == bolo.Handle).ToList()
                .Select(f => (f.IteHandle.Codigo, f.Quantidade)).OrderBy(f => f.Item1));
        }
    }

    /// <summary>
    /// A routine's list shown in Notepad: the stand-in (stubs/Notepad) found on the PATH as the
    /// README's start puts it there.
    /// </summary>
    public class BlocoDeNotasTests : IClassFixture<RotinasTests.Banco>
    {
        private readonly RotinasTests.Banco banco;

        public BlocoDeNotasTests(RotinasTests.Banco banco)
        {
            this.banco = banco;
            Tela.Garantir();
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
        }

        /// <summary>The titles of the windows on the display (those of every program on it).</summary>
        private static List<string> Janelas()
        {
            var titulos = new List<string>();
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            try
            {
                XQueryTree(display, XDefaultRootWindow(display), out _, out _, out IntPtr filhas, out int quantas);
                for (int i = 0; i < quantas; i++)
                    if (XFetchName(display, Marshal.ReadIntPtr(filhas, i * IntPtr.Size), out IntPtr nome) != 0 && nome != IntPtr.Zero)
                    {
                        titulos.Add(Marshal.PtrToStringAnsi(nome));
                        XFree(nome);
                    }
                if (filhas != IntPtr.Zero) XFree(filhas);
            }
            finally { XCloseDisplay(display); }
            return titulos;
        }

        [Fact]
        public void NumerosAusentesAbremNaJanelaDoBlocoDeNotas()
        {
            var em = new EntityManagerBLL();
            foreach (var numero in new[] { "000000021", "000000024" })
                em.InsertAutoTransaction(new Notas { FilHandle = banco.Filial, ModeloDocto = 55, Serie = "1", Numero = numero, DataEmissao = new DateTime(2026, 11, 10), NfOrigem = "P" });
            // The README's start: the stand-in's folder on the PATH.
            string pasta = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Notepad"));
            Environment.SetEnvironmentVariable("PATH", pasta + ":" + Environment.GetEnvironmentVariable("PATH"));
            const string titulo = "Notas_Numero_Ausentes.txt - Bloco de notas";
            Assert.DoesNotContain(titulo, Janelas());

            using (var tela = new FormRotListaNotasNumerosAusentes())
            {
                RotinasTests.Abrir(tela);
                tela.lkpFilial.Text = banco.Filial.Handle + "|Matriz";
                tela.edtDataEmissaoIni.EditValue = new DateTime(2026, 11, 1);
                tela.edtDataEmissaoFim.EditValue = new DateTime(2026, 11, 30);
                RotinasTests.Clicar(tela, "btnConfirmar_Click");
            }
            string lista = Zalneren.Util.AppConfig.getPathTrade() + "Notas_Numero_Ausentes.txt";
            Assert.Equal("22,23", File.ReadAllText(lista).Trim());
            Process bloco = null;
            for (int i = 0; i < 100 && (bloco == null || !Janelas().Contains(titulo)); i++)
            {
                Thread.Sleep(100);
                bloco = bloco ?? Process.GetProcesses().FirstOrDefault(p =>
                {
                    try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0').Contains(lista) && File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("Notepad.exe"); }
                    catch (IOException) { return false; }
                });
            }
            Assert.NotNull(bloco);
            try { Assert.Contains(titulo, Janelas()); }
            finally { bloco.Kill(); }
        }
    }
}
