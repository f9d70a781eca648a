using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota_DocAnt view (named query "v_CTe_Nota_DocAnt"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota_DocAnt
    {
        public virtual string Cnpj { get; set; }
        public virtual string Cpf { get; set; }
        public virtual string Ie { get; set; }
        public virtual string Uf { get; set; }
        public virtual string xNome { get; set; }
        public virtual string chave { get; set; }
        public virtual string tpDoc { get; set; }
        public virtual string serie { get; set; }
        public virtual string subser { get; set; }
        public virtual string nDoc { get; set; }
        public virtual string dEmi { get; set; }

        public v_CTe_Nota_DocAnt(string cnpj, string cpf, string ie, string uf, string xNome, string chave, string tpDoc, string serie, string subser, string nDoc, string dEmi)
        {
            this.Cnpj = cnpj;
            this.Cpf = cpf;
            this.Ie = ie;
            this.Uf = uf;
            this.xNome = xNome;
            this.chave = chave;
            this.tpDoc = tpDoc;
            this.serie = serie;
            this.subser = subser;
            this.nDoc = nDoc;
            this.dEmi = dEmi;
        }
    }
}
