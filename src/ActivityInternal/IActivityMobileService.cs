namespace smartBrokerSuiteIB_V1_Wrapper.ActivityInternal {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ActivityInternal.IActivityMobileService")]
    public interface IActivityMobileService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/getAllCallNotes", ReplyAction="http://tempuri.org/IActivityMobileService/getAllCallNotesResponse")]
        DTOActivity[] getAllCallNotes(int UserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/getAllCallNotes", ReplyAction="http://tempuri.org/IActivityMobileService/getAllCallNotesResponse")]
        System.Threading.Tasks.Task<DTOActivity[]> getAllCallNotesAsync(int UserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/addCallNote", ReplyAction="http://tempuri.org/IActivityMobileService/addCallNoteResponse")]
        string addCallNote(DTOActivity CallNoteObj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/addCallNote", ReplyAction="http://tempuri.org/IActivityMobileService/addCallNoteResponse")]
        System.Threading.Tasks.Task<string> addCallNoteAsync(DTOActivity CallNoteObj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/updateCallNote", ReplyAction="http://tempuri.org/IActivityMobileService/updateCallNoteResponse")]
        string updateCallNote(DTOActivity CallNoteObj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/updateCallNote", ReplyAction="http://tempuri.org/IActivityMobileService/updateCallNoteResponse")]
        System.Threading.Tasks.Task<string> updateCallNoteAsync(DTOActivity CallNoteObj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/addCompany", ReplyAction="http://tempuri.org/IActivityMobileService/addCompanyResponse")]
        string addCompany(DTOCompany DTOCompanyObj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/addCompany", ReplyAction="http://tempuri.org/IActivityMobileService/addCompanyResponse")]
        System.Threading.Tasks.Task<string> addCompanyAsync(DTOCompany DTOCompanyObj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/deleteCallNote", ReplyAction="http://tempuri.org/IActivityMobileService/deleteCallNoteResponse")]
        string deleteCallNote(string CommonKey, int UserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/deleteCallNote", ReplyAction="http://tempuri.org/IActivityMobileService/deleteCallNoteResponse")]
        System.Threading.Tasks.Task<string> deleteCallNoteAsync(string CommonKey, int UserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/searchActivityById", ReplyAction="http://tempuri.org/IActivityMobileService/searchActivityByIdResponse")]
        DTOActivity searchActivityById(int UserId, string CommonKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/searchActivityById", ReplyAction="http://tempuri.org/IActivityMobileService/searchActivityByIdResponse")]
        System.Threading.Tasks.Task<DTOActivity> searchActivityByIdAsync(int UserId, string CommonKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/searchActvitiesByQuery", ReplyAction="http://tempuri.org/IActivityMobileService/searchActvitiesByQueryResponse")]
        DTOActivity[] searchActvitiesByQuery(int UserId, string SearchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/searchActvitiesByQuery", ReplyAction="http://tempuri.org/IActivityMobileService/searchActvitiesByQueryResponse")]
        System.Threading.Tasks.Task<DTOActivity[]> searchActvitiesByQueryAsync(int UserId, string SearchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/bindCompanyAutoComplete", ReplyAction="http://tempuri.org/IActivityMobileService/bindCompanyAutoCompleteResponse")]
        DTONameValue[] bindCompanyAutoComplete(int UserId, string SearchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/bindCompanyAutoComplete", ReplyAction="http://tempuri.org/IActivityMobileService/bindCompanyAutoCompleteResponse")]
        System.Threading.Tasks.Task<DTONameValue[]> bindCompanyAutoCompleteAsync(int UserId, string SearchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/bindContactAutoCompleteByCompany", ReplyAction="http://tempuri.org/IActivityMobileService/bindContactAutoCompleteByCompanyResponse")]
        DTONameValue[] bindContactAutoCompleteByCompany(int UserId, int CompanyID, string SearchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/bindContactAutoCompleteByCompany", ReplyAction="http://tempuri.org/IActivityMobileService/bindContactAutoCompleteByCompanyResponse")]
        System.Threading.Tasks.Task<DTONameValue[]> bindContactAutoCompleteByCompanyAsync(int UserId, int CompanyID, string SearchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/getAllTags", ReplyAction="http://tempuri.org/IActivityMobileService/getAllTagsResponse")]
        DTONameValue[] getAllTags(int UserId, string SearchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/getAllTags", ReplyAction="http://tempuri.org/IActivityMobileService/getAllTagsResponse")]
        System.Threading.Tasks.Task<DTONameValue[]> getAllTagsAsync(int UserId, string SearchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/getTagList", ReplyAction="http://tempuri.org/IActivityMobileService/getTagListResponse")]
        DTONameValue[] getTagList(int UserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/getTagList", ReplyAction="http://tempuri.org/IActivityMobileService/getTagListResponse")]
        System.Threading.Tasks.Task<DTONameValue[]> getTagListAsync(int UserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/getAllParticipants", ReplyAction="http://tempuri.org/IActivityMobileService/getAllParticipantsResponse")]
        DTONameValue[] getAllParticipants(int UserId, string SearchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/getAllParticipants", ReplyAction="http://tempuri.org/IActivityMobileService/getAllParticipantsResponse")]
        System.Threading.Tasks.Task<DTONameValue[]> getAllParticipantsAsync(int UserId, string SearchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/notificationTo", ReplyAction="http://tempuri.org/IActivityMobileService/notificationToResponse")]
        DTONameValue[] notificationTo(int UserId, string SearchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/notificationTo", ReplyAction="http://tempuri.org/IActivityMobileService/notificationToResponse")]
        System.Threading.Tasks.Task<DTONameValue[]> notificationToAsync(int UserId, string SearchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/GetUserBUGroups", ReplyAction="http://tempuri.org/IActivityMobileService/GetUserBUGroupsResponse")]
        string GetUserBUGroups(int userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/GetUserBUGroups", ReplyAction="http://tempuri.org/IActivityMobileService/GetUserBUGroupsResponse")]
        System.Threading.Tasks.Task<string> GetUserBUGroupsAsync(int userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/saveDraft", ReplyAction="http://tempuri.org/IActivityMobileService/saveDraftResponse")]
        string saveDraft(DTOActivity CallNoteObj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/saveDraft", ReplyAction="http://tempuri.org/IActivityMobileService/saveDraftResponse")]
        System.Threading.Tasks.Task<string> saveDraftAsync(DTOActivity CallNoteObj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/deleteDraft", ReplyAction="http://tempuri.org/IActivityMobileService/deleteDraftResponse")]
        string deleteDraft(string CommonKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/deleteDraft", ReplyAction="http://tempuri.org/IActivityMobileService/deleteDraftResponse")]
        System.Threading.Tasks.Task<string> deleteDraftAsync(string CommonKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/getDraft", ReplyAction="http://tempuri.org/IActivityMobileService/getDraftResponse")]
        DTOActivity getDraft(string CommonKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/getDraft", ReplyAction="http://tempuri.org/IActivityMobileService/getDraftResponse")]
        System.Threading.Tasks.Task<DTOActivity> getDraftAsync(string CommonKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/fillDropdownForDraft", ReplyAction="http://tempuri.org/IActivityMobileService/fillDropdownForDraftResponse")]
        string[] fillDropdownForDraft(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivityMobileService/fillDropdownForDraft", ReplyAction="http://tempuri.org/IActivityMobileService/fillDropdownForDraftResponse")]
        System.Threading.Tasks.Task<string[]> fillDropdownForDraftAsync(int UserID);
    }
}
