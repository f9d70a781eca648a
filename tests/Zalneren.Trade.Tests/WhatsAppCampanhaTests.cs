using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The WhatsApp bot's campaign send on the campaign's customer list: each ticked customer with a
    /// WhatsApp phone is queued as a bot row under one key, the one without a phone is listed, and the
    /// key goes to the bot's integration (UrlIntegracao of Trade.exe.config, a local listener here).
    /// </summary>
    public class WhatsAppCampanhaTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        [Fact]
        public void CampanhaAgendaOsClientesComWhatsAppNoBot()
        {
            Zalneren.Bi.Tests.Tela.Garantir();
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Nome = "Caixa", Administrador = true };
            GlobalConfig.ConfigLicenca = new ConfigLicenca { HabilitarDisparadorMensagemWhatsappCampanha = true };
            var em = new EntityManagerBLL();
            var cupom = new CupomDesconto { Codigo = "VOLTA10", TipoCupom = "6", Classificacao = "2", Valor = 10m, Limite = 1, ValidadeInicial = DateTime.Today, ValidadeFinal = DateTime.Today.AddDays(7), Ativo = true };
            em.InsertAutoTransaction(cupom);
            var campanha = new Campanha { Nome = "Volte sempre", DataInicial = DateTime.Today, DataFinal = DateTime.Today.AddDays(7), HandleCupomDesconto = cupom };
            em.InsertAutoTransaction(campanha);
            var ana = new Pessoas { Nome = "Ana Souza", Ativo = true };
            em.InsertAutoTransaction(ana);
            em.InsertAutoTransaction(new PessoasFone { PesHandle = ana, Numero = "(44) 99999-0001", NumeroSemMascara = "44999990001", Whatsapp = true });
            var bruno = new Pessoas { Nome = "Bruno Lima", Ativo = true };
            em.InsertAutoTransaction(bruno);
            foreach (var pessoa in new[] { ana, bruno })
                em.InsertAutoTransaction(new CampanhaPublico { HandleCampanha = campanha, HandlePessoa = pessoa, RazaoSocial = pessoa.Nome, DataEnvioEmail = DateTime.Today, DataEnvioWhatsApp = DateTime.Today });

            var mensagens = new List<string>();
            string pedido = null, corpo = null;
            using (var bot = new System.Net.HttpListener())
            using (var tela = new FormRotListaClientesSemMovimento { _campanha = campanha.Handle })
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                bot.Prefixes.Add(ConfigurationManager.AppSettings["UrlIntegracao"].TrimEnd('/') + "/");
                bot.Start();
                var escuta = new Thread(() =>
                {
                    var contexto = bot.GetContext();
                    pedido = contexto.Request.HttpMethod + " " + contexto.Request.Url.AbsolutePath + " " + contexto.Request.Headers["Authorization"];
                    using (var leitor = new StreamReader(contexto.Request.InputStream)) corpo = leitor.ReadToEnd();
                    byte[] resposta = System.Text.Encoding.UTF8.GetBytes("{\"IsValid\":true}");
                    contexto.Response.OutputStream.Write(resposta, 0, resposta.Length);
                    contexto.Response.Close();
                });
                escuta.Start();
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        mensagens.Add((string)caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caixa));
                        var sim = caixa.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes");
                        if (sim != null) sim.PerformClick(); else caixa.Close();
                    }
                };
                timer.Start();
                tela.Show();
                Application.DoEvents();
                typeof(FormRotListaClientesSemMovimento).GetMethod("MarcarRegistros", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { true });
                typeof(FormRotListaClientesSemMovimento).GetMethod("btnEnviarWhatsapp_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
                escuta.Join(10000);
            }
            em.Clear();
            var fila = Assert.Single(em.Consultar<WhatsAppBot>(b => b.Handle > 0).ToList());
            Assert.Equal(("Ana Souza", "44999990001", "VOLTA10", "Geral", "Percentual"), (fila.Nome, fila.Telefone, fila.Cupom, fila.TipoCupom, fila.Classificacao));
            Assert.Equal("POST " + new Uri(new Uri(ConfigurationManager.AppSettings["UrlIntegracao"]), ConfigurationManager.AppSettings["AcaoCampanha"]).AbsolutePath + " bearer", pedido?.Trim());
            var enviado = JObject.Parse(corpo);
            Assert.Equal((fila.Chave, campanha.Handle), ((string)enviado["ChaveWhatsapp"], (int)enviado["Handle"]));
            Assert.Contains(mensagens, m => m.Contains("Mensagens agendadas com sucesso!"));
            Assert.Contains(mensagens, m => m.Contains("Cadastre um telefone para o cliente! : Bruno Lima"));
            Assert.True(em.Consultar<CampanhaPublico>(c => c.HandlePessoa.Handle == ana.Handle).Single().EnviouWhatsApp);
        }
    }
}
