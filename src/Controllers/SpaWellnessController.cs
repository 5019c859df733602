/*
 * Renders the spa and wellness page by returning the Index view without a model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class SpaWellnessController : Controller
    {
        // GET: SpaWellness
        public ActionResult Index()
        {
            return View();
        }
    }
}
