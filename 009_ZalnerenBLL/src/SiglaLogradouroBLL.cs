/*
 * Looks up street-type abbreviations by exact sigla or by exact description, and splits an address
 * into its leading street-type word and the rest. getSeparaLogradouroEndereco takes the first
 * space-separated token, tries it as a sigla, falls back to the description, and strips it from
 * the address only when one of the two lookups finds a record.
 */
using Zalneren.Entity;
using System;
using System.Linq;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.BLL
{

    public class SiglaLogradouroBLL
    {
        public SiglaLogradouro getSiglaLogradouroPorSigla(String sigla)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();

            var lstLogradouo = entityManager.Consultar<SiglaLogradouro>(x => x.Sigla == sigla).ToList();

            // Only the first match is returned, and null when none exists.
            return (lstLogradouo.Count > 0) ?  lstLogradouo[0] : null;
        }


        public SiglaLogradouro getSiglaLogradouroPorDescricao(String descricao)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();

            var lstLogradouo = entityManager.Consultar<SiglaLogradouro>(x => x.Descricao == descricao).ToList();

            return (lstLogradouo.Count > 0) ? lstLogradouo[0] : null;
        }


        public Tuple<SiglaLogradouro, String> getSeparaLogradouroEndereco(String endereco )
        {
            // Null or empty input gives a tuple of two nulls.
            if (string.IsNullOrEmpty(endereco))
                return new Tuple<SiglaLogradouro, string>(null, null);

            endereco = endereco.Trim();

            // A whitespace-only address trims to an empty string, so the first token is empty, no
            // lookup runs, and the result is (null, "").
            string[] lsEndereco = endereco.Split(' ');
            String siglaEnc = lsEndereco[0];

            SiglaLogradouro siglaLog = null;

            if (!string.IsNullOrEmpty(siglaEnc))
            {
                siglaLog = getSiglaLogradouroPorSigla(siglaEnc);

                // The in-memory check sends a record whose Sigla doesn't exactly equal the token
                // on to the description lookup.
                if (siglaLog==null || siglaLog.Sigla!= siglaEnc)
                    siglaLog = getSiglaLogradouroPorDescricao(siglaEnc);


                if (siglaLog!=null)                
                    return new Tuple<SiglaLogradouro, string>( siglaLog, endereco.ReplaceFirst( siglaEnc+" ","").Trim());

            }
            // When no record matches, the trimmed full address comes back paired with null.
            return new Tuple<SiglaLogradouro, string>(siglaLog, endereco);

        }
    }
}
