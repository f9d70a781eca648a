/*
 * Result wrapper for register lookups: a validity flag, a message, the found object in Data and an
 * extra value in Property. Every constructor leaves Data and Property null. The parameterless one
 * starts invalid, and the others take the flag and, optionally, the message.
 */
namespace Zalneren.Pdv.Dto {

    public class Retorno {
        public Retorno() {
            this.IsValid = false;
            this.Message = string.Empty;
            this.Data = null;
            this.Property = null;
        }

        public Retorno(bool isValid) {
            this.IsValid = isValid;
            this.Message = string.Empty;
            this.Data = null;
            this.Property = null;
        }

        public Retorno(bool isValid, string message) {
            this.IsValid = isValid;
            this.Message = message;
            this.Data = null;
            this.Property = null;
        }

        public bool IsValid { get; set; }
        public string Message { get; set; }
        public object Data { get; set; }
        public object Property { get; set; }
    }
}
