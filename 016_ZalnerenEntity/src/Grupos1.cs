/*
 * Holds a Grupos1 record as a serializable object. Each virtual property reads and writes one
 * private field without checks, and Handle_Nome is the one derived text. The integer fields such
 * as LgPctaFinAv and HisHandleAv are bare keys rather than object references, and Plataforma alone
 * is auto-implemented.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Grupos1
    {
        #region Fields declaration
        private int handle;
        private string codigo;
        private string nome;
        private string reduzido;
        private string tipo;
        /// <summary>
        /// These four ints and the two his_handle fields default to 0 when unset; nothing here
        /// tells 0 apart from a missing value.
        /// </summary>
        private int lg_pcta_fin_av;
        private int lg_pcta_av;
        private int lg_pcta_fin_ap;
        private int lg_pcta_ap;
        private int his_handle_av;
        private int his_handle_ap;
        /// <summary>
        /// Kept separate from handle, so one record carries two integer keys that are set
        /// independently.
        /// </summary>
        private int _handle_web;
        private string _sped_tipo_item;
        #endregion

        #region Properties declaration
        public virtual int Handle
        {
            get { return handle; }
            set { handle = value; }
        }
        public virtual string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        public virtual string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
        public virtual string Reduzido
        {
            get { return reduzido; }
            set { reduzido = value; }
        }
        public virtual string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        public virtual int LgPctaFinAv
        {
            get { return lg_pcta_fin_av; }
            set { lg_pcta_fin_av = value; }
        }
        public virtual int LgPctaAv
        {
            get { return lg_pcta_av; }
            set { lg_pcta_av = value; }
        }
        public virtual int LgPctaFinAp
        {
            get { return lg_pcta_fin_ap; }
            set { lg_pcta_fin_ap = value; }
        }
        public virtual int LgPctaAp
        {
            get { return lg_pcta_ap; }
            set { lg_pcta_ap = value; }
        }
        public virtual int HisHandleAv
        {
            get { return his_handle_av; }
            set { his_handle_av = value; }
        }
        public virtual int HisHandleAp
        {
            get { return his_handle_ap; }
            set { his_handle_ap = value; }
        }
        public virtual int HandleWeb
        {
            get { return _handle_web; }
            set { _handle_web = value; }
        }
        public virtual string Plataforma { get; set; }
        public virtual string SpedTipoItem
        {
            get { return _sped_tipo_item; }
            set { _sped_tipo_item = value; }
        }
        /// <summary>
        /// Builds a "handle | name" label with only the name trimmed: handle 12 and name " ABC "
        /// give "12 | ABC". A null name throws NullReferenceException because Trim is called on it.
        /// </summary>
        public virtual string Handle_Nome { get { return this.handle.ToString() + " | " + this.nome.Trim(); } }
        #endregion
    }
}
