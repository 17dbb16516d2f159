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
        /// Each call opens, writes one line and closes the fixed file, so nothing stays open
        /// between calls.
        /// </summary>
        public static void AddTextToFile(string Text)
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
