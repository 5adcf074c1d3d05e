/*
 * Supplies shared helpers: NewID returns a new GUID as a string for record IDs. CheckThis tests
 * whether a string matches the seven characters held in s1 through s7. When it gets an empty
 * string, it reads the value from a .dat file in the startup folder instead.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PassCat
{
    public class GlobalFunctions
    {
        public static string NewID()
        {
            Guid newID;
            newID = Guid.NewGuid();
            return newID.ToString();
        }

        private static string s1 = "3";
        private static string s2 = "7";
        private static string s3 = "2";
        private static string s4 = "7";
        private static string s5 = "3";
        private static string s6 = "8";
        private static string s7 = "0";

        public static bool CheckThis(string sThis)
        {
            // A missing or unreadable file makes the method return false.
            if (sThis.Length <= 0)
            {
                string VirtualFile = "";
                VirtualFile = Application.StartupPath + @"\cyvotorthis.dat";

                System.IO.FileStream myFile;
                StreamReader myReader;

                try
                {
                    myFile = new System.IO.FileStream
                    (

                        VirtualFile,
                        System.IO.FileMode.Open,
                        System.IO.FileAccess.Read
                    );
                    myReader = new StreamReader(myFile);
                }
                catch
                {
                    return false;
                }

                // Each line overwrites sThis, so only the last line is tested. An empty line
                // closes both streams and returns false, and an empty file leaves sThis empty,
                // which fails the test below.
                while (!(myReader.EndOfStream))
                {
                    sThis = myReader.ReadLine();
                    if (sThis.Length <= 0)
                    {
                        { myReader.Close(); }
                        { myFile.Close(); }
                        return false;
                    }
                }

                { myReader.Close(); }
                { myFile.Close(); }
            }
            // Passes only when the string has exactly seven characters and each character equals
            // the matching field, in order.
            if (sThis.Length == 7 &&
                sThis.Substring(0, 1) == s1 &&
                sThis.Substring(1, 1) == s2 &&
                sThis.Substring(2, 1) == s3 &&
                sThis.Substring(3, 1) == s4 &&
                sThis.Substring(4, 1) == s5 &&
                sThis.Substring(5, 1) == s6 &&
                sThis.Substring(6, 1) == s7)
            {
                return true;
            }
            return false;
        }
    }
}
