/*
 * Status endpoint: a GET always answers with a RetornoApi constructed with true.
 */
using QuaviLor.Models;
using System.Data.Entity;
using System.Web.UI;

namespace QuaviLor.Controllers
{
    public class StatusController : System.Web.Http.ApiController
    {
        public RetornoApi Get()
        {
            return new RetornoApi(true);
        }
    }
}
