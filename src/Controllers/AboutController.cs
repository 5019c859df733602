/*
 * Serves the Index and OurStory pages, each returning its matching view with no model or data.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class AboutController : Controller
    {
        // GET: About
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult OurStory()
        {
            return View();
        }
    }
}
