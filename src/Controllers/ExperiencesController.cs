/*
 * Serves the experiences section: Index renders the landing page, and each further action renders
 * one activity, wellness or leisure page by returning the view named after the action. No action
 * takes input, reads data or shares state. Adding a page therefore needs only an action returning
 * View() and a view of the same name in this controller's view folder.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class ExperiencesController : Controller
    {
        // GET: Experiences
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Heritage()
        {
            return View();
        }

        public ActionResult Wellness()
        {
            return View();
        }

        public ActionResult MajayjayWellnessAndSpa()
        {
            return View();
        }

        public ActionResult Fitness()
        {
            return View();
        }

        public ActionResult BeautySalon()
        {
            return View();
        }

        public ActionResult SkinBeauty()
        {
            return View();
        }

        public ActionResult YogaAndMeditation()
        {
            return View();
        }

        public ActionResult Workshops()
        {
            return View();
        }

        public ActionResult Activities()
        {
            return View();
        }

        public ActionResult Marina()
        {
            return View();
        }
    }
}
