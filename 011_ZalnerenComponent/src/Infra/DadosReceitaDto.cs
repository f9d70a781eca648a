/*
 * Holds the company registration fields that RecortarHtmlReceita fills from a scraped page and
 * that GetInfoCnpjReceitaFederal returns from its browser form. Every value is a plain string
 * except the two dates. The secondary activity list starts out empty, so code can append to it
 * without first checking for null. ToString renders one "Name=value" line per field, which suits
 * logging or display.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Zalneren.Component.Infra
{
    public class DadosReceitaDto
    {
        public DadosReceitaDto()
        {
            // Initialised here so the scraping loop can append secondary activities straight away.
            // A setter can still replace the list with null.
            this.AtividadeEconomicaSecundaria = new List<string>();
        }

        public string AtividadeEconomica { get; set; }

        public List<string> AtividadeEconomicaSecundaria { get; set; }

        public string Cnpj { get; set; }

        /// <summary>
        /// Stays DateTime.MinValue when the scraped page gave no opening date, and ToString then
        /// prints it as 01/01/0001.
        /// </summary>
        public DateTime DataAbertura { get; set; }

        public string Email { get; set; }

        public string Logradouro { get; set; }

        public string LogradouroBairro { get; set; }

        public string LogradouroCep { get; set; }

        public string LogradouroComplemento { get; set; }

        public string LogradouroEstado { get; set; }

        public string LogradouroMunicipio { get; set; }

        public string LogradouroNumero { get; set; }

        public string NomeEmpresarial { get; set; }

        public string NomeFantasia { get; set; }

        public string NaturezaJuridica { get; set; }

        public string PorteEmpresa { get; set; }

        public string Telefone { get; set; }

        public string SituacaoCadastral { get; set; }

        public DateTime SituacaoCadastralData { get; set; }

        public string SituacaoCadastralMotivo { get; set; }

        public string SituacaoEspecial { get; set; }

        /// <summary>
        /// AtividadeEconomicaSecundaria is left out of this text. A null string shows as nothing
        /// after "=". In the dd/MM/yyyy pattern, "/" is replaced by the current culture's date
        /// separator.
        /// </summary>
        public override string ToString()
        {
            StringBuilder mensagem = new StringBuilder();
            mensagem.AppendLine($"{nameof(AtividadeEconomica)}={AtividadeEconomica}");
            mensagem.AppendLine($"{nameof(Cnpj)}={Cnpj}");
            mensagem.AppendLine($"{nameof(DataAbertura)}={DataAbertura:dd/MM/yyyy}");
            mensagem.AppendLine($"{nameof(Email)}={Email}");
            mensagem.AppendLine($"{nameof(Logradouro)}={Logradouro}");
            mensagem.AppendLine($"{nameof(LogradouroBairro)}={LogradouroBairro}");
            mensagem.AppendLine($"{nameof(LogradouroCep)}={LogradouroCep}");
            mensagem.AppendLine($"{nameof(LogradouroComplemento)}={LogradouroComplemento}");
            mensagem.AppendLine($"{nameof(LogradouroEstado)}={LogradouroEstado}");
            mensagem.AppendLine($"{nameof(LogradouroMunicipio)}={LogradouroMunicipio}");
            mensagem.AppendLine($"{nameof(LogradouroNumero)}={LogradouroNumero}");
            mensagem.AppendLine($"{nameof(NomeEmpresarial)}={NomeEmpresarial}");
            mensagem.AppendLine($"{nameof(NomeFantasia)}={NomeFantasia}");
            mensagem.AppendLine($"{nameof(NaturezaJuridica)}={NaturezaJuridica}");
            mensagem.AppendLine($"{nameof(PorteEmpresa)}={PorteEmpresa}");
            mensagem.AppendLine($"{nameof(Telefone)}={Telefone}");
            mensagem.AppendLine($"{nameof(SituacaoCadastral)}={SituacaoCadastral}");
            mensagem.AppendLine($"{nameof(SituacaoCadastralData)}={SituacaoCadastralData:dd/MM/yyyy}");
            mensagem.AppendLine($"{nameof(SituacaoCadastralMotivo)}={SituacaoCadastralMotivo}");
            mensagem.AppendLine($"{nameof(SituacaoEspecial)}={SituacaoEspecial}");

            return mensagem.ToString();
        }
    }
}
