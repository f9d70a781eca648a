/*
 * Builds or refreshes the WebPessoaComplemento address record for an order's delivery address. One
 * overload creates a new record; the other loads an existing one by handle and overwrites its
 * fields. Both copy neighborhood, postal code, street, customer name and the CEP lookup's IBGE
 * city code, and pass street and complement through Copiar(50). Both also split the street number
 * into a numeric Numero and a letter part appended to the complement. The owning WebPessoa is
 * attached by reference.
 */
#region using

using System;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Integracao.Foods.Solucoes.anotaAI.Dto;

#endregion

namespace Zalneren.Integracao.Foods.Solucoes.anotaAI
{
    public class WebPessoaComplementoMap
    {
        public WebPessoaComplemento Converter(PedidoInfo pedidoWeb, WebPessoa webPessoa, CepDTO cep)
        {
            EntityManagerBLL repositorio = new EntityManagerBLL();
            // New records start unsynchronized (Sincronizado 0, HandleWeb 0) with a fixed Cpfcnpj
            // and an empty InscricaoEstadual, regardless of the customer. cep.IbgeCidade must
            // convert to an int.
            WebPessoaComplemento webPessoaComplemento = new WebPessoaComplemento()
            {
                HandleWeb = 0,
                Bairro = pedidoWeb.DeliveryAddress.Neighborhood,
                Cep = pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao(),
                Logradouro = pedidoWeb.DeliveryAddress.StreetName.Copiar(50),
                MunicipioIbge = Convert.ToInt32(cep.IbgeCidade),
                Sincronizado = 0,
                Cpfcnpj = "999.999.999-99",
                InscricaoEstadual = string.Empty,
                Nome = pedidoWeb.Customer.Name,
                PesHandle = webPessoa
            };

            // Número
            if (pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteLetras().Any())
            {
                // When the number contains letters, Numero takes the RemoverNaoNumericos result
                // and the letters follow " | " in Complemento, so the letter part is kept.
                webPessoaComplemento.Numero = Convert.ToInt32(pedidoWeb.DeliveryAddress.StreetNumber.RemoverNaoNumericos("0"));
                webPessoaComplemento.Complemento = pedidoWeb.DeliveryAddress.Complement.Copiar(50) + " | " + pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteLetras();
            }
            else
            {
                // Without letters the number is its digits; with none it is 0.
                webPessoaComplemento.Numero = pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteNumeros().ConverterInt32();
                webPessoaComplemento.Complemento = pedidoWeb.DeliveryAddress.Complement.Copiar(50);
            }

            return webPessoaComplemento;
        }

        /// <summary>
        /// Refresh path: the record is loaded by handle and every address field is overwritten from
        /// the order. Sincronizado is reset to 0, so the record is marked unsynchronized again.
        /// </summary>
        public WebPessoaComplemento Converter(PedidoInfo pedidoWeb, WebPessoa webPessoa, int handleWebPessoaComplemento, CepDTO cep)
        {
            EntityManagerBLL repositorio = new EntityManagerBLL();
            WebPessoaComplemento webPessoaComplemento = repositorio.Consultar<WebPessoaComplemento>(c => c.Handle == handleWebPessoaComplemento).FirstOrDefault();

            webPessoaComplemento.HandleWeb = 0;
            webPessoaComplemento.Bairro = pedidoWeb.DeliveryAddress.Neighborhood;
            webPessoaComplemento.Cep = pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao();
            // Both branches below replace this value, so any change to Complemento must be made
            // there.
            webPessoaComplemento.Complemento = pedidoWeb.DeliveryAddress.Complement.Copiar(50);
            webPessoaComplemento.Logradouro = pedidoWeb.DeliveryAddress.StreetName.Copiar(50);

            // Número
            if (pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteLetras().Any())
            {
                webPessoaComplemento.Numero = Convert.ToInt32(pedidoWeb.DeliveryAddress.StreetNumber.RemoverNaoNumericos("0"));
                webPessoaComplemento.Complemento = pedidoWeb.DeliveryAddress.Complement.Copiar(50) + " | " + pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteLetras();
            }
            else
            {
                webPessoaComplemento.Numero = pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteNumeros().ConverterInt32();
                webPessoaComplemento.Complemento = pedidoWeb.DeliveryAddress.Complement.Copiar(50);
            }

            // The remaining fields are set exactly as in the create overload, so both paths give
            // the same values for the same order.
            webPessoaComplemento.MunicipioIbge = Convert.ToInt32(cep.IbgeCidade);
            webPessoaComplemento.Sincronizado = 0;
            webPessoaComplemento.Cpfcnpj = "999.999.999-99";
            webPessoaComplemento.InscricaoEstadual = string.Empty;
            webPessoaComplemento.Nome = pedidoWeb.Customer.Name;
            webPessoaComplemento.PesHandle = webPessoa;

            return webPessoaComplemento;
        }
    }
}
