/*
 * Tests UserService.ValidateUser when the web API answers and when it doesn't. Each test starts
 * with the static sign-in fields cleared and runs in a fresh temporary working directory, where
 * the service's LiteDB file is opened by name. The online test first signs in against a server
 * listening at the configured API address, then against a hand-made listener whose second reply is
 * empty. The offline test seeds a stored user and checks both rejection messages before a
 * successful sign-in.
 */
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using AssessmentApi;
using LiteDB;
using LORREVEX.Model;
using LORREVEX.Services;
using Xunit;

namespace LORREVEX.Tests
{
    public class UserServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each one.
        /// </summary>
        public UserServiceTests()
        {
            // The signed-in state is static, so one test's sign-in would reach the next.
            Information.AccessToken = null;
            Information.UserId = 0;
            Information.UserName = null;
        }

        [Fact]
        public void ValidateUserOnlineSignsInAndStoresTheUsersForOfflineSignIn()
        {
            using (new WorkingDirectory())
            using (new AssessmentApiServer(ConfigurationManager.AppSettings["WebApiUri"].Replace("/api", "/")))
            {
                ResponseModel response = new UserService().ValidateUser("asha", "asha@123");

                Assert.True(response.IsSuccess);
                Assert.Equal(1, Information.UserId);
                Assert.Equal("asha", Information.UserName);
                Assert.NotNull(Information.AccessToken);
                using (var db = new LiteDatabase("LORREVEXHospital.db"))
                {
                    // Sorting the names makes the check independent of the order the database
                    // returns them in.
                    Assert.Equal(new[] { "asha", "ravi" }, db.GetCollection<SystemUser>("SystemUser").FindAll().Select(x => x.UserName).OrderBy(x => x).ToArray());
                }
            }

            // A server that signs her in but sends no user list leaves the stored users.
            using (new WorkingDirectory())
            using (HttpListener server = new HttpListener())
            {
                using (var db = new LiteDatabase("LORREVEXHospital.db"))
                {
                    // Ravi is stored before sign-in so the test can see that an empty reply
                    // doesn't replace or clear him.
                    db.GetCollection<SystemUser>("SystemUser").Insert(new SystemUser { UserId = 2, UserName = "ravi" });
                }
                server.Prefixes.Add(ConfigurationManager.AppSettings["WebApiUri"].Replace("/api", "/"));
                server.Start();
                // The thread answers exactly two requests: the first gets the sign-in JSON and the
                // second an empty body. Running it in the background keeps a blocked GetContext
                // from holding the test process open.
                new Thread(() =>
                {
                    for (int call = 0; call < 2; call++)
                    {
                        HttpListenerContext context = server.GetContext();
                        byte[] body = Encoding.UTF8.GetBytes(call == 0 ? "{\"UserId\":1,\"UserName\":\"asha\",\"access_token\":\"t\"}" : "");
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();

                Assert.True(new UserService().ValidateUser("asha", "asha@123").IsSuccess);
                using (var db = new LiteDatabase("LORREVEXHospital.db"))
                {
                    // Single also proves that asha was not added from the sign-in reply.
                    Assert.Equal("ravi", db.GetCollection<SystemUser>("SystemUser").FindAll().Single().UserName);
                }
            }
        }

        [Fact]
        public void ValidateUserOfflineChecksTheStoredSaltedHash()
        {
            using (new WorkingDirectory())
            {
                using (var db = new LiteDatabase("LORREVEXHospital.db"))
                {
                    // As the web API stand-in's seed holds her: the salted hash of "asha@123".
                    db.GetCollection<SystemUser>("SystemUser").Insert(new SystemUser { UserId = 1, UserName = "asha", Password = "XrQUmPzrJw9qH7rpSPMl+eWaDo6cJI5GsvrhGUS91QE=", Salt = "Qm4tLz8r" });
                }

                ResponseModel wrongPassword = new UserService().ValidateUser("asha", "asha@124");
                // An unknown name gets a different message from a wrong password, so the two cases
                // are checked apart.
                ResponseModel unknownUser = new UserService().ValidateUser("meera", "asha@123");
                Assert.False(wrongPassword.IsSuccess);
                Assert.Equal("Invalid User Name or Password!.", wrongPassword.ReturnMessage);
                Assert.False(unknownUser.IsSuccess);
                Assert.StartsWith("Either user is not register in system", unknownUser.ReturnMessage);
                // Neither failure may set the signed-in user.
                Assert.Equal(0, Information.UserId);

                UserService service = new UserService();
                ResponseModel response = service.ValidateUser("asha", "asha@123");

                Assert.True(response.IsSuccess);
                Assert.Equal(1, Information.UserId);
                // An offline sign-in sets the user but no token, so the null left by the
                // constructor remains.
                Assert.Null(Information.AccessToken);
                // The same service then refuses a wrong password.
                Assert.False(service.ValidateUser("asha", "asha@124").IsSuccess);
            }
        }
    }
}
