/*
 * Configures the MVC application once at startup. Application_Start registers areas, then adds the
 * global error-handling filter and the URL routes used by every later request.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace BoundPanelbar
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd resources are kept out of MVC routing so they reach their own
            // handlers.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // With these defaults, "/" resolves to Home.Index and id may be left out.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );

        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
