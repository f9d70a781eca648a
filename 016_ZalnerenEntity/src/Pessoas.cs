using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Pessoas
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? AData { get; set; }
        public virtual DateTime? AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual string Apelido { get; set; }
        public virtual bool Ativo { get; set; }
        public virtual bool Bloqueado { get; set; }
        public virtual int? Anonimo { get; set; }
        public virtual string Cartao { get; set; }
        public virtual Categorias CatHandle { get; set; }
        public virtual string CgcCpf { get; set; }
        public virtual Condicoes CndHandle { get; set; }
        public virtual int Codigo { get; set; }
        public virtual string CodigoExterno { get; set; }
        public virtual bool Contribuinte { get; set; }
        public virtual DateTime? DataInativacao { get; set; }
        public virtual DateTime? DtNascimento { get; set; }
        public virtual string Email1 { get; set; }
        public virtual string Fantasia { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual string Foto { get; set; }
        public virtual Transportadoras HandleTransportadora { get; set; }
        public virtual DateTime? HoraInativacao { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual bool Indcli { get; set; }
        public virtual bool Indfor { get; set; }
        public virtual string Insc { get; set; }
        public virtual string InscricaoMunicipal { get; set; }
        public virtual decimal LimiteCredito { get; set; }
        public virtual LinhasVendas LvdHandle { get; set; }
        public virtual bool Motorista { get; set; }
        public virtual string Nome { get; set; }
        public virtual string Observacao { get; set; }
        public virtual string ObservacaoSowZalneren { get; set; }
        public virtual bool PdvExportar { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual Portadores PorHandle { get; set; }
        public virtual string Rg { get; set; }
        public virtual RamoAtividade RmatHandle { get; set; }
        public virtual string SimplesNormal { get; set; }
        public virtual Tabelas TabHandle { get; set; }
        public virtual string Tipo { get; set; }
        public virtual string UsuarioInativacao { get; set; }
        public virtual Vendedores VenHandle { get; set; }
        public virtual string Codigo_Nome { get { return string.Format("{0} | {1}", Codigo, Nome); } }
        public virtual string Codigo_Nome_Documento { get { return string.Format("{0} | {1} | {2}", Codigo, Nome, CgcCpf); } }
        public virtual string _Handle_Nome { get { return string.Format("{0} | {1}", Handle, Nome); } }
        public virtual string Suframa { get; set; }
        public virtual string Handle_Nome { get { return string.Format("{0} | {1}", Handle, Nome); } }
        public virtual bool BloqueiaCnd { get; set; }
        public virtual bool Consumidor { get; set; }
        public virtual bool Mecanico { get; set; }
        public virtual string Sexo { get; set; }
        public virtual string EstadoCivil { get; set; }
        public virtual bool Funcionario { get; set; }
        public virtual string Liberacao { get; set; }
        public virtual decimal LimiteMensal { get; set; }
        public virtual bool AutorizadoArmazenarDados { get; set; }
        public virtual decimal PercentualDesconto { get; set; }
        public virtual string ChavePix { get; set; }
    }
}
