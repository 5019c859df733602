/*
 * Index returns the matching Casas view with no model or view data.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class CasasController : Controller
    {
        // GET: Casas
        public ActionResult Index()
        {
            return View();
        }
    }
}
