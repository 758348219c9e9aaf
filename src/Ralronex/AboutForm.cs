/*
 * Builds a fixed-size About dialog whose OK button both accepts and cancels. The constructor fills
 * its labels from Application.ProductName and ProductVersion, which works only because
 * InitializeComponent has already created those labels.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ralronex
{
    /// <summary>
    /// Shows the product name and version taken from the assembly.
    /// </summary>
    public class AboutForm : Form
    {
        private Label labelProductName;
        private Label labelVersion;
        private Button buttonOK;

        public AboutForm()
        {
            InitializeComponent();
            labelProductName.Text = Application.ProductName;
            labelVersion.Text = "Verzija " + Application.ProductVersion;
        }

        private void InitializeComponent()
        {
            this.labelProductName = new Label();
            this.labelVersion = new Label();
            this.buttonOK = new Button();
            this.SuspendLayout();

            this.labelProductName.AutoSize = true;
            this.labelProductName.Location = new Point(12, 15);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new Size(200, 13);
            this.labelProductName.TabIndex = 0;

            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new Point(12, 38);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(100, 13);
            this.labelVersion.TabIndex = 1;

            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(227, 68);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "U redu";
            this.buttonOK.UseVisualStyleBackColor = true;

            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new Size(314, 103);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelProductName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "O aplikaciji";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
