namespace Zalneren.Entity.Foods.Cadastros
{
    /// <summary>
    /// Error a delivery platform answers a polling request with.
    /// </summary>
    public class PoolingError
    {
        public string Message { get; set; }
    }
}
