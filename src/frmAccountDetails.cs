/*
 * Lays out a fixed, centred dialog of four labelled text boxes under a white title band. The
 * caller sets and reads the public boxes and the title, and Ok or Cancel, also reached by Enter
 * and Escape, become the DialogResult.
 */
namespace PassCat
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;


    /// <summary>
    ///  The details of one catalogue entry, filled in by the user when an entry is created or edited.
    /// </summary>
    public class frmAccountDetails : Form
    {
        public Label lblTitle;
        public TextBox txtDescription;
        public TextBox txtURL;
        public TextBox txtUsername;
        public TextBox txtPassword;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Button cmdCancel;
        private Button cmdOk;

        public frmAccountDetails()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.txtDescription = new TextBox();
            this.txtURL = new TextBox();
            this.txtUsername = new TextBox();
            this.txtPassword = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.cmdCancel = new Button();
            this.cmdOk = new Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTitle.BackColor = Color.White;
            this.lblTitle.FlatStyle = FlatStyle.Popup;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ImageAlign = ContentAlignment.TopLeft;
            this.lblTitle.Location = new Point(1, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(427, 71);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 85);
            this.label1.Name = "label1";
            this.label1.Size = new Size(185, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new Point(12, 107);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(404, 26);
            this.txtDescription.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(12, 140);
            this.label2.Name = "label2";
            this.label2.Size = new Size(185, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "URL";
            // 
            // txtURL
            // 
            this.txtURL.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtURL.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtURL.Location = new Point(12, 162);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new Size(404, 26);
            this.txtURL.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(12, 195);
            this.label3.Name = "label3";
            this.label3.Size = new Size(185, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "User Name";
            // 
            // txtUsername
            // 
            this.txtUsername.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtUsername.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtUsername.Location = new Point(12, 217);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new Size(404, 26);
            this.txtUsername.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(12, 250);
            this.label4.Name = "label4";
            this.label4.Size = new Size(185, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPassword.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new Point(12, 272);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(404, 26);
            this.txtPassword.TabIndex = 8;
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdOk.DialogResult = DialogResult.OK;
            this.cmdOk.Location = new Point(234, 313);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(85, 30);
            this.cmdOk.TabIndex = 9;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(331, 313);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(85, 30);
            this.cmdCancel.TabIndex = 10;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmAccountDetails
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(429, 355);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtURL);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountDetails";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PassCat Account";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
