/*
 * Fills a customer address complement record from the iFood order's customer and delivery address.
 * One overload creates a new record. The other loads an existing record by handle and overwrites
 * the same fields. Both strip the CEP formatting, keep only the digits of the street number, cut
 * the complement and street to 50 characters, and take the municipality code from the supplied CEP
 * lookup.
 */
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using DTO = Zalneren.Entity.DTO;

namespace Zalneren.Integracao.Foods.Solucoes.iFoodMerchant
{
    public class WebPessoaComplementoMap
    {
        /// <summary>
        /// Reads pedidoWeb.Delivery.DeliveryAddress without a check, so the order must carry a
        /// delivery address.
        /// </summary>
        public WebPessoaComplemento Converter(DTO.iFoodMerchant.RetornoOrder pedidoWeb, WebPessoa webPessoa, DTO.CepDTO cep)
        {
            EntityManagerBLL _repositorio = new EntityManagerBLL();
            
            // Complemento joins Complement and Reference with a space before the 50-character cut.
            // MunicipioIbge converts cep.IbgeCidade, so a non-numeric code throws. The record is
            // linked to the given WebPessoa.
            var webPessoaComplemento = new WebPessoaComplemento()
            {
                CodigoIntegracao = pedidoWeb.Customer.Id,
                Bairro = pedidoWeb.Delivery.DeliveryAddress.Neighborhood,
                Cep = pedidoWeb.Delivery.DeliveryAddress.PostalCode.RemoverFormatacao(),
                Complemento = $"{pedidoWeb.Delivery.DeliveryAddress.Complement} {pedidoWeb.Delivery.DeliveryAddress.Reference}".Copiar(50),
                Logradouro = pedidoWeb.Delivery.DeliveryAddress.StreetName.Copiar(50),
                Numero = pedidoWeb.Delivery.DeliveryAddress.StreetNumber.RetornaSomenteNumeros().ConverterInt32(),
                MunicipioIbge = Convert.ToInt32(cep.IbgeCidade),
                Sincronizado = 0,
                Cpfcnpj = pedidoWeb.Customer.DocumentNumber,
                InscricaoEstadual = string.Empty,
                Nome = pedidoWeb.Customer.Name,
                PesHandle = webPessoa,
            };

            return webPessoaComplemento;
        }

        /// <summary>
        /// The handle must name an existing record; if the query returns nothing, the first
        /// assignment below throws.
        /// </summary>
        public WebPessoaComplemento Converter(DTO.iFoodMerchant.RetornoOrder pedidoWeb, WebPessoa webPessoa, Int32 handleWebPessoaComplemento, DTO.CepDTO cep)
        {
            EntityManagerBLL _repositorio = new EntityManagerBLL();
            WebPessoaComplemento webPessoaComplemento = _repositorio.Consultar<WebPessoaComplemento>(c => c.Handle == handleWebPessoaComplemento).FirstOrDefault();

            webPessoaComplemento.CodigoIntegracao = pedidoWeb.Customer.Id;
            webPessoaComplemento.Bairro = pedidoWeb.Delivery.DeliveryAddress.Neighborhood;
            webPessoaComplemento.Cep = pedidoWeb.Delivery.DeliveryAddress.PostalCode.RemoverFormatacao();
            webPessoaComplemento.Complemento = $"{pedidoWeb.Delivery.DeliveryAddress.Complement} {pedidoWeb.Delivery.DeliveryAddress.Reference}".Copiar(50);
            webPessoaComplemento.Logradouro = pedidoWeb.Delivery.DeliveryAddress.StreetName.Copiar(50);
            webPessoaComplemento.Numero = pedidoWeb.Delivery.DeliveryAddress.StreetNumber.RetornaSomenteNumeros().ConverterInt32();
            webPessoaComplemento.MunicipioIbge = Convert.ToInt32(cep.IbgeCidade);
            // Sincronizado goes back to 0 on every update, the same value a new record starts
            // with.
            webPessoaComplemento.Sincronizado = 0;
            webPessoaComplemento.Cpfcnpj = pedidoWeb.Customer.DocumentNumber;
            webPessoaComplemento.InscricaoEstadual = string.Empty;
            webPessoaComplemento.Nome = pedidoWeb.Customer.Name;
            webPessoaComplemento.PesHandle = webPessoa;

            return webPessoaComplemento;
        }
    }
}
