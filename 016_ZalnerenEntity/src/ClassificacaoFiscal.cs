/*
 * Holds a tax classification: its code, short and long descriptions, three tax rates, a CEST code,
 * an export unit and two audit groups. Several setters cap their text at a fixed length by keeping
 * only the leading characters, so overlong input is cut rather than rejected. The
 * ClassFiscal_Descricao label reads the stored values, which are already capped.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ClassificacaoFiscal
    {
        private int _handle;
        private string _descricao;
        private string _class_fiscal;
        private string _descricao_longa;
        private decimal _aliqimp;
        private decimal _aliqimp_importado;
        private decimal _aliqimp_estadual;
        private string i_usu;
        /// <summary>
        /// The date and time of each audit group are separate nullable fields, so either can be
        /// null regardless of the user name.
        /// </summary>
        private DateTime? i_data;
        private DateTime? i_hora;
        private string a_usu;
        private DateTime? a_data;
        private DateTime? a_hora;
        private string _codigo_cest;
        private string _unidade_tributavel_exportacao;
        private string _indicador_escala_relevante;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual string Descricao
        {
            get { return _descricao; }
            // Cuts anything over 30 characters down to its first 30; a 35-character text keeps
            // characters 0 to 29. Null and empty values are stored unchanged. The same pattern
            // caps the fields below at their own lengths.
            set { _descricao = !(String.IsNullOrEmpty(value) || value.ToString().Length <= 30) ? value.ToString().Substring(0, 30) : value; }
        }
        public virtual string ClassFiscal
        {
            get { return _class_fiscal; }
            // Capped at 15 characters; longer codes silently lose their trailing characters.
            set { _class_fiscal = !(String.IsNullOrEmpty(value) || value.ToString().Length <= 15) ? value.ToString().Substring(0, 15) : value; }
        }
        public virtual string DescricaoLonga
        {
            get { return _descricao_longa; }
            // Capped at 1000 characters.
            set { _descricao_longa = !(String.IsNullOrEmpty(value) || value.ToString().Length <= 1000) ? value.ToString().Substring(0, 1000) : value; }
        }
        public virtual decimal AliqImp
        {
            get { return _aliqimp; }
            set { _aliqimp = value; }
        }
        public virtual decimal AliqImpImportado
        {
            get { return _aliqimp_importado; }
            set { _aliqimp_importado = value; }
        }
        public virtual decimal AliqImpEstadual
        {
            get { return _aliqimp_estadual; }
            set { _aliqimp_estadual = value; }
        }
        public virtual string IUsu
        {
            get { return i_usu; }
            set { i_usu = value; }
        }
        public virtual DateTime? IData
        {
            get { return i_data; }
            set { i_data = value; }
        }
        public virtual DateTime? IHora
        {
            get { return i_hora; }
            set { i_hora = value; }
        }
        public virtual string AUsu
        {
            get { return a_usu; }
            set { a_usu = value; }
        }
        public virtual DateTime? AData
        {
            get { return a_data; }
            set { a_data = value; }
        }
        public virtual DateTime? AHora
        {
            get { return a_hora; }
            set { a_hora = value; }
        }

        public virtual string CodigoCest {
            get { return _codigo_cest; }
            // Capped at 7 characters. A value of exactly 7 passes through untouched, because the
            // check is for a length greater than the limit.
            set { _codigo_cest = !(String.IsNullOrEmpty(value) || value.ToString().Length <= 7) ? value.ToString().Substring(0, 7) : value; }
        }

        public virtual string UnidadeTributavelExportacao {
            get { return _unidade_tributavel_exportacao; }
            // Capped at 6 characters.
            set { _unidade_tributavel_exportacao = !(String.IsNullOrEmpty(value) || value.ToString().Length <= 6) ? value.ToString().Substring(0, 6) : value; }
        }
        
        public virtual string IndicadorEscalaRelevante {
            get { return _indicador_escala_relevante; }
            // Unlike its neighbours, this setter stores the value with no length cap.
            set { _indicador_escala_relevante = value; }
        }
        public virtual string ClassFiscal_Descricao
        {
            // Joins the code, " | ", and the trimmed description. When the description is null or
            // empty it repeats the code instead, so "1234" with no description gives "1234 |
            // 1234". The code itself is not trimmed.
            get { return _class_fiscal + " | " + (string.IsNullOrEmpty(_descricao) ? _class_fiscal : _descricao.Trim()); }
        }

    }
}
