/*
 * Builds a query URL from a base address and the CNPJ, then shows a browser form on that URL as a
 * modal dialog. When the user closes the form, it returns the data the form holds.
 */
using Zalneren.Component.Infra.Extensions;
using System;

namespace Zalneren.Component.Infra
{
    public class GetInfoCnpjReceitaFederal
    {
        private string url;
        private string cnpj;
        public GetInfoCnpjReceitaFederal(string url, string cnpj)
        {
            this.url = url;
            this.cnpj = cnpj;
        }
        public DadosReceitaDto AbrirConsulta()
        {
            DadosReceitaDto dados = new DadosReceitaDto();
            using (FormBrowserReceitaFederal browser = new FormBrowserReceitaFederal())
            {
                // The CNPJ goes through RetornaSomenteNumeros before it is placed in the query
                // string.
                string src = $"{url}?cnpj={cnpj.RetornaSomenteNumeros()}";
                browser.SetUrl(new Uri(src));
                // ShowDialog blocks until the form closes, so DadosReceitaDto is read only after
                // the user is done. The form is disposed when the using block ends.
                browser.ShowDialog();
                dados = browser.DadosReceitaDto;
            }
            return dados;
        }
    }
}
