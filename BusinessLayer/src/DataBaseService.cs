/*
 * Gives callers a client for the MselService service.
 */
using BusinessLayer.MselService;
namespace BusinessLayer
{
    public static class DataBaseService
    {
        public static MSELServiceClient MSELServiceClient
        {
            get
            {
                // Each read builds a fresh client.
                return new BusinessLayer.MselService.MSELServiceClient();
            }
        }
        
    }
}
