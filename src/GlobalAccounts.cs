/*
 * Holds one stored credential record: a description, URL, username and password, plus the PassCat
 * user name and password the record belongs to. The constructor copies each value in, builds a
 * masked copy of the password, and issues a fresh GUID string when no ID is given. The setters
 * write the fields directly, so changing Password later leaves Passwordmask unchanged.
 */
namespace PassCat
{
    class GlobalAccounts
    {
        private string sID;
        private string sDescription;
        private string sURL;
        private string sUsername;
        private string sPassword;
        private string sPasswordmask;
        private string sPassCatUser;
        private string sPassCatPassword;


        // Constructor

        public GlobalAccounts(string sDescription, string sURL, string sUsername, string sPassword, string sPassCatUser, string sPassCatPassword, string sID)
        {
            this.sDescription = sDescription;
            this.sURL = sURL;
            this.sUsername = sUsername;
            this.sPassword = sPassword;
            this.sPassCatUser = sPassCatUser;
            this.sPassCatPassword = sPassCatPassword;
            // The mask is built from sPassword.Length, so a null password throws here; a password
            // "abc" gives a mask of "***".
            this.sPasswordmask = GetPasswordMask(sPassword);

            // An empty ID gets a new GUID from NewID, while a non-empty ID is kept as given; a
            // null ID throws on the Length check.
            if (sID.Length <= 0)
            {
                this.sID = GlobalFunctions.NewID();
            }
            else
            {
                this.sID = sID;
            }
        }

        // Methods (getters, setters)

        public string ID
        {
            get { return this.sID; }
            set { this.sID = value; }
        }

        public string Description
        {
            get { return this.sDescription; }
            set { this.sDescription = value; }
        }

        public string URL
        {
            get { return this.sURL; }
            set { this.sURL = value; }
        }

        public string Username
        {
            get { return this.sUsername; }
            set { this.sUsername = value; }
        }

        public string Password
        {
            get { return this.sPassword; }
            set { this.sPassword = value; }
        }

        public string Passwordmask
        {
            get { return this.sPasswordmask; }
            set { this.sPasswordmask = value; }
        }

        public string PassCatUser
        {
            get { return this.sPassCatUser; }
            set { this.sPassCatUser = value; }
        }

        public string PassCatPassword
        {
            get { return this.sPassCatPassword; }
            set { this.sPassCatPassword = value; }
        }

        /// <summary>
        /// Appends one asterisk per character of sText, so an empty string returns an empty mask.
        /// </summary>
        private string GetPasswordMask(string sText)
        {
            string sMask = "";
            for (int i = 0; i < sText.Length; i++)
            {
                sMask = sMask + "*";
            }
            return sMask;
        }
    }
}
