using BusinessLayer.EFatura;

namespace BusinessLayer
{
    /// <summary>
    /// The e-invoice provider of the company, chosen by TransformationManagerHelper.TransformationType.
    /// The instance is kept while the type stays the same, because a provider holds its session.
    /// </summary>
    public static class TransformationManager
    {
        static ITransformationManagerBase _instance;
        static TransformationType _instanceType;

        public static ITransformationManagerBase Instance
        {
            get
            {
                if (_instance == null || _instanceType != TransformationManagerHelper.TransformationType)
                {
                    _instanceType = TransformationManagerHelper.TransformationType;
                    switch (_instanceType)
                    {
                        case TransformationType.HizliWsdl: _instance = new HizliBilisimTransformationManager(); break;
                        case TransformationType.GIB: _instance = new GibEArsivTransformationManager(); break;
                        default: _instance = new EdmTransformationManager(); break;
                    }
                }
                return _instance;
            }
        }
    }
}
