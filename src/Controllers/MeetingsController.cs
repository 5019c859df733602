/*
 * Turns a posted meeting request into an HTML email to the coordinator mailbox. Inquire copies the
 * form fields into a MeetingRequestModel and passes it to SendMeetingReservation, which builds and
 * sends the message. Inquire then returns the model as JSON. Invalid model state, an exception
 * while copying or a failed send redirects the response to "/Home/Error".
 */
using System;
using System.Web;
using System.Web.Mvc;
using MelteZo.Models;
using System.Net.Mail;

namespace MelteZo.Controllers
{
    public class MeetingsController : Controller
    {
        // GET: Meetings
        public ActionResult Index()
        {
            return View();
        }
        /// <summary>
        /// Builds a two-column table of label and value, with one row per request field. The column
        /// widths, 250 plus 550, add up to the 800-wide table. Each value is HTML-encoded so text
        /// typed into the form cannot alter the markup, and a null field gives an empty cell.
        /// </summary>
        private void SendMeetingReservation(MeetingRequestModel meetingRequestModel)
        {
            // The parameterless SmtpClient takes its host, port and credentials from the
            // application's mail settings in configuration.
            SmtpClient client = new SmtpClient();
            MailAddress fromAddress = new MailAddress("no-reply@resort.example", "RESORT WEBSITE");
            MailAddress toAddress = new MailAddress("coordinator@resort.example");
            MailMessage message = new MailMessage(fromAddress, toAddress);
            message.Subject = "Resort Website";
            message.Body = "<h3> REQUEST FOR A MEETING PROPOSAL </h3>" +
                              "<table border=" + 1 + " cellpadding=" + 5 + "  width = " + 800 + ">" +
                              "<tr><td width = " + 250 + "> Full Name </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(meetingRequestModel.GuestFullName) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Email Address </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(meetingRequestModel.GuestEmail) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Company </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(meetingRequestModel.CompanyName) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Contact Number </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(meetingRequestModel.CompanyContactNumber) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Type of Event </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(meetingRequestModel.EventType) + "</td></tr>" +
                              "<tr><td width = " + 250 + "> Number of Guest </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(meetingRequestModel.GuestNumber) + "</td></tr>" +
                              "<tr><td width = " + 250 + ">Date of Event </td><td width = " + 550 + ">" + HttpUtility.HtmlEncode(meetingRequestModel.EventDate) + "</td></tr>" +
                              "</table>";
            // Without this flag the table would arrive as literal tag text.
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
                // Both are disposed whether the send succeeds or not, so the SMTP connection is
                // released.
                message.Dispose();
                client.Dispose();
            }
        }
        /// <summary>
        /// Accepts the form anonymously and answers with the model as JSON, which a POST response
        /// may carry without setting JsonRequestBehavior.
        /// </summary>
        [HttpPost]
        [AllowAnonymous]
        public JsonResult Inquire(FormCollection meetingForm, MeetingRequestModel meetingRequestModel)
        {
            if (ModelState.IsValid)
            {
                try
                {
                    // Form values overwrite whatever model binding set; a key absent from the form
                    // leaves that property null.
                    meetingRequestModel.GuestFullName = meetingForm["guestFullName"];
                    meetingRequestModel.GuestEmail = meetingForm["guestEmail"];
                    meetingRequestModel.CompanyName = meetingForm["companyName"];
                    meetingRequestModel.CompanyContactNumber = meetingForm["companyContactNumber"];
                    meetingRequestModel.EventType = meetingForm["eventType"];
                    meetingRequestModel.GuestNumber = meetingForm["guestNumber"];
                    meetingRequestModel.EventDate = meetingForm["eventDate"];

                    SendMeetingReservation(meetingRequestModel);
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
            return Json(meetingRequestModel);
        }
    }
}
