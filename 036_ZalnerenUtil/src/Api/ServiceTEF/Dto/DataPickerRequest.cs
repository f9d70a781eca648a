/*
 * Body for GetDataPickerAsync: a Menu of a title and option strings, plus a timeout.
 */
namespace Zalneren.Util.Api.ServiceTEF.Dto
{
    public class DataPickerRequest
    {
        
            public Menu menu { get; set; }
            public int timeout { get; set; }
       
    }
    public class Menu
    {
        public string title { get; set; }
        public string[] options { get; set; }
    }
}
