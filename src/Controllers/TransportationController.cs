/*
 * Renders the transportation page; Index returns its matching view with no model attached.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class TransportationController : Controller
    {
        // GET: Transportation
        public ActionResult Index()
        {
            return View();
        }
    }
}
