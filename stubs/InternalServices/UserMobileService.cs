// Stand-in for the suite's internal User service, which can't be had here: signs in against
// users.csv and answers the calls of the generated client in src/UserInternal.
using System;
using System.Linq;
using System.ServiceModel;
using smartBrokerSuiteIB_V1_Wrapper.UserInternal;

namespace InternalServices
{
    [ServiceContract]
    public interface IUserMobileService
    {
        [OperationContract]
        bool authenticateUser(string UserName, string Password, string Domain);

        [OperationContract]
        UserProfile getUserProfile(string UserName, string Domain);

        [OperationContract]
        string TestMethod(string inputStr);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class UserMobileService : IUserMobileService
    {
        public bool authenticateUser(string UserName, string Password, string Domain)
        {
            return Users.All.Any(u => u.UserName == UserName && u.Password == Password && u.Domain == Domain);
        }

        public UserProfile getUserProfile(string UserName, string Domain)
        {
            User user = Users.All.FirstOrDefault(u => u.UserName == UserName && u.Domain == Domain);
            if (user == null)
            {
                throw new FaultException("No user " + Domain + "\\" + UserName);
            }
            IBUser userInfo = new IBUser
            {
                USERID = user.Id,
                USERNAME = user.UserName,
                USEREMAIL = user.Email,
                ACCOUNTNAME = user.Domain + "\\" + user.UserName,
                USERBU = user.BU,
                USERGROUPS = user.Groups
            };
            return new UserProfile { UserInfo = userInfo };
        }

        public string TestMethod(string inputStr)
        {
            return inputStr;
        }
    }
}
