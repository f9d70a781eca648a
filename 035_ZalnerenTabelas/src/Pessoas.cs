/*
 * Maps the PESSOAS table, whose columns are mostly nullable. A private helper builds a display
 * label from code and name, adding CnpjCpf when it has a value, and the unmapped
 * Codigo_Nome_Documento property exposes that label.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("PESSOAS")]
    public class Pessoas : BaseEntity
    {

        [Column("CODIGO", TypeName = "int")]
        public int? Codigo { get; set; }

        [Column("CODIGO_EXTERNO", TypeName = "varchar"), StringLength(10)]
        public string CodigoExterno { get; set; }

        [Column("HANDLE_EXTERNO", TypeName = "int")]
        public int? HandleExterno { get; set; }

        [Column("NOME", TypeName = "varchar"), StringLength(60)]
        public string Nome { get; set; }

        [Column("FANTASIA", TypeName = "varchar"), StringLength(60)]
        public string Fantasia { get; set; }

        [Column("TIPO", TypeName = "varchar"), StringLength(1)]
        public string Tipo { get; set; }

        /// <summary>
        /// Flags on tinyint columns come back as byte? and flags on bit columns come back as bool?,
        /// so tests differ by type (EhCliente == 1 versus EhFuncionario == true). A null value
        /// means the column is NULL.
        /// </summary>
        [Column("INDCLI", TypeName = "tinyint")]
        public byte? EhCliente { get; set; }
        
        [Column("INDFOR", TypeName = "tinyint")]
        public byte? EhFornecedor { get; set; }

        [Column("FUNCIONARIO", TypeName = "bit")]
        public bool? EhFuncionario { get; set; }

        [Column("MOTORISTA", TypeName = "bit")]
        public bool? EhMotorista { get; set; }

        [Column("MECANICO", TypeName = "bit")]
        public bool? EhMecanico { get; set; }

        [Column("CONTRIBUINTE", TypeName = "tinyint")]
        public byte? EhContribuinte { get; set; }

        [Column("CGC_CPF", TypeName = "varchar"), StringLength(20)]
        public string CnpjCpf { get; set; }

        [Column("EMAIL_1", TypeName = "varchar"), StringLength(255)]
        public string Email1 { get; set; }

        [Column("BLOQUEADO", TypeName = "bit")]
        public bool? Bloqueado { get; set; }

        [Column("ATIVO", TypeName = "tinyint")]
        public byte? Ativo { get; set; }

        /// <summary>
        /// Codigo is int?, so a null Codigo becomes an empty string before " | ". A null Nome
        /// throws NullReferenceException.
        /// </summary>
        private string getCodigoNomeDocumento()
        {
            string result = "";
            result = Codigo.ToString() + " | " + Nome.ToString();
            // The suffix is added only when CnpjCpf is neither null nor empty. For example, Codigo
            // 12, Nome "Loja Centro" and CnpjCpf "123" give "12 | Loja Centro - 123", while an
            // empty CnpjCpf gives "12 | Loja Centro".
            if (CnpjCpf != null && CnpjCpf!="")
            {
                result += " - " + CnpjCpf.ToString();
            }
            return result;
        }

        /// <summary>
        /// Because it is NotMapped, the label is rebuilt on every read and never stored.
        /// </summary>
        [NotMapped]
        public string Codigo_Nome_Documento 
        {
            get
            {
                return getCodigoNomeDocumento();
            }
        }
    }
}
