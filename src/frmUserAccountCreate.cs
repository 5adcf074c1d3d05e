/*
 * Lays out a fixed, centred dialog for an account name and a masked password; the caller reads the
 * two public boxes after Ok, while Enter and Escape act as Ok and Cancel.
 */
namespace PassCat
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;


    /// <summary>
    ///  The name and password of a new PassCat user.
    /// </summary>
    public class frmUserAccountCreate : Form
    {
        public TextBox txtAccountName;
        public TextBox txtPassword;
        private Label label1;
        private Label label4;
        private Button cmdCancel;
        private Button cmdOk;

        public frmUserAccountCreate()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtAccountName = new TextBox();
            this.txtPassword = new TextBox();
            this.label1 = new Label();
            this.label4 = new Label();
            this.cmdCancel = new Button();
            this.cmdOk = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(185, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Account Name";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAccountName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAccountName.Location = new Point(12, 34);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new Size(355, 26);
            this.txtAccountName.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(12, 70);
            this.label4.Name = "label4";
            this.label4.Size = new Size(185, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPassword.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new Point(12, 92);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(355, 26);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdOk.DialogResult = DialogResult.OK;
            this.cmdOk.Location = new Point(185, 133);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(85, 30);
            this.cmdOk.TabIndex = 4;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(282, 133);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(85, 30);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmUserAccountCreate
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(380, 175);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserAccountCreate";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Create PassCat Account";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
