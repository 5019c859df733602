/*
 * Checks a posted username and password against the database through a stored procedure, then
 * shows the login view. The connection field is built from the "datasource" connection string each
 * time the controller is created. Login opens that connection, runs the procedure and closes the
 * connection in finally. If no row comes back, or anything throws, the response is redirected to
 * "/Home/Error". On every path the method ends by returning the login view.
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
    public class LoginController : Controller
    {
        MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["datasource"].ConnectionString);
        MySqlCommand cmd;

        // GET: Login
        public ActionResult Index()
        {
            return View();
        }
        [HttpPost]
        public ActionResult Login(UserModel objUser)
        {
            try
            {
                con.Open();
                cmd = new MySqlCommand("spContentSearchResult", con);
                // These parameter names must match the ones the stored procedure declares.
                cmd.Parameters.AddWithValue("strUsername", objUser.Username);
                cmd.Parameters.AddWithValue("strPassword", objUser.Password);

                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                MySqlDataReader drd = cmd.ExecuteReader();
                // A matching user gives one row; none means the username or password is wrong.
                if (drd.Read())
                {
                    UserModel objUsers = new UserModel();
                    objUsers.Username = drd["photoUrl"].ToString();

                }
                else
                {
                    Response.Redirect("/Home/Error");
                }
            }
            catch
            {
                Response.Redirect("/Home/Error");
            }
            finally
            {
                // Closing the connection also closes its reader, on success and on every error path.
                con.Close();
            }
            return View();
        }
    }
}
