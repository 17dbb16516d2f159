/*
 * Defines a yes-or-no check on a token string.
 */
namespace smartBrokerSuiteIB_V1_Wrapper
{
    public interface ITokenValidator
    {
        /// <summary>
        /// Implementations decide what counts as valid, including for null or empty tokens.
        /// </summary>
        bool IsValid(string token);
    }
}
