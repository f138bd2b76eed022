#pragma warning disable 1591

namespace BusinessLayer.MselService {
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MSELServiceClient : ClientBase<IMSELService> {

        public MSELServiceClient() :
                this(ServiceSettings.GetBinding(ServiceSettings.MselUrl), new EndpointAddress(ServiceSettings.MselUrl)) {
        }

        public MSELServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public string[] getDataBaseSetting() => ServiceSettings.Call(() => Channel.getDataBaseSetting());
    }
}
#pragma warning restore 1591
