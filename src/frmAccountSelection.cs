/*
 * Shows a modal dialog that lists stored accounts, checks the password typed for the chosen one,
 * and hands that name and password back through public fields. On load, accounts are read from
 * accounts.dat beside the executable into the list box. Each change, such as a new account or a
 * changed remember flag, rewrites the whole file from the list box items. Each record is one line
 * of marker-delimited fields, padded with filler strings on save and stripped of them on load, so
 * ReturnRandomString and RemoveRandomString must share one filler list. Callers set the sInc
 * fields before showing the form and read the sRet fields after it closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PassCat
{
    public class frmAccountSelection : Form
    {
        private IContainer components;
        public TextBox txtPassword;
        private Label label4;
        public Label lblTitle;
        private ListBox lstAccountNames;
        private Label label1;
        private Button cmdCancel;
        private Button cmdOk;
        private Button cmdCreateAccount;
        private CheckBox chkRemember;
        /// <summary>
        /// Holds the result of GlobalFunctions.CheckThis taken on load; when false,
        /// cmdCreateAccount_Click refuses to add a second account.
        /// </summary>
        public bool bIsIt;

        /// <summary>
        /// One shared generator, so the filler picks made in a single save come from one sequence.
        /// </summary>
        Random RandomNumber = new Random();
        /// <summary>
        /// Filled by cmdOk_Click or cmdCancel_Click for the caller to read after ShowDialog
        /// returns; load resets both to empty.
        /// </summary>
        public string sRetAccountname = "";
        public string sRetAccountpassword = "";

        /// <summary>
        /// Set by the caller to the account already in use; an empty name makes Cancel end the
        /// application instead of returning.
        /// </summary>
        public string sIncAccountname = "";
        public string sIncAccountpassword = "";
    

        public frmAccountSelection()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAccountSelection));
            this.txtPassword = new TextBox();
            this.label4 = new Label();
            this.lblTitle = new Label();
            this.lstAccountNames = new ListBox();
            this.label1 = new Label();
            this.cmdCancel = new Button();
            this.cmdOk = new Button();
            this.cmdCreateAccount = new Button();
            this.chkRemember = new CheckBox();
            this.SuspendLayout();
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPassword.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new Point(12, 268);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(355, 26);
            this.txtPassword.TabIndex = 11;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // label4
            // 
            this.label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(12, 246);
            this.label4.Name = "label4";
            this.label4.Size = new Size(132, 20);
            this.label4.TabIndex = 13;
            this.label4.Text = "Password";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTitle.BackColor = Color.White;
            this.lblTitle.FlatStyle = FlatStyle.Popup;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Image = ((Image)(resources.GetObject("lblTitle.Image")));
            this.lblTitle.ImageAlign = ContentAlignment.TopLeft;
            this.lblTitle.Location = new Point(1, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(378, 71);
            this.lblTitle.TabIndex = 12;
            this.lblTitle.Text = "Select your PassCat Account";
            this.lblTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lstAccountNames
            // 
            this.lstAccountNames.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstAccountNames.FormattingEnabled = true;
            this.lstAccountNames.ItemHeight = 20;
            this.lstAccountNames.Location = new Point(12, 108);
            this.lstAccountNames.Name = "lstAccountNames";
            this.lstAccountNames.Size = new Size(355, 124);
            this.lstAccountNames.TabIndex = 14;
            this.lstAccountNames.SelectedIndexChanged += new EventHandler(this.lstAccountNames_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 85);
            this.label1.Name = "label1";
            this.label1.Size = new Size(185, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "Account Name";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(282, 309);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(85, 30);
            this.cmdCancel.TabIndex = 17;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdOk.Location = new Point(185, 309);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(85, 31);
            this.cmdOk.TabIndex = 16;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            // 
            // cmdCreateAccount
            // 
            this.cmdCreateAccount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdCreateAccount.Location = new Point(12, 308);
            this.cmdCreateAccount.Name = "cmdCreateAccount";
            this.cmdCreateAccount.Size = new Size(109, 31);
            this.cmdCreateAccount.TabIndex = 18;
            this.cmdCreateAccount.Text = "Create Account";
            this.cmdCreateAccount.UseVisualStyleBackColor = true;
            this.cmdCreateAccount.Click += new EventHandler(this.cmdCreateAccount_Click);
            // 
            // chkRemember
            // 
            this.chkRemember.AutoSize = true;
            this.chkRemember.Location = new Point(230, 250);
            this.chkRemember.Name = "chkRemember";
            this.chkRemember.Size = new Size(142, 17);
            this.chkRemember.TabIndex = 19;
            this.chkRemember.Text = "Remember my Password";
            this.chkRemember.UseVisualStyleBackColor = true;
            // 
            // frmAccountSelection
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(380, 351);
            this.Controls.Add(this.chkRemember);
            this.Controls.Add(this.cmdCreateAccount);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstAccountNames);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountSelection";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PassCat Account Selection";
            this.Load += new EventHandler(this.frmAccountSelection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs when the form first shows: it clears stale results, loads accounts and selects the
        /// first one, which in turn fires SelectedIndexChanged to fill the password box.
        /// </summary>
        private void frmAccountSelection_Load(object sender, EventArgs e)
        {
            sRetAccountname = "";
            sRetAccountpassword = "";

            // IS THIS CyvoTor
            bIsIt = GlobalFunctions.CheckThis("");

            LoadAccounts();

            this.ActiveControl = lstAccountNames;

            if (lstAccountNames.Items.Count > 0)
            {
                lstAccountNames.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Pre-fills the password only for accounts whose flag is exactly "Yes"; any other text,
        /// such as "No", leaves the box empty and the check box cleared.
        /// </summary>
        private void lstAccountNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            Accounts a = (Accounts)lstAccountNames.SelectedItem;
            if (a.sAccountremember == "Yes")
            {
                this.chkRemember.Checked = true;
                this.txtPassword.Text = a.sAccountpassword;
            }
            else
            {
                this.chkRemember.Checked = false;
                this.txtPassword.Text = "";
            }
        }

        /// <summary>
        /// Checks selection, non-empty input and an exact, case-sensitive password match in that
        /// order, returning early with focus moved on each failure.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (lstAccountNames.SelectedItems.Count <= 0)
            {
                MessageBox.Show("You must Select an Account name.", "PassCat Account Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ActiveControl = lstAccountNames;
                return;
            }

            if (txtPassword.Text.Length <= 0)
            {
                MessageBox.Show("You must enter a Password.", "PassCat Account Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ActiveControl = txtPassword;
                return;
            }
            Accounts a = (Accounts)lstAccountNames.SelectedItem;
            if (a.sAccountpassword != txtPassword.Text)
            {
                MessageBox.Show("The Password you entered does not match the selected Account Name. Please try again.", "PassCat Account Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ActiveControl = txtPassword;
                return;
            }

            // The check box state is stored on the account object and saved for every account, so
            // unticking it clears a remembered password on the next load.
            if (chkRemember.Checked)
            {
                a.sAccountremember = "Yes";
            }
            else
            {
                a.sAccountremember = "No";
            }

            lstAccountNames.SelectedItem = a;

            SaveAccounts();

            sRetAccountname = a.sAccountname;
            sRetAccountpassword = a.sAccountpassword;
            // Setting DialogResult closes the modal dialog; the sRet fields are filled first so
            // they are ready when ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The Cancel button also carries DialogResult.Cancel from the designer, so the dialog
        /// closes after this handler unless the application is exiting.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            if (sIncAccountname.Length <= 0)
            {
                MessageBox.Show("You must choose an Account Name and enter a Password to continue. Please try again.", "PassCat Account Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
                this.ActiveControl = txtPassword;
                return;
            }
            // Handing back the incoming credentials lets the caller keep the current account
            // unchanged.
            sRetAccountname = sIncAccountname;
            sRetAccountpassword = sIncAccountpassword;
            this.DialogResult = DialogResult.Cancel;
        }

        private void cmdCreateAccount_Click(object sender, EventArgs e)
        {
            if (!bIsIt)
            {
                if (lstAccountNames.Items.Count >= 1)
                {
                    MessageBox.Show("Purchasing a PassCat license will allow you to create an unlimited number of Accounts.", "Create Group", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            bool bAccountExists = true;
            bool bCancelled = false;
            string sAccountname = "";
            string sAccountpass = "";

            // The same creation form is re-shown on a duplicate name, so its fields still hold the
            // last entry when read again in the loop.
            frmUserAccountCreate f = new frmUserAccountCreate();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Repeats until the name is unused or the user cancels; the comparison is exact,
                // so "Bob" and "bob" count as different names.
                while (bAccountExists && !bCancelled)
                {

                    sAccountname = f.txtAccountName.Text;
                    sAccountpass = f.txtPassword.Text;
                    bAccountExists = false;
                    foreach (Accounts a in lstAccountNames.Items)
                    {
                        if (a.sAccountname == sAccountname)
                        {
                            bAccountExists = true;
                            MessageBox.Show("An account with that name already exists. Please choose another name.", "Create PassCat Account", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            if (f.ShowDialog() == DialogResult.Cancel)
                            {
                                bCancelled = true;
                                break;
                            }
                        }
                    }
                }

                if (!bAccountExists)
                {
                    // New accounts start with the remember flag "No", so their password is never
                    // pre-filled until the user ticks the box at sign-in.
                    lstAccountNames.Items.Add(new Accounts(sAccountname, sAccountpass, "No"));
                }
                SaveAccounts();
            }
        }

        /// <summary>
        /// Rebuilds the list box from the file; OpenOrCreate lets a first run with no file produce
        /// an empty list.
        /// </summary>
        void LoadAccounts()
        {
            string sFilename = Application.StartupPath + "\\accounts.dat";
            System.IO.FileStream fs = new System.IO.FileStream(sFilename, FileMode.OpenOrCreate, FileAccess.Read);
            System.IO.StreamReader sr = new System.IO.StreamReader(fs);

            string sAccountname = "";
            string sAccountpassword = "";
            string sAccountremember = "";

            lstAccountNames.Items.Clear();


            while (!sr.EndOfStream)
            {
                string sLine = sr.ReadLine();

                // Fillers must be removed before parsing, because they sit between every
                // character, including inside the markers.
                sLine = RemoveRandomString(sLine);

                if (sLine.Contains("[$**ACCOUNTNAME**$]"))
                {
                    // Account Name
                    int iIndex = -1;

                    // For a line
                    // "[$**ACCOUNTNAME**$]bob[$**ACCOUNTPASSWORD**$]pw[$**REMEMBER**$]Yes", the
                    // text before the password marker is cut away and its name marker dropped,
                    // giving "bob"; the next step gives "pw", and the remainder gives "Yes".
                    iIndex = sLine.IndexOf("[$**ACCOUNTPASSWORD**$]");
                    if (iIndex > -1)
                    {
                        string sVal = sLine.Substring(0, iIndex);
                        sLine = sLine.Replace(sVal, "");

                        sVal = sVal.Replace("[$**ACCOUNTNAME**$]", "");
                        sAccountname = sVal;
                    }

                    // Account Password
                    iIndex = sLine.IndexOf("[$**REMEMBER**$]");
                    if (iIndex > -1)
                    {
                        string sVal = sLine.Substring(0, iIndex);
                        sLine = sLine.Replace(sVal, "");

                        sVal = sVal.Replace("[$**ACCOUNTPASSWORD**$]", "");
                        sAccountpassword = sVal;
                    }

                    // Account Remember
                    if (sLine.Contains("[$**REMEMBER**$]"))
                    {
                        sLine = sLine.Replace("[$**REMEMBER**$]", "");
                        sAccountremember = sLine;
                    }

                    lstAccountNames.Items.Add(new Accounts(sAccountname, sAccountpassword, sAccountremember));
                }
            }

            sr.Close();
            fs.Close();

        }

        /// <summary>
        /// For text of length n the output holds n + 1 fillers, one before and one after each
        /// character: "ab" becomes F + "a" + F + "b" + F. Next(10) gives 0 to 9, matching the ten
        /// entries.
        /// </summary>
        string ReturnRandomString(string sText)
        {
            string[] sRandoms = new string[10] { "gtHsw", "kl.ed", "s1 d5e", "h/sj", "oervhi", "a w2 ","rheuk","arsdgyu","gtrioas","c,s ." };
            int iNumber = 0;

            iNumber = RandomNumber.Next(10);

            string sOutput = sRandoms[iNumber];

            int i = 0;
            for (i = 0; i < sText.Length; i++)
            {
                iNumber = RandomNumber.Next(10);

                sOutput += sText.Substring(i, 1) + sRandoms[iNumber];

            }

            return sOutput;
        }

        /// <summary>
        /// Strips every occurrence of each filler in array order; this array must stay identical to
        /// the one in ReturnRandomString.
        /// </summary>
        string RemoveRandomString(string sText)
        {
            string[] sRandoms = new string[10] { "gtHsw", "kl.ed", "s1 d5e", "h/sj", "oervhi", "a w2 ", "rheuk", "arsdgyu", "gtrioas", "c,s ." };
            // Remove Randoms
            
            for (int i = 0; i < sRandoms.GetLength(0); i++)
            {
                sText = sText.Replace(sRandoms[i], "");
            }

            return sText;
        }
        /// <summary>
        /// Returns one asterisk per character, so "abc" gives "***" and an empty string gives "".
        /// </summary>
        string GetPasswordMask(string sText)
        {
            string sOutput = "";
            for (int i = 0; i < sText.Length; i++)
            {
                sOutput += "*";
            }
            return sOutput;
        }

        /// <summary>
        /// Truncates and rewrites the file from the list box, so the list box is the only copy of
        /// the accounts while the form is open.
        /// </summary>
        void SaveAccounts()
        {
            string sFilename = "";
            sFilename = Application.StartupPath  + "\\accounts.dat";
            System.IO.FileStream fs = new System.IO.FileStream(sFilename, FileMode.Create, FileAccess.Write);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);


            foreach (Accounts a in lstAccountNames.Items)
            {
                string sOut;

                // The trailing "\n" is padded as well, so the filler after it starts the next line
                // and the last line holds only a filler, which load skips because it has no name
                // marker.
                sOut = "[$**ACCOUNTNAME**$]" + a.sAccountname + "[$**ACCOUNTPASSWORD**$]" + a.sAccountpassword + "[$**REMEMBER**$]" + a.sAccountremember + "\n";
                sOut = ReturnRandomString(sOut);
                sw.Write(sOut);
            }

            sw.Close();
            fs.Close();
        }

    }
}

/// <summary>
/// Holds one stored account. ToString returns the name, so that is what the list box shows. The
/// remember flag is "Yes" or "No" when written by this form, or whatever text followed its marker
/// when loaded.
/// </summary>
public class Accounts
{
    public string sAccountname;
    public string sAccountpassword;
    public string sAccountremember;

    public Accounts()
    {
    }

    public Accounts(string sAccountname, string sAccountpassword, string sAccountremember)
    {
        this.sAccountname = sAccountname;
        this.sAccountpassword = sAccountpassword;
        this.sAccountremember = sAccountremember;
    }

    override public string ToString()
    {
        return sAccountname;
    }
}
