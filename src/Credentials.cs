/*
 * Carries user, password and domain as three plain settable strings.
 */
using System.Web;

namespace smartBrokerSuiteIB_V1_Wrapper
{
    public class Credentials
    {
        public string User { get; set; }
        public string Password { get; set; }
        public string Domain { get; set; }
    }
}
