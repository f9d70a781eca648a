// Stand-in for DevExpress.DataAccess.Json, written from the project's calls (not the vendor's code): a JSON
// data source whose Fill reads the bound values from its source's text.
namespace DevExpress.DataAccess.Json
{
    public partial class CustomJsonSource
    {
        public CustomJsonSource(string json)
        {
            Json = json;
        }

        public string Json { get; set; }
    }

    public partial class JsonDataSource
    {
        public CustomJsonSource JsonSource { get; set; }

        /// <summary>The bound values, as Fill read them from the source.</summary>
        public string Values { get; private set; }

        public void Fill()
        {
            Values = JsonSource?.Json;
        }
    }
}
