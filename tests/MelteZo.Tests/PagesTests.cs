/*
 * Checks that each listed page answers 200 and renders inside the shared layout with its own title
 * and heading.
 */
namespace MelteZo.Tests
{
    public class PagesTests
    {
        /// <summary>
        /// Each entry is "path|heading" and is split on the bar. The heading is expected both as
        /// the h2 text and before " - Resort" in the title, so "/Faq|FAQ" needs &lt;title&gt;FAQ -
        /// Resort&lt;/title&gt;. Paths without an action, such as "/About" or "/Dining", get the
        /// default Index action from the route, and "/" maps to Home's Index.
        /// </summary>
        static readonly string[] Pages =
        {
            "/|Home", "/Home/About|About", "/Home/HotelRooms|Hotel Rooms", "/Home/Error|Error",
            "/About|About", "/About/OurStory|Our Story",
            "/Awards|Awards", "/Casas|Casas", "/ContactUs|Contact Us", "/CookiePolicy|Cookie Policy", "/Events|Events",
            "/Faq|FAQ", "/Gallery|Gallery", "/Offer|Offer", "/Shop|Shop", "/SpaWellness|Spa and Wellness",
            "/SpecialOffers|Special Offers", "/Transportation|Transportation", "/UniqueDining|Unique Dining",
            "/Dining|Dining", "/Dining/KusinaNiNanayMaria|Kusina ni Nanay Maria", "/Dining/LabellaTeodora|Labella Teodora",
            "/Dining/CafeDelRio|Cafe del Rio", "/Dining/MariventCafe|Marivent Cafe", "/Dining/LaPrillaAndPica|La Prilla and Pica",
            "/Dining/DapitanBar|Dapitan Bar", "/Dining/Bespoke|Bespoke", "/Dining/Tertulia|Tertulia", "/Dining/Binondo|Binondo",
            "/Experiences|Experiences", "/Experiences/Heritage|Heritage", "/Experiences/Wellness|Wellness",
            "/Experiences/MajayjayWellnessAndSpa|Majayjay Wellness and Spa", "/Experiences/Fitness|Fitness",
            "/Experiences/BeautySalon|Beauty Salon", "/Experiences/SkinBeauty|Skin Beauty",
            "/Experiences/YogaAndMeditation|Yoga and Meditation", "/Experiences/Workshops|Workshops",
            "/Experiences/Activities|Activities", "/Experiences/Marina|Marina",
            "/Stay|Stay", "/Stay/StandardRoom|Standard Room", "/Stay/PremiumRoom|Premium Room",
            "/Stay/StandardCasas|Standard Casas", "/Stay/PremiumCasas|Premium Casas",
        };

        [Fact]
        public void EveryPageOpensInTheLayoutWithItsHeading()
        {
            // All pages are checked in one test, so the first page that fails stops the loop. For
            // a status failure, the message from Site.Get names the path.
            foreach (string page in Pages)
            {
                string[] parts = page.Split('|');
                string html = Site.Get(parts[0]);
                Assert.Contains("<title>" + parts[1] + " - Resort</title>", html);
                // The nav element shows that the page was rendered inside the layout.
                Assert.Contains("<nav>", html);
                Assert.Contains("<h2>" + parts[1] + "</h2>", html);
            }
        }
    }
}
