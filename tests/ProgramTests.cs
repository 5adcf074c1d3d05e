/*
 * Drives the program's startup and licence dialog with scripted answers and checks which windows
 * and messages appear, in order. Main reaches the non-public entry point by reflection, and each
 * responder answers one window in turn.
 */
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace PassCat.Tests
{
    [TestFixture]
    public class ProgramTests : FormsFixture
    {
        /// <summary>
        /// Wrapping args in an object array makes Invoke pass the whole string array as Main's
        /// single parameter.
        /// </summary>
        static void Main(params string[] args)
        {
            typeof(frmPassCatMain).Assembly.GetType("PassCat.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }

        [Test]
        public void ParentSuiteStartAsksForTheLicenceThenTheUserAndCancelEndsIt()
        {
            Users("ann");
            // Cancelling the licence prompt still leads to account selection. Signing in with the
            // first account reaches the main window, which is then closed.
            CollectionAssert.AreEqual(new[] { "Please License PassCat", "PassCat Account Selection", "Password Catalog 2.0      copyright (C) 2008 - Sam Rivers" },
                Answer(() => Main("-x", "startingfromtheparentapp"),
                    f => Click(f, "cmdCancel"), SignIn(0, "annpw"), f => f.Close()));

            // Without "-x", cancelling account selection brings up a warning that must be
            // acknowledged.
            CollectionAssert.AreEqual(new[] { "Please License PassCat", "PassCat Account Selection", "You must choose an Account Name and enter a Password to continue. Please try again." },
                Answer(() => Main("startingfromtheparentapp"), f => Click(f, "cmdCancel"), f => Click(f, "cmdCancel"), Ok));
        }

        [Test]
        public void PlainStartIsRefused()
        {
            CollectionAssert.AreEqual(new[] { "This version of PassCat can only be run from CyvoTor." }, Answer(() => Main(), Ok));
        }

        [Test]
        public void VerifyKeyRefusesAWrongKeyAndStaysOpen()
        {
            frmThis form = new frmThis();
            // The wrong key gets a message and the licence prompt stays open, so only Cancel ends
            // the dialog.
            CollectionAssert.AreEqual(new[] { "Please License PassCat", "That is not a valid Key.", "Please License PassCat" },
                Answer(() => Assert.AreEqual(DialogResult.Cancel, form.ShowDialog()),
                    f =>
                    {
                        ((frmThis)f).txtThis.Text = "1234567";
                        Click(f, "cmdOk");
                    },
                    Ok, f => Click(f, "cmdCancel")));
            // The rejected key must not count as a licence afterwards.
            Assert.IsFalse(GlobalFunctions.CheckThis(""));
        }
    }
}
