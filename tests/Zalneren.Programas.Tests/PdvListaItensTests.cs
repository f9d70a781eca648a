using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Programas.Tests
{
    /// <summary>The PDV's F2 list of items, driven by keys as a cashier does.</summary>
    public class PdvListaItensTests : IClassFixture<BancoFixture>
    {
        public PdvListaItensTests() { Tela.Garantir(); }

        /// <summary>
        /// F2, a name typed in the list's search box, Down twice, Enter: the third match's code is in the code field.
        /// </summary>
        [Fact]
        public void Pdv_F2_Down_na_busca_da_lista_escolhe_a_linha()
        {
            typeof(ProgramasTests).GetMethod("ConfigurarPdv", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            var em = new EntityManagerBLL();
            if (!em.Consultar<Itens>(i => i.Codigo == "411").Any())
            {
                var unidade = em.Consultar<Unidades>(u => u.Sigla == "UN").First();
                foreach (var (codigo, nome) in new[] { ("411", "MACARRÃO ESPAGUETE"), ("412", "MACARRÃO PARAFUSO"), ("413", "MACARRÃO PENNE"), ("414", "MOLHO DE TOMATE") })
                    em.InsertAutoTransaction(new Itens { Codigo = codigo, Descricao = nome, UniHandle = unidade, ClasFiscal = "19021900", ComposicaoBarra = "NÃO", PdvExportar = true });
            }
            string terceira = null;
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            using (var tela = new Zalneren.Pdv.FormPdv_v3())
            using (var timer = new Timer { Interval = 150 })
            {
                tela.Show();
                Zalneren.Pdv.FormGridPdvItens lista = null;
                var passos = new Queue<Action>(new Action[]
                {
                    // The list's window takes the keyboard, as a click on it gives it (Xvfb has no window manager).
                    () => { XSetInputFocus(x, lista.Handle, 2, IntPtr.Zero); XFlush(x); },
                    () => SendKeys.Send("MACARR"),
                    () => SendKeys.Send("{DOWN}"),
                    () => SendKeys.Send("{DOWN}"),
                    () => { terceira = (string)lista.gridViewItens.GetRowCellValue(2, "Codigo"); SendKeys.Send("{ENTER}"); },
                });
                timer.Tick += (s, e) =>
                {
                    lista = lista ?? Application.OpenForms.OfType<Zalneren.Pdv.FormGridPdvItens>().FirstOrDefault(f => f.Visible);
                    if (lista != null && passos.Count > 0) passos.Dequeue()();
                };
                timer.Start();
                tela.GetType().GetMethod("FormPdv_v3_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, new KeyEventArgs(Keys.F2) });
                Assert.NotNull(terceira);
                Assert.Equal(terceira, Tela.Campo<Control>(tela, "edtProduto").Text);
            }
            XCloseDisplay(x);
        }

        [System.Runtime.InteropServices.DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr nome);
        [System.Runtime.InteropServices.DllImport("libX11")] private static extern int XSetInputFocus(IntPtr display, IntPtr janela, int retorno, IntPtr momento);
        [System.Runtime.InteropServices.DllImport("libX11")] private static extern int XFlush(IntPtr display);
        [System.Runtime.InteropServices.DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);
    }
}
