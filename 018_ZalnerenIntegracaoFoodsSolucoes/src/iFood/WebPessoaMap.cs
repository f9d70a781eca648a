/*
 * Maps an iFood order's customer and delivery address onto a WebPessoa for a branch. One overload
 * builds a new customer. The other loads the stored customer through the shared repository field
 * and overwrites the same fields in place. The only value that differs between them is
 * ClienteNovo: true for the new record, false for the updated one. Nothing is saved here.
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
    public class WebPessoaMap
    {
        /// <summary>
        /// One repository per mapper instance, used only by the update overload; the create
        /// overload runs no query.
        /// </summary>
        protected EntityManagerBLL _repositorio = new EntityManagerBLL();

        /// <summary>
        /// Creates a new customer, marked as new; numeric conversions throw on a non-numeric id,
        /// and a street number without digits gives 0.
        /// </summary>
        public WebPessoa Converter(OrderDto pedidoWeb, CepDTO cep, SigFiliais filial)
        {
            // The customer name fills NomeFantasia, RazaoSocial and Contato alike, with only
            // Contato passing through Copiar(30). The phone goes through RemoverFormatacao, the
            // same call used on the postal code.
            var webPessoa = new WebPessoa
            {
                HandleWeb = Convert.ToInt32(pedidoWeb.Customer.Id),
                Bairro = pedidoWeb.DeliveryAddress.Neighborhood,
                Cep = pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao(),
                Complemento = string.Format("{0} {1}", pedidoWeb.DeliveryAddress.Complement, pedidoWeb.DeliveryAddress.Reference).Copiar(50),
                Contato = pedidoWeb.Customer.Name.Copiar(30),
                Email = pedidoWeb.Customer.Email,
                Logradouro = pedidoWeb.DeliveryAddress.StreetName.Copiar(50),
                NomeFantasia = pedidoWeb.Customer.Name,
                Numero = pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteNumeros().ConverterInt32(),
                RazaoSocial = pedidoWeb.Customer.Name,
                Telefone = pedidoWeb.Customer.Phone.RemoverFormatacao(),
                MunicipioIbge = Convert.ToInt32(cep.IbgeCidade),
                Sincronizado = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                Cpfcnpj = pedidoWeb.Customer.TaxPayerIdentificationNumber,
                ClienteNovo = true
            };

            return webPessoa;
        }

        /// <summary>
        /// handleWebPessoa must match a stored customer. The loaded entity is returned with every
        /// mapped field replaced, including the branch and the tax id.
        /// </summary>
        public WebPessoa Converter(OrderDto pedidoWeb, int handleWebPessoa, CepDTO cep, SigFiliais filial)
        {
            var webPessoa = _repositorio.Consultar<WebPessoa>(c => c.Handle == handleWebPessoa).FirstOrDefault();

            webPessoa.HandleWeb = Convert.ToInt32(pedidoWeb.Customer.Id);
            webPessoa.Bairro = pedidoWeb.DeliveryAddress.Neighborhood;
            webPessoa.Cep = pedidoWeb.DeliveryAddress.PostalCode.RemoverFormatacao();
            webPessoa.Complemento = string.Format("{0} {1}", pedidoWeb.DeliveryAddress.Complement, pedidoWeb.DeliveryAddress.Reference).Copiar(50);
            webPessoa.Contato = pedidoWeb.Customer.Name.Copiar(30);
            webPessoa.Email = pedidoWeb.Customer.Email;
            webPessoa.Logradouro = pedidoWeb.DeliveryAddress.StreetName.Copiar(50);
            webPessoa.NomeFantasia = pedidoWeb.Customer.Name;
            webPessoa.Numero = pedidoWeb.DeliveryAddress.StreetNumber.RetornaSomenteNumeros().ConverterInt32();
            webPessoa.RazaoSocial = pedidoWeb.Customer.Name;
            webPessoa.Telefone = pedidoWeb.Customer.Phone.RemoverFormatacao();
            webPessoa.MunicipioIbge = Convert.ToInt32(cep.IbgeCidade);
            webPessoa.Sincronizado = 0;
            webPessoa.FilCnpj = filial.CgcCpf;
            webPessoa.FilHandle = filial.Handle;
            webPessoa.Cpfcnpj = pedidoWeb.Customer.TaxPayerIdentificationNumber;
            // False marks this result as an update, which is what sets it apart from the create
            // overload's result.
            webPessoa.ClienteNovo = false;

            return webPessoa;
        }
    }
}
