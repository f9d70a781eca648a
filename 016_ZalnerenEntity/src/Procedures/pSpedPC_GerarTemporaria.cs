/*
 * Serializable record of four values, an int HANDLE and the strings REGISTRO, ORDEM_REGISTRO and
 * CONTEUDO_REGISTRO, with the same shape as pSpedII_GerarTemporaria.
 */
using System;

namespace Zalneren.Entity.Procedures 
{
[Serializable]
public class pSpedPC_GerarTemporaria 
{
private	int	_HANDLE ;
private	string	_REGISTRO ;
private	string	_ORDEM_REGISTRO ;
private	string	_CONTEUDO_REGISTRO ;

    public int HANDLE { get { return _HANDLE; } set { _HANDLE = value; } }
    public string REGISTRO { get { return _REGISTRO; } set { _REGISTRO = value; } }
    public string ORDEM_REGISTRO { get { return _ORDEM_REGISTRO; } set { _ORDEM_REGISTRO = value; } }
    public string CONTEUDO_REGISTRO { get { return _CONTEUDO_REGISTRO; } set { _CONTEUDO_REGISTRO = value; } }

/// <summary>
/// Each argument is stored exactly as passed, without trimming or checks, so a null string stays
/// null; ORDEM_REGISTRO is held as text, not as a number.
/// </summary>
public pSpedPC_GerarTemporaria(int HANDLE, string REGISTRO, string ORDEM_REGISTRO, string CONTEUDO_REGISTRO)
{
  this._HANDLE=HANDLE;
  this._REGISTRO=REGISTRO;
  this._ORDEM_REGISTRO=ORDEM_REGISTRO;
  this._CONTEUDO_REGISTRO=CONTEUDO_REGISTRO;
}
}

}
