namespace LORREVEX.Model
{
    /// <summary>
    /// A user of the assessment program, stored in LiteDB for offline sign-in. Password holds the
    /// salted hash, never the password itself.
    /// </summary>
    public class SystemUser
    {
        public int UserId { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string Salt { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}
