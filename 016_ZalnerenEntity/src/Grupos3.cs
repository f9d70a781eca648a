/*
 * Holds a Grupos3 record as a serializable object linked to many other entity objects, among them
 * Grades, Colecoes, Marcas, Unidades and the Grupos1, Grupos2 and Grupos6 records. Each virtual
 * property reads and writes one private field with no checks. The two calculated properties
 * combine the handle or the code with the trimmed name for display.
 */
using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Binary serialization follows every object reference, so serializing one Grupos3 also
    /// serializes each linked object it holds, and fails if one of their types is not serializable.
    /// </summary>
    [Serializable]
    public class Grupos3
    {
        #region Fields declaration
        private int handle;
        private string codigo;
        private string nome;
        private string nome2;
        private string reduzido;
        private Grades _gra_handle;
        /// <summary>
        /// Each decimal value is paired with a nullable date (preco, custo, venda). The value
        /// defaults to 0 while its date stays null until set, and nothing keeps the pair in step.
        /// </summary>
        private decimal preco_valor;
        private System.Nullable<System.DateTime> preco_data;
        private decimal custo_valor;
        private System.Nullable<System.DateTime> custo_data;
        private decimal venda_valor;
        private System.Nullable<System.DateTime> venda_data;
        /// <summary>
        /// Stored as a byte, not a bool, so any value from 0 to 255 can be set; the same holds for
        /// utiliza_grade.
        /// </summary>
        private byte inativo;
        private Colecoes cle_handle;
        private byte utiliza_grade;
        private string tipo;
        /// <summary>
        /// These hold the linked objects themselves, not integer keys, and each stays null until
        /// assigned.
        /// </summary>
        private Grupos1 gr1_handle;
        private Grupos2 gr2_handle;
        private Grupos6 gr6_handle;
        private Marcas mar_handle;
        private LinhasMateriais linm_handle;
        private Unidades uni_handle;
        /// <summary>
        /// A short, so it holds at most 32767, and an unchecked cast from a larger int wraps.
        /// </summary>
        private short _quantidade_itens_composicao;
        private int _handle_web;
        private string _nome_dif;
        #endregion

        #region Properties declaration
        public virtual int Handle
        {
            get { return this.handle; }
            set { this.handle = value; }
        }
        public virtual string Codigo
        {
            get { return this.codigo; }
            set { this.codigo = value; }
        }
        public virtual string Nome
        {
            get { return this.nome; }
            set { this.nome = value; }
        }
        public virtual string Nome2
        {
            get { return this.nome2; }
            set { this.nome2 = value; }
        }
        public virtual string Reduzido
        {
            get { return this.reduzido; }
            set { this.reduzido = value; }
        }
        public virtual Grades GraHandle
        {
            get { return this._gra_handle; }
            set { this._gra_handle = value; }
        }
        public virtual decimal PrecoValor
        {
            get { return this.preco_valor; }
            set { this.preco_valor = value; }
        }
        public virtual System.Nullable<System.DateTime> PrecoData
        {
            get { return this.preco_data; }
            set { this.preco_data = value; }
        }
        public virtual decimal CustoValor
        {
            get { return this.custo_valor; }
            set { this.custo_valor = value; }
        }
        public virtual System.Nullable<System.DateTime> CustoData
        {
            get { return this.custo_data; }
            set { this.custo_data = value; }
        }
        public virtual decimal VendaValor
        {
            get { return this.venda_valor; }
            set { this.venda_valor = value; }
        }
        public virtual System.Nullable<System.DateTime> VendaData
        {
            get { return this.venda_data; }
            set { this.venda_data = value; }
        }
        public virtual byte Inativo
        {
            get { return this.inativo; }
            set { this.inativo = value; }
        }
        public virtual Colecoes CleHandle
        {
            get { return this.cle_handle; }
            set { this.cle_handle = value; }
        }
        public virtual byte UtilizaGrade
        {
            get { return this.utiliza_grade; }
            set { this.utiliza_grade = value; }
        }
        public virtual string Tipo
        {
            get { return this.tipo; }
            set { this.tipo = value; }
        }
        public virtual Grupos1 Gr1Handle
        {
            get { return this.gr1_handle; }
            set { this.gr1_handle = value; }
        }
        public virtual Grupos2 Gr2Handle
        {
            get { return this.gr2_handle; }
            set { this.gr2_handle = value; }
        }
        public virtual Grupos6 Gr6Handle
        {
            get { return this.gr6_handle; }
            set { this.gr6_handle = value; }
        }
        public virtual Marcas MarHandle
        {
            get { return this.mar_handle; }
            set { this.mar_handle = value; }
        }
        public virtual LinhasMateriais LinmHandle
        {
            get { return this.linm_handle; }
            set { this.linm_handle = value; }
        }
        public virtual Unidades UniHandle
        {
            get { return this.uni_handle; }
            set { this.uni_handle = value; }
        }
        public virtual string Plataforma { get; set; }
        public virtual short QuantidadeItensComposicao
        {
            get { return this._quantidade_itens_composicao; }
            set { this._quantidade_itens_composicao = value; }
        }
        public virtual int HandleWeb
        {
            get { return this._handle_web; }
            set { this._handle_web = value; }
        }
        public virtual string NomeDif
        {
            get { return _nome_dif; }
            set { _nome_dif = value; }
        }
        /// <summary>
        /// These two auto-implemented strings have no named private field and start as null.
        /// </summary>
        public virtual string BackgroundMonitorProducao { get; set; }
        public virtual string CorMonitorProducao { get; set; }
        #endregion

        #region Property_calculated
        /// <summary>
        /// Handle 3 with Nome "Kit " gives "3 | Kit"; a null Nome throws NullReferenceException
        /// because Trim is called on it.
        /// </summary>
        public virtual string Handle_Nome { get { return this.handle.ToString() + " | " + this.nome.Trim(); } }
        /// <summary>
        /// Only the name is trimmed: Codigo "001 " with Nome "Kit " gives "001  | Kit". A null
        /// Codigo adds nothing, because string concatenation treats null as empty.
        /// </summary>
        public virtual string Codigo_Nome { get { return this.codigo + " | " + this.nome.Trim(); } }
        #endregion
    }
}
