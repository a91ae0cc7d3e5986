namespace LORREVEX
{
    /// <summary>
    /// The store program's signed-in user, set at sign-in and read by the permission checks and
    /// the sync; UserId is the server's user id (StoreUser.UserId).
    /// </summary>
    public static class UserSession
    {
        public static int UserId;
        public static int StoreId;
        public static string UserName;
    }
}
