/*
 * Exercises frmPassCatMain against a passcat.dat that is written and read through the form's own
 * code, with FormsFixture.Answer replying to each dialog and message box. Window opens the main
 * form for a user whose password is name + "pw", the same pair Entry stamps on each entry. Rows
 * flattens the list view into pipe-joined cells, and Select and Fill stand in for mouse selection
 * and for typing into frmAccountDetails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace PassCat.Tests
{
    [TestFixture]
    public class PassCatMainTests : FormsFixture
    {
        /// <summary>
        /// Show, unlike ShowDialog, returns at once, so the test can go on clicking toolbar buttons
        /// and menu items.
        /// </summary>
        static frmPassCatMain Window(string user)
        {
            frmPassCatMain window = new frmPassCatMain(user, user + "pw");
            window.Show();
            return window;
        }

        /// <summary>
        /// Joins each row's cells with '|' as displayed, so a masked password shows one '*' per
        /// character: "abc" becomes "***".
        /// </summary>
        static string[] Rows(frmPassCatMain window)
        {
            return Get<ListView>(window, "lstAccounts").Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        /// <summary>
        /// Sets Selected on each row whose first-column text is listed and clears it on every other
        /// row, so earlier selections never carry over.
        /// </summary>
        static void Select(frmPassCatMain window, params string[] descriptions)
        {
            foreach (ListViewItem item in Get<ListView>(window, "lstAccounts").Items)
            {
                item.Selected = descriptions.Contains(item.Text);
            }
        }

        /// <summary>
        /// Builds an answer for frmAccountDetails that types all four fields, with the URL derived
        /// from the description as Entry derives it, and then presses Ok.
        /// </summary>
        static Action<Form> Fill(string description, string password)
        {
            return f =>
            {
                frmAccountDetails details = (frmAccountDetails)f;
                details.txtDescription.Text = description;
                details.txtURL.Text = "http://" + description + ".example";
                details.txtUsername.Text = "me";
                details.txtPassword.Text = password;
                Ok(f);
            };
        }

        [Test]
        public void ListsOnlyTheUsersEntriesMaskedUntilShowPasswords()
        {
            // Bob's Mail entry must not appear in ann's window, and her two rows keep the order in
            // which they were saved.
            Entries(Entry("Bank", "abc", "ann"), Entry("Mail", "de", "bob"), Entry("Shop", "f", "ann"));
            frmPassCatMain window = Window("ann");
            CollectionAssert.AreEqual(new[] { "Bank|http://Bank.example|me|***", "Shop|http://Shop.example|me|*" }, Rows(window));
            // Ticking the box alone is expected to rebuild the rows with the real passwords.
            Get<CheckBox>(window, "chkShowPassword").Checked = true;
            CollectionAssert.AreEqual(new[] { "Bank|http://Bank.example|me|abc", "Shop|http://Shop.example|me|f" }, Rows(window));
        }

        [Test]
        public void NewAccountSavesRefusesADuplicateAndAFifthWhileUnlicensed()
        {
            // Shop and Cafe bring ann's entries to four, so the last attempt gets only the license
            // message and no details dialog.
            Entries(Entry("Bank", "abc", "ann"), Entry("Mail", "de", "ann"));
            frmPassCatMain window = Window("ann");
            Answer(() => Click(window, "tsbCreateAccount"), Fill("Shop", "f"));
            // The duplicate Bank is refused with a message, then the details dialog comes back and
            // Cancel adds nothing.
            CollectionAssert.AreEqual(new[] { "PassCat Account", "You cannot create duplicate Accounts", "PassCat Account" },
                Answer(() => Click(window, "newAccountToolStripMenuItem"), Fill("Bank", "abc"), Ok, Cancel));
            Answer(() => Click(window, "newAccountToolStripMenuItem"), Fill("Cafe", "g"));
            CollectionAssert.AreEqual(new[] { "Purchasing a CyvoTor license will allow you to store an unlimited number of Passwords." },
                Answer(() => Click(window, "tsbCreateAccount"), Ok));
            // No Save is clicked, so each accepted entry must already be in passcat.dat, in
            // creation order.
            CollectionAssert.AreEqual(new[] { "Bank", "Mail", "Shop", "Cafe" }, Saved().Select(s => s.Split('|')[1]).ToArray());
            Assert.AreEqual(4, Rows(window).Length);
        }
        [Test]
        public void EditAccountSavesUnderTheSameIDAndRefusesNoneSeveralOrADuplicate()
        {
            object bank = Entry("Bank", "abc", "ann"), mail = Entry("Mail", "de", "ann");
            Entries(bank, mail);
            frmPassCatMain window = Window("ann");
            // With nothing selected Edit is refused; with two rows selected it warns, and Cancel
            // to the warning opens no details dialog.
            CollectionAssert.AreEqual(new[] { "You must choose an Account to Edit." }, Answer(() => Click(window, "tsbEditAccount"), Ok));
            Select(window, "Bank", "Mail");
            CollectionAssert.AreEqual(new[] { "Only the first selected Account will be edited." }, Answer(() => Click(window, "editAccountToolStripMenuItem"), Cancel));

            Select(window, "Bank");
            string filled = null;
            // The dialog arrives pre-filled with Bank's values and a title image; renaming to Mail
            // hits the duplicate check, and the reopened dialog saves Bank2.
            CollectionAssert.AreEqual(new[] { "PassCat Account", "You cannot have duplicate Accounts", "PassCat Account" },
                Answer(() => Call(window, "lstAccounts_DoubleClick", null, EventArgs.Empty),
                    f =>
                    {
                        frmAccountDetails details = (frmAccountDetails)f;
                        filled = string.Join("|", details.txtDescription.Text, details.txtURL.Text, details.txtUsername.Text, details.txtPassword.Text, details.lblTitle.Image != null);
                        Fill("Mail", "de")(f);
                    },
                    Ok, Fill("Bank2", "xyz")));
            Assert.AreEqual("Bank|http://Bank.example|me|abc|True", filled);
            // Bank2 keeps Bank's ID and owner fields and Mail is unchanged, so an edit replaces
            // the entry in place.
            CollectionAssert.AreEqual(new[] { Describe(bank).Split('|')[0] + "|Bank2|http://Bank2.example|me|xyz|ann|annpw", Describe(mail) }, Saved());
        }

        [Test]
        public void DeleteRemovesTheSelectedEntriesAfterTheWarning()
        {
            Entries(Entry("Bank", "abc", "ann"), Entry("Mail", "de", "ann"), Entry("Shop", "f", "ann"));
            frmPassCatMain window = Window("ann");
            // With nothing selected Delete only informs; with a selection it warns first, and
            // Cancel leaves all three rows.
            CollectionAssert.AreEqual(new[] { "You must select an account to Delete." }, Answer(() => Click(window, "tsbDeleteAccount"), Ok));
            Select(window, "Bank", "Shop");
            CollectionAssert.AreEqual(new[] { "This action will DELETE the selected Account(s)!" }, Answer(() => Click(window, "tsbDeleteAccount"), Cancel));
            Assert.AreEqual(3, Rows(window).Length);
            // Ok to the warning removes both selected rows from the list and from passcat.dat.
            Answer(() => Click(window, "tsbDeleteAccount"), Ok);
            CollectionAssert.AreEqual(new[] { "Mail|http://Mail.example|me|**" }, Rows(window));
            CollectionAssert.AreEqual(new[] { "Mail" }, Saved().Select(s => s.Split('|')[1]).ToArray());
        }

        [Test]
        public void CopyPasswordPutsTheRealPasswordOnTheClipboard()
        {
            Entries(Entry("Bank", "abc", "ann"));
            frmPassCatMain window = Window("ann");
            // The menu item refuses without a selection; the toolbar button then copies the stored
            // "abc", not the "***" shown in the row.
            CollectionAssert.AreEqual(new[] { "There is no Password to copy." }, Answer(() => Click(window, "mnuItemCopyPassword"), Ok));
            Select(window, "Bank");
            Click(window, "tsbCopyPassword");
            Assert.AreEqual("abc", Clipboard.GetText());
        }

        [Test]
        public void OpenURLWithNothingSelectedIsRefused()
        {
            Entries(Entry("Bank", "abc", "ann"));
            frmPassCatMain window = Window("ann");
            // Only the no-selection case is driven, so no browser is started.
            CollectionAssert.AreEqual(new[] { "There is no URL specified." }, Answer(() => Click(window, "tsbOpenBrowser"), Ok));
        }

        [Test]
        public void SaveWritesAndRefreshReadsPasscatDat()
        {
            Entries(Entry("Bank", "abc", "ann"));
            frmPassCatMain window = Window("ann");
            // Rewriting the file behind the open window shows that Refresh reloads it.
            Entries(Entry("Bank", "abc", "ann"), Entry("Mail", "de", "ann"));
            Click(window, "tsbRefresh");
            Assert.AreEqual(2, Rows(window).Length);
            // Deleting the file shows that Save writes a new one from the window's list.
            File.Delete(StartupFile("passcat.dat"));
            Click(window, "saveToolStripMenuItem");
            CollectionAssert.AreEqual(new[] { "Bank", "Mail" }, Saved().Select(s => s.Split('|')[1]).ToArray());
        }

        [Test]
        public void ColumnClickSortsAscendingThenDescending()
        {
            Entries(Entry("Bank", "abc", "ann"), Entry("Auto", "de", "ann"), Entry("Cafe", "f", "ann"));
            frmPassCatMain window = Window("ann");
            ListView list = Get<ListView>(window, "lstAccounts");
            // OnColumnClick is protected, so reflection raises the event; the first click on
            // column 0 sorts ascending and the second reverses it.
            Call(list, "OnColumnClick", new ColumnClickEventArgs(0));
            CollectionAssert.AreEqual(new[] { "Auto", "Bank", "Cafe" }, Rows(window).Select(r => r.Split('|')[0]).ToArray());
            Call(list, "OnColumnClick", new ColumnClickEventArgs(0));
            CollectionAssert.AreEqual(new[] { "Cafe", "Bank", "Auto" }, Rows(window).Select(r => r.Split('|')[0]).ToArray());
            // Copying from Cafe after sorting checks that the selected row still leads to its own
            // password once rows have moved.
            Get<CheckBox>(window, "chkShowPassword").Checked = true;
            Select(window, "Cafe");
            Click(window, "tsbCopyPassword");
            Assert.AreEqual("f", Clipboard.GetText());
        }

        [Test]
        public void AboutOpensFrmAbout()
        {
            frmPassCatMain window = Window("ann");
            string opened = null;
            // Records the type of the window that opens on top.
            Answer(() => Click(window, "aboutPassCatToolStripMenuItem"), f => { opened = f.GetType().Name; Ok(f); });
            Assert.AreEqual("frmAbout", opened);
        }

        [Test]
        public void AccountsSwitchesTheUserAndCancelKeepsTheCurrentOne()
        {
            Users("ann", "bob");
            Entries(Entry("Bank", "abc", "ann"), Entry("Mail", "de", "bob"));
            frmPassCatMain window = Window("ann");
            // Cancelling the switcher must keep ann's rows and leave the main window shown.
            Answer(() => Click(window, "tsbAccounts"), f => Click(f, "cmdCancel"));
            CollectionAssert.AreEqual(new[] { "Bank|http://Bank.example|me|***" }, Rows(window));
            Assert.IsTrue(window.Visible);
            Answer(() => Click(window, "tsbAccounts"), SignIn(1, "bobpw"));
            CollectionAssert.AreEqual(new[] { "Mail|http://Mail.example|me|**" }, Rows(window));
        }

        [Test]
        public void ExitEndsTheProgram()
        {
            frmPassCatMain window = new frmPassCatMain("ann", "annpw");
            // Application.Run blocks in its message loop, so the exit click comes from Answer's
            // timer; the window must end disposed.
            Answer(() => Application.Run(window), f => Click(f, "exitToolStripMenuItem"));
            Assert.IsTrue(window.IsDisposed);
        }
    }
}
