/*
 * Settings for an invoice service client: base address, credentials or token, currency, language
 * and target environment.
 */
namespace BusinessLayer.GIBEArsiv.Configuration {
    public interface IFaturaServiceConfiguration {
        string BaseUrl { get; set; }

        string Currency { get; set; }

        string Language { get; set; }

        string Password { get; set; }

        ServiceType ServiceType { get; set; }

        string Token { get; set; }

        string Username { get; set; }
    }

    
    /// <summary>
    /// Explicit numbers keep each environment's stored value fixed.
    /// </summary>
    public enum ServiceType {
        Dev = 0,
        Prod = 1,
        Test = 2
    }
}
