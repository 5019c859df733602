using System.Web.Mvc;
using System.Web.Routing;

namespace MelteZo
{
    /// <summary>
    /// The application: registers the global filters and the routes at start.
    /// </summary>
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
