/*
 * Carries a WebPessoa and its WebPessoaComplemento together as one return value.
 */
using Zalneren.Entity;
using Zalneren.DAL;
using Zalneren.BLL;

namespace Zalneren.Forms.Util.ElnoNo.Dto
{
    public class RetornoDataImpPessoa
    {
        public WebPessoa webPessoa { get; set; }
        public WebPessoaComplemento webPessoaComplemento { get; set; }
    }
}
