/*
 * Serves a single static page: Index returns its matching view without a model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class AwardsController : Controller
    {
        // GET: Awards
        public ActionResult Index()
        {
            return View();
        }
    }
}
