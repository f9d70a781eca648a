namespace Zalneren.Entity.Foods.Infra
{
    /// <summary>
    /// Message a delivery platform answers with, and the token its login answers with.
    /// </summary>
    public class RetornoMessage
    {
        public string Message { get; set; }
    }

    public class RetornoLogin
    {
        public string Token { get; set; }
    }
}
