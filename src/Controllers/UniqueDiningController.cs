/*
 * Index returns the unique dining page's view with no model or data.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class UniqueDiningController : Controller
    {
        // GET: UniqueDining
        public ActionResult Index()
        {
            return View();
        }
    }
}
