/*
 * Reads all press mentions through the GetAllPress stored procedure into a list of PressModel and
 * hands the list to the view as ViewBag.model. It also tags the page as "Press" in TempData. An
 * exception redirects to "/Home/Error", and the list keeps the rows read before it.
 */
using MelteZo.Models;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class PressController : Controller
    {
        MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["datasource"].ConnectionString);
        MySqlCommand cmd;

        // GET: Press
        public ActionResult Index()
        {
            List<PressModel> press = new List<PressModel>();
            try
            {
                con.Open();
                cmd = new MySqlCommand("GetAllPress", con);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                MySqlDataReader drd = cmd.ExecuteReader();
                int rows = 1;
                if (rows > 0)
                {
                    while (drd.Read())
                    {
                        PressModel presslink = new PressModel();
                        presslink.Link = drd["Link"].ToString();
                        presslink.Title = drd["Title"].ToString();
                        // The path and file name columns are joined with no separator, so the
                        // stored path must end with its own separator.
                        presslink.ImagePath = drd["ImagePath"].ToString() + drd["ImageName"].ToString();
                        // The date text is parsed with the current culture, then shown as full
                        // month name, two-digit day, a comma with no space and a four-digit year.
                        // A value that fails to parse throws and ends the loop.
                        DateTime dt = Convert.ToDateTime(drd["PressDate"].ToString());
                        presslink.PressDate = dt.ToString("MMMM dd,yyyy");
                        presslink.WebSource = drd["Websource"].ToString();
                        press.Add(presslink);
                    }
                }
                else
                {
                    Response.Redirect("/Footer/Error");
                }

            }
            catch (Exception)
            {
                Response.Redirect("/Home/Error");
            }
            finally
            {
                // Closing the connection also closes its reader, on success and on every error path.
                con.Close();
            }
            ViewBag.model = press;
            TempData["pageID"] = "Press";
            return View();
        }
    }
}
