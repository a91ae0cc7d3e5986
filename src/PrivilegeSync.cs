/*
 * Links a user id and a role id to a form name and an action string.
 */
using System;

namespace LORREVEX
{
    public class PrivilegeSync
    {
        public int UserId { get; set; }
        public string FormName { get; set; }
        public string Action { get; set; }
        public int RoleId { get; set; }
    }
}
