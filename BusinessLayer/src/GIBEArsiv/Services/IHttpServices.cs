/*
 * Sends a named command for a page, optionally with data and a URL-encoding flag, returning T;
 * Login returns a LoginResponse.
 */
using System.Threading.Tasks;
using BusinessLayer.EFatura.Response;

namespace BusinessLayer.GIBEArsiv.Services
{
    public interface IHttpServices<T>
    {
        Task<T> DispatchCommand(string command, string pageName, object data, bool encodeUrl);

        Task<T> DispatchCommand(string command, string pageName, object data);

        Task<T> DispatchCommand(string command, string pageName);

        Task<LoginResponse> Login();
    }
}
