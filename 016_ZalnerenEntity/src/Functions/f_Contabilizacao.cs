using System;

namespace Zalneren.Entity.Functions
{
    /// <summary>
    /// A ledger entry of f_Contabilizacao (FormRotFinContabilizacao's grid): its date, the document,
    /// the debited and credited accounts (classification | description), the cost centre of its
    /// apportionment, its value and history.
    /// </summary>
    [Serializable]
    public class f_Contabilizacao
    {
        public f_Contabilizacao(DateTime data, string documento, string debito, string credito, string centroCusto, decimal valor, string historico)
        {
            Data = data;
            Documento = documento;
            Debito = debito;
            Credito = credito;
            CentroCusto = centroCusto;
            Valor = valor;
            Historico = historico;
        }

        public virtual DateTime Data { get; set; }
        public virtual string Documento { get; set; }
        public virtual string Debito { get; set; }
        public virtual string Credito { get; set; }
        public virtual string CentroCusto { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual string Historico { get; set; }
    }
}
