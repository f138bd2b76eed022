/*
 * Settings for one portal connection, shared by reference between the manager and HttpServices.
 */
namespace BusinessLayer.GIBEArsiv.Configuration
{
    public class FaturaServiceConfiguration : IFaturaServiceConfiguration
    {
        public string BaseUrl { get; set; }
        public string Currency { get; set; }
        public string Language { get; set; }
        public string Password { get; set; }
        public ServiceType ServiceType { get; set; }
        /// <summary>
        /// Empty until Login stores the portal's token; Logout sets it back to null.
        /// </summary>
        public string Token { get; set; }
        public string Username { get; set; }
    }
}
