using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasCrediario
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? ConjNascimento { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string TipoRes { get; set; }
        public virtual string TempoRes { get; set; }
        public virtual string ResidContato { get; set; }
        public virtual bool ResidConsulta { get; set; }
        public virtual string TrabFirma { get; set; }
        public virtual string TrabTempo { get; set; }
        public virtual string TrabFuncao { get; set; }
        public virtual string TrabSalar { get; set; }
        public virtual string TrabEnder { get; set; }
        public virtual string TrabFone { get; set; }
        public virtual string TrabContato { get; set; }
        public virtual bool TrabConsulta { get; set; }
        public virtual string TrabAntFirma { get; set; }
        public virtual string TrabAntTempo { get; set; }
        public virtual string TrabAntFone { get; set; }
        public virtual string ConjNome { get; set; }
        public virtual string ConjTrabFirma { get; set; }
        public virtual string ConjTrabTempo { get; set; }
        public virtual string ConjTrabFuncao { get; set; }
        public virtual string ConjTrabSalar { get; set; }
        public virtual string ConjTrabEnder { get; set; }
        public virtual string ConjTrabFone { get; set; }
        public virtual string ConjContato { get; set; }
        public virtual bool ConjConsulta { get; set; }
        public virtual string Pai { get; set; }
        public virtual string PaiFone { get; set; }
        public virtual string PaiContato { get; set; }
        public virtual bool PaiConsulta { get; set; }
        public virtual string Mae { get; set; }
        public virtual string ParenteNome { get; set; }
        public virtual string ParenteGrau { get; set; }
        public virtual string ParenteFone { get; set; }
        public virtual string ParenteContato { get; set; }
        public virtual bool ParenteConsulta { get; set; }
        public virtual string AmigoNome { get; set; }
        public virtual string AmigoFone { get; set; }
        public virtual string AmigoContato { get; set; }
        public virtual bool AmigoConsulta { get; set; }
        public virtual string Refcom1 { get; set; }
        public virtual string Refcom2 { get; set; }
    }
}
