namespace PassCat
{
    partial class frmPassCatMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPassCatMain));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSaveAll = new System.Windows.Forms.ToolStripButton();
            this.tsbCopyPassword = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCreateAccount = new System.Windows.Forms.ToolStripButton();
            this.tsbEditAccount = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteAccount = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAccounts = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbOpenBrowser = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAbout = new System.Windows.Forms.ToolStripButton();
            this.lstAccounts = new System.Windows.Forms.ListView();
            this.chDescription = new System.Windows.Forms.ColumnHeader();
            this.chURL = new System.Windows.Forms.ColumnHeader();
            this.chUserName = new System.Windows.Forms.ColumnHeader();
            this.chPasswordmask = new System.Windows.Forms.ColumnHeader();
            this.mnuAccounts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemOpenURL = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemCopyPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.newAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutPassCatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chkShowPassword = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            this.mnuAccounts.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(36, 36);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSaveAll,
            this.tsbCopyPassword,
            this.toolStripSeparator1,
            this.tsbCreateAccount,
            this.tsbEditAccount,
            this.tsbDeleteAccount,
            this.toolStripSeparator2,
            this.tsbAccounts,
            this.toolStripSeparator3,
            this.tsbRefresh,
            this.tsbOpenBrowser,
            this.toolStripSeparator6,
            this.tsbAbout});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(755, 43);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSaveAll
            // 
            this.tsbSaveAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveAll.Image = ((System.Drawing.Image)(resources.GetObject("tsbSaveAll.Image")));
            this.tsbSaveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveAll.Name = "tsbSaveAll";
            this.tsbSaveAll.Size = new System.Drawing.Size(40, 40);
            this.tsbSaveAll.Text = "Save Groups and Accounts to file.";
            this.tsbSaveAll.ToolTipText = "Save all information to file.";
            this.tsbSaveAll.Click += new System.EventHandler(this.tsbSaveAll_Click);
            // 
            // tsbCopyPassword
            // 
            this.tsbCopyPassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCopyPassword.Image = ((System.Drawing.Image)(resources.GetObject("tsbCopyPassword.Image")));
            this.tsbCopyPassword.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopyPassword.Name = "tsbCopyPassword";
            this.tsbCopyPassword.Size = new System.Drawing.Size(40, 40);
            this.tsbCopyPassword.Text = "toolStripButton1";
            this.tsbCopyPassword.ToolTipText = "Copy the selected Password to the clipboard.";
            this.tsbCopyPassword.Click += new System.EventHandler(this.tsbCopyPassword_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // tsbCreateAccount
            // 
            this.tsbCreateAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCreateAccount.Image = ((System.Drawing.Image)(resources.GetObject("tsbCreateAccount.Image")));
            this.tsbCreateAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCreateAccount.Name = "tsbCreateAccount";
            this.tsbCreateAccount.Size = new System.Drawing.Size(40, 40);
            this.tsbCreateAccount.Text = "toolStripButton1";
            this.tsbCreateAccount.Click += new System.EventHandler(this.tsbCreateAccount_Click_1);
            // 
            // tsbEditAccount
            // 
            this.tsbEditAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEditAccount.Image = ((System.Drawing.Image)(resources.GetObject("tsbEditAccount.Image")));
            this.tsbEditAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditAccount.Name = "tsbEditAccount";
            this.tsbEditAccount.Size = new System.Drawing.Size(40, 40);
            this.tsbEditAccount.Text = "Edit the selected User/Password account.";
            this.tsbEditAccount.Click += new System.EventHandler(this.tsbEditAccount_Click);
            // 
            // tsbDeleteAccount
            // 
            this.tsbDeleteAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDeleteAccount.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteAccount.Image")));
            this.tsbDeleteAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteAccount.Name = "tsbDeleteAccount";
            this.tsbDeleteAccount.Size = new System.Drawing.Size(40, 40);
            this.tsbDeleteAccount.Text = "Delete the selected User/Password account.";
            this.tsbDeleteAccount.Click += new System.EventHandler(this.tsbDeleteAccount_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // tsbAccounts
            // 
            this.tsbAccounts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAccounts.Image = ((System.Drawing.Image)(resources.GetObject("tsbAccounts.Image")));
            this.tsbAccounts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAccounts.Name = "tsbAccounts";
            this.tsbAccounts.Size = new System.Drawing.Size(40, 40);
            this.tsbAccounts.Text = "Select another PassCat Account.";
            this.tsbAccounts.Click += new System.EventHandler(this.tsbAccounts_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefresh.Image")));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(40, 40);
            this.tsbRefresh.Text = "Refresh the list.";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsbOpenBrowser
            // 
            this.tsbOpenBrowser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpenBrowser.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpenBrowser.Image")));
            this.tsbOpenBrowser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenBrowser.Name = "tsbOpenBrowser";
            this.tsbOpenBrowser.Size = new System.Drawing.Size(40, 40);
            this.tsbOpenBrowser.Text = "toolStripButton2";
            this.tsbOpenBrowser.ToolTipText = "Open the selected URL in your default browser.";
            this.tsbOpenBrowser.Click += new System.EventHandler(this.tsbOpenBrowser_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 43);
            // 
            // tsbAbout
            // 
            this.tsbAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAbout.Image = ((System.Drawing.Image)(resources.GetObject("tsbAbout.Image")));
            this.tsbAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAbout.Name = "tsbAbout";
            this.tsbAbout.Size = new System.Drawing.Size(40, 40);
            this.tsbAbout.Text = "About PassCat.";
            this.tsbAbout.Click += new System.EventHandler(this.tsbAbout_Click);
            // 
            // lstAccounts
            // 
            this.lstAccounts.AllowColumnReorder = true;
            this.lstAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstAccounts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDescription,
            this.chURL,
            this.chUserName,
            this.chPasswordmask});
            this.lstAccounts.ContextMenuStrip = this.mnuAccounts;
            this.lstAccounts.FullRowSelect = true;
            this.lstAccounts.GridLines = true;
            this.lstAccounts.HideSelection = false;
            this.lstAccounts.Location = new System.Drawing.Point(12, 130);
            this.lstAccounts.Name = "lstAccounts";
            this.lstAccounts.Size = new System.Drawing.Size(731, 396);
            this.lstAccounts.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstAccounts.TabIndex = 1;
            this.lstAccounts.UseCompatibleStateImageBehavior = false;
            this.lstAccounts.View = System.Windows.Forms.View.Details;
            this.lstAccounts.DoubleClick += new System.EventHandler(this.lstAccounts_DoubleClick);
            this.lstAccounts.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstAccounts_ColumnClick);
            // 
            // chDescription
            // 
            this.chDescription.Text = "Description";
            this.chDescription.Width = 250;
            // 
            // chURL
            // 
            this.chURL.Text = "URL";
            this.chURL.Width = 150;
            // 
            // chUserName
            // 
            this.chUserName.Text = "User Name";
            this.chUserName.Width = 100;
            // 
            // chPasswordmask
            // 
            this.chPasswordmask.Text = "Password";
            this.chPasswordmask.Width = 94;
            // 
            // mnuAccounts
            // 
            this.mnuAccounts.ImageScalingSize = new System.Drawing.Size(36, 36);
            this.mnuAccounts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemOpenURL,
            this.mnuItemCopyPassword});
            this.mnuAccounts.Name = "mnuAccounts";
            this.mnuAccounts.Size = new System.Drawing.Size(176, 88);
            // 
            // mnuItemOpenURL
            // 
            this.mnuItemOpenURL.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemOpenURL.Image")));
            this.mnuItemOpenURL.Name = "mnuItemOpenURL";
            this.mnuItemOpenURL.Size = new System.Drawing.Size(175, 42);
            this.mnuItemOpenURL.Text = "Open URL";
            this.mnuItemOpenURL.ToolTipText = "Open the selected URL in your default browser.";
            this.mnuItemOpenURL.Click += new System.EventHandler(this.mnuItemOpenURL_Click);
            // 
            // mnuItemCopyPassword
            // 
            this.mnuItemCopyPassword.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemCopyPassword.Image")));
            this.mnuItemCopyPassword.Name = "mnuItemCopyPassword";
            this.mnuItemCopyPassword.Size = new System.Drawing.Size(175, 42);
            this.mnuItemCopyPassword.Text = "Copy Password";
            this.mnuItemCopyPassword.ToolTipText = "Copy the selected password to the clipboard";
            this.mnuItemCopyPassword.Click += new System.EventHandler(this.mnuItemCopyPassword_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(36, 36);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(755, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.toolStripSeparator4,
            this.newAccountToolStripMenuItem,
            this.toolStripSeparator5,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.ToolTipText = "Save Groups and Accounts to file.";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(143, 6);
            // 
            // newAccountToolStripMenuItem
            // 
            this.newAccountToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newAccountToolStripMenuItem.Image")));
            this.newAccountToolStripMenuItem.Name = "newAccountToolStripMenuItem";
            this.newAccountToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.newAccountToolStripMenuItem.Text = "New Account";
            this.newAccountToolStripMenuItem.ToolTipText = "Create a new User/Password account.";
            this.newAccountToolStripMenuItem.Click += new System.EventHandler(this.newAccountToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(143, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.ToolTipText = "Close Password Catalog.";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editAccountToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // editAccountToolStripMenuItem
            // 
            this.editAccountToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editAccountToolStripMenuItem.Image")));
            this.editAccountToolStripMenuItem.Name = "editAccountToolStripMenuItem";
            this.editAccountToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.editAccountToolStripMenuItem.Text = "Edit Account";
            this.editAccountToolStripMenuItem.Click += new System.EventHandler(this.editAccountToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutPassCatToolStripMenuItem});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // aboutPassCatToolStripMenuItem
            // 
            this.aboutPassCatToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutPassCatToolStripMenuItem.Image")));
            this.aboutPassCatToolStripMenuItem.Name = "aboutPassCatToolStripMenuItem";
            this.aboutPassCatToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.aboutPassCatToolStripMenuItem.Text = "About PassCat";
            this.aboutPassCatToolStripMenuItem.Click += new System.EventHandler(this.aboutPassCatToolStripMenuItem_Click);
            // 
            // chkShowPassword
            // 
            this.chkShowPassword.AutoSize = true;
            this.chkShowPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowPassword.Location = new System.Drawing.Point(12, 104);
            this.chkShowPassword.Name = "chkShowPassword";
            this.chkShowPassword.Size = new System.Drawing.Size(144, 20);
            this.chkShowPassword.TabIndex = 5;
            this.chkShowPassword.Text = "Show Passwords";
            this.chkShowPassword.UseVisualStyleBackColor = true;
            this.chkShowPassword.CheckedChanged += new System.EventHandler(this.chkShowPassword_CheckedChanged);
            // 
            // frmPassCatMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 538);
            this.Controls.Add(this.chkShowPassword);
            this.Controls.Add(this.lstAccounts);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmPassCatMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Password Catalog 2.0      copyright (C) 2008 - Sam Rivers";
            this.Load += new System.EventHandler(this.frmPassCatMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.mnuAccounts.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public bool bTest;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSaveAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbEditAccount;
        private System.Windows.Forms.ToolStripButton tsbDeleteAccount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbAccounts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ListView lstAccounts;
        private System.Windows.Forms.ColumnHeader chDescription;
        private System.Windows.Forms.ColumnHeader chUserName;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem newAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader chURL;
        private System.Windows.Forms.ContextMenuStrip mnuAccounts;
        private System.Windows.Forms.ToolStripMenuItem mnuItemOpenURL;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCopyPassword;
        private System.Windows.Forms.ToolStripMenuItem editAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbCopyPassword;
        private System.Windows.Forms.ToolStripButton tsbOpenBrowser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbAbout;
        private System.Windows.Forms.ToolStripMenuItem aboutPassCatToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader chPasswordmask;
        private System.Windows.Forms.CheckBox chkShowPassword;
        private System.Windows.Forms.ToolStripButton tsbCreateAccount;
    }
}
