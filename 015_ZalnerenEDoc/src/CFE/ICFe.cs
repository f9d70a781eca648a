/*
 * Declares the interface for coupon back ends and an enum naming four back-end kinds. The
 * interface lets a caller check operational status, build a sale from a note with its items,
 * installments and additional info, print a coupon by key, and cancel one by key and CNPJ/CPF.
 */
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.EDoc.CFE
{
    public enum TipoCFeEnum
    {
        Fake,
        MaxFacil,
        CFeVenda,
        SAT
    }

    public interface ICFe
    {
        string ConsutarStatusOperacional();
        RetornoSat GerarXmlVenda(string CnpjCpf,
                            string NomeCliente,
                            v_NFe_Nota vNFe,
                            List<v_NFe_ItemNota> vNFeItens,
                            List<v_NFCe_Parcela> vNFeParcelas,
                            List<v_NFe_InfAdicionais> VNFeInfAdicionais
        );

        void ImprimirCFe(string chaveCFe, string tipo);

        RetornoSat CancelarCFe(string chaveCFe, string cnpjCpf);
    }
}
