namespace smartBrokerSuiteIB_V1_Wrapper.UserInternal {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UserInternal.IUserMobileService")]
    public interface IUserMobileService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserMobileService/authenticateUser", ReplyAction="http://tempuri.org/IUserMobileService/authenticateUserResponse")]
        bool authenticateUser(string UserName, string Password, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserMobileService/authenticateUser", ReplyAction="http://tempuri.org/IUserMobileService/authenticateUserResponse")]
        System.Threading.Tasks.Task<bool> authenticateUserAsync(string UserName, string Password, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserMobileService/getUserProfile", ReplyAction="http://tempuri.org/IUserMobileService/getUserProfileResponse")]
        UserProfile getUserProfile(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserMobileService/getUserProfile", ReplyAction="http://tempuri.org/IUserMobileService/getUserProfileResponse")]
        System.Threading.Tasks.Task<UserProfile> getUserProfileAsync(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserMobileService/TestMethod", ReplyAction="http://tempuri.org/IUserMobileService/TestMethodResponse")]
        string TestMethod(string inputStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserMobileService/TestMethod", ReplyAction="http://tempuri.org/IUserMobileService/TestMethodResponse")]
        System.Threading.Tasks.Task<string> TestMethodAsync(string inputStr);
    }
}
