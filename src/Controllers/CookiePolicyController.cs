/*
 * Renders the cookie policy page by returning the Index view with no model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class CookiePolicyController : Controller
    {
        // GET: CookiePolicy
        public ActionResult Index()
        {
            return View();
        }
    }
}
