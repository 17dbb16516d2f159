/*
 * Exercises the running wrapper end to end over HTTP, sending JSON and reading the Status, Message
 * and Data of each reply. Two tokens, one per user, are fetched once in static initialisers. Get
 * and Post default to the first user's token, so a test passes the other token only to act as the
 * second user. Data and Message assert Success before reading. Unique appends a fresh GUID so that
 * tests sharing the service's stored notes don't match each other's data.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using Xunit;

namespace smartBrokerSuiteIB_V1_Wrapper.Tests
{
    /// <summary>
    /// Calls the running service over HTTP as a mobile app does (test.sh starts it with the
    /// stand-in for the internal services); user 1 is asmith and user 2 bjones in stubs/InternalServices/users.csv.
    /// </summary>
    public class MobileServiceTests
    {
        private const string BaseUrl = "http://127.0.0.1:8090/MobileService.svc/";
        private static readonly HttpClient Http = new HttpClient();
        /// <summary>
        /// This runs once, when the class is first used. If signing in fails, Data is JSON null and
        /// indexing it throws, so every test in the class fails at type initialisation.
        /// </summary>
        private static readonly string Token = SignIn("Marine#2026").GetProperty("Data")[0].GetString();
        private static readonly string TokenOfUser2 = SignIn("Cargo!77", "bjones").GetProperty("Data")[0].GetString();

        /// <summary>
        /// The reply is parsed as JSON whatever its HTTP status, so failures are checked through
        /// the envelope's Status. A null token sends no Token header at all.
        /// </summary>
        private static JsonElement Send(HttpMethod method, string path, object body, string token)
        {
            HttpRequestMessage request = new HttpRequestMessage(method, BaseUrl + path);
            if (token != null)
            {
                request.Headers.Add("Token", token);
            }
            if (body != null)
            {
                request.Content = new StringContent(JsonSerializer.Serialize(body), Encoding.UTF8, "application/json");
            }
            HttpResponseMessage response = Http.Send(request);
            return JsonDocument.Parse(response.Content.ReadAsStringAsync().Result).RootElement;
        }

        private static JsonElement Get(string path, string token = null)
        {
            // A null token falls back to the first user's, so Get can't send a request without
            // one; tests call Send directly for that.
            return Send(HttpMethod.Get, path, null, token ?? Token);
        }

        private static JsonElement Post(string path, object body, string token = null)
        {
            return Send(HttpMethod.Post, path, body, token ?? Token);
        }

        private static JsonElement SignIn(string password, string user = "asmith")
        {
            return Send(HttpMethod.Post, "authenticateUser", new { User = user, Password = password, Domain = "IBROKERS" }, null);
        }

        /// <summary>
        /// Asserting Success first makes a refused call fail here, showing its status, rather than
        /// later on a missing property.
        /// </summary>
        private static JsonElement[] Data(JsonElement response)
        {
            Assert.Equal("Success", response.GetProperty("Status").GetString());
            return response.GetProperty("Data").EnumerateArray().ToArray();
        }

        private static string Message(JsonElement response)
        {
            Assert.Equal("Success", response.GetProperty("Status").GetString());
            return response.GetProperty("Message").GetString();
        }

        /// <summary>
        /// For "Draft" this gives "Draft " plus 32 hex digits. The space lets a test split the GUID
        /// back out to use as a search term.
        /// </summary>
        private static string Unique(string text)
        {
            return text + " " + Guid.NewGuid().ToString("N");
        }

        private static string AddCallNote(object note, string token = null)
        {
            return Message(Post("addCallNote", note, token));
        }

        private static void AssertRefused(JsonElement response)
        {
            Assert.Equal("Failed", response.GetProperty("Status").GetString());
            Assert.Equal("Invalid token", response.GetProperty("Message").GetString());
        }

        private static string[] Subjects(JsonElement response)
        {
            return Data(response).Select(note => note.GetProperty("Subject").GetString()).ToArray();
        }

        private static string[] Names(JsonElement response)
        {
            return Data(response).Select(item => item.GetProperty("Name").GetString() + "=" + item.GetProperty("Value").GetString()).ToArray();
        }

        [Fact]
        public void GetCurrentVersion_ReturnsWebConfigVersion()
        {
            Assert.Equal("1.0", Get("system/getCurrentVersion").GetString());
        }

        [Fact]
        public void TestMethodSimple_ReturnsInput()
        {
            Assert.Equal("hello", Get("system/TestMethodSimple/hello").GetString());
        }

        [Fact]
        public void TestMethods_MakeTheRoundTripThroughTheUserService()
        {
            Assert.Equal("direct", Get("system/TestMethodDirect/direct").GetString());
            // TestMethodDirect answers a bare string, while TestMethod wraps its answer in a
            // one-element Data array.
            Assert.Equal("wrapped", Data(Get("TestMethod/wrapped")).Single().GetString());
        }

        [Fact]
        public void AuthenticateUser_ChecksCredentials()
        {
            JsonElement signedIn = SignIn("Marine#2026");
            Assert.Equal("User Authenticated", Message(signedIn));
            Assert.NotEqual(Token, Data(signedIn).Single().GetString());

            JsonElement refused = SignIn("wrong");
            Assert.Equal("Failed", refused.GetProperty("Status").GetString());
            Assert.Equal("Invalid User Credentials", refused.GetProperty("Message").GetString());
            Assert.Equal(JsonValueKind.Null, refused.GetProperty("Data").ValueKind);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("unknown-token")]
        public void TokenCheckedCall_WithoutValidToken_Fails(string token)
        {
            // A null token sends no header and the other token is unknown. Both must give the
            // session-expired message, which differs from the refusal given for another user's
            // token.
            JsonElement response = Send(HttpMethod.Get, "getAllActivities/1", null, token);
            Assert.Equal("Failed", response.GetProperty("Status").GetString());
            Assert.Equal("Your session has expired !!!! Please try login again", response.GetProperty("Message").GetString());
        }

        [Fact]
        public void GetUserProfile_ReturnsTheUsersDetails()
        {
            JsonElement user = Data(Get("getUserProfile/asmith/IBROKERS")).Single().GetProperty("UserInfo");
            Assert.Equal(1, user.GetProperty("USERID").GetInt32());
            Assert.Equal("asmith@ibrokers.example", user.GetProperty("USEREMAIL").GetString());
            Assert.Equal("Marine", user.GetProperty("USERBU").GetProperty("BUName").GetString());
            // An unknown user may give any message as long as it fails, while another user's
            // profile read with this token must be refused.
            Assert.Equal("Failed", Get("getUserProfile/nobody/IBROKERS").GetProperty("Status").GetString());
            AssertRefused(Get("getUserProfile/bjones/IBROKERS"));
        }

        [Fact]
        public void GetUserBUGroups_ReturnsBusinessUnitAndGroups()
        {
            Assert.Equal("Marine: Brokers, Account Managers", Data(Get("GetUserBUGroups/1")).Single().GetString());
        }

        [Fact]
        public void AddCallNote_CanBeFoundById()
        {
            string subject = Unique("Renewal call");
            string key = AddCallNote(new { UserId = 1, Subject = subject });
            // The key that addCallNote returned goes into the path, and Single fails if the lookup
            // gives none or several notes.
            Assert.Equal(subject, Subjects(Get("searchActivityById/1/" + key)).Single());
        }

        [Fact]
        public void GetAllActivities_ListsOnlyTheUsersNotes()
        {
            string subject = Unique("Cargo claim");
            AddCallNote(new { UserId = 2, Subject = subject }, TokenOfUser2);
            Assert.Contains(subject, Subjects(Get("getAllActivities/2", TokenOfUser2)));
            Assert.DoesNotContain(subject, Subjects(Get("getAllActivities/1")));
            // With user 1's token, reading user 2's notes or adding a note for user 2 is refused,
            // even though the body names user 2.
            AssertRefused(Get("getAllActivities/2"));
            AssertRefused(Post("addCallNote", new { UserId = 2, Subject = subject }));
        }

        [Fact]
        public void SearchActivities_MatchesSubjectOrDescriptionIgnoringCase()
        {
            string word = Guid.NewGuid().ToString("N");
            string bySubject = "About " + word;
            string byDescription = Unique("Other");
            AddCallNote(new { UserId = 1, Subject = bySubject });
            AddCallNote(new { UserId = 1, Subject = byDescription, Description = "mentions " + word });
            // The word is a bare GUID sent in upper case, so a match shows that case is ignored.
            // OrderBy puts the subject match first (false sorts before true), so the order the
            // service returns doesn't matter.
            Assert.Equal(new[] { bySubject, byDescription }, Subjects(Get("searchActivities/1/" + word.ToUpper())).OrderBy(subject => subject != bySubject));
        }

        [Fact]
        public void UpdateCallNote_ReplacesTheStoredNote()
        {
            string key = AddCallNote(new { UserId = 1, Subject = "Before" });
            Assert.EndsWith("updated", Message(Post("updateCallNote", new { CommonKey = key, UserId = 1, Subject = "After" })));
            Assert.Equal("After", Subjects(Get("searchActivityById/1/" + key)).Single());
        }

        [Fact]
        public void DeleteCallNote_RemovesTheNote()
        {
            string key = AddCallNote(new { UserId = 1, Subject = Unique("Short-lived") });
            Assert.EndsWith("deleted", Message(Get("deleteCallNote/" + key + "/1")));
            // A second delete of the same key must report that no note exists rather than fail.
            Assert.StartsWith("No call note", Message(Get("deleteCallNote/" + key + "/1")));

            string subjectOfUser2 = Unique("Not asmith's");
            string keyOfUser2 = AddCallNote(new { UserId = 2, Subject = subjectOfUser2 }, TokenOfUser2);
            // User 1's token can't delete user 2's note, and the note is still found afterwards
            // with user 2's token.
            AssertRefused(Get("deleteCallNote/" + keyOfUser2 + "/2"));
            Assert.Equal(subjectOfUser2, Subjects(Get("searchActivityById/2/" + keyOfUser2, TokenOfUser2)).Single());
        }

        [Fact]
        public void Drafts_AreSavedListedReadAndDeleted()
        {
            string subject = Unique("Draft");
            string key = Message(Post("saveDraft", new { UserId = 1, Subject = subject }));
            // Saving again with the returned key must give back the same key, overwriting the
            // draft rather than adding one.
            Assert.Equal(key, Message(Post("saveDraft", new { CommonKey = key, UserId = 1, Subject = subject + " v2" })));
            Assert.Contains(key + "|" + subject + " v2", Data(Get("fillDropdownForDraft?UserID=1")).Select(entry => entry.GetString()));
            Assert.Equal(subject + " v2", Subjects(Get("getDraft/" + key)).Single());
            Assert.EndsWith("deleted", Message(Get("deleteDraft/" + key)));
            Assert.DoesNotContain(Data(Get("fillDropdownForDraft?UserID=1")), entry => entry.GetString().StartsWith(key));
        }

        [Fact]
        public void AddCompany_IsFoundByAutoComplete()
        {
            string name = Unique("Harbour Shipping");
            string id = Message(Post("addCompany", new { CompanyName = name }));
            // Split(' ')[2] picks the GUID out of "Harbour Shipping <guid>" and upper-cases it.
            // The company must then appear exactly once, with the id that addCompany returned.
            Assert.Equal(new[] { name + "=" + id }, Names(Get("bindCompanyAutoComplete/1/" + name.Split(' ')[2].ToUpper())));
        }

        [Fact]
        public void ContactAutoComplete_GivesDistinctContactsOfTheCompany()
        {
            string contact = Unique("Maria");
            AddCallNote(new { UserId = 1, Subject = "One", CompanyID = 77, ContactName = contact });
            AddCallNote(new { UserId = 2, Subject = "Two", CompanyID = 77, ContactName = contact }, TokenOfUser2);
            AddCallNote(new { UserId = 1, Subject = "Three", CompanyID = 78, ContactName = contact + " Jr" });
            // The search text is the GUID, which the company-78 contact also holds, so that
            // contact must be left out. The contact shared by two company-77 notes must appear
            // only once.
            Assert.Equal(new[] { contact + "=" + contact }, Names(Get("bindContactAutoCompleteByCompany/1/77/" + contact.Split(' ')[1])));
        }

        [Fact]
        public void Tags_AreTheDistinctTagsOfTheUsersNotes()
        {
            string tag = Guid.NewGuid().ToString("N");
            AddCallNote(new { UserId = 1, Subject = "Tagged", Tags = new[] { "hull-" + tag, "fleet-" + tag } });
            AddCallNote(new { UserId = 1, Subject = "Tagged again", Tags = new[] { "hull-" + tag } });
            string[] tagList = Names(Get("getTagList/1"));
            Assert.Contains("hull-" + tag + "=hull-" + tag, tagList);
            Assert.Equal(tagList.Distinct(), tagList);
            // FLEET- plus the GUID must match only the fleet tag, not the hull tag that shares the
            // GUID.
            Assert.Equal(new[] { "fleet-" + tag + "=fleet-" + tag }, Names(Get("getAllTags/1/FLEET-" + tag)));
        }

        [Fact]
        public void ParticipantLookups_FindUsersByName()
        {
            // Both routes find the same user from part of the name in either case and differ only
            // in Value: the user id for participants, the e-mail address for notification.
            Assert.Equal(new[] { "cwong=3" }, Names(Get("getAllParticipants/1/WON")));
            Assert.Equal(new[] { "cwong=cwong@ibrokers.example" }, Names(Get("notificationTo/1/won")));
        }
    }
}
