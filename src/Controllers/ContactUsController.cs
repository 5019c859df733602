/*
 * Renders the contact page; Index returns its view without any model or data.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class ContactUsController : Controller
    {
        // GET: ContactUs
        public ActionResult Index()
        {
            return View();
        }
    }
}
