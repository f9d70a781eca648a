/*
 * Holds one row of the 'TempnotasItem' table as a serializable object of virtual properties, most
 * wrapping a private field and the last four auto-implemented. NtaHandle links each item to a
 * Tempnotas object, the same link TempnotasParc uses, while IteHandle, GipHandle and the other
 * handles stay raw ids. Setters store values as given, so quantity, price, discount and total are
 * not kept in step by this class.
 */
using System;
namespace Zalneren.Entity
{
    /// <summary>
    /// Object representation for the 'TempnotasItem' table.
    /// </summary>
    [Serializable()]
    public class TempnotasItem   
    {
        int _handle;
        Tempnotas _nta_handle;
        /// <summary>
        /// Seq is a plain int with no uniqueness or ordering enforced here.
        /// </summary>
        int _seq;
        int _ite_handle;
        decimal _quantidade;
        decimal _valor;
        decimal _valor_acrescimo;
        decimal _valor_desconto;
        /// <summary>
        /// Total is stored independently of Quantidade, Valor, ValorAcrescimo and ValorDesconto.
        /// </summary>
        decimal _total;
        short _abatimento;
        /// <summary>
        /// The six DescLonga strings are separate fields with no combined length or ordering rule;
        /// each starts as null.
        /// </summary>
        string _desc_longa1;
        string _desc_longa2;
        string _desc_longa3;
        string _desc_longa4;
        string _desc_longa5;
        string _desc_longa6;
        /// <summary>
        /// LteHandle and GipHandle are nullable ids, so null can stand for no value; the other int
        /// handles read 0 when unset.
        /// </summary>
        Nullable<int> _lte_handle;
        Nullable<int> _gip_handle;
        int _lg_cc_handle;
        string _item_preco;
        int _cbo_handle;
        string _ite_descricao;
        string _ite_complemento;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        
        #region Dependencies
        public virtual Tempnotas NtaHandle { get { return _nta_handle; } set { _nta_handle = value; } }
        #endregion  Dependencies
        
        public virtual int Seq { get { return _seq; } set { _seq = value; } }
        public virtual int IteHandle { get { return _ite_handle; } set { _ite_handle = value; } }
        public virtual decimal Quantidade { get { return _quantidade; } set { _quantidade = value; } }
        public virtual decimal Valor { get { return _valor; } set { _valor = value; } }
        public virtual decimal ValorAcrescimo { get { return _valor_acrescimo; } set { _valor_acrescimo = value; } }
        public virtual decimal ValorDesconto { get { return _valor_desconto; } set { _valor_desconto = value; } }
        public virtual decimal Total { get { return _total; } set { _total = value; } }
        public virtual short Abatimento { get { return _abatimento; } set { _abatimento = value; } }
        public virtual string DescLonga1 { get { return _desc_longa1; } set { _desc_longa1 = value; } }
        public virtual string DescLonga2 { get { return _desc_longa2; } set { _desc_longa2 = value; } }
        public virtual string DescLonga3 { get { return _desc_longa3; } set { _desc_longa3 = value; } }
        public virtual string DescLonga4 { get { return _desc_longa4; } set { _desc_longa4 = value; } }
        public virtual string DescLonga5 { get { return _desc_longa5; } set { _desc_longa5 = value; } }
        public virtual string DescLonga6 { get { return _desc_longa6; } set { _desc_longa6 = value; } }
        public virtual Nullable<int> LteHandle { get { return _lte_handle; } set { _lte_handle = value; } }
        public virtual Nullable<int> GipHandle { get { return _gip_handle; } set { _gip_handle = value; } }
        public virtual int LgCcHandle { get { return _lg_cc_handle; } set { _lg_cc_handle = value; } }
        public virtual string ItemPreco { get { return _item_preco; } set { _item_preco = value; } }
        public virtual int CboHandle { get { return _cbo_handle; } set { _cbo_handle = value; } }
        public virtual string IteDescricao { get { return _ite_descricao; } set { _ite_descricao = value; } }
        public virtual string IteComplemento { get { return _ite_complemento; } set { _ite_complemento = value; } }

        /// <summary>
        /// These auto-implemented properties follow the same virtual pattern; the three nullable
        /// ones start as null and ItemBarra starts as a null ItensBarra reference.
        /// </summary>
        public virtual Nullable<bool> Resgate { get; set; }
        public virtual ItensBarra ItemBarra { get; set; }
        public virtual Nullable<decimal> ItemBarraQtd { get; set; }
        /// <summary>
        /// ItemBarraPercAcresDesc is a nullable decimal, so null stays distinct from a zero
        /// percentage.
        /// </summary>
        public virtual Nullable<decimal> ItemBarraPercAcresDesc { get; set; }
    }
}
