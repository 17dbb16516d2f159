#pragma warning disable 1591

namespace smartBrokerSuiteIB_V1_Wrapper.ActivityInternal {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ActivityMobileServiceClient : System.ServiceModel.ClientBase<IActivityMobileService>, IActivityMobileService {
        public ActivityMobileServiceClient() {
        }
        
        public ActivityMobileServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ActivityMobileServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActivityMobileServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActivityMobileServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DTOActivity[] getAllCallNotes(int UserId) {
            return base.Channel.getAllCallNotes(UserId);
        }
        
        public System.Threading.Tasks.Task<DTOActivity[]> getAllCallNotesAsync(int UserId) {
            return base.Channel.getAllCallNotesAsync(UserId);
        }
        
        public string addCallNote(DTOActivity CallNoteObj) {
            return base.Channel.addCallNote(CallNoteObj);
        }
        
        public System.Threading.Tasks.Task<string> addCallNoteAsync(DTOActivity CallNoteObj) {
            return base.Channel.addCallNoteAsync(CallNoteObj);
        }
        
        public string updateCallNote(DTOActivity CallNoteObj) {
            return base.Channel.updateCallNote(CallNoteObj);
        }
        
        public System.Threading.Tasks.Task<string> updateCallNoteAsync(DTOActivity CallNoteObj) {
            return base.Channel.updateCallNoteAsync(CallNoteObj);
        }
        
        public string addCompany(DTOCompany DTOCompanyObj) {
            return base.Channel.addCompany(DTOCompanyObj);
        }
        
        public System.Threading.Tasks.Task<string> addCompanyAsync(DTOCompany DTOCompanyObj) {
            return base.Channel.addCompanyAsync(DTOCompanyObj);
        }
        
        public string deleteCallNote(string CommonKey, int UserId) {
            return base.Channel.deleteCallNote(CommonKey, UserId);
        }
        
        public System.Threading.Tasks.Task<string> deleteCallNoteAsync(string CommonKey, int UserId) {
            return base.Channel.deleteCallNoteAsync(CommonKey, UserId);
        }
        
        public DTOActivity searchActivityById(int UserId, string CommonKey) {
            return base.Channel.searchActivityById(UserId, CommonKey);
        }
        
        public System.Threading.Tasks.Task<DTOActivity> searchActivityByIdAsync(int UserId, string CommonKey) {
            return base.Channel.searchActivityByIdAsync(UserId, CommonKey);
        }
        
        public DTOActivity[] searchActvitiesByQuery(int UserId, string SearchText) {
            return base.Channel.searchActvitiesByQuery(UserId, SearchText);
        }
        
        public System.Threading.Tasks.Task<DTOActivity[]> searchActvitiesByQueryAsync(int UserId, string SearchText) {
            return base.Channel.searchActvitiesByQueryAsync(UserId, SearchText);
        }
        
        public DTONameValue[] bindCompanyAutoComplete(int UserId, string SearchText) {
            return base.Channel.bindCompanyAutoComplete(UserId, SearchText);
        }
        
        public System.Threading.Tasks.Task<DTONameValue[]> bindCompanyAutoCompleteAsync(int UserId, string SearchText) {
            return base.Channel.bindCompanyAutoCompleteAsync(UserId, SearchText);
        }
        
        public DTONameValue[] bindContactAutoCompleteByCompany(int UserId, int CompanyID, string SearchText) {
            return base.Channel.bindContactAutoCompleteByCompany(UserId, CompanyID, SearchText);
        }
        
        public System.Threading.Tasks.Task<DTONameValue[]> bindContactAutoCompleteByCompanyAsync(int UserId, int CompanyID, string SearchText) {
            return base.Channel.bindContactAutoCompleteByCompanyAsync(UserId, CompanyID, SearchText);
        }
        
        public DTONameValue[] getAllTags(int UserId, string SearchText) {
            return base.Channel.getAllTags(UserId, SearchText);
        }
        
        public System.Threading.Tasks.Task<DTONameValue[]> getAllTagsAsync(int UserId, string SearchText) {
            return base.Channel.getAllTagsAsync(UserId, SearchText);
        }
        
        public DTONameValue[] getTagList(int UserId) {
            return base.Channel.getTagList(UserId);
        }
        
        public System.Threading.Tasks.Task<DTONameValue[]> getTagListAsync(int UserId) {
            return base.Channel.getTagListAsync(UserId);
        }
        
        public DTONameValue[] getAllParticipants(int UserId, string SearchText) {
            return base.Channel.getAllParticipants(UserId, SearchText);
        }
        
        public System.Threading.Tasks.Task<DTONameValue[]> getAllParticipantsAsync(int UserId, string SearchText) {
            return base.Channel.getAllParticipantsAsync(UserId, SearchText);
        }
        
        public DTONameValue[] notificationTo(int UserId, string SearchText) {
            return base.Channel.notificationTo(UserId, SearchText);
        }
        
        public System.Threading.Tasks.Task<DTONameValue[]> notificationToAsync(int UserId, string SearchText) {
            return base.Channel.notificationToAsync(UserId, SearchText);
        }
        
        public string GetUserBUGroups(int userID) {
            return base.Channel.GetUserBUGroups(userID);
        }
        
        public System.Threading.Tasks.Task<string> GetUserBUGroupsAsync(int userID) {
            return base.Channel.GetUserBUGroupsAsync(userID);
        }
        
        public string saveDraft(DTOActivity CallNoteObj) {
            return base.Channel.saveDraft(CallNoteObj);
        }
        
        public System.Threading.Tasks.Task<string> saveDraftAsync(DTOActivity CallNoteObj) {
            return base.Channel.saveDraftAsync(CallNoteObj);
        }
        
        public string deleteDraft(string CommonKey) {
            return base.Channel.deleteDraft(CommonKey);
        }
        
        public System.Threading.Tasks.Task<string> deleteDraftAsync(string CommonKey) {
            return base.Channel.deleteDraftAsync(CommonKey);
        }
        
        public DTOActivity getDraft(string CommonKey) {
            return base.Channel.getDraft(CommonKey);
        }
        
        public System.Threading.Tasks.Task<DTOActivity> getDraftAsync(string CommonKey) {
            return base.Channel.getDraftAsync(CommonKey);
        }
        
        public string[] fillDropdownForDraft(int UserID) {
            return base.Channel.fillDropdownForDraft(UserID);
        }
        
        public System.Threading.Tasks.Task<string[]> fillDropdownForDraftAsync(int UserID) {
            return base.Channel.fillDropdownForDraftAsync(UserID);
        }
    }
}

#pragma warning restore 1591
