/*
 * Drives frmAccountSelection with FormsFixture.Answer, which lists the title or message text of
 * each window it answers, in order; the dialog's title appearing again means control went back to
 * it after a message box or child dialog closed. The sign-in test walks through each refusal
 * before a match, then checks that a later dialog refills the remembered password. The create test
 * checks that one user is saved and that a second creation is refused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace PassCat.Tests
{
    [TestFixture]
    public class AccountSelectionTests : FormsFixture
    {
        [Test]
        public void SignInRefusesMissingOrWrongInputAndRemembersThePassword()
        {
            frmAccountSelection form = new frmAccountSelection();
            // With no users saved, Ok is refused before any password check, and Cancel then closes
            // the dialog.
            CollectionAssert.AreEqual(new[] { "PassCat Account Selection", "You must Select an Account name.", "PassCat Account Selection" },
                Answer(() => form.ShowDialog(), f => Click(f, "cmdOk"), Ok, Cancel));

            Users("ann", "bob");
            form = new frmAccountSelection();
            CollectionAssert.AreEqual(new[] { "PassCat Account Selection", "You must enter a Password.", "PassCat Account Selection",
                    "The Password you entered does not match the selected Account Name. Please try again.", "PassCat Account Selection" },
                Answer(() => Assert.AreEqual(DialogResult.OK, form.ShowDialog()),
                    SignIn(0, ""), Ok, SignIn(0, "bobpw"), Ok, SignIn(1, "bobpw", true)));
            Assert.AreEqual("bob", form.sRetAccountname);
            Assert.AreEqual("bobpw", form.sRetAccountpassword);

            string refilled = null;
            Answer(() => new frmAccountSelection().ShowDialog(), f =>
            {
                // Setting SelectedIndex raises the selection change as a click would; bob's
                // password is expected only because remember was ticked at his sign-in.
                Get<ListBox>(f, "lstAccountNames").SelectedIndex = 1;
                refilled = ((frmAccountSelection)f).txtPassword.Text;
                Cancel(f);
            });
            Assert.AreEqual("bobpw", refilled);
        }

        [Test]
        public void CreateAccountSavesOneUserWhileUnlicensed()
        {
            CollectionAssert.AreEqual(new[] { "PassCat Account Selection", "Create PassCat Account", "PassCat Account Selection",
                    "Purchasing a PassCat license will allow you to create an unlimited number of Accounts.", "PassCat Account Selection" },
                Answer(() => new frmAccountSelection().ShowDialog(),
                    f => Click(f, "cmdCreateAccount"),
                    f =>
                    {
                        ((frmUserAccountCreate)f).txtAccountName.Text = "ann";
                        ((frmUserAccountCreate)f).txtPassword.Text = "annpw";
                        Ok(f);
                    },
                    f => Click(f, "cmdCreateAccount"), Ok, Cancel));
            CollectionAssert.AreEqual(new[] { "ann annpw No" }, SavedUsers());
        }
    }
}
