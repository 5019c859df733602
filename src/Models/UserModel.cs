using System.Web;

namespace MelteZo.Models
{
    /// <summary>
    /// Fields of the staff login form, passed as they are to the login stored procedure.
    /// </summary>
    public class UserModel
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }
}
