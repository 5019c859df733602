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
            Assert.Equal("/Home/Error", response.Headers.Location.OriginalString);
        }
    }
}
