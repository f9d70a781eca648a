/*
 * Serializable record of seventeen values for one row: handles, document, account and holder
 * strings, two dates, two decimal amounts, note numbers, an optional last date and a day count.
 * The constructor stores each argument unchanged. Unlike the similar row classes, its properties
 * are not virtual.
 */
using System;

namespace Zalneren.Entity.Procedures 
{
[Serializable]
public class p_ListaFinanceirosPorPessoaPeriodo 
{
private	int	_r_p_handle ;
private	int	_fil_handle ;
private	string	_docparc ;
private	string	_documento ;
private	string	_conta ;
private	int	_tpdoc_handle ;
private	int	_por_handle ;
private	string	_nome_portador ;
private	DateTime	_data ;
private	DateTime	_dt_venc ;
private	decimal	_valor ;
private	decimal	_saldo ;
private	int	_oshandle ;
private	string	_ntanumero ;
private	int	_nfsenumero ;
/// <summary>
/// The field and DtUltimaBaixa are nullable, but the constructor takes a plain DateTime, so a
/// freshly built object never holds null here; only a later assignment through the property can set
/// null.
/// </summary>
private	DateTime ?	_dt_ultima_baixa ;
private	int	_dias ;

    public int RPHandle { get { return _r_p_handle; } set { _r_p_handle = value; } }
    public int FilHandle { get { return _fil_handle; } set { _fil_handle = value; } }
    public string DocParc { get { return _docparc; } set { _docparc = value; } }
    public string Documento { get { return _documento; } set { _documento = value; } }
    public string Conta { get { return _conta; } set { _conta = value; } }
    /// <summary>
    /// TpDoc reads and writes _tpdoc_handle, which the constructor fills from the tpdoc parameter.
    /// </summary>
    public int TpDoc { get { return _tpdoc_handle; } set { _tpdoc_handle = value; } }
    public int PorHandle { get { return _por_handle; } set { _por_handle = value; } }
    public string NomePortador { get { return _nome_portador; } set { _nome_portador = value; } }
    public DateTime Data { get { return _data; } set { _data = value; } }
    public DateTime DtVenc { get { return _dt_venc; } set { _dt_venc = value; } }
    public decimal Valor { get { return _valor; } set { _valor = value; } }
    public decimal Saldo { get { return _saldo; } set { _saldo = value; } }
    public int OsHandle { get { return _oshandle; } set { _oshandle = value; } }
    public string NtaNumero { get { return _ntanumero; } set { _ntanumero = value; } }
    public int NfseNumero { get { return _nfsenumero; } set { _nfsenumero = value; } }
    public DateTime ? DtUltimaBaixa { get { return _dt_ultima_baixa; } set { _dt_ultima_baixa = value; } }
    public int Dias { get { return _dias; } set { _dias = value; } }

/// <summary>
/// Arguments follow field order. Ints lie side by side (r_p_handle, fil_handle; oshandle,
/// nfsenumero), as do decimals (valor, saldo) and dates (data, dtvenc), so a swap compiles
/// unnoticed. A caller with no last date must still pass some DateTime.
/// </summary>
public p_ListaFinanceirosPorPessoaPeriodo(int r_p_handle, int fil_handle, string docparc, string documento, string conta, int tpdoc, int por_handle, string nome_portador, DateTime data, DateTime dtvenc, decimal valor, decimal saldo, int oshandle, string ntanumero, int nfsenumero, DateTime dt_ultima_baixa, int dias)
{
  this._r_p_handle=r_p_handle;
  this._fil_handle=fil_handle;
  this._docparc=docparc;
  this._documento=documento;
  this._conta=conta;
  this._tpdoc_handle=tpdoc;
  this._por_handle=por_handle;
  this._nome_portador=nome_portador;
  this._data=data;
  this._dt_venc=dtvenc;
  this._valor=valor;
  this._saldo=saldo;
  this._oshandle=oshandle;
  this._ntanumero=ntanumero;
  this._nfsenumero=nfsenumero;
  this._dt_ultima_baixa=dt_ultima_baixa;
  this._dias=dias;
}
}

}
