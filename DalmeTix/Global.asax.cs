using System.Web.Mvc;
using System.Web.Routing;

namespace DalmeTix
{
    /// <summary>
    /// Starts the site: registers the default route, with the education pages as home.
    /// </summary>
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Educacion", action = "Index", id = UrlParameter.Optional });
        }
    }
}
