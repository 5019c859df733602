/*
 * Serves the accommodation pages. Index gives the overview, and each of the four other actions
 * renders one room or casa type by returning the view named after the action.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class StayController : Controller
    {
        // GET: Stay
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult StandardRoom()
        {
            return View();
        }

        public ActionResult PremiumRoom()
        {
            return View();
        }

        public ActionResult StandardCasas()
        {
            return View();
        }

        public ActionResult PremiumCasas()
        {
            return View();
        }
    }
}
