/*
 * Drives the two inquiry forms end to end: each test posts form fields to the running site, parses
 * the JSON reply and then looks in the mail catcher's folder of delivered messages for the mail
 * that the post caused. A fresh random marker in the first field ties each message to one test, so
 * mail left by earlier runs or other tests never matches.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;

namespace MelteZo.Tests
{
    public class InquiryTests
    {
        /// <summary>
        /// The mail catcher's folder of delivered messages; test.sh sets MAIL_DIR.
        /// </summary>
        static readonly string Delivered = Path.Combine(Environment.GetEnvironmentVariable("MAIL_DIR"), "new");

        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so the marker passes unchanged
        /// through the form, the JSON and the mail body and can be found with a plain Contains.
        /// </summary>
        static string Marker() => Guid.NewGuid().ToString("N");

        /// <summary>
        /// Returns an empty array while the folder does not exist yet, so a test that expects no
        /// mail can assert emptiness instead of failing on a missing directory; otherwise every
        /// delivered file is read in full.
        /// </summary>
        static string[] MessagesWith(string text) => !Directory.Exists(Delivered) ? new string[0]
            : Directory.GetFiles(Delivered).Select(File.ReadAllText).Where(message => message.Contains(text)).ToArray();

        /// <summary>
        /// Posts the fields (the first one unique to the test), then checks the JSON echo and the one message sent.
        /// </summary>
        static string AssertInquiryMailed(string path, string to, params (string Name, string Value)[] fields)
        {
            var response = Site.Post(path, fields);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            JsonElement echo = JsonDocument.Parse(response.Content.ReadAsStringAsync().Result).RootElement;
            // Assert.Single both returns the message and fails if the marker appears in zero
            // messages or in more than one, so a duplicate send fails too.
            string message = Assert.Single(MessagesWith(fields[0].Value));
            Assert.Contains("To: " + to, message);
            foreach (var (name, value) in fields)
            {
                // The JSON property is the form name with its first letter upper-cased, so
                // guestFullName is read as GuestFullName, and the echoed value must match the raw
                // value with nothing encoded.
                Assert.Equal(value, echo.GetProperty(char.ToUpperInvariant(name[0]) + name.Substring(1)).GetString());
                // In the mail, each value must sit HTML-encoded inside a 550-wide table cell.
                Assert.Contains("<td width = 550>" + WebUtility.HtmlEncode(value) + "</td>", message);
            }
            return message;
        }

        [Fact]
        public void MeetingInquiryIsEchoedAndMailedToTheCoordinator()
        {
            string message = AssertInquiryMailed("/Meetings/Inquire", "coordinator@resort.example",
                ("guestFullName", "Ana Cruz " + Marker()), ("guestEmail", "ana@acme.example"), ("companyName", "Acme & Co"),
                ("companyContactNumber", "+63 2 555 0100"), ("eventType", "Conference"), ("guestNumber", "about 40"),
                ("eventDate", "2027-01-15"));
            // Pins the encoding to a literal value as well, so the check does not rest only on
            // WebUtility.HtmlEncode matching what the server does.
            Assert.Contains("<td width = 550>Acme &amp; Co</td>", message);
        }

        [Fact]
        public void WeddingInquiryIsEchoedAndMailedToWeddings()
        {
            string message = AssertInquiryMailed("/Weddings/Inquire", "weddings@resort.example",
                ("brideFullName", "Maria Santos " + Marker()), ("groomFullName", "Jose Reyes"), ("brideAge", "29"),
                ("groomAge", "31"), ("brideAddress", "Calle Real 1"), ("groomAddress", "Calle Luna 2"),
                ("brideEmail", "maria@mail.example"), ("groomEmail", "jose@mail.example"), ("brideContactNumber", "0917 555 0101"),
                ("groomContactNumber", "0917 555 0102"), ("numberOfGuest", "120"), ("typeOfCeremony", "Church & garden"),
                ("dateOfWedding", "2027-02-14"), ("timeOfCeremony", "16:00"));
            Assert.Contains("<td width = 550>Church &amp; garden</td>", message);
        }

        [Fact]
        public void MarkupInAFieldIsRefusedWithTheErrorViewAndNothingIsSent()
        {
            string marker = Marker();
            // The marker comes first in the field, so a mail sent despite the markup would still
            // be found.
            var response = Site.Post("/Meetings/Inquire", ("guestFullName", marker + "<b>x</b>"), ("companyName", "Acme"));
            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Contains("<h2>Error</h2>", response.Content.ReadAsStringAsync().Result);
            Assert.Empty(MessagesWith(marker));
        }
    }
}
