/*
 * Incremental preauthorization request; when serialized, its PascalCase names such as Amount and
 * OriginalNsu go out as written.
 */
namespace Zalneren.Util.Api.ServiceTEF.Dto
{
    public class ChargeIncrementalPreauthorizationRequest
    {
        public int Amount { get; set; }
        public string OriginalNsu { get; set; }
        public string InstallmentType { get; set; }
        public int InstallmentNumber { get; set; }
    }
}
