/*
 * Answers three GET actions under the Educacion route, each rendering its view with no model or
 * ViewBag data.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace DalmeTix.Controllers
{
    public class EducacionController : Controller
    {
        //
        // GET: /Educacion/

        public ActionResult Index()
        {
            // View() with no name picks the view matching the action name.
            return View();
        }

        //
        // GET: /Educacion/About

        public ActionResult About()
        {
            return View();
        }

        //
        // GET: /Educacion/Contact

        public ActionResult Contact()
        {
            return View();
        }

    }
}
