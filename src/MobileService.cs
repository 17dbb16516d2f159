/*
 * Serves mobile requests by checking the caller, forwarding each call to a backend user client or
 * activity client, and wrapping the outcome in a ServiceResponse with Status, Message and Data.
 * authenticateUser checks credentials with the user backend and, on success, stores a new GUID
 * token and the user's numeric id in the ASP.NET runtime cache under the keys token and "UserId" +
 * token. Most other ServiceResponse methods go on only when Common.VerifyUserToken returns
 * "ValidToken", and most also need Common.IsTokenUser to accept the user id the request names. In
 * every ServiceResponse method a thrown exception, a rejected token included, becomes Status
 * "Failed" with the exception's message and null Data, is logged through Common.AddTextToFile, and
 * the client is closed before the response returns.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Configuration;

namespace smartBrokerSuiteIB_V1_Wrapper
{
    /// <summary>
    /// Allowed lets the service run whether or not the host turns on ASP.NET compatibility mode; it
    /// does not require that mode.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode
      =AspNetCompatibilityRequirementsMode.Allowed)]
    // One instance a call, as each call makes and closes its own clients in userOBJ and activityOBJ.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class MobileService : IMobileServiceV1, ISystemService
    {

        /// <summary>
        /// Assigned a fresh client at the start of authenticateUser, getUserProfile, TestMethod and
        /// TestMethodDirect, and passed to Common.CloseClient just before each of them returns.
        /// </summary>
        private UserInternal.UserMobileServiceClient userOBJ;
        /// <summary>
        /// Assigned a fresh client at the start of every method that calls the activity backend,
        /// and passed to Common.CloseClient just before that method returns.
        /// </summary>
        private ActivityInternal.ActivityMobileServiceClient activityOBJ;

        /// <summary>
        /// On success the new token is the only item in Data; on any failure Data is null and
        /// Message holds the exception text, for example "Invalid User Credentials" when the
        /// backend returns false.
        /// </summary>
        public ServiceResponse<string> authenticateUser(Credentials cred)
        {
            ServiceResponse<string> serviceReponse = new ServiceResponse<string>();
            this.userOBJ = new UserInternal.UserMobileServiceClient();
            IList<string> token = new List<string>();
            string tokenString = string.Empty;
            try
            {
                // A null cred throws NullReferenceException here, inside the try, so the caller
                // gets a Failed response rather than a fault.
                bool ifValid = this.userOBJ.authenticateUser(cred.User, cred.Password, cred.Domain);
                if (ifValid == true)
                {
                    // A new GUID string is made on every successful login, so two logins by the
                    // same user give two separate tokens, and each keeps its own cache entries.
                    tokenString = Guid.NewGuid().ToString();
                    // Cache.Add does not replace an entry whose key already exists, so removing
                    // the key first makes sure the entry stored below, with its own expiry, is the
                    // one in the cache.
                    System.Web.HttpRuntime.Cache.Remove(tokenString);
                    // The token is stored as both key and value. Expiry is sliding: the entry goes
                    // once seven days pass without it being read. Cache.Add throws if an absolute
                    // time and a sliding span are both given, so NoAbsoluteExpiration must stay.
                    // NotRemovable keeps the entry from being evicted under memory pressure, but
                    // the sliding expiry still applies.
                    System.Web.HttpRuntime.Cache.Add(tokenString, tokenString, null, System.Web.Caching.Cache.NoAbsoluteExpiration,
                        TimeSpan.FromDays(7), System.Web.Caching.CacheItemPriority.NotRemovable, null);
                    // This makes a second backend call, for the profile, and stores the numeric
                    // USERID under "UserId" followed by the token. If this call throws, the token
                    // entry added just above stays in the cache while the caller gets Failed and
                    // no token. Both entries use a seven-day sliding window, but each window
                    // restarts only when its own entry is read.
                    System.Web.HttpRuntime.Cache.Add("UserId" + tokenString, this.userOBJ.getUserProfile(cred.User, cred.Domain).UserInfo.USERID, null,
                        System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromDays(7), System.Web.Caching.CacheItemPriority.NotRemovable, null);
                    token.Add(tokenString);
                    serviceReponse.Status = "Success";
                    serviceReponse.Message = "User Authenticated";
                    serviceReponse.Data = token;
                }
                else
                {
                    // Throwing into the method's own catch sends bad credentials down the same
                    // Failed, log and close path as any other error.
                    throw new ApplicationException("Invalid User Credentials");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                // Each failure writes three log entries in turn: the method name, the exception
                // message, then the stack trace.
                Common.AddTextToFile("authenticateUser");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            // This runs after both success and handled failure, because the catch block does not
            // rethrow.
            Common.CloseClient(this.userOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Looks up the profile named by UserName and Domain, but returns it only when
        /// Common.IsTokenUser accepts that profile's USERID. On any other outcome Data is null.
        /// </summary>
        public ServiceResponse<UserInternal.UserProfile> getUserProfile(string UserName, string Domain)
        {
            ServiceResponse<UserInternal.UserProfile> serviceReponse = new ServiceResponse<UserInternal.UserProfile>();
            this.userOBJ = new UserInternal.UserMobileServiceClient();
            UserInternal.UserProfile userProfileOBJ = new UserInternal.UserProfile();
            IList<UserInternal.UserProfile> userProfileList = new List<UserInternal.UserProfile>();
            try
            {
                // VerifyUserToken takes no arguments. Its result is compared with the literal
                // "ValidToken", and any other string, null included, leads to the "Invalid token"
                // failure.
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken")
                {
                    // Status is set before the backend call, but the catch overwrites it with
                    // "Failed" if anything below throws, so a failed call never reports Success.
                    serviceReponse.Status = "Success";
                    serviceReponse.Message = "User Profile Details";
                    // The user check can only follow the fetch, because the id it tests comes from
                    // the fetched profile rather than from a parameter. A profile with null
                    // UserInfo throws NullReferenceException and ends as Failed.
                    userProfileOBJ = userOBJ.getUserProfile(UserName, Domain);
                    if (!Common.IsTokenUser(userProfileOBJ.UserInfo.USERID))
                    {
                        // This uses the same message as a bad token, so the caller cannot tell
                        // from Message whether the token or the user check failed.
                        throw new ApplicationException("Invalid token");
                    }
                    // The single profile is wrapped in a one-item list because Data is a list.
                    userProfileList.Add(userProfileOBJ);
                    serviceReponse.Data = userProfileList;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("getUserProfile");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.userOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// UserId must be a decimal integer string. For example, "42" becomes 42 for both the check
        /// and the backend call, "abc" throws FormatException, which ends as Failed with that
        /// message, and null becomes 0.
        /// </summary>
        public ServiceResponse<ActivityInternal.DTOActivity> getAllActivities(string UserId)
        {
            ServiceResponse<ActivityInternal.DTOActivity> serviceReponse = new ServiceResponse<ActivityInternal.DTOActivity>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            IList<ActivityInternal.DTOActivity> callNoteList = new List<ActivityInternal.DTOActivity>();
            try
            {
                string ifValid = Common.VerifyUserToken();
                // Because && short-circuits, UserId is converted and IsTokenUser is called only
                // after the token passes. With a bad token and a non-numeric UserId, the message
                // is therefore "Invalid token", not a format error.
                if (ifValid == "ValidToken" && Common.IsTokenUser(Convert.ToInt32(UserId)))
                {
                    serviceReponse.Status = "Success";
                    serviceReponse.Message = "All Call-Notes";
                    // Whatever list the backend returns is placed in Data unchanged, an empty one
                    // included.
                    callNoteList = this.activityOBJ.getAllCallNotes(Convert.ToInt32(UserId));
                    serviceReponse.Data = callNoteList;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("getAllActivities");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Only UserId is converted to an int. CallNoteId goes to the backend as the raw string.
        /// </summary>
        public ServiceResponse<ActivityInternal.DTOActivity> searchActivityById(string UserId, string CallNoteId)
        {
            ServiceResponse<ActivityInternal.DTOActivity> serviceReponse = new ServiceResponse<ActivityInternal.DTOActivity>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            IList<ActivityInternal.DTOActivity> callNoteList = new List<ActivityInternal.DTOActivity>();

            // This placeholder is always replaced by the backend result before use. If the backend
            // returns null, Data becomes a one-item list holding null.
            ActivityInternal.DTOActivity callNote = new ActivityInternal.DTOActivity();


            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(Convert.ToInt32(UserId)))
                {
                    serviceReponse.Status = "Success";
                    serviceReponse.Message = "Activity for activity ID";
                    callNote = this.activityOBJ.searchActivityById(Convert.ToInt32(UserId), CallNoteId);
                    callNoteList.Add(callNote);
                    serviceReponse.Data = callNoteList;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("searchActivityById");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Same checks as getAllActivities. SearchText is passed to the backend unchanged, null
        /// included.
        /// </summary>
        public ServiceResponse<ActivityInternal.DTOActivity> searchActivities(string UserId, string SearchText)
        {
            ServiceResponse<ActivityInternal.DTOActivity> serviceReponse = new ServiceResponse<ActivityInternal.DTOActivity>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            IList<ActivityInternal.DTOActivity> callNoteList = new List<ActivityInternal.DTOActivity>();

            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(Convert.ToInt32(UserId)))
                {
                    serviceReponse.Status = "Success";
                    serviceReponse.Message = "Activities";
                    // The backend method is named searchActvitiesByQuery, and its list becomes
                    // Data as returned.
                    callNoteList = this.activityOBJ.searchActvitiesByQuery(Convert.ToInt32(UserId), SearchText);
                    serviceReponse.Data = callNoteList;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("searchActivities");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// The id for the user check comes from the DTO's own int UserId, so no conversion is
        /// needed. A null dtoOBJ throws NullReferenceException only after the token check passes,
        /// and ends as Failed.
        /// </summary>
        public ServiceResponse<string> addCallNote(ActivityInternal.DTOActivity dtoOBJ)
        {
            ServiceResponse<string> serviceReponse = new ServiceResponse<string>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            string result = "";
            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(dtoOBJ.UserId))
                {
                    serviceReponse.Status = "Success";
                    // The backend's result string becomes Message, and Data stays null even on
                    // success, so the caller reads the outcome text from Message.
                    result = this.activityOBJ.addCallNote(dtoOBJ);
                    serviceReponse.Message = result;
                    serviceReponse.Data = null;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("addCallNote");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Same checks and response shape as addCallNote. Only the backend operation differs.
        /// </summary>
        public ServiceResponse<string> updateCallNote(ActivityInternal.DTOActivity dtoOBJ)
        {
            ServiceResponse<string> serviceReponse = new ServiceResponse<string>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            string result = "";
            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(dtoOBJ.UserId))
                {
                    serviceReponse.Status = "Success";
                    // Message carries the backend's reply text, and Data is null on both success
                    // and failure.
                    result = this.activityOBJ.updateCallNote(dtoOBJ);
                    serviceReponse.Message = result;
                    serviceReponse.Data = null;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("updateCallNote");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// The parameter order is CallNoteId then UserId. Only UserId is converted, and CallNoteId
        /// reaches the backend as a string.
        /// </summary>
        public ServiceResponse<string> deleteCallNote(string CallNoteId, string UserId)
        {
            ServiceResponse<string> serviceReponse = new ServiceResponse<string>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            string result = "";
            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(Convert.ToInt32(UserId)))
                {
                    serviceReponse.Status = "Success";
                    // The backend takes the note id first and the converted user id second, the
                    // same order as this method's parameters.
                    result = this.activityOBJ.deleteCallNote(CallNoteId, Convert.ToInt32(UserId));
                    serviceReponse.Message = result;
                    serviceReponse.Data = null;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("deleteCallNote");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Returns name/value pairs from the backend for the given search text, once the token and
        /// UserId checks pass.
        /// </summary>
        public ServiceResponse<ActivityInternal.DTONameValue> bindCompanyAutoComplete(string UserId, string SearchText)
        {
            ServiceResponse<ActivityInternal.DTONameValue> serviceReponse = new ServiceResponse<ActivityInternal.DTONameValue>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            IList<ActivityInternal.DTONameValue> result = new List<ActivityInternal.DTONameValue>();
            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(Convert.ToInt32(UserId)))
                {
                    serviceReponse.Status = "Success";
                    serviceReponse.Message = "Companies";
                    // The list is returned as Data unchanged.
                    result = this.activityOBJ.bindCompanyAutoComplete(Convert.ToInt32(UserId), SearchText);
                    serviceReponse.Data = result;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("bindCompanyAutoComplete");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// CompanyId is converted inside the argument list, so it is parsed only after both checks
        /// pass. "7" becomes 7, and a non-numeric value throws FormatException, which ends as
        /// Failed. The user check covers UserId only, not CompanyId.
        /// </summary>
        public ServiceResponse<ActivityInternal.DTONameValue> bindContactAutoCompleteByCompany(string UserId, string CompanyId, string SearchText)
        {
            ServiceResponse<ActivityInternal.DTONameValue> serviceReponse = new ServiceResponse<ActivityInternal.DTONameValue>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            IList<ActivityInternal.DTONameValue> result = new List<ActivityInternal.DTONameValue>();
            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(Convert.ToInt32(UserId)))
                {
                    serviceReponse.Status = "Success";
                    serviceReponse.Message = "Contacts";
                    // Arguments go in the order user id, company id, search text.
                    result = this.activityOBJ.bindContactAutoCompleteByCompany(Convert.ToInt32(UserId), Convert.ToInt32(CompanyId), SearchText);
                    serviceReponse.Data = result;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("bindContactAutoCompleteByCompany");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Same shape as bindCompanyAutoComplete, calling the backend getAllTags with the search
        /// text.
        /// </summary>
        public ServiceResponse<ActivityInternal.DTONameValue> getAllTags(string UserId, string SearchText)
        {
            ServiceResponse<ActivityInternal.DTONameValue> serviceReponse = new ServiceResponse<ActivityInternal.DTONameValue>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            IList<ActivityInternal.DTONameValue> result = new List<ActivityInternal.DTONameValue>();
            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(Convert.ToInt32(UserId)))
                {
                    serviceReponse.Status = "Success";
                    serviceReponse.Message = "Tags";
                    result = this.activityOBJ.getAllTags(Convert.ToInt32(UserId), SearchText);
                    serviceReponse.Data = result;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("getAllTags");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Takes no search text. The backend getTagList gets only the converted user id.
        /// </summary>
        public ServiceResponse<ActivityInternal.DTONameValue> getTagList(string UserId)
        {
            ServiceResponse<ActivityInternal.DTONameValue> serviceReponse = new ServiceResponse<ActivityInternal.DTONameValue>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            IList<ActivityInternal.DTONameValue> result = new List<ActivityInternal.DTONameValue>();
            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(Convert.ToInt32(UserId)))
                {
                    serviceReponse.Status = "Success";
                    serviceReponse.Message = "Tags";
                    result = this.activityOBJ.getTagList(Convert.ToInt32(UserId));
                    serviceReponse.Data = result;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("getTagList");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Same checks as the other lookups. UserId is converted once for the check and once more
        /// for the call, and both give the same value.
        /// </summary>
        public ServiceResponse<ActivityInternal.DTONameValue> getAllParticipants(string UserId, string SearchText)
        {

            ServiceResponse<ActivityInternal.DTONameValue> serviceReponse = new ServiceResponse<ActivityInternal.DTONameValue>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            IList<ActivityInternal.DTONameValue> result = new List<ActivityInternal.DTONameValue>();
            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(Convert.ToInt32(UserId)))
                {
                    serviceReponse.Status = "Success";
                    serviceReponse.Message = "Participants";
                    result = this.activityOBJ.getAllParticipants(Convert.ToInt32(UserId), SearchText);
                    serviceReponse.Data = result;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("getAllParticipants");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// This reports the same "Participants" message as getAllParticipants, so callers must tell
        /// the two apart by the method they called, not by Message.
        /// </summary>
        public ServiceResponse<ActivityInternal.DTONameValue> notificationTo(string UserId, string SearchText)
        {
            ServiceResponse<ActivityInternal.DTONameValue> serviceReponse = new ServiceResponse<ActivityInternal.DTONameValue>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            IList<ActivityInternal.DTONameValue> result = new List<ActivityInternal.DTONameValue>();
            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(Convert.ToInt32(UserId)))
                {
                    serviceReponse.Status = "Success";
                    serviceReponse.Message = "Participants";
                    result = this.activityOBJ.notificationTo(Convert.ToInt32(UserId), SearchText);
                    serviceReponse.Data = result;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("notificationTo");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Goes on when VerifyUserToken returns "ValidToken", with no IsTokenUser step, and passes
        /// the DTO to the backend as received.
        /// </summary>
        public ServiceResponse<string> addCompany(ActivityInternal.DTOCompany dtoOBJ)
        {
            ServiceResponse<string> serviceReponse = new ServiceResponse<string>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            string result = "";
            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken")
                {
                    serviceReponse.Status = "Success";
                    // The backend's reply string becomes Message, and Data stays null.
                    result = this.activityOBJ.addCompany(dtoOBJ);
                    serviceReponse.Message = result;
                    serviceReponse.Data = null;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("addCompany");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// The backend returns a single string, which becomes the only item in Data.
        /// </summary>
        public ServiceResponse<string> GetUserBUGroups(string userID)
        {
            ServiceResponse<string> serviceReponse = new ServiceResponse<string>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            IList<string> BUGroups = new List<string>();
            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(Convert.ToInt32(userID)))
                {
                    serviceReponse.Status = "Success";
                    serviceReponse.Message = "Participants";
                    // activityOBJ here is the same field as this.activityOBJ used elsewhere, so it
                    // is the client created above and closed below.
                    BUGroups.Add(activityOBJ.GetUserBUGroups(Convert.ToInt32(userID)));
                    serviceReponse.Data = BUGroups;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("GetUserBUGroups");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Same checks and response shape as addCallNote, using the DTO's own UserId for the user
        /// check.
        /// </summary>
        public ServiceResponse<string> saveDraft(ActivityInternal.DTOActivity dtoOBJ)
        {
            ServiceResponse<string> serviceReponse = new ServiceResponse<string>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            string result = "";
            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(dtoOBJ.UserId))
                {
                    serviceReponse.Status = "Success";
                    result = this.activityOBJ.saveDraft(dtoOBJ);
                    serviceReponse.Message = result;
                    serviceReponse.Data = null;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("saveDraft");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Goes on when VerifyUserToken returns "ValidToken", with no user-id check, and passes
        /// CallNoteId as a string.
        /// </summary>
        public ServiceResponse<string> deleteDraft(string CallNoteId)
        {
            ServiceResponse<string> serviceReponse = new ServiceResponse<string>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            string result = "";
            try
            {

                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken")
                {
                    serviceReponse.Status = "Success";
                    result = this.activityOBJ.deleteDraft(CallNoteId);
                    serviceReponse.Message = result;
                    serviceReponse.Data = null;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("deleteDraft");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Goes on after the token check alone. The single draft is wrapped in a one-item list, and
        /// a null draft from the backend gives a list holding null.
        /// </summary>
        public ServiceResponse<ActivityInternal.DTOActivity> getDraft(string CallNoteId)
        {
            ServiceResponse<ActivityInternal.DTOActivity> serviceReponse = new ServiceResponse<ActivityInternal.DTOActivity>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            ActivityInternal.DTOActivity callNote = new ActivityInternal.DTOActivity();
            IList<ActivityInternal.DTOActivity> callNoteList = new List<ActivityInternal.DTOActivity>();

            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken")
                {
                    serviceReponse.Status = "Success";
                    callNote = this.activityOBJ.getDraft(CallNoteId);
                    serviceReponse.Message = "Draft data";
                    callNoteList.Add(callNote);
                    serviceReponse.Data = callNoteList;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("getDraft");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// UserID arrives as an int, so unlike the string-id methods no conversion, and no
        /// FormatException, can occur before the user check.
        /// </summary>
        public ServiceResponse<string> fillDropdownForDraft(int UserID)
        {
            ServiceResponse<string> serviceReponse = new ServiceResponse<string>();
            this.activityOBJ = new ActivityInternal.ActivityMobileServiceClient();
            IList<string> dropdown = new List<string>();

            try
            {
                string ifValid = Common.VerifyUserToken();
                if (ifValid == "ValidToken" && Common.IsTokenUser(UserID))
                {
                    serviceReponse.Status = "Success";
                    // The backend's list of strings becomes Data unchanged.
                    dropdown = this.activityOBJ.fillDropdownForDraft(UserID);
                    serviceReponse.Message = "dropdown values";
                    serviceReponse.Data = dropdown;
                }
                else
                {
                    throw new ApplicationException("Invalid token");
                }
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("fillDropdownForDraft");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.activityOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Makes no token check. It passes Input to the user backend's TestMethod and returns the
        /// reply as the only item in Data. Failures are logged under the label "TestResponse".
        /// </summary>
        public ServiceResponse<string> TestMethod(string Input)
        {
            ServiceResponse<string> serviceReponse = new ServiceResponse<string>();
            this.userOBJ = new UserInternal.UserMobileServiceClient();
            IList<string> token = new List<string>();
            string tokenString = string.Empty;
            try
            {
                serviceReponse.Status = "Success";
                serviceReponse.Message = "TestResponse";
                tokenString = userOBJ.TestMethod(Input);
                token.Add(tokenString);
                serviceReponse.Data = token;
            }
            catch (Exception exp)
            {
                serviceReponse.Status = "Failed";
                serviceReponse.Message = exp.Message;
                serviceReponse.Data = null;
                Common.AddTextToFile("TestResponse");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.userOBJ);
            return serviceReponse;
        }

        /// <summary>
        /// Calls the same backend test call as TestMethod but returns a bare string with no status
        /// wrapper.
        /// </summary>
        public string TestMethodDirect(string Input)
        {

            this.userOBJ = new UserInternal.UserMobileServiceClient();
            // This starting value is what returns after a logged failure, so an error and an empty
            // reply from the backend look the same to the caller.
            string tokenString = string.Empty;
            try
            {
                tokenString = userOBJ.TestMethod(Input);
            }
            catch (Exception exp)
            {

                Common.AddTextToFile("TestResponse");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            Common.CloseClient(this.userOBJ);
            return tokenString;
        }

        /// <summary>
        /// Returns Input unchanged with no backend client and no token check; a null Input returns
        /// null.
        /// </summary>
        public string TestMethodSimple(string Input)
        {
            string tokenString = string.Empty;
            try
            {
                tokenString = Input;
            }
            catch (Exception exp)
            {
                Common.AddTextToFile("Test Method");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
            }
            return tokenString;
        }

        /// <summary>
        /// Reads the "version" app setting and returns it as a plain string.
        /// </summary>
        public string getCurrentVersion()
        {
            string responseMsg = "";
            try
            {
                // AppSettings returns null for a missing key, so IsNullOrEmpty below treats a
                // missing key and an empty value alike.
                responseMsg = ConfigurationManager.AppSettings["version"];
                if (string.IsNullOrEmpty(responseMsg))
                {
                    throw new ApplicationException("Mobile Service version is not setup");
                }
            }
            catch (Exception exp)
            {
                Common.AddTextToFile("getCurrentVersion");
                Common.AddTextToFile(exp.Message);
                Common.AddTextToFile(exp.StackTrace);
                // Unlike the other methods, this rethrows after logging, so the error reaches the
                // caller as a fault. A bare throw keeps the original stack trace.
                throw;
            }
            return responseMsg;
        }

    }
}
