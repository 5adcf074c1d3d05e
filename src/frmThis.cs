/*
 * Shows a modal license-key dialog. Verify passes the typed key to GlobalFunctions.CheckThis, and
 * only a true result stores the key in sIsIt and closes the dialog with OK. "Later" closes it with
 * Cancel. Purchase opens a web page only when a particular registry subkey exists under neither
 * LocalMachine nor CurrentUser.
 */
using System;
using System.Linq.Expressions;
using Microsoft.Win32;

namespace PassCat
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;


    /// <summary>
    ///  The FrmThis class.
    /// </summary>
    public class frmThis : Form
    {
        private System.ComponentModel.IContainer components;
        public Label lblTitle;
        public TextBox txtThis;
        private Label label4;
        private Button cmdCancel;
        private Button cmdOk;
        private Button button2;
        private Label label1;
        /// <summary>
        /// Holds the last CheckThis result from a Verify click; it stays false until a key passes.
        /// </summary>
        public bool bIsIt;

        /// <summary>
        /// Holds the accepted key text for the caller to read after an OK result, and stays empty
        /// otherwise.
        /// </summary>
        public string sIsIt = "";

        public frmThis()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmThis));
            this.lblTitle = new Label();
            this.txtThis = new TextBox();
            this.label4 = new Label();
            this.cmdCancel = new Button();
            this.cmdOk = new Button();
            this.button2 = new Button();
            this.label1 = new Label();
            this.SuspendLayout();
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
            this.lblTitle.Size = new Size(427, 71);
            this.lblTitle.TabIndex = 13;
            this.lblTitle.Text = "Enter your PassCat License Key";
            this.lblTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtThis
            // 
            this.txtThis.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtThis.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtThis.Location = new Point(12, 182);
            this.txtThis.Name = "txtThis";
            this.txtThis.Size = new Size(312, 26);
            this.txtThis.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(12, 160);
            this.label4.Name = "label4";
            this.label4.Size = new Size(185, 20);
            this.label4.TabIndex = 15;
            this.label4.Text = "License Key";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(331, 226);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(85, 30);
            this.cmdCancel.TabIndex = 19;
            this.cmdCancel.Text = "Later";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdOk.Location = new Point(330, 182);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(85, 26);
            this.cmdOk.TabIndex = 18;
            this.cmdOk.Text = "Verify Key";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            // 
            // button2
            // 
            this.button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button2.Location = new Point(12, 226);
            this.button2.Name = "button2";
            this.button2.Size = new Size(85, 31);
            this.button2.TabIndex = 21;
            this.button2.Text = "Purchase Key";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 85);
            this.label1.Name = "label1";
            this.label1.Size = new Size(403, 58);
            this.label1.TabIndex = 22;
            this.label1.Text = "Purchase PassCat for the following benefits:\r\n\r\nUnlimited User Accounts.\r\nUnlimited Passwords per User Account.";
            // 
            // frmThis
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(429, 266);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.txtThis);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmThis";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Please License PassCat";
            this.Load += new EventHandler(this.frmThis_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmThis_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On a failed key the dialog stays open with the text intact, so the user can correct it
        /// and try again.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.bIsIt = GlobalFunctions.CheckThis(this.txtThis.Text);
            if (this.bIsIt == false)
            {
                MessageBox.Show(
                    "That is not a valid Key.",
                    "PassCat License",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(
                    "Thank you for supporting PassCat.",
                    "PassCat License",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None);
                this.sIsIt = this.txtThis.Text;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// LocalMachine is checked first, then CurrentUser; if either holds the subkey, the handler
        /// returns without doing anything.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string FullRegPath = @"SOFTWARE\Digital River\SoftwarePassport\SyriNia.com\PassCat - Password Catalog\1.2";
            RegistryKey regkey = Registry.LocalMachine.OpenSubKey(FullRegPath);
            if (regkey == null)
            {
                regkey = Registry.CurrentUser.OpenSubKey(FullRegPath);
            }

            if (regkey == null)
            {
                // Process.Start with an address opens it in the default browser.
                System.Diagnostics.Process.Start("https://secure.reg.net/quickbuy.asp?productid=19871");
                return;
            }
            else
            {
                return;
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
