using System.Threading.Tasks;
using BusinessLayer.GIBEArsiv.Services;

namespace BusinessLayer.GIBEArsiv.Commands
{
    /// <summary>
    /// One portal command on one page; the command and page are fixed when it is made.
    /// </summary>
    public class CommandDispatcher<T> : ICommandDispatcher<T>
    {
        readonly IHttpServices<T> httpServices;

        public CommandDispatcher(IHttpServices<T> httpServices, string commandName, string pageName)
        {
            this.httpServices = httpServices;
            CommandName = commandName;
            PageName = pageName;
        }

        public string CommandName { get; }

        public string PageName { get; }

        public object Data { get; set; }

        public Task<T> Dispatch()
        {
            return httpServices.DispatchCommand(CommandName, PageName, Data);
        }
    }
}
