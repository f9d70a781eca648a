using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace Zalneren.PedidoWhatsapp.Admin.Tests
{
    public class ExclusaoTests : IClassFixture<PortalHospedado>
    {
        private readonly DominioPortal portal;

        public ExclusaoTests(PortalHospedado hospedado)
        {
            portal = hospedado.Dominio;
        }

        /// <summary>Posts the form's token with the given fields, or (without them) every field of the form as the page serves it.</summary>
        private Resposta Enviar(string caminho, string cookie, string campos = null)
        {
            var pagina = portal.Requisitar("GET", caminho, cookie, null);
            Assert.True(pagina.Status == 200, pagina.Corpo);
            var cookieToken = Regex.Match(pagina.Cabecalhos["Set-Cookie"], "(__RequestVerificationToken[^=]*=[^;]+)").Groups[1].Value;
            var servidos = Regex.Matches(pagina.Corpo, "<input[^>]*name=\"([^\"]+)\"[^>]*value=\"([^\"]*)\"").Cast<Match>()
                .Where(m => campos == null || m.Groups[1].Value == "__RequestVerificationToken")
                .Select(m => m.Groups[1].Value + "=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(m.Groups[2].Value)));
            return portal.Requisitar("POST", caminho, cookie + "; " + cookieToken, string.Join("&", servidos) + campos);
        }

        [Fact]
        public void Ramo_de_atividade_excluido_pela_sua_pagina_sai_da_lista_e_o_outro_fica()
        {
            portal.UsarBanco("maria", "123");
            var cookie = portal.CookieDeAcesso("ana", "Administrador");
            Enviar("/Admin/RamoAtividade/Create", cookie, "&Entidade.Descricao=Lanchonete&Entidade.HandleFilial=1&Entidade.Plataforma=Nenhuma");
            var criado = Enviar("/Admin/RamoAtividade/Create", cookie, "&Entidade.Descricao=Pizzaria&Entidade.HandleFilial=1&Entidade.Plataforma=Nenhuma");
            var handle = Regex.Match(criado.Cabecalhos["Location"], "/Details/(\\d+)").Groups[1].Value;

            // The Delete page shows the record as text and posts it back as served.
            var excluido = Enviar("/Admin/RamoAtividade/Delete/" + handle, cookie);

            Assert.True(excluido.Status == 302, excluido.Corpo);
            Assert.Equal("/Admin/RamoAtividade", excluido.Cabecalhos["Location"]);
            var lista = portal.Requisitar("GET", "/Admin/RamoAtividade", cookie, null).Corpo;
            Assert.DoesNotContain("<td>Pizzaria</td>", lista);
            Assert.Contains("<td>Lanchonete</td>", lista);
        }
    }
}
