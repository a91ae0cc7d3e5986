using System.Configuration;
using System.Linq;
using AssessmentApi;
using LiteDB;
using LORREVEX.Model;
using LORREVEX.Services;
using Xunit;

namespace LORREVEX.Tests
{
    public class UserServiceTests
    {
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
                    Assert.Equal(new[] { "asha", "ravi" }, db.GetCollection<SystemUser>("SystemUser").FindAll().Select(x => x.UserName).OrderBy(x => x).ToArray());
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
                    db.GetCollection<SystemUser>("SystemUser").Insert(new SystemUser { UserId = 1, UserName = "asha", Password = "XrAHnIjwAt1tQ9gzOAIl+qBsQe3lWB7HhxxxVCF86LQ=", Salt = "Qm4tLz8r" });
                }

                ResponseModel wrongPassword = new UserService().ValidateUser("asha", "asha@124");
                ResponseModel unknownUser = new UserService().ValidateUser("meera", "asha@123");
                Assert.False(wrongPassword.IsSuccess);
                Assert.Equal("Invalid User Name or Password!.", wrongPassword.ReturnMessage);
                Assert.False(unknownUser.IsSuccess);
                Assert.StartsWith("Either user is not register in system", unknownUser.ReturnMessage);
                Assert.Equal(0, Information.UserId);

                ResponseModel response = new UserService().ValidateUser("asha", "asha@123");

                Assert.True(response.IsSuccess);
                Assert.Equal(1, Information.UserId);
                Assert.Null(Information.AccessToken);
            }
        }
    }
}
