/*
 * Index renders the FAQ page from its view, passing no model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class FaqController : Controller
    {
        // GET: Faq
        public ActionResult Index()
        {
            return View();
        }
    }
}
