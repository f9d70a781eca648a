/*
 * Exports active clients flagged for billing to a web API when the confirm button is clicked. The
 * click handler queries the complements, shapes each one into an anonymous object, builds a query
 * string carrying the licence holder's unformatted CPF/CNPJ, and sends the list to a base address
 * read from the app settings.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Util;
using Zalneren.Util.Api;
using System;
using System.Configuration;
using System.Linq;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotExpDadosCteWeb : FormBase
    {
        public FormRotExpDadosCteWeb()
        {
            InitializeComponent();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

            var configLicenca = GlobalConfig.ConfigLicenca;

            // ToList runs the query first, so the projection below happens in memory. A null
            // SigHandle gives " Rua X", which Trim turns into "Rua X". A null Numero becomes
            // "S/N", an empty Insc becomes "ISENTO", a null CidHandle gives an empty code, and any
            // value other than "Simples" maps to regime 1.
            var json = entityManagerBLL.Consultar<PessoasComplemento>(c => c.PesHandle.Indcli == true && c.PesHandle.Ativo == true && c.Cobranca == 1)
                    .ToList()
                    .Select(s => new
                    {
                        Bairro = s.Bairro,
                        Cep = s.Cep,
                        Complemento = s.Complemento,
                        Cnpj = s.CgcCpf.RemoverFormatacao(),
                        Inscricao = string.IsNullOrEmpty(s.Insc) ? "ISENTO" : s.Insc,
                        Email = s.PesHandle.Email1,
                        Endereco = string.Format("{0} {1}", s.SigHandle != null ? s.SigHandle.Sigla : "", s.Endereco).Trim(),
                        NomeFantasia = s.PesHandle.Fantasia,
                        Numero = !s.Numero.HasValue ? "S/N" : s.Numero.ToString(),
                        RazaoSocial = s.PesHandle.Nome,
                        RegimeEspecial = s.PesHandle.SimplesNormal == "Simples" ? 2 : 1,
                        Suframa = s.PesHandle.Suframa,
                        Telefone = string.Empty,
                        Abecs = s.PesHandle.Handle,
                        Municipio = new
                        {
                            Codigo = s.CidHandle != null ? s.CidHandle.Ibge : string.Empty
                        }
                    }).ToList();

            var url = string.Format(@"api/pessoa?migracao=sim&cpfcnpjLicenca={0}",
                configLicenca.CnpjCpfCliente.RemoverFormatacao());

            // The base address comes from the UrlApiCteWeb setting and is combined with the
            // relative path built above.
            ReturnApiDTO ret = ElteDor.Enviar(ConfigurationManager.AppSettings["UrlApiCteWeb"], url, json);
        }
    }
}
