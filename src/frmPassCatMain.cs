/*
 * Keeps an in-memory list of password entries, filters it by the current login and shows it in a
 * sortable list, with passwords either masked or in clear text. The constructor stores the login
 * and loads every record from a text file beside the executable, and the Load event then fills the
 * list. Each create, edit or delete changes m_AccountArray, rewrites the whole file and refills
 * the list. Each list item carries its entry in Tag and the real password in the Tag of its fourth
 * subitem, and edit and copy read those instead of the shown text. Records are padded with filler
 * strings on save, and the filler is stripped again on load.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace PassCat
{
    public partial class frmPassCatMain : Form
    {
        /// <summary>
        /// The ListView uses this object as its item sorter; column clicks change its column and
        /// order and then call Sort.
        /// </summary>
        ListViewColumnSorter lvwColumnSorter;

        public frmPassCatMain(string sUsername, string sPassword)
        {
            // The login is stored before the file is loaded and the list is filtered, because the
            // later filtering compares every entry against it. PassCatUser is a field initializer,
            // so it already exists when this body runs.
            PassCatUser.Username = sUsername;
            PassCatUser.Password = sPassword;

            InitializeComponent();

            // Instantiate a new instance of ListViewColumnSorter
            // and assign it to the ListView.
            lvwColumnSorter = new ListViewColumnSorter();
            this.lstAccounts.ListViewItemSorter = lvwColumnSorter;

            // Loads the records of every login in the file; the visible list is filled only when
            // Load fires.
            this.LoadAccountsFromFile();
        }

        private void frmPassCatMain_Load(object sender, EventArgs e)
        {
            this.UpdateAccountList();
        }

        private void tsbSaveAll_Click(object sender, EventArgs e)
        {
            this.SaveAccountsToFile();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Replaces m_AccountArray with the file's current contents and then re-filters the
            // list.
            this.LoadAccountsFromFile();
            this.UpdateAccountList();
        }

        private void tsbCreateAccount_Click(object sender, EventArgs e)
        {
            this.CreateAccount();
        }

        private void tsbEditAccount_Click(object sender, EventArgs e)
        {
            this.EditAccount();
        }

        private void tsbDeleteAccount_Click(object sender, EventArgs e)
        {
            this.DeleteAccount();
        }

        private void lstAccounts_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.lstAccounts.Sort();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveAccountsToFile();
        }

        private void newAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CreateAccount();
        }

        private void editAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.EditAccount();
        }

        private void tsbCopyPassword_Click(object sender, EventArgs e)
        {
            this.CopyPassword();
        }

        private void tsbOpenBrowser_Click(object sender, EventArgs e)
        {
            this.OpenBrowser();
        }

        /// <summary>
        /// A double-click edits the first selected entry, the same as the Edit button.
        /// </summary>
        private void lstAccounts_DoubleClick(object sender, EventArgs e)
        {
            this.EditAccount();
        }

        private void tsbAbout_Click(object sender, EventArgs e)
        {
            this.OpenAbout();
        }

        private void aboutPassCatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenAbout();
        }

        private void OpenAbout()
        {
            frmAbout frm = new frmAbout();

            frm.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is saved here; create, edit and delete each write the file themselves as
            // soon as they change the list.
            Application.Exit();
        }

        private void chkShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the list so the Password column shows either the stored password or its
            // mask.
            this.UpdateAccountList();
        }

        private void mnuItemOpenURL_Click(object sender, EventArgs e)
        {
            this.OpenBrowser();
        }

        private void mnuItemCopyPassword_Click(object sender, EventArgs e)
        {
            this.CopyPassword();
        }

        private void tsbAccounts_Click(object sender, EventArgs e)
        {
            this.AccountSelection();
        }

        private void tsbCreateAccount_Click_1(object sender, EventArgs e)
        {
            this.CreateAccount();
        }

        /// <summary>
        /// Switches the active login. The current credentials are passed in, and the returned ones
        /// are adopted only on OK; the list is re-filtered from memory without rereading the file.
        /// </summary>
        private void AccountSelection()
        {
            // USER AUTHENTICATION FORM
            frmAccountSelection frm = new frmAccountSelection();
            frm.sIncAccountname = PassCatUser.Username;
            frm.sIncAccountpassword = PassCatUser.Password;

            // The using block disposes the dialog after ShowDialog returns, whatever the result.
            using (frm)
            if (frm.ShowDialog() == DialogResult.OK)
            {
                PassCatUser.Username = frm.sRetAccountname;
                PassCatUser.Password = frm.sRetAccountpassword;
                this.UpdateAccountList();
            }
        }

        private void CreateAccount()
        {
            bool bisCyvoTor = false;

            // IS THIS CyvoTor
            bisCyvoTor = GlobalFunctions.CheckThis("");

            // Unless GlobalFunctions.CheckThis returns true, creation is refused once 4 entries
            // exist. m_AccountArray holds the records of every login, so entries of other logins
            // count toward the limit too.
            if (!bisCyvoTor && m_AccountArray.Count >= 4)
            {
                MessageBox.Show
                (
                    "Purchasing a CyvoTor license will allow you to store an unlimited number of Passwords.",
                    "Create Account",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );
                return;
            }

            frmAccountDetails frm = new frmAccountDetails();

            frm.lblTitle.Text = "Enter details for this Account";

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Each pass rebuilds the entry from the dialog's current fields and compares it
                // with every stored entry. On a match the warning is shown and the same dialog is
                // reopened with the user's values still in it, and Cancel leaves without adding.
                // New entries get "" as their ID.
                bool bDuplicate = true;
                while (bDuplicate == true)
                {
                    GlobalAccounts newAccount = new GlobalAccounts
                    (
                        frm.txtDescription.Text,
                        frm.txtURL.Text,
                        frm.txtUsername.Text,
                        frm.txtPassword.Text,
                        PassCatUser.Username,
                        PassCatUser.Password,
                        ""
                    );

                    bDuplicate = false;
                    foreach (GlobalAccounts thisAccount in m_AccountArray)
                    {
                        if (this.AccountEquals(newAccount, thisAccount))
                        {
                            bDuplicate = true;
                            break;
                        }
                    }

                    if (bDuplicate)
                    {
                        MessageBox.Show
                        (
                            "You cannot create duplicate Accounts",
                            "Create Account",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand
                        );

                        if (frm.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                    }


                    if (bDuplicate == false)
                    {
                        m_AccountArray.Add(newAccount);
                        // Saving right after Add keeps the file matching m_AccountArray.
                        this.SaveAccountsToFile();
                        this.UpdateAccountList();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the first selected entry with the values edited in the details dialog.
        /// </summary>
        private void EditAccount()
        {
            int iAccountIndex = -1;
            if (lstAccounts.SelectedItems.Count <= 0)
            {
                MessageBox.Show
                (
                    "You must choose an Account to Edit.",
                    "Edit Account",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );
                return;
            }
            else if (lstAccounts.SelectedItems.Count > 1)
            {
                if
                (
                    MessageBox.Show
                    (
                        "Only the first selected Account will be edited.",
                        "Edit Account(s)",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning
                    ) != DialogResult.OK
                )
                { return; }
            }

            // Finds the selected entry's slot in m_AccountArray through the object held in the
            // item's Tag; the edited entry is written back to this slot.
            iAccountIndex = m_AccountArray.IndexOf((GlobalAccounts)lstAccounts.SelectedItems[0].Tag);

            GlobalAccounts selectedAccount = (GlobalAccounts)lstAccounts.SelectedItems[0].Tag;

            frmAccountDetails frm = new frmAccountDetails();


            // Loads the title image from an embedded resource. The using blocks below dispose the
            // stream and bitmap once the dialog closes.
            System.IO.Stream myStream = myAssembly.GetManifestResourceStream("PassCat.Images.EditAccount64.png");
            Bitmap thisImage = new Bitmap(myStream);
            frm.lblTitle.Image = thisImage;

            frm.lblTitle.Text = "Enter details for this Account";

            

            // Subitems 0 to 2 hold description, URL and username, in the order UpdateAccountList
            // builds them. The password comes from the Tag of subitem 3 because that subitem's
            // text may be the mask.
            frm.txtDescription.Text = lstAccounts.SelectedItems[0].SubItems[0].Text;
            frm.txtURL.Text = lstAccounts.SelectedItems[0].SubItems[1].Text;
            frm.txtUsername.Text = lstAccounts.SelectedItems[0].SubItems[2].Text;
            frm.txtPassword.Text = lstAccounts.SelectedItems[0].SubItems[3].Tag.ToString();

            using (myStream)
            using (thisImage)
            using (frm)
            if (frm.ShowDialog() == DialogResult.OK)
            {
                bool bDuplicate = true;
                while (bDuplicate == true)
                {
                    // The selected entry's ID is kept so the duplicate check can tell the entry
                    // apart from the others and the saved record keeps its ID.
                    GlobalAccounts newAccount = new GlobalAccounts
                        (
                            frm.txtDescription.Text,
                            frm.txtURL.Text,
                            frm.txtUsername.Text,
                            frm.txtPassword.Text,
                            PassCatUser.Username,
                            PassCatUser.Password,
                            selectedAccount.ID
                        );

                    bDuplicate = false;
                    foreach (GlobalAccounts itemAccount in m_AccountArray)
                    {
                        if (this.AccountEquals(newAccount, itemAccount))
                        {
                            // An equal entry with the same ID is not counted as a duplicate, so
                            // pressing OK without changes replaces the entry with itself.
                            if (itemAccount.ID != newAccount.ID)
                            {
                                bDuplicate = true;
                                break;
                            }
                        }
                    }

                    if (bDuplicate)
                    {
                        MessageBox.Show
                        (
                            "You cannot have duplicate Accounts",
                            "Edit Account",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand
                        );

                        if (frm.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                    }

                    if (bDuplicate == false)
                    {
                        // Assigning by index keeps the entry at its old position in the array and
                        // in the file.
                        m_AccountArray[iAccountIndex] = newAccount;
                        this.SaveAccountsToFile();
                        this.UpdateAccountList();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Holds the entries of every login; UpdateAccountList shows only the current login's
        /// entries.
        /// </summary>
        public ArrayList m_AccountArray = new ArrayList();

        /// <summary>
        /// One generator serves every call to ReturnRandomString; Next(10) returns 0 to 9, one
        /// index for each of the ten filler strings.
        /// </summary>
        private Random RandomNumber = new Random();

        /// <summary>
        /// The active login; each entry's PassCatUser and PassCatPassword are compared against it.
        /// </summary>
        PassCatLogin PassCatUser = new PassCatLogin();

        private Assembly myAssembly = Assembly.GetExecutingAssembly(); 
        
        /// <summary>
        /// Clears the list and rebuilds it from m_AccountArray.
        /// </summary>
        private void UpdateAccountList()
        {
            lstAccounts.Items.Clear();
            foreach (GlobalAccounts myAccount in m_AccountArray)
            {
                // An entry is shown only when both its stored login name and login password equal
                // the current ones.
                if (PassCatUser.Username == myAccount.PassCatUser &&
                    PassCatUser.Password == myAccount.PassCatPassword)
                {
                    // Two items are built, one with the clear password and one with the mask; the
                    // checkbox decides which one is inserted.
                    string[] thisAccount = { myAccount.Description, myAccount.URL, myAccount.Username, myAccount.Password };
                    ListViewItem item = new ListViewItem(thisAccount);
                    item.Tag = myAccount;

                    string[] thisMaskedAccount = { myAccount.Description, myAccount.URL, myAccount.Username, myAccount.Passwordmask };
                    ListViewItem itemMasked = new ListViewItem(thisMaskedAccount);
                    itemMasked.Tag = myAccount;
                    // Whichever item is inserted, the Tag of its fourth subitem receives the real
                    // password, which EditAccount and CopyPassword read.
                    if (chkShowPassword.Checked == true)
                    {
                        lstAccounts.Items.Insert(lstAccounts.Items.Count, item);
                    }
                    else
                    {
                        lstAccounts.Items.Insert(lstAccounts.Items.Count, itemMasked);
                    }
                    (chkShowPassword.Checked == true ? item : itemMasked).SubItems[3].Tag = myAccount.Password;
                }
            }
        }

        /// <summary>
        /// Returns true only when description, URL, username, password and both login fields are
        /// all equal by string ==. ID is not compared, so callers handle ID themselves.
        /// </summary>
        private bool AccountEquals(GlobalAccounts objOne, GlobalAccounts objTwo)
        {
            if
            (
                objOne.Description == objTwo.Description &&
                objOne.PassCatPassword == objTwo.PassCatPassword &&
                objOne.PassCatUser == objTwo.PassCatUser &&
                objOne.Password == objTwo.Password &&
                objOne.URL == objTwo.URL &&
                objOne.Username == objTwo.Username
            )
            {
                return true;
            }

            else
            {
                return false;
            }
        } 
        
        /// <summary>
        /// Rewrites passcat.dat in the startup folder. FileMode.Create truncates the file, so
        /// afterwards it holds exactly m_AccountArray, including the records of every login.
        /// </summary>
        private void SaveAccountsToFile()
        {
            string VirtualFile = "";
            VirtualFile = Application.StartupPath + @"\passcat.dat";

            using (System.IO.FileStream myFile = new System.IO.FileStream(VirtualFile, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                using (StreamWriter myWriter = new StreamWriter(myFile))
                {
                    string sWriteline;
                    foreach (GlobalAccounts myAccount in m_AccountArray)
                    {
                        // Each record is one line with every value placed after its marker, ID
                        // first. GetAccountTag later finds a value by its marker and the next
                        // "[$**".
                        sWriteline = "[$**RECORDID**$]" + myAccount.ID +
                        "[$**DESCRIPTION**$]" + myAccount.Description +
                        "[$**URL**$]" + myAccount.URL +
                        "[$**USERNAME**$]" + myAccount.Username +
                        "[$**PASSWORD**$]" + myAccount.Password +
                        "[$**ACCOUNTNAME**$]" + myAccount.PassCatUser +
                        "[$**ACCOUNTPASSWORD**$]" + myAccount.PassCatPassword +
                        "\n";

                        // Filler goes before, between and after every character, including the
                        // trailing "\n". The newline still splits records for ReadLine; the filler
                        // after it starts the next line and is stripped there.
                        sWriteline = ReturnRandomString(sWriteline);

                        myWriter.Write(sWriteline);
                    }

                    myWriter.Close();
                    myFile.Close();
                }
            }
        }

        /// <summary>
        /// Returns the text after the last occurrence of sTag, up to the next "[$**" or to the end
        /// of the line.
        /// </summary>
        private string GetAccountTag(string sTag, string sText)
        {
            string sValue = "";

            try
            {
                // Example: with sText "[$**URL**$]abc[$**USERNAME**$]x" and the 11-character URL
                // marker, SPOS = 0 + 11 = 11. The next "[$**" is at 14, so EPOS becomes 14 - 11 =
                // 3 and "abc" is returned.
                int SPOS = sText.LastIndexOf(sTag) + sTag.Length;

                int EPOS = sText.IndexOf("[$**", SPOS);

                EPOS = EPOS - SPOS;

                // When no further marker follows, IndexOf gives -1, the difference is negative and
                // the rest of the line is taken; this is how the last field of a record, the
                // account password, is read.
                if (EPOS <= -1)
                {
                    sValue = sText.Substring(SPOS);
                }
                else
                {
                    sValue = sText.Substring(SPOS, EPOS);
                }

                return sValue;
            }
            catch
            {
                // Any exception from the index arithmetic or Substring yields an empty value.
                return "";
            }
        }

        /// <summary>
        /// Replaces m_AccountArray with the records read from passcat.dat.
        /// </summary>
        private void LoadAccountsFromFile()
        {
            string VirtualFile = "";
            VirtualFile = Application.StartupPath + @"\passcat.dat";

            // OpenOrCreate creates an empty file on first run, so the list starts empty and no
            // exception is thrown.
            using (System.IO.FileStream myFile = new System.IO.FileStream(VirtualFile, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read))
            {
                using (StreamReader myReader = new StreamReader(myFile))
                {
                    // Cleared first so a refresh replaces the entries instead of appending
                    // duplicates.
                    m_AccountArray.Clear();
                    while (!(myReader.EndOfStream))
                    {
                        string sReadline = myReader.ReadLine();

                        // Strips the filler before parsing; the markers are only found once it is
                        // gone.
                        sReadline = RemoveRandomString(sReadline);

                        // Lines without a description marker are skipped, such as the line left by
                        // the filler that follows the final newline, which is empty once stripped.
                        if (sReadline.Contains("[$**DESCRIPTION**$]"))
                        {
                            // Arguments follow the same order as in CreateAccount: description,
                            // URL, username, password, login name, login password, then ID.
                            GlobalAccounts myAccount = new GlobalAccounts
                            (
                                GetAccountTag("[$**DESCRIPTION**$]", sReadline),
                                GetAccountTag("[$**URL**$]", sReadline),
                                GetAccountTag("[$**USERNAME**$]", sReadline),
                                GetAccountTag("[$**PASSWORD**$]", sReadline),
                                GetAccountTag("[$**ACCOUNTNAME**$]", sReadline),
                                GetAccountTag("[$**ACCOUNTPASSWORD**$]", sReadline),
                                GetAccountTag("[$**RECORDID**$]", sReadline)
                            );
                            m_AccountArray.Add(myAccount);
                        }
                    }

                    myReader.Close();
                    myFile.Close();
                }
            }
        }

        /// <summary>
        /// Removes every selected entry after confirmation, then saves once and refills the list.
        /// </summary>
        private void DeleteAccount()
        {
            if (lstAccounts.SelectedItems.Count <= 0)
            {
                MessageBox.Show
                (
                    "You must select an account to Delete.",
                    "Delete Account(s)",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );
                return;
            }
                if
                (
                    MessageBox.Show
                    (
                        "This action will DELETE the selected Account(s)!",
                        "Delete Account(s)",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning
                    ) != DialogResult.OK
                )
                { return; }
                else
                {
                    foreach (ListViewItem listItem in lstAccounts.SelectedItems)
                    {
                        // Each item's Tag locates its entry in m_AccountArray. Removal goes by
                        // that lookup rather than by list position, so the list's sort order does
                        // not matter.
                        m_AccountArray.RemoveAt(m_AccountArray.IndexOf((GlobalAccounts)listItem.Tag));
                    }
                }
                this.SaveAccountsToFile();
                this.UpdateAccountList();
        }
        
        /// <summary>
        /// Copies the first selected entry's password to the clipboard.
        /// </summary>
        private void CopyPassword()
        {
            if (lstAccounts.SelectedItems.Count <= 0)
            {
                MessageBox.Show
                (
                    "There is no Password to copy.",
                    "Copy Password",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );
                return;
            }
            else if (lstAccounts.SelectedItems.Count > 1)
            {
                if
                (
                    MessageBox.Show
                    (
                        "Only the first selected Account Password will be copied to the clipboard.",
                        "Copy Password",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning
                    ) != DialogResult.OK
                )
                { return; }
            }

            // Reads the Tag set in UpdateAccountList, so the real password is copied even while
            // the column shows the mask. Passing true to SetDataObject keeps the text on the
            // clipboard after the program exits.
            Clipboard.SetDataObject(lstAccounts.SelectedItems[0].SubItems[3].Tag.ToString(), true);

        }

        private void OpenBrowser()
        {
            if (lstAccounts.SelectedItems.Count <= 0)
            {
                MessageBox.Show
                (
                    "There is no URL specified.",
                    "Open Browser",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );
                return;
            }
            else if (lstAccounts.SelectedItems.Count > 1)
            {
                if
                (
                    MessageBox.Show
                    (
                        "Only the first selected Account URL will be opened.",
                        "Open Browser",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning
                    ) != DialogResult.OK
                )
                { return; }
            }

            try
            {
                // Passes the URL column text to Process.Start. Any exception, such as from empty
                // text that cannot be launched, shows the message below.
                Process.Start(lstAccounts.SelectedItems[0].SubItems[1].Text);
            }
            catch
            {
                MessageBox.Show
                (
                    "The URL is not valid.",
                    "Open Browser",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );
            }
        }

        /// <summary>
        /// Pads a record by placing a filler string, chosen at random from a fixed set of ten,
        /// before the first character and after each character. Example: "ab" becomes f1 + "a" + f2
        /// + "b" + f3, where each f is picked independently, so an n-character line carries n + 1
        /// fillers.
        /// </summary>
        private string ReturnRandomString(string sText)
        {
            string sWords = "";
            string[] words = { "gtHsw","kl.ed","s1 d5e","h/sj","oervhi","a w2 ","rheuk","arsdgyu","gtrioas","c,s ." };
            int number = 0;

            number = RandomNumber.Next(10);
            sWords = words[number];

            for (int i = 0; i < sText.Length; i++)
            {
                number = RandomNumber.Next(10);
                sWords = sWords + sText.Substring(i, 1) + words[number];
            }
            return sWords;

        }

        /// <summary>
        /// Undoes ReturnRandomString by deleting every occurrence of each of the ten fillers, one
        /// filler after another in array order.
        /// </summary>
        private string RemoveRandomString(string sText)
        {
            string[] words = { "gtHsw", "kl.ed", "s1 d5e", "h/sj", "oervhi", "a w2 ", "rheuk", "arsdgyu", "gtrioas", "c,s ." };

            for (int i = 0; i < words.GetLength(0); i++)
            {
                sText = sText.Replace(words[i], "");
            }
            return sText;

        }
    }
}
