namespace TaskManager.Api.Models
{
    /// <summary>
    /// Reply of every action: the outcome travels in IsValid and Message, the result in Data.
    /// </summary>
    public class RetornoApi
    {
        public RetornoApi(bool isValid)
        {
            IsValid = isValid;
            Message = string.Empty;
        }

        public RetornoApi(bool isValid, string msg)
        {
            IsValid = isValid;
            Message = msg;
        }

        public bool IsValid { get; set; }
        public string Message { get; set; }
        public object Data { get; set; }
    }
}
