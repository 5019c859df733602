/*
 * Reads the press page and checks that two stored coverage rows appear with their link, title,
 * image, formatted date and source, and that the Press link in the navigation is marked current.
 */
namespace MelteZo.Tests
{
    public class PressTests
    {
        [Fact]
        public void PressListsTheRowsOfTheDatabase()
        {
            string html = Site.Get("/Press");
            Assert.Contains("<a href=\"/Press\" class=\"current\">", html);
            Assert.Contains("<a href=\"https://news.example/spa\">A spa by the river</a>", html);
            Assert.Contains("src=\"/images/press/spa.jpg\"", html);
            // The date must be the full month name, a two-digit day, a comma and the year, with no
            // space after the comma.
            Assert.Contains("March 05,2020", html);
            Assert.Contains("River News", html);
            Assert.Contains("<a href=\"https://travel.example/heritage\">Heritage rooms</a>", html);
            Assert.Contains("src=\"/images/heritage.png\"", html);
            Assert.Contains("November 20,2021", html);
            Assert.Contains("Travel Weekly", html);
        }
    }
}
