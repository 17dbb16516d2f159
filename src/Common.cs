using System.IO;
using System.Web;

namespace smartBrokerSuiteIB_V1_Wrapper
{
    public class Common
    {
        public static string VerifyUserToken()
        {
            string strToken = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers["Token"];
            ITokenValidator _tokenValidator = new TokenValidator();
            // IsValid throws when the token has no cache entry, so "InvalidToken" is returned only
            // when an entry exists but its value differs.
            if (_tokenValidator.IsValid(strToken))
            {
                return "ValidToken";
            }
            else
            {
                return "InvalidToken";
            }
        }
        /// <summary>
        /// True when the user id is the one of the user whom the request's token was given to at sign-in.
        /// </summary>
        public static bool IsTokenUser(int UserId)
        {
            string strToken = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers["Token"];
            return System.Convert.ToString(HttpRuntime.Cache["UserId" + strToken]) == UserId.ToString();
        }

        /// <summary>
        /// Closes a client that a call made, or aborts it when it can't be closed.
        /// </summary>
        public static void CloseClient(System.ServiceModel.ICommunicationObject client)
        {
            try
            {
                client.Close();
            }
            catch (System.Exception)
            {
                client.Abort();
            }
        }

        private static readonly object fileLock = new object();

        /// <summary>
        /// Each call opens, writes one line and closes the fixed file, so nothing stays open
        /// between calls; one call at a time, as two requests may log at once.
        /// </summary>
        public static void AddTextToFile(string Text)
        {
            lock (fileLock)
            {
                FileInfo fileInfo = new FileInfo("C:\\IBConfig\\MobileWrapper.txt");
                StreamWriter writer;
                if (fileInfo.Exists == false)
                {
                    writer = fileInfo.CreateText();
                    writer.Flush();
                    writer.Close();
                }
                writer = fileInfo.AppendText();
                writer.WriteLine(Text);
                writer.Flush();
                writer.Close();
            }
        }
    }
}
