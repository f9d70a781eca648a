using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace Zalneren.PedidoWhatsapp.Admin.Tests
{
    public class PortalTests : IClassFixture<PortalHospedado>
    {
        private readonly DominioPortal portal;

        public PortalTests(PortalHospedado hospedado)
        {
            portal = hospedado.Dominio;
            portal.UsarBairros(new long[] { 5, 7 }, new[] { "Centro", "Jardim América" });
        }

        [Fact]
        public void Cadastro_sem_login_e_levado_ao_logon()
        {
            var resposta = portal.Requisitar("GET", "/Cadastro/Bairro", null, null);

            Assert.Equal(302, resposta.Status);
            Assert.StartsWith("/Usuario/LogOn?ReturnUrl=", resposta.Cabecalhos["Location"]);
            Assert.DoesNotContain("Centro", resposta.Corpo);
        }

        [Fact]
        public void Perfil_fora_das_roles_e_negado()
        {
            var resposta = portal.Requisitar("GET", "/Cadastro/Bairro", portal.CookieDeAcesso("api", "Api"), null);

            Assert.Equal(302, resposta.Status);
            Assert.Contains("/Usuario/", resposta.Cabecalhos["Location"]);
            Assert.DoesNotContain("Centro", resposta.Corpo);
        }

        [Fact]
        public void Index_de_bairros_mostra_a_lista_da_camada_de_negocio()
        {
            var resposta = portal.Requisitar("GET", "/Cadastro/Bairro", portal.CookieDeAcesso("ana", "Administrador"), null);

            Assert.Equal(200, resposta.Status);
            Assert.Contains("<table id=\"Resultado\">", resposta.Corpo);
            Assert.Contains("<td>Centro</td>", resposta.Corpo);
            Assert.Contains(HttpUtility.HtmlEncode("Jardim América"), resposta.Corpo);
            Assert.Contains("/Cadastro/Bairro/Edit/7", resposta.Corpo);
        }

        [Fact]
        public void LogOn_com_o_usuario_do_banco_lista_e_salva_a_cidade()
        {
            long cidade = portal.UsarBanco("maria", "123");

            var negado = portal.Requisitar("POST", "/Usuario/LogOn", null, "Usuario=maria&Senha=errada");
            Assert.True(negado.Corpo.Contains("Senha inv"), negado.Corpo);

            var entrou = portal.Requisitar("POST", "/Usuario/LogOn", null, "Usuario=maria&Senha=123");
            Assert.True(entrou.Status == 302, entrou.Corpo);
            var cookie = Regex.Match(entrou.Cabecalhos["Set-Cookie"], "(\\.\\w+AUTH=[^;]+)").Groups[1].Value;

            var lista = portal.Requisitar("GET", "/Cadastro/Cidade", cookie, null);
            Assert.Contains("Maringa", lista.Corpo);
            // "Novo" links the list's Create only where its controller has one (cities have none).
            Assert.DoesNotContain("/Create", lista.Corpo);
            Assert.Contains("href=\"/Cadastro/GrupoFilial/Create\"", portal.Requisitar("GET", "/Cadastro/GrupoFilial", cookie, null).Corpo);

            var formulario = portal.Requisitar("GET", "/Cadastro/Cidade/Edit/" + cidade, cookie, null);
            var token = Regex.Match(formulario.Corpo, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            var cookieToken = Regex.Match(formulario.Cabecalhos["Set-Cookie"], "(__RequestVerificationToken[^=]*=[^;]+)").Groups[1].Value;
            var salvo = portal.Requisitar("POST", "/Cadastro/Cidade/Edit/" + cidade, cookie + "; " + cookieToken,
                "__RequestVerificationToken=" + HttpUtility.UrlEncode(token) + "&Entidade.Handle=" + cidade + "&Entidade.Nome=Maringa+Velho&Entidade.UF=PR&Entidade.Ibge=4115200");
            Assert.True(salvo.Status == 302, salvo.Corpo);
            Assert.Equal("/Cadastro/Cidade/Details/" + cidade, salvo.Cabecalhos["Location"]);
            Assert.Equal(new[] { "Maringa Velho" }, portal.Cidades());
        }

        [Fact]
        public void Ramo_de_atividade_criado_no_admin_fica_no_banco_e_na_lista()
        {
            portal.UsarBanco("maria", "123");
            var cookie = portal.CookieDeAcesso("ana", "Administrador");
            var formulario = portal.Requisitar("GET", "/Admin/RamoAtividade/Create", cookie, null);
            Assert.True(formulario.Status == 200, formulario.Corpo);
            var token = Regex.Match(formulario.Corpo, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            var cookieToken = Regex.Match(formulario.Cabecalhos["Set-Cookie"], "(__RequestVerificationToken[^=]*=[^;]+)").Groups[1].Value;

            var salvo = portal.Requisitar("POST", "/Admin/RamoAtividade/Create", cookie + "; " + cookieToken,
                "__RequestVerificationToken=" + HttpUtility.UrlEncode(token) + "&Entidade.Descricao=Pizzaria&Entidade.HandleFilial=1&Entidade.Plataforma=Nenhuma");

            Assert.True(salvo.Status == 302, salvo.Corpo);
            Assert.Contains("<td>Pizzaria</td>", portal.Requisitar("GET", "/Admin/RamoAtividade", cookie, null).Corpo);
        }

        [Fact]
        public void Item_salvo_como_servido_guarda_as_marcacoes_falsas()
        {
            portal.UsarBanco("maria", "123");
            long item = portal.UsarItem("PIZZA");
            var cookie = portal.CookieDeAcesso("ana", "Administrador");
            var formulario = portal.Requisitar("GET", "/Cadastro/Item/Edit/" + item, cookie, null);
            var cookieToken = Regex.Match(formulario.Cabecalhos["Set-Cookie"], "(__RequestVerificationToken[^=]*=[^;]+)").Groups[1].Value;
            // Every field of the form as it was served, unchanged.
            var campos = Regex.Matches(formulario.Corpo, "<input[^>]*name=\"([^\"]+)\"[^>]*value=\"([^\"]*)\"").Cast<Match>()
                .Select(m => m.Groups[1].Value + "=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(m.Groups[2].Value)));

            var salvo = portal.Requisitar("POST", "/Cadastro/Item/Edit/" + item, cookie + "; " + cookieToken, string.Join("&", campos));

            Assert.True(salvo.Status == 302, salvo.Corpo);
            Assert.Equal("False|False", portal.MarcacoesDoItem(item));
        }

        [Fact]
        public void Edit_postado_preenche_o_view_model_e_atualiza()
        {
            var cookie = portal.CookieDeAcesso("ana", "Administrador");
            var formulario = portal.Requisitar("GET", "/Cadastro/Bairro/Edit/5", cookie, null);
            Assert.Equal(200, formulario.Status);
            Assert.Contains("name=\"Entidade.Nome\"", formulario.Corpo);
            var token = Regex.Match(formulario.Corpo, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            var cookieToken = Regex.Match(formulario.Cabecalhos["Set-Cookie"], "(__RequestVerificationToken[^=]*=[^;]+)").Groups[1].Value;

            var resposta = portal.Requisitar("POST", "/Cadastro/Bairro/Edit/5", cookie + "; " + cookieToken,
                "__RequestVerificationToken=" + HttpUtility.UrlEncode(token) + "&Entidade.Handle=5&Entidade.Nome=Centro+Novo&Entidade.Valor=" + HttpUtility.UrlEncode("R$ 12,50") + "&Entidade.Ordem=3");

            Assert.Equal(302, resposta.Status);
            Assert.Equal("/Cadastro/Bairro/Details/5", resposta.Cabecalhos["Location"]);
            Assert.Equal(new[] { "5|Centro Novo|12,50|3" }, portal.BairrosAtualizados());
        }

        [Fact]
        public void Formula_alterada_abre_os_seus_detalhes()
        {
            portal.UsarBanco("maria", "123");
            long formula = portal.UsarFormula("VAREJO");
            var cookie = portal.CookieDeAcesso("ana", "Administrador");
            var formulario = portal.Requisitar("GET", "/Cadastro/Formula/Edit/" + formula, cookie, null);
            var token = Regex.Match(formulario.Corpo, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            var cookieToken = Regex.Match(formulario.Cabecalhos["Set-Cookie"], "(__RequestVerificationToken[^=]*=[^;]+)").Groups[1].Value;

            var salvo = portal.Requisitar("POST", "/Cadastro/Formula/Edit/" + formula, cookie + "; " + cookieToken,
                "__RequestVerificationToken=" + HttpUtility.UrlEncode(token) + "&Entidade.Handle=" + formula + "&Entidade.Descricao=ATACADO&Entidade.Icms=0&Entidade.HandleFilial=1&Entidade.Plataforma=Nenhuma");
            Assert.True(salvo.Status == 302, salvo.Corpo);

            var detalhes = portal.Requisitar("GET", salvo.Cabecalhos["Location"], cookie, null);
            Assert.True(detalhes.Status == 200, detalhes.Corpo);
            // The breadcrumb's node for the formula links to these details.
            Assert.Contains("href=\"/Cadastro/Formula/Details/" + formula + "\" title=\"" + formula + "|ATACADO\"", detalhes.Corpo);
        }

        [Fact]
        public void Pedido_finalizado_nao_abre_para_edicao_nem_exclusao()
        {
            portal.UsarPedidos(new long[] { 9 }, new[] { Zalneren.PedidoWhatsapp.Admin.Model.Enum.SituacaoEnum.Finalizado });
            var cookie = portal.CookieDeAcesso("ana", "Administrador");

            foreach (var acao in new[] { "Edit", "Delete" })
            {
                var resposta = portal.Requisitar("GET", "/SowZalneren/Pedido/" + acao + "/9", cookie, null);

                Assert.Equal(302, resposta.Status);
                Assert.Equal("/SowZalneren/Pedido/Details/9", resposta.Cabecalhos["Location"]);
            }
        }
    }
}
