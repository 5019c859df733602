/*
 * Forwards a posted wedding proposal request by email to the weddings mailbox. Inquire copies
 * fourteen form fields into a WeddingRequestModel and passes it to SendWeddingReservation. That
 * method renders the fields as an HTML table, sends it and disposes the message and client.
 * Inquire then returns the model as JSON. Invalid model state, an exception while copying or a
 * failed send redirects the response to "/Home/Error".
 */
using MelteZo.Models;
using System;
using System.Net.Mail;
using System.Web;
using System.Web.Mvc;

namespace MelteZo.Controllers
{
    public class WeddingsController : Controller
    {
        // GET: Weddings
        public ActionResult Index()
        {
            return View();
        }
        /// <summary>
        /// Rows come in a fixed order: names, ages, addresses, emails and contact numbers, each
        /// with bride before groom, then guest count, ceremony type, date and time. Every value is
        /// HTML-encoded before it goes in, and a null value leaves its cell empty.
        /// </summary>
        private void SendWeddingReservation(WeddingRequestModel weddingRequestModel)
        {
            // With no arguments, SmtpClient reads its host, port and credentials from the mail
            // settings in the application configuration.
            SmtpClient client = new SmtpClient();
            MailAddress fromAddress = new MailAddress("no-reply@resort.example", "RESORT WEBSITE");
            MailAddress toAddress = new MailAddress("weddings@resort.example");
            
            MailMessage message = new MailMessage(fromAddress, toAddress);
            message.Subject = "Resort Website";
            // Label cells are 250 wide and value cells 550, together filling the 800-wide table.
            message.Body = "<h3> REQUEST FOR A WEDDING PROPOSAL </h3>" +
                              "<table border=" + 1 + " cellpadding=" + 5 + "  width = " + 800 + ">" +
                              "<tr><td width = " + 250 + "> Bride's Name </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.BrideFullName) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Groom's Name </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.GroomFullName) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Bride's Age </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.BrideAge) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Groom's Age </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.GroomAge) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Bride's Address </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.BrideAddress) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Groom's Address </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.GroomAddress) + "</td></tr>" +
                              "<tr><td width = " + 250 + ">Bride's Email </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.BrideEmail) + "</td></tr>" +
                              "<tr><td width = " + 250 + ">Groom's Email </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.GroomEmail) + "</td></tr>" +
                              "<tr><td width = " + 250 + ">Bride's Contact No </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.BrideContactNumber) + "</td></tr>" +
                              "<tr><td width = " + 250 + ">Groom's Contact No </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.GroomContactNumber) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Number of Guest </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.NumberOfGuest) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Type of Ceremony</td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.TypeOfCeremony) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Date of Wedding</td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.DateOfWedding) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Time of Ceremony</td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(weddingRequestModel.TimeOfCeremony) + "</td></tr>" +
                              "</table>";
            // Required so the mail client renders the table rather than showing the raw tags.
            message.IsBodyHtml = true;
            try
            {
                client.Send(message);
            }
            catch (Exception)
            {
                Response.Redirect("/Home/Error");
            }
            finally
            {
                // Disposal runs on success and failure alike, releasing the SMTP connection and
                // the message.
                message.Dispose();
                client.Dispose();
            }
        }
        /// <summary>
        /// The form posts anonymously and gets the model back as JSON; a POST response needs no
        /// JsonRequestBehavior setting to carry it.
        /// </summary>
        [HttpPost]
        [AllowAnonymous]
        public JsonResult Inquire(FormCollection weddingForm, WeddingRequestModel weddingRequestModel)
        {
            // The mail is sent only when model binding reports no errors.
            if (ModelState.IsValid)
            {
                try
                {
                    // Each property is reassigned from the form by its camel-case field name, so a
                    // renamed form field leaves the property null and its email cell empty.
                    weddingRequestModel.BrideFullName = weddingForm["brideFullName"];
                    weddingRequestModel.GroomEmail = weddingForm["groomEmail"];
                    weddingRequestModel.GroomFullName = weddingForm["groomFullName"];
                    weddingRequestModel.BrideEmail = weddingForm["brideEmail"];
                    weddingRequestModel.BrideContactNumber = weddingForm["brideContactNumber"];
                    weddingRequestModel.GroomContactNumber = weddingForm["groomContactNumber"];
                    weddingRequestModel.GroomAge = weddingForm["groomAge"];
                    weddingRequestModel.BrideAge = weddingForm["brideAge"];
                    weddingRequestModel.BrideAddress = weddingForm["brideAddress"];
                    weddingRequestModel.GroomAddress = weddingForm["groomAddress"];
                    weddingRequestModel.DateOfWedding = weddingForm["dateOfWedding"];
                    weddingRequestModel.TypeOfCeremony = weddingForm["typeOfCeremony"];
                    weddingRequestModel.NumberOfGuest = weddingForm["numberOfGuest"];
                    weddingRequestModel.TimeOfCeremony = weddingForm["timeOfCeremony"];

                    // Called only after every field is set, since the email body reads them all.
                    SendWeddingReservation(weddingRequestModel);
                }
                catch (Exception)
                {
                    Response.Redirect("/Home/Error");
                }
            }
            else
            {
                Response.Redirect("/Home/Error");
            }
            // Returns the model with the form values copied in, serialized as JSON.
            return Json(weddingRequestModel);
        } 
    }
}
