/*
 * Renders the special offers page; Index returns its view with no model or data.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class SpecialOffersController : Controller
    {
        // GET: SpecialOffers
        public ActionResult Index()
        {
            return View();
        }
    }
}
