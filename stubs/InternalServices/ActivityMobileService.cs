// Stand-in for the suite's internal Activity service, which can't be had here: keeps call notes,
// drafts and companies in memory and answers the calls of the generated client in src/ActivityInternal.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using smartBrokerSuiteIB_V1_Wrapper.ActivityInternal;

namespace InternalServices
{
    [ServiceContract]
    public interface IActivityMobileService
    {
        [OperationContract]
        DTOActivity[] getAllCallNotes(int UserId);

        [OperationContract]
        string addCallNote(DTOActivity CallNoteObj);

        [OperationContract]
        string updateCallNote(DTOActivity CallNoteObj);

        [OperationContract]
        string addCompany(DTOCompany DTOCompanyObj);

        [OperationContract]
        string deleteCallNote(string CommonKey, int UserId);

        [OperationContract]
        DTOActivity searchActivityById(int UserId, string CommonKey);

        [OperationContract]
        DTOActivity[] searchActvitiesByQuery(int UserId, string SearchText);

        [OperationContract]
        DTONameValue[] bindCompanyAutoComplete(int UserId, string SearchText);

        [OperationContract]
        DTONameValue[] bindContactAutoCompleteByCompany(int UserId, int CompanyID, string SearchText);

        [OperationContract]
        DTONameValue[] getAllTags(int UserId, string SearchText);

        [OperationContract]
        DTONameValue[] getTagList(int UserId);

        [OperationContract]
        DTONameValue[] getAllParticipants(int UserId, string SearchText);

        [OperationContract]
        DTONameValue[] notificationTo(int UserId, string SearchText);

        [OperationContract]
        string GetUserBUGroups(int userID);

        [OperationContract]
        string saveDraft(DTOActivity CallNoteObj);

        [OperationContract]
        string deleteDraft(string CommonKey);

        [OperationContract]
        DTOActivity getDraft(string CommonKey);

        [OperationContract]
        string[] fillDropdownForDraft(int UserID);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class ActivityMobileService : IActivityMobileService
    {
        private readonly Dictionary<string, DTOActivity> callNotes = new Dictionary<string, DTOActivity>();
        private readonly Dictionary<string, DTOActivity> drafts = new Dictionary<string, DTOActivity>();
        // A company's id is its place in this list, counted from 1.
        private readonly List<string> companies = new List<string>();

        public DTOActivity[] getAllCallNotes(int UserId)
        {
            return callNotes.Values.Where(note => note.UserId == UserId).ToArray();
        }

        public string addCallNote(DTOActivity CallNoteObj)
        {
            CallNoteObj.CommonKey = Guid.NewGuid().ToString("N");
            callNotes.Add(CallNoteObj.CommonKey, CallNoteObj);
            return CallNoteObj.CommonKey;
        }

        public string updateCallNote(DTOActivity CallNoteObj)
        {
            if (searchActivityById(CallNoteObj.UserId, CallNoteObj.CommonKey) == null)
            {
                return NoCallNote(CallNoteObj.CommonKey, CallNoteObj.UserId);
            }
            callNotes[CallNoteObj.CommonKey] = CallNoteObj;
            return "Call note " + CallNoteObj.CommonKey + " updated";
        }

        public string addCompany(DTOCompany DTOCompanyObj)
        {
            companies.Add(DTOCompanyObj.CompanyName);
            return companies.Count.ToString();
        }

        public string deleteCallNote(string CommonKey, int UserId)
        {
            if (searchActivityById(UserId, CommonKey) == null)
            {
                return NoCallNote(CommonKey, UserId);
            }
            callNotes.Remove(CommonKey);
            return "Call note " + CommonKey + " deleted";
        }

        public DTOActivity searchActivityById(int UserId, string CommonKey)
        {
            DTOActivity note;
            if (callNotes.TryGetValue(CommonKey ?? "", out note) && note.UserId == UserId)
            {
                return note;
            }
            return null;
        }

        public DTOActivity[] searchActvitiesByQuery(int UserId, string SearchText)
        {
            return getAllCallNotes(UserId).Where(note => Holds(note.Subject, SearchText) || Holds(note.Description, SearchText)).ToArray();
        }

        public DTONameValue[] bindCompanyAutoComplete(int UserId, string SearchText)
        {
            return companies.Select((name, index) => NameValue(name, (index + 1).ToString()))
                .Where(company => Holds(company.Name, SearchText)).ToArray();
        }

        public DTONameValue[] bindContactAutoCompleteByCompany(int UserId, int CompanyID, string SearchText)
        {
            return callNotes.Values.Where(note => note.CompanyID == CompanyID && Holds(note.ContactName, SearchText))
                .Select(note => note.ContactName).Distinct().Select(contact => NameValue(contact, contact)).ToArray();
        }

        public DTONameValue[] getAllTags(int UserId, string SearchText)
        {
            return getAllCallNotes(UserId).Where(note => note.Tags != null).SelectMany(note => note.Tags)
                .Where(tag => Holds(tag, SearchText)).Distinct().Select(tag => NameValue(tag, tag)).ToArray();
        }

        public DTONameValue[] getTagList(int UserId)
        {
            return getAllTags(UserId, "");
        }

        public DTONameValue[] getAllParticipants(int UserId, string SearchText)
        {
            return UsersNamed(SearchText, user => user.Id.ToString());
        }

        public DTONameValue[] notificationTo(int UserId, string SearchText)
        {
            return UsersNamed(SearchText, user => user.Email);
        }

        public string GetUserBUGroups(int userID)
        {
            User user = Users.ById(userID);
            return user.BU.BUName + ": " + string.Join(", ", user.Groups.Select(group => group.GroupName));
        }

        public string saveDraft(DTOActivity CallNoteObj)
        {
            if (string.IsNullOrEmpty(CallNoteObj.CommonKey))
            {
                CallNoteObj.CommonKey = Guid.NewGuid().ToString("N");
            }
            drafts[CallNoteObj.CommonKey] = CallNoteObj;
            return CallNoteObj.CommonKey;
        }

        public string deleteDraft(string CommonKey)
        {
            return drafts.Remove(CommonKey) ? "Draft " + CommonKey + " deleted" : "No draft " + CommonKey;
        }

        public DTOActivity getDraft(string CommonKey)
        {
            DTOActivity draft;
            drafts.TryGetValue(CommonKey, out draft);
            return draft;
        }

        public string[] fillDropdownForDraft(int UserID)
        {
            return drafts.Values.Where(draft => draft.UserId == UserID).Select(draft => draft.CommonKey + "|" + draft.Subject).ToArray();
        }

        private static string NoCallNote(string CommonKey, int UserId)
        {
            return "No call note " + CommonKey + " of user " + UserId;
        }

        private static bool Holds(string value, string text)
        {
            return value != null && value.IndexOf(text ?? "", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        // The users whose name holds the text, each with the value that the caller picks.
        private static DTONameValue[] UsersNamed(string SearchText, Func<User, string> value)
        {
            return Users.All.Where(user => Holds(user.UserName, SearchText)).Select(user => NameValue(user.UserName, value(user))).ToArray();
        }

        private static DTONameValue NameValue(string name, string value)
        {
            return new DTONameValue { Name = name, Value = value };
        }
    }
}
