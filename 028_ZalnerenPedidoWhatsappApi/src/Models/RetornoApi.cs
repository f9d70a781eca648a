/*
 * Result envelope with a validity flag, message, optional payload and record count. The three
 * constructors each take one more argument than the last; the shorter ones set Message to an empty
 * string and Data to null.
 */
namespace Zalneren.PedidoWhatsapp.Api.Models
{
  public class RetornoApi
  {
    public RetornoApi(bool isValid)
    {
      IsValid = isValid;
      Message = string.Empty;
      Data = null;
    }

    public RetornoApi(bool isValid, string msg)
    {
      IsValid = isValid;
      Message = msg;
      Data = null;
    }

    public RetornoApi(bool isValid, string msg, object data)
    {
      IsValid = isValid;
      Message = msg;
      Data = data;
    }

    public bool IsValid { get; set; }
    public string Message { get; set; }
    public object Data { get; set; }
    /// <summary>
    /// No constructor sets RecordCount, so it stays 0 unless assigned afterwards.
    /// </summary>
    public int RecordCount { get; set; }
  }
}
