/*
 * Outcome of a login: success flag, session token or error text.
 */
namespace BusinessLayer.EFatura.Response
{
    public class LoginResponse
    {
        public bool Status { get; set; }
        public string Token { get; set; }
        public string ErrorMessage { get; set; }
    }
}
