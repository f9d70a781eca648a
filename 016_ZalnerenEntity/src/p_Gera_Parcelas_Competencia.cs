/*
 * Holds a due date, an amount and a document-type code, plus, depending on the constructor used,
 * schedule figures, cheque and card details, a Condicoes reference and a DataCompetencia value.
 * Four constructors fill different subsets of the fields and leave the rest at their defaults, so
 * which properties carry meaning depends on the constructor that built the instance. Every
 * constructor moves a Sunday due date to the following Monday, and the Vencimento_da_Parcela
 * setter applies the same shift. The alterado flag is 0 after any constructor and becomes 1 when
 * Valor_da_Parcela is assigned a different amount.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class p_Gera_Parcelas_Competencia
    {
        #region Atributos Privados

        /// <summary>
        /// Set by every constructor and exposed through a getter only, so it cannot change after
        /// construction.
        /// </summary>
        private Int32 _id_Parcela;

        private DateTime _vencimento_da_Parcela;

        /// <summary>
        /// Like _mes, _dia, _quantidade_de_Parcelas, _divide_em_Parcela, both
        /// Valor_*_Condicoes_Parcela totals, _valor_Entrada, _valor_Parcelado,
        /// _valor_Total_Calculado, _parcela_dos_Centavos and _tipo, this is filled only by the
        /// first constructor and has a getter but no setter, so after the other three constructors
        /// it stays null or 0 for the life of the instance.
        /// </summary>
        private String _mes_Dia;

        private Int32 _mes;

        private Int32 _dia;

        private Decimal _valor_da_Parcela;

        private Int32 _tipo_de_Documento_Parcela;

        private Int32 _quantidade_de_Parcelas;

        private Int32 _divide_em_Parcela;

        private Decimal _valor_Condicoes_Parcela;

        private Decimal _valor_Total_Condicoes_Parcela;

        private Decimal _valor_Entrada;

        private Decimal _valor_Parcelado;

        private Decimal _valor_Total_Calculado;

        private Int32 _parcela_dos_Centavos;

        private Boolean _gerar_Parcela_Baixada;

        private String _tipo;

        /// <summary>
        /// Set directly by the first constructor and derived from CndHandle by the third; the
        /// second and fourth leave it 0 until the setter is used.
        /// </summary>
        private Int32 _handle_condicao;

        /// <summary>
        /// Always 0 right after construction; becomes 1 when Valor_da_Parcela changes, or takes any
        /// Int32 assigned through the alterado property.
        /// </summary>
        private Int32 _alterado;
        /// <summary>
        /// The cheque and card fields from here through _nr_autorizacao_cartao are filled only by
        /// the second and third constructors; otherwise they stay 0 or null until their setters are
        /// used.
        /// </summary>
        private Int32 _ch_banco;
        private String _ch_agencia;
        private String _ch_conta;
        private String _ch_cheque;
        private String _ch_emitente;
        private String _ch_emitente_cpf_cnpj;
        private String _ch_emitente_fone;
        private String _nr_autorizacao_cartao;
        /// <summary>
        /// No constructor assigns this, so it holds DateTime.MinValue until the Data setter is
        /// called.
        /// </summary>
        private DateTime _data;
        /// <summary>
        /// Set only by the third constructor; null after the other three.
        /// </summary>
        private Condicoes _cnd_handle;
        private String _observacao;
        /// <summary>
        /// Set by the first and third constructors; after the second or fourth it is
        /// DateTime.MinValue unless assigned later.
        /// </summary>
        private DateTime _dataCompetencia;

        #endregion


        #region Atributos Públicos

        public Int32 Id_Parcela
        {
            get
            {
                return _id_Parcela;
            }
        }

        public DateTime Vencimento_da_Parcela
        {
            get
            {
                return _vencimento_da_Parcela;
            }
            // The Sunday shift runs before the equality check, so assigning a Sunday while the
            // stored date is the Monday right after it is a no-op. AddDays keeps the time of day,
            // so a Sunday at 10:00 is stored as Monday at 10:00; Saturdays and all other days pass
            // through unchanged. Unlike Valor_da_Parcela, a change here does not set alterado.
            set
            {
                if (value.DayOfWeek == DayOfWeek.Sunday)
                    value = value.AddDays(1);

                if (_vencimento_da_Parcela == value) return;
                _vencimento_da_Parcela = value;
            }
        }

        public String Mes_Dia
        {
            get
            {
                return _mes_Dia;
            }
        }

        public Int32 Mes
        {
            get
            {
                return _mes;
            }
        }

        public Int32 Dia
        {
            get
            {
                return _dia;
            }
        }

        public Decimal Valor_da_Parcela
        {
            get
            {
                return _valor_da_Parcela;
            }
            // This is the only setter that marks the instance as changed. Example: with 100.00
            // stored, assigning 100.00 returns early and alterado stays 0; assigning 100.50 stores
            // it and sets alterado to 1. Decimal equality ignores trailing zeros, so 100.0 counts
            // as equal to 100.00. The flag is never cleared here: assigning the original amount
            // back leaves it at 1.
            set
            {
                if (_valor_da_Parcela == value) return;
                _valor_da_Parcela = value;
                _alterado = 1;
            }
        }

        public Int32 Tipo_de_Documento_Parcela
        {
            get
            {
                return _tipo_de_Documento_Parcela;
            }
            // The equality guard only skips the write; a change does not touch alterado.
            set
            {
                if (_tipo_de_Documento_Parcela == value) return;
                _tipo_de_Documento_Parcela = value;
            }
        }

        public Int32 Quantidade_de_Parcelas
        {
            get
            {
                return _quantidade_de_Parcelas;
            }
        }

        public Int32 Divide_em_Parcela
        {
            get
            {
                return _divide_em_Parcela;
            }
        }

        public Decimal Valor_Condicoes_Parcela
        {
            get
            {
                return _valor_Condicoes_Parcela;
            }
        }

        public Decimal Valor_Total_Condicoes_Parcela
        {
            get
            {
                return _valor_Total_Condicoes_Parcela;
            }
        }

        public Decimal Valor_Entrada
        {
            get
            {
                return _valor_Entrada;
            }
        }

        public Decimal Valor_Parcelado
        {
            get
            {
                return _valor_Parcelado;
            }
        }

        public Decimal Valor_Total_Calculado
        {
            get
            {
                return _valor_Total_Calculado;
            }
        }

        public Int32 Parcela_dos_Centavos
        {
            get
            {
                return _parcela_dos_Centavos;
            }
        }

        public Boolean Gerar_Parcela_Baixada
        {
            get
            {
                return _gerar_Parcela_Baixada;
            }
            // Stores without an equality guard and without touching alterado.
            set
            {
                _gerar_Parcela_Baixada = value;
            }
        }

        public String Tipo
        {
            get
            {
                return _tipo;
            }
        }

        public Int32 Handle_Condicao
        {
            get
            {
                return _handle_condicao;
            }
            // This setter does not update CndHandle, and setting CndHandle does not update this
            // value, so the two can disagree once either is changed after construction.
            set
            {
                if (_handle_condicao == value) return;
                _handle_condicao = value;
            }
        }

        /// <summary>
        /// Accepts any Int32, not just 0 or 1; assigning 0 clears the mark left by the
        /// Valor_da_Parcela setter.
        /// </summary>
        public Int32 alterado
        {
            get
            {
                return _alterado;
            }
            set
            {
                if (_alterado == value) return;

                _alterado = value;
            }
        }

        public virtual Int32 ChBanco
        {
            get { return _ch_banco; }
            set { _ch_banco = value; }
        }

        public virtual String ChAgencia
        {
            get { return _ch_agencia; }
            set { _ch_agencia = value; }
        }

        public virtual String ChConta
        {
            get { return _ch_conta; }
            set { _ch_conta = value; }
        }

        public virtual String ChCheque
        {
            get { return _ch_cheque; }
            set { _ch_cheque = value; }
        }

        public virtual String ChEmitente
        {
            get { return _ch_emitente; }
            set { _ch_emitente = value; }
        }

        public virtual String ChEmitenteCpfCnpj
        {
            get { return _ch_emitente_cpf_cnpj; }
            set { _ch_emitente_cpf_cnpj = value; }
        }

        public virtual String ChEmitenteFone
        {
            get { return _ch_emitente_fone; }
            set { _ch_emitente_fone = value; }
        }

        public String NrAutorizacaoCartao
        {
            get { return _nr_autorizacao_cartao; }
            set { _nr_autorizacao_cartao = value; }
        }

        public DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public Condicoes CndHandle
        {
            get { return _cnd_handle; }
            set { _cnd_handle = value; }
        }

        public String Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        public DateTime DataCompetencia
        {
            get { return _dataCompetencia; }
            set { _dataCompetencia = value; }
        }

        #endregion


        #region Construtores

        /// <summary>
        /// Fills the amount, due date and every schedule field, takes Handle_Condicao as a plain
        /// Int32 with no Condicoes object, and leaves the cheque, card, CndHandle, Observacao and
        /// Data fields null or 0.
        /// </summary>
        public p_Gera_Parcelas_Competencia(Int32 _id_parcela,
                                DateTime _vencimento_da_parcela,
                                String _mes_dia,
                                Int32 _Mes,
                                Int32 _Dia,
                                Decimal _valor_da_parcela,
                                Int32 _tipo_de_documento_parcela,
                                Int32 _quantidade_de_parcelas,
                                Int32 _divide_em_parcela,
                                Decimal _valor_condicoes_parcela,
                                Decimal _valor_total_condicoes_parcela,
                                Decimal _valor_entrada,
                                Decimal _valor_parcelado,
                                Decimal _valor_total_calculado,
                                Int32 _parcela_dos_centavos,
                                Boolean _gerar_parcela_baixada,
                                String _Tipo,
                                Int32 _Handle_Condicao,
                                DateTime _DataCompetencia)
        {
            _id_Parcela = _id_parcela;
            // Same Sunday-to-Monday shift as the setter, done on the parameter before it is
            // stored.
            if (_vencimento_da_parcela.DayOfWeek == DayOfWeek.Sunday)
                _vencimento_da_parcela = _vencimento_da_parcela.AddDays(1);

            _vencimento_da_Parcela = _vencimento_da_parcela;
            _mes_Dia = _mes_dia;
            _mes = _Mes;
            _dia = _Dia;
            _valor_da_Parcela = _valor_da_parcela;
            _tipo_de_Documento_Parcela = _tipo_de_documento_parcela;
            _quantidade_de_Parcelas = _quantidade_de_parcelas;
            _divide_em_Parcela = _divide_em_parcela;
            _valor_Condicoes_Parcela = _valor_condicoes_parcela;
            _valor_Total_Condicoes_Parcela = _valor_total_condicoes_parcela;
            _valor_Entrada = _valor_entrada;
            _valor_Parcelado = _valor_parcelado;
            _valor_Total_Calculado = _valor_total_calculado;
            _parcela_dos_Centavos = _parcela_dos_centavos;
            _gerar_Parcela_Baixada = _gerar_parcela_baixada;
            _tipo = _Tipo;
            _handle_condicao = _Handle_Condicao;
            _dataCompetencia = _DataCompetencia;

            _alterado = 0;
        }

        /// <summary>
        /// Sets the basics plus cheque and card details and Observacao; Handle_Condicao stays 0,
        /// DataCompetencia stays DateTime.MinValue, CndHandle stays null, and all schedule fields
        /// keep their defaults.
        /// </summary>
        public p_Gera_Parcelas_Competencia(Int32 _id_parcela,
                                            DateTime _vencimento_da_parcela,
                                            Decimal _valor_da_parcela,
                                            Int32 _tipo_de_documento_parcela, 
                                            Int32 _ChBanco, 
                                            String _ChAgencia, 
                                            String _ChConta, 
                                            String _ChCheque, 
                                            String _ChEmitente, 
                                            String _ChEmitenteCpfCnpj, 
                                            String _ChEmitenteFone, 
                                            String _NrAutorizacaoCartao,
                                            Boolean _GerarParcelaBaixada,
                                            String _Observacao)
        {
            _id_Parcela = _id_parcela;
            if (_vencimento_da_parcela.DayOfWeek == DayOfWeek.Sunday)
                _vencimento_da_parcela = _vencimento_da_parcela.AddDays(1);

            _vencimento_da_Parcela = _vencimento_da_parcela;
            _valor_da_Parcela = _valor_da_parcela;
            _tipo_de_Documento_Parcela = _tipo_de_documento_parcela;

            _ch_banco = _ChBanco;
            _ch_agencia = _ChAgencia;
            _ch_conta = _ChConta;
            _ch_cheque = _ChCheque;
            _ch_emitente = _ChEmitente;
            _ch_emitente_cpf_cnpj = _ChEmitenteCpfCnpj;
            _ch_emitente_fone = _ChEmitenteFone;
            _nr_autorizacao_cartao = _NrAutorizacaoCartao;
            _gerar_Parcela_Baixada = _GerarParcelaBaixada;
            _observacao = _Observacao;

            _alterado = 0;
        }

        /// <summary>
        /// Same fields as the previous constructor plus a Condicoes reference, inserted before
        /// _Observacao, and DataCompetencia at the end; it is the only constructor that fills
        /// CndHandle.
        /// </summary>
        public p_Gera_Parcelas_Competencia(Int32 _id_parcela,
                                            DateTime _vencimento_da_parcela,
                                            Decimal _valor_da_parcela,
                                            Int32 _tipo_de_documento_parcela,
                                            Int32 _ChBanco,
                                            String _ChAgencia,
                                            String _ChConta,
                                            String _ChCheque,
                                            String _ChEmitente,
                                            String _ChEmitenteCpfCnpj,
                                            String _ChEmitenteFone,
                                            String _NrAutorizacaoCartao,
                                            Boolean _GerarParcelaBaixada,
                                            Condicoes _CndHandle, 
                                            String _Observacao, 
                                            DateTime _DataCompetencia)
        {
            _id_Parcela = _id_parcela;
            if (_vencimento_da_parcela.DayOfWeek == DayOfWeek.Sunday)
                _vencimento_da_parcela = _vencimento_da_parcela.AddDays(1);

            _vencimento_da_Parcela = _vencimento_da_parcela;
            _valor_da_Parcela = _valor_da_parcela;
            _tipo_de_Documento_Parcela = _tipo_de_documento_parcela;

            _ch_banco = _ChBanco;
            _ch_agencia = _ChAgencia;
            _ch_conta = _ChConta;
            _ch_cheque = _ChCheque;
            _ch_emitente = _ChEmitente;
            _ch_emitente_cpf_cnpj = _ChEmitenteCpfCnpj;
            _ch_emitente_fone = _ChEmitenteFone;
            _nr_autorizacao_cartao = _NrAutorizacaoCartao;
            _gerar_Parcela_Baixada = _GerarParcelaBaixada;
            _cnd_handle = _CndHandle;
            // Copies the Handle of the given Condicoes, or uses 0 when null is passed; later
            // assignments to CndHandle are not mirrored into Handle_Condicao.
            _handle_condicao = _CndHandle != null ? _CndHandle.Handle : 0;
            _observacao = _Observacao;

            _alterado = 0;
            _dataCompetencia = _DataCompetencia;
        }

        /// <summary>
        /// Minimal form: only the id, due date (with the Sunday shift), amount, document type and
        /// Gerar_Parcela_Baixada are set, and every other field keeps its default of 0, null or
        /// DateTime.MinValue.
        /// </summary>
        public p_Gera_Parcelas_Competencia(Int32 _id_parcela,
                                            DateTime _vencimento_da_parcela,
                                            Decimal _valor_da_parcela,
                                            Int32 _tipo_de_documento_parcela,
                                            Boolean _gerar_parcela_baixada)
        {
            _id_Parcela = _id_parcela;
            if (_vencimento_da_parcela.DayOfWeek == DayOfWeek.Sunday)
                _vencimento_da_parcela = _vencimento_da_parcela.AddDays(1);

            _vencimento_da_Parcela = _vencimento_da_parcela;
            _valor_da_Parcela = _valor_da_parcela;
            _tipo_de_Documento_Parcela = _tipo_de_documento_parcela;
            _gerar_Parcela_Baixada = _gerar_parcela_baixada;
            _alterado = 0;
        }



        #endregion
    }
}
