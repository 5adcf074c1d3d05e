namespace PassCat
{
    /// <summary>
    /// The PassCat user signed in to the main window; only this user's entries are shown and new
    /// entries are stamped with it.
    /// </summary>
    class PassCatLogin
    {
        public string Username = "";
        public string Password = "";
    }
}
