/*
 * Holds one row with the same keys, rate and amount fields as VSpediiC190, plus DATA_EMISSAO,
 * NTA_HANDLE, TNO_HANDLE and C190_COD_OBS. Here the amounts use plain C190_VL_ names instead of
 * TOT_ ones. The only constructor takes seventeen values by position and copies each into its
 * backing field, and the properties are then plain get/set pairs. The class neither refers to
 * VSpediiC190 nor combines several rows, so any relation between the two types lies in the code
 * that fills them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Zalneren.Component;

namespace Zalneren.Entity
{
    /// <summary>
    /// With no parameterless constructor, every instance needs all seventeen arguments up front.
    /// Serialization covers the private fields listed below.
    /// </summary>
    [Serializable()] 
    public class VSpediiC190Detalhado
    {
        #region [ Propriedades ]
         private int _handle_matriz;
         public virtual int HANDLE_MATRIZ {
             get { return this._handle_matriz; }
             set { this._handle_matriz = value; }
         }
 
         private int _handle_empresa;
         public virtual int HANDLE_EMPRESA {
             get { return this._handle_empresa; }
             set { this._handle_empresa = value; }
         }
 
         /// <summary>
         /// DATA_EMISSAO is kept exactly as passed, including any time part, and is never converted
         /// to another time zone.
         /// </summary>
         private DateTime _data_emissao;
        public virtual DateTime DATA_EMISSAO
        {
            get { return this._data_emissao; }
            set { this._data_emissao = value; }
        }

         /// <summary>
         /// NTA_HANDLE and TNO_HANDLE are plain ints. Nothing checks them against HANDLE_EMPRESA or
         /// against each other.
         /// </summary>
         private int _nta_handle;
         public virtual int NTA_HANDLE {
             get { return this._nta_handle; }
             set { this._nta_handle = value; }
         }
 
         private int _tno_handle;
         public virtual int TNO_HANDLE {
             get { return this._tno_handle; }
             set { this._tno_handle = value; }
         }
 
         private string _c190_reg;
         public virtual string C190_REG {
             get { return this._c190_reg; }
             set { this._c190_reg = value; }
         }
 
         private string _c190_cst_icms;
         public virtual string C190_CST_ICMS {
             get { return this._c190_cst_icms; }
             set { this._c190_cst_icms = value; }
         }
 
         private string _c190_cfop;
         public virtual string C190_CFOP {
             get { return this._c190_cfop; }
             set { this._c190_cfop = value; }
         }
 
         /// <summary>
         /// The rate is stored on its own, and nothing recomputes C190_VL_ICMS from it and
         /// C190_VL_BC_ICMS.
         /// </summary>
         private decimal _c190_aliq_icms;
         public virtual decimal C190_ALIQ_ICMS {
             get { return this._c190_aliq_icms; }
             set { this._c190_aliq_icms = value; }
         }
 
         /// <summary>
         /// This is filled from the constructor parameter c190_vl_op, whose name lacks the trailing
         /// r. Keep that pairing in step if parameters are renamed or reordered.
         /// </summary>
         private decimal _c190_vl_opr;
         public virtual decimal C190_VL_OPR {
             get { return this._c190_vl_opr; }
             set { this._c190_vl_opr = value; }
         }
 
         private decimal _c190_vl_bc_icms;
         public virtual decimal C190_VL_BC_ICMS {
             get { return this._c190_vl_bc_icms; }
             set { this._c190_vl_bc_icms = value; }
         }
 
         private decimal _c190_vl_icms;
         public virtual decimal C190_VL_ICMS {
             get { return this._c190_vl_icms; }
             set { this._c190_vl_icms = value; }
         }
 
         private decimal _c190_vl_bc_icms_st;
         public virtual decimal C190_VL_BC_ICMS_ST {
             get { return this._c190_vl_bc_icms_st; }
             set { this._c190_vl_bc_icms_st = value; }
         }
 
         private decimal _c190_vl_icms_st;
         public virtual decimal C190_VL_ICMS_ST {
             get { return this._c190_vl_icms_st; }
             set { this._c190_vl_icms_st = value; }
         }
 
         /// <summary>
         /// C190_VL_RED_BC and C190_VL_IPI are independent decimals, and the class never subtracts
         /// either one from any other amount.
         /// </summary>
         private decimal _c190_vl_red_bc;
         public virtual decimal C190_VL_RED_BC {
             get { return this._c190_vl_red_bc; }
             set { this._c190_vl_red_bc = value; }
         }
 
         private decimal _c190_vl_ipi;
         public virtual decimal C190_VL_IPI {
             get { return this._c190_vl_ipi; }
             set { this._c190_vl_ipi = value; }
         }
 
         /// <summary>
         /// C190_COD_OBS is the only string after the amounts. It is not checked, so null or empty
         /// values pass through unchanged.
         /// </summary>
         private string _c190_cod_obs;
         public virtual string C190_COD_OBS {
             get { return this._c190_cod_obs; }
             set { this._c190_cod_obs = value; }
         }
 
         #endregion

         #region [ Construtoes/Destrutores ]
         /// <summary>
         /// Construtor da classe VSpediiC190Detalhado
         /// </summary>
         public VSpediiC190Detalhado(int handle_matriz,int handle_empresa,DateTime data_emissao, int nta_handle, int tno_handle ,string c190_reg,string c190_cst_icms,string c190_cfop,decimal c190_aliq_icms,decimal c190_vl_op,decimal c190_vl_bc_icms,decimal c190_vl_icms,decimal c190_vl_bc_icms_st,decimal c190_vl_icms_st,decimal c190_vl_red_bc, decimal c190_vl_ipi,string c190_cod_obs)
         {
            // Assignment depends on argument order. The three leading ints and the seven decimal
            // amounts can each be swapped among themselves without a compile error, e.g.
            // nta_handle and tno_handle given in reverse order would land in each other's
            // properties.
            _handle_matriz = handle_matriz;
            _handle_empresa = handle_empresa;
            _data_emissao = data_emissao;
            _nta_handle = nta_handle;
            _tno_handle = tno_handle;
            _c190_reg = c190_reg;
            _c190_cst_icms = c190_cst_icms;
            _c190_cfop = c190_cfop;
            _c190_aliq_icms = c190_aliq_icms;
            _c190_vl_opr = c190_vl_op;
            _c190_vl_bc_icms = c190_vl_bc_icms;
            _c190_vl_icms = c190_vl_icms;
            _c190_vl_bc_icms_st = c190_vl_bc_icms_st;
            _c190_vl_icms_st = c190_vl_icms_st;
            _c190_vl_red_bc = c190_vl_red_bc;
            _c190_vl_ipi = c190_vl_ipi;
            _c190_cod_obs = c190_cod_obs;
        }
     
         #endregion
    }
}
