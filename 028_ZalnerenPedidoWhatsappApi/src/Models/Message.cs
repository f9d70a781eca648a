/*
 * Holds Portuguese user-facing message texts as constants. Several are composite format strings
 * with {0} or {1} placeholders to be filled through string.Format, such as InnerExceptionMessage,
 * which takes an error text and an inner error text; the others are fixed. Many end in <br>, so
 * they suit HTML output joined in sequence, with SeparadorMensagens placed between entries and
 * MensagemErroComEntidade pairing a bracketed entity name with its message.
 */
using System;

namespace Zalneren.PedidoWhatsapp.Api.Models {
    public static class Message {
        public const string QuebraLinha = "\n";
        /// <summary>
        /// Example: string.Format(EntityNotFound, "Pedido") ends with "Entidade Pedido nao
        /// encontrada" after the text asking the user to press F5 to resync.
        /// </summary>
        public const string EntityNotFound = "Registro não encontrado. <br> Pressione f5 para sincronização de Dados. Detalhes do Erro: Entidade {0} nao encontrada";
        public const string PropertyNotFound = "";
        public const string ConfigDatabaseTypeNotFound = "";

        public const string TransactionNotActive = "Não existe transação ativa para comitar";

        public const string DeleteSuccessful = "Registro excluido com sucesso.";
        public const string InsertSuccessful = "Registro incluso com sucesso.";
        public const string UpdateSuccessful = "Registro alterado com sucesso.";
        public const string ExceptionMessage = "Erro -> {0}";
        public const string InnerExceptionMessage = "Erro -> {0}, Inner Exception -> {1}.";
        public const string EntityNotParse = "Não foi possível realizar o parse da entidade.";

        public const string FieldRequired = "O campo '{0}' é obrigatório.<br>";

        public const string ArithmeticOperatorNotFound = "O operador aritimetico {0}, não está disponível para realizar operações.";

        public const string RegistroVinculado = "Registro possui vínculo com '{0}'.<br>";

        public const string CTeNotFound = "O CT-e informado não foi encontrado.<br>";
        public const string NFCeNotFound = "A NFC-e informada não foi encontrada.<br>";
        public const string NFeNotFound = "A NF-e informada não foi encontrada.<br>";
        public const string MDFeNotFound = "A MDF-e informado não foi encontrado.<br>";

        public const string ValidadeTelefone = "O campo Telefone deve ter entre 6 e 14 dígitos numéricos.<br>";

        public const string ValidateInscricaoEstadual = "A Inscrição Estadual é inválida para a UF {0}.<br>";

        public const string MensagemErroComEntidade = "[{0}]<br>{1}";
        public const string SeparadorMensagens = "------------------------------<br>";

        public const string Unauthorized = "Serviço não autorizado, favor verificar as credenciais de acesso";

        public const string FileNotFound = "Arquivo {0} não encontrado";
        public const string ConfigNFeNotFound = "Não foi encontrado configuração de nf-e para esta empresa.<br>";


    }
}
