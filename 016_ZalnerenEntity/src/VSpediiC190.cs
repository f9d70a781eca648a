/*
 * Holds one row keyed by HANDLE_MATRIZ, HANDLE_EMPRESA, C190_REG, C190_CST_ICMS, C190_CFOP and
 * C190_ALIQ_ICMS, with seven decimal amounts stored under TOT_ names. The only constructor takes
 * all thirteen values by position and copies each one into its backing field. After that the
 * properties are plain get/set pairs, with no checks and no derived values. Rates and amounts are
 * decimal, so sums and comparisons on them avoid binary floating-point rounding.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Zalneren.Component;

namespace Zalneren.Entity
{
    /// <summary>
    /// No parameterless constructor is declared, so any code that creates an instance has to supply
    /// all thirteen arguments.
    /// </summary>
    [Serializable()] 
    public class VSpediiC190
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
 
         private string _c190_reg;
         public virtual string C190_REG {
             get { return this._c190_reg; }
             set { this._c190_reg = value; }
         }
 
         private string _c190_cst_icms;
         /// <summary>
         /// C190_CST_ICMS and C190_CFOP are strings, so any leading zeros in the codes are kept
         /// exactly as given.
         /// </summary>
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
         /// The rate is stored as it is passed in. The class never derives it from the amounts
         /// below and never checks it against them.
         /// </summary>
         private decimal _c190_aliq_icms;
         public virtual decimal C190_ALIQ_ICMS {
             get { return this._c190_aliq_icms; }
             set { this._c190_aliq_icms = value; }
         }
 
         /// <summary>
         /// Each TOT_ property is filled from the constructor parameter with the same name minus
         /// the TOT_ prefix, e.g. c190_vl_opr goes to TOT_C190_VL_OPR. The value is stored
         /// unchanged, and nothing in this class adds anything up.
         /// </summary>
         private decimal _tot_c190_vl_opr;
         public virtual decimal TOT_C190_VL_OPR {
             get { return this._tot_c190_vl_opr; }
             set { this._tot_c190_vl_opr = value; }
         }
 
         private decimal _tot_c190_vl_bc_icms;
         public virtual decimal TOT_C190_VL_BC_ICMS {
             get { return this._tot_c190_vl_bc_icms; }
             set { this._tot_c190_vl_bc_icms = value; }
         }
 
         private decimal _tot_c190_vl_icms;
         public virtual decimal TOT_C190_VL_ICMS {
             get { return this._tot_c190_vl_icms; }
             set { this._tot_c190_vl_icms = value; }
         }
 
         private decimal _tot_c190_vl_bc_icms_st;
         public virtual decimal TOT_C190_VL_BC_ICMS_ST {
             get { return this._tot_c190_vl_bc_icms_st; }
             set { this._tot_c190_vl_bc_icms_st = value; }
         }
 
         private decimal _tot_c190_vl_icms_st;
         public virtual decimal TOT_C190_VL_ICMS_ST {
             get { return this._tot_c190_vl_icms_st; }
             set { this._tot_c190_vl_icms_st = value; }
         }
 
         private decimal _tot_c190_vl_red_bc;
         public virtual decimal TOT_C190_VL_RED_BC {
             get { return this._tot_c190_vl_red_bc; }
             set { this._tot_c190_vl_red_bc = value; }
         }
 
         private decimal _tot_c190_vl_ipi;
         public virtual decimal TOT_C190_VL_IPI {
             get { return this._tot_c190_vl_ipi; }
             set { this._tot_c190_vl_ipi = value; }
         }
 
         #endregion

         #region [ Construtoes/Destrutores ]
         /// <summary>
         /// Construtor da classe VSpediiC190
         /// </summary>
         public VSpediiC190(int handle_matriz,int handle_empresa,string c190_reg,string c190_cst_icms,string c190_cfop,decimal c190_aliq_icms,decimal c190_vl_opr,decimal c190_vl_bc_icms,decimal c190_vl_icms,decimal c190_vl_bc_icms_st,decimal c190_vl_icms_st,decimal c190_vl_red_bc, decimal c190_vl_ipi)
         {
            // Arguments are matched only by position. The seven amount parameters are all decimal,
            // so swapping two of them compiles without error: passing the ICMS value where the
            // base is expected would quietly store it under TOT_C190_VL_BC_ICMS. Named arguments
            // at the call site make the mapping explicit.
            _handle_matriz = handle_matriz;
            _handle_empresa = handle_empresa;
            _c190_reg = c190_reg;
            _c190_cst_icms = c190_cst_icms;
            _c190_cfop = c190_cfop;
            _c190_aliq_icms = c190_aliq_icms;
            _tot_c190_vl_opr = c190_vl_opr;
            _tot_c190_vl_bc_icms = c190_vl_bc_icms;
            _tot_c190_vl_icms = c190_vl_icms;
            _tot_c190_vl_bc_icms_st = c190_vl_bc_icms_st;
            _tot_c190_vl_icms_st = c190_vl_icms_st;
            _tot_c190_vl_red_bc = c190_vl_red_bc;
            _tot_c190_vl_ipi = c190_vl_ipi;
        }
     
         #endregion
    }
}
