/*
 * Fills a customer's address complement from an iFood order's customer and delivery address. It
 * either builds a new record or overwrites a stored one loaded by handle. Both overloads set the
 * same fields from the same sources and tie the complement to the given WebPessoa. Sincronizado is
 * reset to 0 in both, and the shown code never saves the result.
 */
using System;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Integracao.Foods.Solucoes.iFood.Dto;

namespace Zalneren.Integracao.Foods.Solucoes.iFood
{
    public class WebPessoaComplementoMap
    {
        /// <summary>
        /// Customer.Id must convert to Int32, or Convert throws; a street number without digits
        /// gives 0; the IBGE city code comes from the postal-code lookup.
        /// </summary>
        public WebPessoaComplemento Converter(OrderDto pedidoWeb, WebPessoa webPessoa, CepDTO cep)
        {
            var repositorio = new EntityManagerBLL();

            // Complement and reference are joined with one space, so a missing part leaves a
            // leading or trailing space before Copiar(50) runs.
            var webPessoaComplemento = new WebPessoaComplemento
            {
                HandleWeb = Convert.ToInt32(pedidoWeb.Customer.Id),
                Bairro = pedidoWeb.DeliveryAddress.Neighborhood,
                Cep = pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao(),
                Complemento = string.Format("{0} {1}", pedidoWeb.DeliveryAddress.Complement, pedidoWeb.DeliveryAddress.Reference).Copiar(50),
                Logradouro = pedidoWeb.DeliveryAddress.StreetName.Copiar(50),
                Numero = pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteNumeros().ConverterInt32(),
                MunicipioIbge = Convert.ToInt32(cep.IbgeCidade),
                Sincronizado = 0,
                Cpfcnpj = pedidoWeb.Customer.TaxPayerIdentificationNumber,
                InscricaoEstadual = String.Empty,
                Nome = pedidoWeb.Customer.Name,
                PesHandle = webPessoa
            };

            return webPessoaComplemento;
        }

        /// <summary>
        /// Updates an existing complement found by handle; the record must exist, and it is changed
        /// in place and returned.
        /// </summary>
        public WebPessoaComplemento Converter(OrderDto pedidoWeb, WebPessoa webPessoa, int handleWebPessoaComplemento, CepDTO cep)
        {
            var repositorio = new EntityManagerBLL();

            var webPessoaComplemento = repositorio.Consultar<WebPessoaComplemento>(c => c.Handle == handleWebPessoaComplemento).FirstOrDefault();

            webPessoaComplemento.HandleWeb = Convert.ToInt32(pedidoWeb.Customer.Id);
            webPessoaComplemento.Bairro = pedidoWeb.DeliveryAddress.Neighborhood;
            webPessoaComplemento.Cep = pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao();
            webPessoaComplemento.Complemento = string.Format("{0} {1}", pedidoWeb.DeliveryAddress.Complement, pedidoWeb.DeliveryAddress.Reference).Copiar(50);
            webPessoaComplemento.Logradouro = pedidoWeb.DeliveryAddress.StreetName.Copiar(50);
            webPessoaComplemento.Numero = pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteNumeros().ConverterInt32();
            webPessoaComplemento.MunicipioIbge = Convert.ToInt32(cep.IbgeCidade);
            // Sincronizado returns to 0 on every update, just as on creation.
            webPessoaComplemento.Sincronizado = 0;
            webPessoaComplemento.Cpfcnpj = pedidoWeb.Customer.TaxPayerIdentificationNumber;
            webPessoaComplemento.InscricaoEstadual = String.Empty;
            webPessoaComplemento.Nome = pedidoWeb.Customer.Name;
            webPessoaComplemento.PesHandle = webPessoa;

            return webPessoaComplemento;
        }
    }
}
