/*
 * Decides what a user may do, finds a user for sign-in, and stores users and their privileges as
 * the sync delivers them. Users are inserted or updated through DALUtility and keyed by RemoteId.
 * A privilege row has no RemoteId; it is matched by user, form and action, so UserPrivilegeExist
 * can choose between UpdateUserPrivilage and SaveUserPrivilede.
 */
using System.Data;
using System.Data.SqlClient;

namespace LORREVEX
{
    /// <summary>
    /// Store users (StoreUser) and what each may do (UserPrivilege rows of form and action, such
    /// as "customer" and "add"). UserId here is the server's user id, as in UserSession.
    /// </summary>
    public class DALUser
    {
        private DALUtility utility = new DALUtility();

        /// <summary>
        /// An admin may do everything; anyone else only what a privilege row grants.
        /// </summary>
        public bool chkActionPermision(string form, string action, int userId)
        {
            // The two counts are added in one query. An admin with no privilege rows gets 1 + 0 =
            // 1 and is allowed, and a non-admin with one matching row gets 0 + 1 = 1; only a
            // non-admin without that row gets 0.
            string query = "SELECT (SELECT COUNT(*) FROM StoreUser WHERE UserId = @UserId AND Admin = 1) ";
            query += "+ (SELECT COUNT(*) FROM UserPrivilege WHERE UserId = @UserId AND FormName = @FormName AND Action = @Action)";

            DBHelper operation = new DBHelper();
            return operation.GetScalar(query, new SqlParameter("@UserId", userId), new SqlParameter("@FormName", form), new SqlParameter("@Action", action)) > 0;
        }

        /// <summary>
        /// The active user with this user name and password, for sign-in; no row when none.
        /// </summary>
        public DataSet GetUserLogin(string userName, string password)
        {
            DBHelper operation = new DBHelper();
            return operation.getDataSet("SELECT * FROM StoreUser WHERE UserName = @UserName AND Password = @Password AND Active = '1'",
                new SqlParameter("@UserName", userName), new SqlParameter("@Password", password));
        }

        public bool SaveUser(SyncUser obj)
        {
            // InsertRecord gives the new Id, or 0 on failure, so true means a row was added.
            return utility.InsertRecord("StoreUser", UserValues(obj)) > 0;
        }

        public bool UpdateUserByRemoteId(SyncUser obj)
        {
            return utility.UpdateRecordByRemoteId("StoreUser", UserValues(obj));
        }

        private SqlParameter[] UserValues(SyncUser obj)
        {
            // @UserId takes the sync object's Id, the server's user id, while RemoteId stays the
            // row's sync key. ModifiedStatus 0 marks the row as in step with the server, so the
            // upload does not send it back.
            return DALUtility.SyncedValues(obj.RemoteId, obj.StoreId, obj.EntryPoint, 0, obj.ModifiedDate, obj.Active,
                new SqlParameter("@UserId", obj.Id),
                new SqlParameter("@FirstName", obj.FirstName),
                new SqlParameter("@LastName", obj.LastName),
                new SqlParameter("@UserName", obj.UserName),
                new SqlParameter("@Password", obj.Password),
                new SqlParameter("@RoleId", obj.RoleId),
                new SqlParameter("@Admin", obj.Admin),
                new SqlParameter("@Date", obj.Date));
        }

        public bool UserPrivilegeExist(PrivilegeSync obj, int userId)
        {
            DBHelper operation = new DBHelper();
            return operation.GetScalar("SELECT COUNT(*) FROM UserPrivilege WHERE UserId = @UserId AND FormName = @FormName AND Action = @Action", PrivilegeValues(obj, userId)) > 0;
        }

        public bool UpdateUserPrivilage(PrivilegeSync obj, int userId)
        {
            DBHelper operation = new DBHelper();
            // Only RoleId changes, because user, form and action identify the row. The update
            // gives false when no such row exists yet.
            return operation.ExecuteNonQuery("UPDATE UserPrivilege SET RoleId = @RoleId WHERE UserId = @UserId AND FormName = @FormName AND Action = @Action", PrivilegeValues(obj, userId));
        }

        public bool SaveUserPrivilede(PrivilegeSync obj, int userId)
        {
            DBHelper operation = new DBHelper();
            return operation.ExecuteNonQuery("INSERT INTO UserPrivilege (UserId, FormName, Action, RoleId) VALUES (@UserId, @FormName, @Action, @RoleId)", PrivilegeValues(obj, userId));
        }

        private SqlParameter[] PrivilegeValues(PrivilegeSync obj, int userId)
        {
            // One parameter set serves the check, the update and the insert; the count query does
            // not use @RoleId, and an unused parameter is simply ignored.
            return new SqlParameter[]
            {
                new SqlParameter("@UserId", userId),
                new SqlParameter("@FormName", obj.FormName),
                new SqlParameter("@Action", obj.Action),
                new SqlParameter("@RoleId", obj.RoleId)
            };
        }
    }
}
