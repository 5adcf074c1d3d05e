/*
 * Lays out a fixed, centred dialog with a bold two-line caption and one Ok button, which both
 * Enter and Escape press.
 */
namespace PassCat
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;


    /// <summary>
    ///  About PassCat.
    /// </summary>
    public class frmAbout : Form
    {
        private Label label1;
        private Button cmdOk;

        public frmAbout()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cmdOk = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(355, 50);
            this.label1.TabIndex = 0;
            this.label1.Text = "Password Catalog 2.0\r\ncopyright (C) 2008 - Sam Rivers";
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdOk.DialogResult = DialogResult.OK;
            this.cmdOk.Location = new Point(282, 75);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(85, 30);
            this.cmdOk.TabIndex = 1;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            // 
            // frmAbout
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdOk;
            this.ClientSize = new Size(380, 117);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About PassCat";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
