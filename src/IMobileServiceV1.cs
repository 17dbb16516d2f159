/*
 * Declares the REST routes that the mobile apps call, each answering with a ServiceResponse
 * envelope that the tests read as Status, Message and a Data array, a single result being a
 * one-element array. POST routes take a bare JSON body, so the body is the DTO or credentials
 * object itself rather than an object keyed by parameter name. GET routes carry their arguments in
 * path segments, which arrive as strings. The tests send the token that authenticateUser returns
 * as a Token header on the later calls.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace smartBrokerSuiteIB_V1_Wrapper
{
    /// <summary>
    /// Operations that the mobile apps call; each answers with a ServiceResponse envelope.
    /// </summary>
    [ServiceContract]
    public interface IMobileServiceV1
    {
        /// <summary>
        /// Signs a user in from a JSON body of user, password and domain. The tests expect a token
        /// in Data, a new token on each sign-in, and Failed with null Data on bad credentials.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "authenticateUser", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<string> authenticateUser(Credentials cred);

        /// <summary>
        /// The tests expect Failed for an unknown user, and the Invalid token refusal when the
        /// token belongs to a different user.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "getUserProfile/{UserName}/{Domain}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<UserInternal.UserProfile> getUserProfile(string UserName, string Domain);

        /// <summary>
        /// UserId arrives as path text. The tests expect only that user's notes, and a refusal when
        /// the token is another user's.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "getAllActivities/{UserId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<ActivityInternal.DTOActivity> getAllActivities(string UserId);

        [OperationContract]
        [WebGet(UriTemplate = "searchActivityById/{UserId}/{CallNoteId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<ActivityInternal.DTOActivity> searchActivityById(string UserId, string CallNoteId);

        [OperationContract]
        [WebGet(UriTemplate = "searchActivities/{UserId}/{SearchText}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<ActivityInternal.DTOActivity> searchActivities(string UserId, string SearchText);

        /// <summary>
        /// The new note's key comes back in Message, not in Data.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "addCallNote", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<string> addCallNote(ActivityInternal.DTOActivity dtoOBJ);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "updateCallNote", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<string> updateCallNote(ActivityInternal.DTOActivity dtoOBJ);

        /// <summary>
        /// Deletion runs through a GET route with the key before the user id, the reverse of
        /// searchActivityById.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "deleteCallNote/{CallNoteId}/{UserId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<string> deleteCallNote(string CallNoteId, string UserId);

        /// <summary>
        /// Each company comes back as a name and value pair, the value being the id that addCompany
        /// returned.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "bindCompanyAutoComplete/{UserId}/{SearchText}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<ActivityInternal.DTONameValue> bindCompanyAutoComplete(string UserId, string SearchText);

        /// <summary>
        /// The tests expect each matching contact once, with its name as both Name and Value.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "bindContactAutoCompleteByCompany/{UserId}/{CompanyId}/{SearchText}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<ActivityInternal.DTONameValue> bindContactAutoCompleteByCompany(string UserId, string CompanyId, string SearchText);

        [OperationContract]
        [WebGet(UriTemplate = "getAllTags/{UserId}/{SearchText}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<ActivityInternal.DTONameValue> getAllTags(string UserId, string SearchText);

        [OperationContract]
        [WebGet(UriTemplate = "getTagList/{UserId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<ActivityInternal.DTONameValue> getTagList(string UserId);

        /// <summary>
        /// Value is the user id here, while notificationTo gives the e-mail address for the same
        /// users.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "getAllParticipants/{UserId}/{SearchText}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<ActivityInternal.DTONameValue> getAllParticipants(string UserId, string SearchText);

        [OperationContract]
        [WebGet(UriTemplate = "notificationTo/{UserId}/{SearchText}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<ActivityInternal.DTONameValue> notificationTo(string UserId, string SearchText);

        /// <summary>
        /// The new company's id comes back in Message as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "addCompany", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<string> addCompany(ActivityInternal.DTOCompany dtoOBJ);

        [OperationContract]
        [WebGet(UriTemplate = "GetUserBUGroups/{userID}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<string> GetUserBUGroups(string userID);

        /// <summary>
        /// A body without CommonKey starts a draft, and a body with one overwrites that draft; the
        /// key comes back in Message both times.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "saveDraft", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<string> saveDraft(ActivityInternal.DTOActivity dtoOBJ);

        /// <summary>
        /// Unlike deleteCallNote this takes no user id, and getDraft below likewise reads by key
        /// alone.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "deleteDraft/{CallNoteId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<string> deleteDraft(string CallNoteId);

        [OperationContract]
        [WebGet(UriTemplate = "getDraft/{CallNoteId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<ActivityInternal.DTOActivity> getDraft(string CallNoteId);

        /// <summary>
        /// This is the only route that reads its argument from the query string, which lets UserID
        /// be an int: WCF converts query values, but path variables must be strings. The tests
        /// expect entries of the form key|subject.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "fillDropdownForDraft?UserID={UserID}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<string> fillDropdownForDraft(int UserID);

        [OperationContract]
        [WebGet(UriTemplate = "TestMethod/{Input}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ServiceResponse<string> TestMethod(string Input);
    }
}
