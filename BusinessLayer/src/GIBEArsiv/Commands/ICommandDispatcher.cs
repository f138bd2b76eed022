/*
 * Sends a named command for a page, carrying settable Data, and returns a T.
 */
using System.Threading.Tasks;

namespace BusinessLayer.GIBEArsiv.Commands
{
    public interface ICommandDispatcher<T>
    {
        string CommandName { get; }

        string PageName { get; }

        object Data { get; set; }

        Task<T> Dispatch();
    }
}
