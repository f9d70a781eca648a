/*
 * Read-write record of six values for one person row, two ints and four strings, which the
 * constructor fills and virtual properties expose unchanged.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_Verificar_Movimentacao_Pessoas
    {
        private int _handle;
        private string _nome;
        private int _codigo;
        private string _fantasia;
        private string _cgc_cpf;
        private string _aux_proc;

        public virtual int HANDLE { get { return _handle; } set { _handle = value; } }

        public virtual int CODIGO { get { return _codigo; } set { _codigo = value; } }

        public virtual string NOME { get { return _nome; } set { _nome = value; } }

        public virtual string FANTASIA { get { return _fantasia; } set { _fantasia = value; } }

        public virtual string CGC_CPF { get { return _cgc_cpf; } set { _cgc_cpf = value; } }

        public virtual string AUX_PROC { get { return _aux_proc; } set { _aux_proc = value; } }

        /// <summary>
        /// Parameter order (handle, codigo, nome) differs from field order (handle, nome, codigo),
        /// and the cpf parameter fills CGC_CPF. Nome and fantasia are adjacent strings, so swapping
        /// them compiles silently.
        /// </summary>
        public p_Verificar_Movimentacao_Pessoas(int p_handle, int codigo, string nome, string fantasia, string cpf, string aux_proc)
        {
            this._handle = p_handle;
            this._codigo = codigo;
            this._nome = nome;
            this._fantasia = fantasia;
            this._cgc_cpf = cpf;
            this._aux_proc = aux_proc;
        }
    }
}
