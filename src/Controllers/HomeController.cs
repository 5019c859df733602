/*
 * Serves the home, About, HotelRooms and Error pages. About and HotelRooms pass a fixed text to
 * their views through ViewBag.Message.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult About()
        {
            ViewBag.Message = "Your application description page.";

            return View();
        }

        public ActionResult HotelRooms()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }

        /// <summary>
        /// The other controllers redirect to "/Home/Error" when a query, mail or validation fails.
        /// </summary>
        public ActionResult Error()
        {
            return View();
        }
    }
}
