/*
 * Validates a token by reading the runtime cache under that token and comparing the stored value
 * to it.
 */
using System;
using System.Web;

namespace smartBrokerSuiteIB_V1_Wrapper
{
    public class TokenValidator : ITokenValidator
    {
        public bool IsValid(string token)
        {
            // An absent or empty entry throws instead of returning false.
            if (!string.IsNullOrEmpty(Convert.ToString(HttpRuntime.Cache[token])))
            {
                string stored_Token = Convert.ToString(HttpRuntime.Cache[token]);
                return (stored_Token == token);
            }
            else
                throw new ApplicationException("Your session has expired !!!! Please try login again");
        }
    }
}
