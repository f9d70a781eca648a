using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Entity;

namespace Zalneren.Forms.Util.GerenciadorBoleto
{
    /// <summary>
    /// The slip of one receivable (origin = the Recpag handle), when it is open (account
    /// 'Receber', balance above zero); built as the note's slips are.
    /// </summary>
    public class GerenciadorBoletoRecPag : GerenciadorBoletoNota
    {
        protected override IList<Recpag> MontarListaRecPag(string origemHandle)
        {
            int handle = Convert.ToInt32(origemHandle);
            return Repositorio.Consultar<Recpag>(c => c.Handle == handle && c.Conta == "Receber" && c.Saldo > 0).ToList();
        }
    }
}
