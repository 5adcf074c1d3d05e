using System;

namespace PassCat
{
    public class GlobalFunctions
    {
        /// <summary>
        /// Returns a new GUID in its default hyphenated 36-character form.
        /// </summary>
        public static string NewID()
        {
            Guid newID;
            newID = Guid.NewGuid();
            return newID.ToString();
        }
    }
}
