/*
 * Generic result with IsValid, Message and an untyped Data. The constructor overloads fill only
 * the first one, two or three of these, and whatever is skipped stays false or null.
 */
namespace Zalneren.Entity.DTO
{
    public class RetornoDto
    {
        public RetornoDto()
        {
        }
        public RetornoDto(bool isValid)
        {
            IsValid = isValid;
        }

        public RetornoDto(bool isValid, string message)
        {
            IsValid = isValid;
            Message = message;
        }

        public RetornoDto(bool isValid, string message, object data)
        {
            IsValid = isValid;
            Message = message;
            Data = data;
        }

        public bool IsValid { get; set; }

        public string Message { get; set; }

        public object Data { get; set; }
    }
}
