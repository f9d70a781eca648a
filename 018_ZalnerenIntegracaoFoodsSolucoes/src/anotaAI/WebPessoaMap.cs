/*
 * Builds or refreshes the WebPessoa customer record for a platform order. It uses the delivery
 * address, the customer's name and phone, the CEP lookup's IBGE city code and the branch. One
 * overload creates a new record; the other loads one by handle and overwrites the same fields, so
 * both give equal values for the same input. The street number is split as in
 * WebPessoaComplementoMap, with any letter part appended to the complement.
 */
#region using

using System;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Integracao.Foods.Solucoes.anotaAI.Dto;

#endregion

namespace Zalneren.Integracao.Foods.Solucoes.anotaAI
{
    public class WebPessoaMap
    {
        /// <summary>
        /// Repository shared by this mapper's methods; the refresh overload uses it to load the
        /// stored record.
        /// </summary>
        protected EntityManagerBLL _repositorio = new EntityManagerBLL();

        public WebPessoa Converter(PedidoInfo pedidoWeb, CepDTO cep, SigFiliais filial)
        {
            // The customer name fills RazaoSocial and NomeFantasia whole, and Contato through
            // Copiar(30). The phone keeps only what RemoverNaoNumericos leaves, and Email is
            // always blank. Cpfcnpj is a fixed value, and ClienteNovo is false for every mapped
            // customer.
            WebPessoa webPessoa = new WebPessoa()
            {
                HandleWeb = 0,
                Bairro = pedidoWeb.DeliveryAddress.Neighborhood,
                Cep = pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao(),
                Contato = pedidoWeb.Customer.Name.Copiar(30),
                Email = "",
                Logradouro = pedidoWeb.DeliveryAddress.StreetName.Copiar(50),
                NomeFantasia = pedidoWeb.Customer.Name,
                RazaoSocial = pedidoWeb.Customer.Name,
                Telefone = pedidoWeb.Customer.Phone.RemoverNaoNumericos(""),
                MunicipioIbge = Convert.ToInt32(cep.IbgeCidade),
                Sincronizado = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                Cpfcnpj = "999.999.999-99",
                ClienteNovo = false
            };

            // Número
            if (pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteLetras().Any())
            {
                // For numbers with letters, the RemoverNaoNumericos result feeds Numero and the
                // letters are kept after " | " in Complemento.
                webPessoa.Numero = Convert.ToInt32(pedidoWeb.DeliveryAddress.StreetNumber.RemoverNaoNumericos("0"));
                webPessoa.Complemento = pedidoWeb.DeliveryAddress.Complement.Copiar(50) + " | " + pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteLetras();
            }
            else
            {
                // Without letters, Complemento is the complement alone and Numero comes from
                // ConverterInt32 of the RetornaSomenteNumeros result.
                webPessoa.Numero = pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteNumeros().ConverterInt32();
                webPessoa.Complemento = pedidoWeb.DeliveryAddress.Complement.Copiar(50);
            }

            return webPessoa;
        }

        /// <summary>
        /// Refresh path: it starts from a stored record, so any field not set here keeps its stored
        /// value.
        /// </summary>
        public WebPessoa Converter(PedidoInfo pedidoWeb, int handleWebPessoa, CepDTO cep, SigFiliais filial)
        {
            WebPessoa webPessoa = _repositorio.Consultar<WebPessoa>(c => c.Handle == handleWebPessoa).FirstOrDefault();

            webPessoa.HandleWeb = 0;
            webPessoa.Bairro = pedidoWeb.DeliveryAddress.Neighborhood;
            webPessoa.Cep = pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao();
            // Both branches below overwrite this value, so edits to Complemento belong there.
            webPessoa.Complemento = pedidoWeb.DeliveryAddress.Complement.Copiar(50);
            webPessoa.Contato = pedidoWeb.Customer.Name.Copiar(30);
            webPessoa.Email = "";
            webPessoa.Logradouro = pedidoWeb.DeliveryAddress.StreetName.Copiar(50);
            webPessoa.NomeFantasia = pedidoWeb.Customer.Name;

            // Número
            if (pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteLetras().Any())
            {
                webPessoa.Numero = Convert.ToInt32(pedidoWeb.DeliveryAddress.StreetNumber.RemoverNaoNumericos("0"));
                webPessoa.Complemento = pedidoWeb.DeliveryAddress.Complement.Copiar(50) + " | " + pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteLetras();
            }
            else
            {
                webPessoa.Numero = pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteNumeros().ConverterInt32();
                webPessoa.Complemento = pedidoWeb.DeliveryAddress.Complement.Copiar(50);
            }

            webPessoa.RazaoSocial = pedidoWeb.Customer.Name;
            webPessoa.Telefone = pedidoWeb.Customer.Phone.RemoverNaoNumericos("");
            webPessoa.MunicipioIbge = Convert.ToInt32(cep.IbgeCidade);
            webPessoa.Sincronizado = 0;
            // The branch fields are rewritten too, so a customer refreshed under another branch
            // takes that branch's CNPJ and handle.
            webPessoa.FilCnpj = filial.CgcCpf;
            webPessoa.FilHandle = filial.Handle;
            webPessoa.Cpfcnpj = "999.999.999-99";
            // ClienteNovo and Sincronizado are reset on every refresh, matching a freshly created
            // record.
            webPessoa.ClienteNovo = false;

            return webPessoa;
        }
    }
}
