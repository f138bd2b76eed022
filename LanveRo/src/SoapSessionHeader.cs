/*
 * Adds a session token to outgoing SOAP messages of a WCF client. SetSessionId adds a
 * SessionHeaderBehavior carrying the id and namespace to an endpoint, and SessionHeaderInspector
 * adds a SessionHeader to each request it sees. The header is an element named SoapHeader in the
 * chosen namespace, wrapping one Token element with the session id, and replies are left
 * unchanged.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System;
using System.ServiceModel;
using System.Xml;

namespace LanveRo
{
    public static class SoapSessionExtesion
    {
        public static void SetSessionId(this ServiceEndpoint endpoint, string sessionId)
        {
            // The one-argument overload uses a fixed metadata namespace; the other takes the
            // namespace from the caller.
            endpoint.EndpointBehaviors.Add(new SessionHeaderBehavior(sessionId, "http://soap.sforce.com/2006/04/metadata"));
        }
        public static void SetSessionId(this ServiceEndpoint endpoint, string sessionId, string tokenNamespace)
        {
            endpoint.EndpointBehaviors.Add(new SessionHeaderBehavior(sessionId, tokenNamespace));
        }
    }

    public class SessionHeader : MessageHeader
    {
        private string mSessionId;
        private string mTokenNamespace;

        public override string Name => "SoapHeader";
        public override string Namespace => mTokenNamespace;

        public SessionHeader(string sessionId, string tokenNamespace)
        {
            mSessionId = sessionId;
            mTokenNamespace = tokenNamespace;
        }

        protected override void OnWriteHeaderContents(
            XmlDictionaryWriter writer,
            MessageVersion messageVersion)
        {
            // The header holds only this one element, whose text is the session id.
            writer.WriteElementString("Token", mSessionId);
        }


    }

    public class SessionHeaderInspector : IClientMessageInspector
    {
        private string mSessionId;
        private string mTokenNamespace;

        public SessionHeaderInspector(string sessionId, string tokenNamespace)
        {
            mSessionId = sessionId;
            mTokenNamespace = tokenNamespace;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // A fresh header object goes on every request, carrying the id and namespace the
            // inspector was built with.
            request.Headers.Add(new SessionHeader(mSessionId, mTokenNamespace));

            // WCF passes this value to AfterReceiveReply as correlationState, which ignores it.
            return Guid.NewGuid();
        }
    }
}
