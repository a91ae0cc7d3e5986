/*
 * Keeps one process-wide user id, name and access token in static fields that any code can change.
 */
namespace LORREVEX
{
    public static class Information
    {
        /// <summary>
        /// These fields start as 0 or null until some caller assigns them.
        /// </summary>
        public static int UserId;
        public static string UserName;
        public static string AccessToken;
    }
}
