/*
 * Displays a user's personal details with the same layout as the owner control: an upper group box
 * of five read-only fields and a lower residence group box with two. The seven UsersDataInterface
 * properties each pass a string straight to or from one text box's Text, so the text boxes are the
 * only storage. Callers fill the control by setting these properties after construction, since
 * InitializeComponent creates every box they touch.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ralronex
{
    public class UsersPersonData : UserControl, UsersDataInterface
    {
        /// <summary>
        /// Builds the child controls; the properties below depend on the text boxes existing.
        /// </summary>
        public UsersPersonData()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The container check guards against a null field before the base class disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxResidence = new SO.EllipsisGroupBox();
            this.labelResidencePlace = new System.Windows.Forms.Label();
            this.labelResidenceAddress = new System.Windows.Forms.Label();
            this.textBoxResidencePlace = new System.Windows.Forms.TextBox();
            this.textBoxResidenceAddress = new System.Windows.Forms.TextBox();
            this.groupBoxUserFixed = new SO.EllipsisGroupBox();
            this.labelFirstName = new System.Windows.Forms.Label();
            this.textBoxDateOfBirth = new System.Windows.Forms.TextBox();
            this.labelLastName = new System.Windows.Forms.Label();
            this.textBoxBirthData = new System.Windows.Forms.TextBox();
            this.textBoxFirstName = new System.Windows.Forms.TextBox();
            this.labelDateOfBirth = new System.Windows.Forms.Label();
            this.labelPersonalNumber = new System.Windows.Forms.Label();
            this.textBoxPersonalNumber = new System.Windows.Forms.TextBox();
            this.textBoxLastName = new System.Windows.Forms.TextBox();
            this.labelBirthData = new System.Windows.Forms.Label();
            this.groupBoxResidence.SuspendLayout();
            this.groupBoxUserFixed.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxResidence
            // 
            this.groupBoxResidence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxResidence.Controls.Add(this.labelResidencePlace);            
            this.groupBoxResidence.Controls.Add(this.labelResidenceAddress);
            this.groupBoxResidence.Controls.Add(this.textBoxResidencePlace);            
            this.groupBoxResidence.Controls.Add(this.textBoxResidenceAddress);
            this.groupBoxResidence.Location = new System.Drawing.Point(3, 159);
            this.groupBoxResidence.Name = "groupBoxResidence";
            this.groupBoxResidence.Size = new System.Drawing.Size(246, 72);
            this.groupBoxResidence.TabIndex = 1;
            this.groupBoxResidence.TabStop = false;
            this.groupBoxResidence.Text = "Prebivalište korisnika";            
            // 
            // labelResidencePlace
            // 
            this.labelResidencePlace.AutoSize = true;            
            this.labelResidencePlace.Location = new System.Drawing.Point(6, 22);
            this.labelResidencePlace.Name = "labelResidencePlace";
            this.labelResidencePlace.Size = new System.Drawing.Size(39, 13);
            this.labelResidencePlace.TabIndex = 0;
            this.labelResidencePlace.Text = "Mesto:";            
            // 
            // labelResidenceAddress
            // 
            this.labelResidenceAddress.AutoSize = true;
            this.labelResidenceAddress.Location = new System.Drawing.Point(6, 47);
            this.labelResidenceAddress.Name = "labelResidenceAddress";
            this.labelResidenceAddress.Size = new System.Drawing.Size(43, 13);
            this.labelResidenceAddress.TabIndex = 2;
            this.labelResidenceAddress.Text = "Adresa:";            
            // 
            // textBoxResidencePlace
            // 
            this.textBoxResidencePlace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxResidencePlace.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxResidencePlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxResidencePlace.Location = new System.Drawing.Point(55, 19);
            this.textBoxResidencePlace.Name = "textBoxResidencePlace";
            this.textBoxResidencePlace.ReadOnly = true;
            this.textBoxResidencePlace.Size = new System.Drawing.Size(185, 20);
            this.textBoxResidencePlace.TabIndex = 1;            
            // 
            // textBoxResidenceAddress
            // 
            this.textBoxResidenceAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxResidenceAddress.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxResidenceAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxResidenceAddress.Location = new System.Drawing.Point(55, 44);
            this.textBoxResidenceAddress.Name = "textBoxResidenceAddress";
            this.textBoxResidenceAddress.ReadOnly = true;
            this.textBoxResidenceAddress.Size = new System.Drawing.Size(185, 20);
            this.textBoxResidenceAddress.TabIndex = 3;            
            // 
            // groupBoxUserFixed
            // 
            this.groupBoxUserFixed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxUserFixed.Controls.Add(this.labelFirstName);
            this.groupBoxUserFixed.Controls.Add(this.textBoxDateOfBirth);            
            this.groupBoxUserFixed.Controls.Add(this.labelLastName);
            this.groupBoxUserFixed.Controls.Add(this.textBoxBirthData);
            this.groupBoxUserFixed.Controls.Add(this.textBoxFirstName);            
            this.groupBoxUserFixed.Controls.Add(this.labelDateOfBirth);
            this.groupBoxUserFixed.Controls.Add(this.labelPersonalNumber);
            this.groupBoxUserFixed.Controls.Add(this.textBoxPersonalNumber);
            this.groupBoxUserFixed.Controls.Add(this.textBoxLastName);
            this.groupBoxUserFixed.Controls.Add(this.labelBirthData);            
            this.groupBoxUserFixed.Location = new System.Drawing.Point(3, 3);
            this.groupBoxUserFixed.Name = "groupBoxUserFixed";
            this.groupBoxUserFixed.Size = new System.Drawing.Size(246, 150);
            this.groupBoxUserFixed.TabIndex = 0;
            this.groupBoxUserFixed.TabStop = false;
            this.groupBoxUserFixed.Text = "Osnovni podaci korisnika";            
            // 
            // labelFirstName
            // 
            this.labelFirstName.AutoSize = true;
            this.labelFirstName.Location = new System.Drawing.Point(6, 22);
            this.labelFirstName.Name = "labelFirstName";
            this.labelFirstName.Size = new System.Drawing.Size(27, 13);
            this.labelFirstName.TabIndex = 0;
            this.labelFirstName.Text = "Ime:";
            // 
            // textBoxDateOfBirth
            // 
            this.textBoxDateOfBirth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDateOfBirth.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDateOfBirth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDateOfBirth.Location = new System.Drawing.Point(89, 122);
            this.textBoxDateOfBirth.Name = "textBoxDateOfBirth";
            this.textBoxDateOfBirth.ReadOnly = true;
            this.textBoxDateOfBirth.Size = new System.Drawing.Size(151, 20);
            this.textBoxDateOfBirth.TabIndex = 9;
            // 
            // labelLastName
            // 
            this.labelLastName.AutoSize = true;
            this.labelLastName.Location = new System.Drawing.Point(6, 47);
            this.labelLastName.Name = "labelLastName";
            this.labelLastName.Size = new System.Drawing.Size(47, 13);
            this.labelLastName.TabIndex = 2;
            this.labelLastName.Text = "Prezime:";
            // 
            // textBoxBirthData
            // 
            this.textBoxBirthData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBirthData.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxBirthData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBirthData.Location = new System.Drawing.Point(89, 96);
            this.textBoxBirthData.Name = "textBoxBirthData";
            this.textBoxBirthData.ReadOnly = true;
            this.textBoxBirthData.Size = new System.Drawing.Size(151, 20);
            this.textBoxBirthData.TabIndex = 7;
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFirstName.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFirstName.Location = new System.Drawing.Point(89, 19);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.ReadOnly = true;
            this.textBoxFirstName.Size = new System.Drawing.Size(151, 20);
            this.textBoxFirstName.TabIndex = 1;
            // 
            // labelDateOfBirth
            // 
            this.labelDateOfBirth.AutoSize = true;
            this.labelDateOfBirth.Location = new System.Drawing.Point(6, 125);
            this.labelDateOfBirth.Name = "labelDateOfBirth";
            this.labelDateOfBirth.Size = new System.Drawing.Size(80, 13);
            this.labelDateOfBirth.TabIndex = 8;
            this.labelDateOfBirth.Text = "Datum rođenja:";
            // 
            // labelPersonalNumber
            // 
            this.labelPersonalNumber.AutoSize = true;
            this.labelPersonalNumber.Location = new System.Drawing.Point(6, 73);
            this.labelPersonalNumber.Name = "labelPersonalNumber";
            this.labelPersonalNumber.Size = new System.Drawing.Size(39, 13);
            this.labelPersonalNumber.TabIndex = 4;
            this.labelPersonalNumber.Text = "JMBG:";
            // 
            // textBoxPersonalNumber
            // 
            this.textBoxPersonalNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPersonalNumber.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPersonalNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPersonalNumber.Location = new System.Drawing.Point(89, 70);
            this.textBoxPersonalNumber.Name = "textBoxPersonalNumber";
            this.textBoxPersonalNumber.ReadOnly = true;
            this.textBoxPersonalNumber.Size = new System.Drawing.Size(151, 20);
            this.textBoxPersonalNumber.TabIndex = 5;
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLastName.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLastName.Location = new System.Drawing.Point(89, 44);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.ReadOnly = true;
            this.textBoxLastName.Size = new System.Drawing.Size(151, 20);
            this.textBoxLastName.TabIndex = 3;
            // 
            // labelBirthData
            // 
            this.labelBirthData.AutoSize = true;
            this.labelBirthData.Location = new System.Drawing.Point(6, 99);
            this.labelBirthData.Name = "labelBirthData";
            this.labelBirthData.Size = new System.Drawing.Size(78, 13);
            this.labelBirthData.TabIndex = 6;
            this.labelBirthData.Text = "Mesto rođenja:";
            // 
            // UsersPersonData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxResidence);
            this.Controls.Add(this.groupBoxUserFixed);
            this.Name = "UsersPersonData";
            this.Size = new System.Drawing.Size(252, 234);
            this.groupBoxResidence.ResumeLayout(false);
            this.groupBoxResidence.PerformLayout();
            this.groupBoxUserFixed.ResumeLayout(false);
            this.groupBoxUserFixed.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Null-checked in Dispose, since nothing shown here assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SO.EllipsisGroupBox groupBoxResidence;
        private System.Windows.Forms.Label labelResidencePlace;
        private System.Windows.Forms.Label labelResidenceAddress;
        /// <summary>
        /// Internal visibility lets other classes in the assembly read or write these boxes without
        /// going through the properties.
        /// </summary>
        internal System.Windows.Forms.TextBox textBoxResidencePlace;
        internal System.Windows.Forms.TextBox textBoxResidenceAddress;
        
        private SO.EllipsisGroupBox groupBoxUserFixed;
        private System.Windows.Forms.Label labelFirstName;
        internal System.Windows.Forms.TextBox textBoxDateOfBirth;
        private System.Windows.Forms.Label labelLastName;
        internal System.Windows.Forms.TextBox textBoxBirthData;
        internal System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.Label labelDateOfBirth;
        private System.Windows.Forms.Label labelPersonalNumber;
        internal System.Windows.Forms.TextBox textBoxPersonalNumber;
        internal System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.Label labelBirthData;

        #region UsersDataInterface Members

        /// <summary>
        /// ReadOnly blocks only keyboard edits, so this setter can still replace the displayed
        /// text.
        /// </summary>
        public string UsersFirstName
        {
            get
            {
                return textBoxFirstName.Text;
            }
            set
            {
                textBoxFirstName.Text = value;
            }
        }

        /// <summary>
        /// Maps to the last-name box, unlike the owner control, whose equivalent property is
        /// OwnersTitle.
        /// </summary>
        public string UsersLastName
        {
            get
            {
                return textBoxLastName.Text;
            }
            set
            {
                textBoxLastName.Text = value;
            }
        }

        /// <summary>
        /// No validation: whatever string is set is shown and later returned as is.
        /// </summary>
        public string UsersPersonalNumber
        {
            get
            {
                return textBoxPersonalNumber.Text;
            }
            set
            {
                textBoxPersonalNumber.Text = value;
            }
        }

        /// <summary>
        /// Reads the box named BirthData, which sits beside the birth-place label.
        /// </summary>
        public string UsersBirthPlace
        {
            get
            {
                return textBoxBirthData.Text;
            }
            set
            {
                textBoxBirthData.Text = value;
            }
        }

        /// <summary>
        /// Text only; formatting the date is left to the caller that sets it.
        /// </summary>
        public string UsersBirthDate
        {
            get
            {
                return textBoxDateOfBirth.Text;
            }
            set
            {
                textBoxDateOfBirth.Text = value;
            }
        }

        public string UsersResidencePlace
        {
            get
            {
                return textBoxResidencePlace.Text;
            }
            set
            {
                textBoxResidencePlace.Text = value;
            }
        }

        /// <summary>
        /// After a null assignment the getter yields an empty string, not null.
        /// </summary>
        public string UsersResidenceAddress
        {
            get
            {
                return textBoxResidenceAddress.Text;
            }
            set
            {
                textBoxResidenceAddress.Text = value;
            }
        }

        #endregion
    }
}
