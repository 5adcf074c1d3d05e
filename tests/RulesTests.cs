/*
 * Checks the rules kept by stored data: how entries mask passwords and get IDs, which licence file
 * contents are refused, and that records saved by the forms match the expected lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace PassCat.Tests
{
    [TestFixture]
    public class RulesTests : FormsFixture
    {
        [Test]
        public void EntryMasksEachCharacterAndGivesANewEntryAFreshID()
        {
            object entry = Entry("Bank", "abc", "ann");
            // The mask has one asterisk per character, so "abc" gives "***" and an empty password
            // gives "".
            Assert.AreEqual("***", entry.GetType().GetProperty("Passwordmask").GetValue(entry, null));
            entry = Entry("Bank", "", "ann");
            Assert.AreEqual("", entry.GetType().GetProperty("Passwordmask").GetValue(entry, null));

            // The ID is the first '|'-separated field. A new entry gets a fresh GUID in its
            // 36-character hyphenated form, while a given ID such as "7" is kept.
            string first = Describe(Entry("Bank", "abc", "ann")).Split('|')[0];
            Guid id;
            Assert.IsTrue(Guid.TryParse(first, out id));
            Assert.AreEqual(36, first.Length);
            Assert.AreNotEqual(first, Describe(Entry("Bank", "abc", "ann")).Split('|')[0]);
            Assert.AreEqual("7", Describe(Entry("Bank", "abc", "ann", "7")).Split('|')[0]);
        }

        [Test]
        public void LicenceFileWithoutTheKeyIsRefused()
        {
            Assert.IsFalse(GlobalFunctions.CheckThis(""));
            // Neither the key the dialog rejects nor a lone line break passes the check.
            File.WriteAllText(StartupFile("cyvotorthis.dat"), "1234567");
            Assert.IsFalse(GlobalFunctions.CheckThis(""));
            File.WriteAllText(StartupFile("cyvotorthis.dat"), "\n");
            Assert.IsFalse(GlobalFunctions.CheckThis(""));
        }

        [Test]
        public void RecordsWrittenByTheFormsAreReadBackByThem()
        {
            // Brackets, an empty password and spaces exercise values that could disturb the record
            // layout.
            object[] entries = { Entry("Bank", "a[b]c", "ann"), Entry("Mail", "", "ann"), Entry("Shop", "x y", "bob") };
            Entries(entries);
            CollectionAssert.AreEqual(entries.Select(Describe).ToArray(), Saved());

            frmAccountSelection form = new frmAccountSelection();
            ListBox names = Get<ListBox>(form, "lstAccountNames");
            names.Items.Add(new Accounts("ann", "annpw", "Yes"));
            names.Items.Add(new Accounts("bob smith", "p w", "No"));
            Call(form, "SaveAccounts");
            // Each account is saved as one line with its three fields joined by spaces.
            CollectionAssert.AreEqual(new[] { "ann annpw Yes", "bob smith p w No" }, SavedUsers());
        }
    }
}
