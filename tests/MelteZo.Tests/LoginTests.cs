/*
 * Posts the staff login form and checks its outcomes: the right password answers 200 with a
 * signed-in page, and a wrong one answers 302 to the home error page. The redirect is read
 * directly because the client does not follow redirects.
 */
using System.Net;

namespace MelteZo.Tests
{
    public class LoginTests
    {
        [Fact]
        public void RightUsernameAndPasswordSignIn()
        {
            var response = Site.Post("/Login/Login", ("Username", "test.staff"), ("Password", "right-password"));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("<h2>Signed in</h2>", response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void WrongPasswordEndsOnTheHomeErrorPage()
        {
            var response = Site.Post("/Login/Login", ("Username", "test.staff"), ("Password", "wrong-password"));
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            // OriginalString compares the Location header exactly as it was sent, here a relative
            // path.
            Assert.Equal("/Home/Error", response.Headers.Location.OriginalString);
        }

        [Fact]
        public void WrongPasswordsGiveTheirConnectionsBack()
        {
            // More failures than the connection pool's 100 connections: each must close its own.
            for (int i = 0; i < 101; i++)
            {
                Assert.Equal(HttpStatusCode.Found, Site.Post("/Login/Login", ("Username", "test.staff"), ("Password", "wrong-password")).StatusCode);
            }
            // Reuses the other test as a step, so its asserts show that a login still works after
            // all the failures.
            RightUsernameAndPasswordSignIn();
        }
    }
}
