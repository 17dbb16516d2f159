/*
 * Declares checks of the service that answer with bare JSON strings rather than a ServiceResponse
 * envelope; the tests reach them under a system/ path.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace smartBrokerSuiteIB_V1_Wrapper
{
    /// <summary>
    /// Checks of the service itself; each answers with a bare string.
    /// </summary>
    [ServiceContract]
    public interface ISystemService
    {
        /// <summary>
        /// The tests expect the input echoed back.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "TestMethodDirect/{Input}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string TestMethodDirect(string Input);

        [OperationContract]
        [WebGet(UriTemplate = "TestMethodSimple/{Input}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string TestMethodSimple(string Input);

        /// <summary>
        /// The tests expect the version set in Web.config.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "getCurrentVersion", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string getCurrentVersion();
    }
}
