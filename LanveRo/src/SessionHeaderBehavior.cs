/*
 * A WCF endpoint behavior that keeps a session id and a namespace. When the client runtime is
 * built, it passes them to a new SessionHeaderInspector added to the client message inspectors.
 * The other three IEndpointBehavior members do nothing, so nothing changes on the dispatch side.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace LanveRo
{
    /// <summary>
    /// Endpoint behavior that puts a SessionHeaderInspector on the client runtime.
    /// </summary>
    public class SessionHeaderBehavior : IEndpointBehavior
    {
        private readonly string mSessionId;
        private readonly string mTokenNamespace;

        public SessionHeaderBehavior(string sessionId, string tokenNamespace)
        {
            mSessionId = sessionId;
            mTokenNamespace = tokenNamespace;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Each call adds one more inspector carrying the two values fixed in the constructor.
            clientRuntime.ClientMessageInspectors.Add(new SessionHeaderInspector(mSessionId, mTokenNamespace));
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

        public void Validate(ServiceEndpoint endpoint) { }
    }
}
