/*
 * Serves the dining section: Index renders the overview page, and each other action renders one
 * venue's page by returning the view named after the action, with no model. The actions take no
 * input and share no state. A new venue page needs only a new action that returns View() and a
 * view file of the same name.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class DiningController : Controller
    {
        // GET: Dining
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult KusinaNiNanayMaria()
        {
            return View();
        }

        public ActionResult LabellaTeodora()
        {
            return View();
        }

        public ActionResult CafeDelRio()
        {
            return View();
        }

        public ActionResult MariventCafe()
        {
            return View();
        }

        public ActionResult LaPrillaAndPica()
        {
            return View();
        }

        public ActionResult DapitanBar()
        {
            return View();
        }

        public ActionResult Bespoke()
        {
            return View();
        }

        public ActionResult Tertulia()
        {
            return View();
        }

        public ActionResult Binondo()
        {
            return View();
        }
    }
}
