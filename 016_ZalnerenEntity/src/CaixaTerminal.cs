/*
 * A serializable record with a Bancos reference, a machine name and two matching sets of fields,
 * one for opening and one for closing. Each set has a user string, a time and a MovBanco
 * reference. Properties only store values; nothing here checks that closing follows opening or
 * that the two MovBanco references differ.
 */
namespace Zalneren.Entity
{
    #region Using Directives

    using System;

    using Zalneren.Entity;
    using Newtonsoft.Json;

    #endregion

    [Serializable()]
    public class CaixaTerminal 
    {
        #region Auto-Generated properties

        private int _handle;
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
	
        private Bancos _ban_handle;
        public virtual Bancos BanHandle
        {
            get { return _ban_handle; }
            set { _ban_handle = value; }
        }
	
        private string _nome_maquina;
        public virtual string NomeMaquina
        {
            get { return _nome_maquina; }
            set { _nome_maquina = value; }
        }
	
        private string _usu_abertura;
        public virtual string UsuAbertura
        {
            get { return _usu_abertura; }
            set { _usu_abertura = value; }
        }
	
        /// <summary>
        /// The opening time is a non-nullable DateTime and reads DateTime.MinValue until set. The
        /// closing time below is DateTime? and can stay null.
        /// </summary>
        private DateTime _data_hora_abertura;
        public virtual DateTime DataHoraAbertura
        {
            get { return _data_hora_abertura; }
            set { _data_hora_abertura = value; }
        }
	
        private MovBanco _mba_handle_abertura;
        public virtual MovBanco MbaHandleAbertura
        {
            get { return _mba_handle_abertura; }
            set { _mba_handle_abertura = value; }
        }
	
        private string _usu_fechamento;
        public virtual string UsuFechamento
        {
            get { return _usu_fechamento; }
            set { _usu_fechamento = value; }
        }
	
        private DateTime? _data_hora_fechamento;
        public virtual DateTime? DataHoraFechamento
        {
            get { return _data_hora_fechamento; }
            set { _data_hora_fechamento = value; }
        }
	
        private MovBanco _mba_handle_fechamento;
        public virtual MovBanco MbaHandleFechamento
        {
            get { return _mba_handle_fechamento; }
            set { _mba_handle_fechamento = value; }
        }

        /// <summary>
        /// The backing field is spelled _handeIntegracao while the property is HandleIntegracao. As
        /// a long?, it can hold values above int.MaxValue and is null when unset.
        /// </summary>
        private long? _handeIntegracao;
        public virtual long?  HandleIntegracao
        {
            get { return _handeIntegracao; }
            set { _handeIntegracao = value; }
        }

        /// <summary>
        /// A bool? with three states: true, false, or null when never set.
        /// </summary>
        private bool? _sincronizaNotasFechamento;
        public virtual bool?  SincronizaNotasFechamento
        {
            get { return _sincronizaNotasFechamento; }
            set { _sincronizaNotasFechamento = value; }
        }
    
        #endregion
    }
}
