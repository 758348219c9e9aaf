namespace Ralronex
{
    partial class CombinedPersonsData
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxUserFixed = new SO.EllipsisGroupBox();
            this.labelUsersFirstName = new System.Windows.Forms.Label();
            this.labelUsersLastName = new System.Windows.Forms.Label();
            this.textBoxUsersFirstName = new System.Windows.Forms.TextBox();
            this.labelUsersPersonalNumber = new System.Windows.Forms.Label();
            this.textBoxUsersPersonalNumber = new System.Windows.Forms.TextBox();
            this.textBoxUsersLastName = new System.Windows.Forms.TextBox();
            this.groupBoxUsersResidence = new SO.EllipsisGroupBox();
            this.labelUsersResidencePlace = new System.Windows.Forms.Label();
            this.labelUsersResidenceAddress = new System.Windows.Forms.Label();
            this.textBoxUsersResidencePlace = new System.Windows.Forms.TextBox();
            this.textBoxUsersResidenceAddress = new System.Windows.Forms.TextBox();
            this.groupBoxOwners = new SO.EllipsisGroupBox();
            this.textBoxOwnersAddress = new System.Windows.Forms.TextBox();
            this.labelOwnersName = new System.Windows.Forms.Label();
            this.textBoxOwnersPlace = new System.Windows.Forms.TextBox();
            this.labelOwnersAddress = new System.Windows.Forms.Label();
            this.labelOwnersNumber = new System.Windows.Forms.Label();
            this.textBoxOwnersNumber = new System.Windows.Forms.TextBox();
            this.textBoxOwnersName = new System.Windows.Forms.TextBox();
            this.labelOwnersPlace = new System.Windows.Forms.Label();
            this.groupBoxUserFixed.SuspendLayout();
            this.groupBoxUsersResidence.SuspendLayout();
            this.groupBoxOwners.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxUserFixed
            // 
            this.groupBoxUserFixed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxUserFixed.Controls.Add(this.labelUsersFirstName);
            this.groupBoxUserFixed.Controls.Add(this.labelUsersLastName);
            this.groupBoxUserFixed.Controls.Add(this.textBoxUsersFirstName);
            this.groupBoxUserFixed.Controls.Add(this.labelUsersPersonalNumber);
            this.groupBoxUserFixed.Controls.Add(this.textBoxUsersPersonalNumber);
            this.groupBoxUserFixed.Controls.Add(this.textBoxUsersLastName);
            this.groupBoxUserFixed.Location = new System.Drawing.Point(3, 119);
            this.groupBoxUserFixed.Name = "groupBoxUserFixed";
            this.groupBoxUserFixed.Size = new System.Drawing.Size(244, 92);
            this.groupBoxUserFixed.TabIndex = 1;
            this.groupBoxUserFixed.TabStop = false;
            this.groupBoxUserFixed.Text = "Podaci o ovlašćenom licu odn. preduzetniku";
            // 
            // labelUsersFirstName
            // 
            this.labelUsersFirstName.AutoSize = true;
            this.labelUsersFirstName.Location = new System.Drawing.Point(6, 20);
            this.labelUsersFirstName.Name = "labelUsersFirstName";
            this.labelUsersFirstName.Size = new System.Drawing.Size(27, 13);
            this.labelUsersFirstName.TabIndex = 0;
            this.labelUsersFirstName.Text = "Ime:";
            // 
            // labelUsersLastName
            // 
            this.labelUsersLastName.AutoSize = true;
            this.labelUsersLastName.Location = new System.Drawing.Point(6, 43);
            this.labelUsersLastName.Name = "labelUsersLastName";
            this.labelUsersLastName.Size = new System.Drawing.Size(47, 13);
            this.labelUsersLastName.TabIndex = 2;
            this.labelUsersLastName.Text = "Prezime:";
            // 
            // textBoxUsersFirstName
            // 
            this.textBoxUsersFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUsersFirstName.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxUsersFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUsersFirstName.Location = new System.Drawing.Point(55, 17);
            this.textBoxUsersFirstName.Name = "textBoxUsersFirstName";
            this.textBoxUsersFirstName.ReadOnly = true;
            this.textBoxUsersFirstName.Size = new System.Drawing.Size(183, 20);
            this.textBoxUsersFirstName.TabIndex = 1;
            // 
            // labelUsersPersonalNumber
            // 
            this.labelUsersPersonalNumber.AutoSize = true;
            this.labelUsersPersonalNumber.Location = new System.Drawing.Point(6, 67);
            this.labelUsersPersonalNumber.Name = "labelUsersPersonalNumber";
            this.labelUsersPersonalNumber.Size = new System.Drawing.Size(39, 13);
            this.labelUsersPersonalNumber.TabIndex = 4;
            this.labelUsersPersonalNumber.Text = "JMBG:";
            // 
            // textBoxUsersPersonalNumber
            // 
            this.textBoxUsersPersonalNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUsersPersonalNumber.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxUsersPersonalNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUsersPersonalNumber.Location = new System.Drawing.Point(55, 64);
            this.textBoxUsersPersonalNumber.Name = "textBoxUsersPersonalNumber";
            this.textBoxUsersPersonalNumber.ReadOnly = true;
            this.textBoxUsersPersonalNumber.Size = new System.Drawing.Size(183, 20);
            this.textBoxUsersPersonalNumber.TabIndex = 5;
            // 
            // textBoxUsersLastName
            // 
            this.textBoxUsersLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUsersLastName.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxUsersLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUsersLastName.Location = new System.Drawing.Point(55, 40);
            this.textBoxUsersLastName.Name = "textBoxUsersLastName";
            this.textBoxUsersLastName.ReadOnly = true;
            this.textBoxUsersLastName.Size = new System.Drawing.Size(183, 20);
            this.textBoxUsersLastName.TabIndex = 3;
            // 
            // groupBoxUsersResidence
            // 
            this.groupBoxUsersResidence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxUsersResidence.Controls.Add(this.labelUsersResidencePlace);
            this.groupBoxUsersResidence.Controls.Add(this.labelUsersResidenceAddress);
            this.groupBoxUsersResidence.Controls.Add(this.textBoxUsersResidencePlace);
            this.groupBoxUsersResidence.Controls.Add(this.textBoxUsersResidenceAddress);
            this.groupBoxUsersResidence.Location = new System.Drawing.Point(3, 217);
            this.groupBoxUsersResidence.Name = "groupBoxUsersResidence";
            this.groupBoxUsersResidence.Size = new System.Drawing.Size(244, 66);
            this.groupBoxUsersResidence.TabIndex = 2;
            this.groupBoxUsersResidence.TabStop = false;
            this.groupBoxUsersResidence.Text = "Prebivalište ovlašćenog lica odn. preduzetnika";
            // 
            // labelUsersResidencePlace
            // 
            this.labelUsersResidencePlace.AutoSize = true;
            this.labelUsersResidencePlace.Location = new System.Drawing.Point(6, 20);
            this.labelUsersResidencePlace.Name = "labelUsersResidencePlace";
            this.labelUsersResidencePlace.Size = new System.Drawing.Size(39, 13);
            this.labelUsersResidencePlace.TabIndex = 0;
            this.labelUsersResidencePlace.Text = "Mesto:";
            // 
            // labelUsersResidenceAddress
            // 
            this.labelUsersResidenceAddress.AutoSize = true;
            this.labelUsersResidenceAddress.Location = new System.Drawing.Point(6, 43);
            this.labelUsersResidenceAddress.Name = "labelUsersResidenceAddress";
            this.labelUsersResidenceAddress.Size = new System.Drawing.Size(43, 13);
            this.labelUsersResidenceAddress.TabIndex = 2;
            this.labelUsersResidenceAddress.Text = "Adresa:";
            // 
            // textBoxUsersResidencePlace
            // 
            this.textBoxUsersResidencePlace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUsersResidencePlace.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxUsersResidencePlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUsersResidencePlace.Location = new System.Drawing.Point(55, 17);
            this.textBoxUsersResidencePlace.Name = "textBoxUsersResidencePlace";
            this.textBoxUsersResidencePlace.ReadOnly = true;
            this.textBoxUsersResidencePlace.Size = new System.Drawing.Size(183, 20);
            this.textBoxUsersResidencePlace.TabIndex = 1;
            // 
            // textBoxUsersResidenceAddress
            // 
            this.textBoxUsersResidenceAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUsersResidenceAddress.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxUsersResidenceAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUsersResidenceAddress.Location = new System.Drawing.Point(55, 40);
            this.textBoxUsersResidenceAddress.Name = "textBoxUsersResidenceAddress";
            this.textBoxUsersResidenceAddress.ReadOnly = true;
            this.textBoxUsersResidenceAddress.Size = new System.Drawing.Size(183, 20);
            this.textBoxUsersResidenceAddress.TabIndex = 3;
            // 
            // groupBoxOwners
            // 
            this.groupBoxOwners.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxOwners.Controls.Add(this.textBoxOwnersAddress);
            this.groupBoxOwners.Controls.Add(this.labelOwnersName);
            this.groupBoxOwners.Controls.Add(this.textBoxOwnersPlace);
            this.groupBoxOwners.Controls.Add(this.labelOwnersAddress);
            this.groupBoxOwners.Controls.Add(this.labelOwnersNumber);
            this.groupBoxOwners.Controls.Add(this.textBoxOwnersNumber);
            this.groupBoxOwners.Controls.Add(this.textBoxOwnersName);
            this.groupBoxOwners.Controls.Add(this.labelOwnersPlace);
            this.groupBoxOwners.Location = new System.Drawing.Point(3, 1);
            this.groupBoxOwners.Name = "groupBoxOwners";
            this.groupBoxOwners.Size = new System.Drawing.Size(244, 115);
            this.groupBoxOwners.TabIndex = 0;
            this.groupBoxOwners.TabStop = false;
            this.groupBoxOwners.Text = "Podaci o vlasniku (pravno lice)";
            // 
            // textBoxOwnersAddress
            // 
            this.textBoxOwnersAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOwnersAddress.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxOwnersAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOwnersAddress.Location = new System.Drawing.Point(55, 89);
            this.textBoxOwnersAddress.Name = "textBoxOwnersAddress";
            this.textBoxOwnersAddress.ReadOnly = true;
            this.textBoxOwnersAddress.Size = new System.Drawing.Size(183, 20);
            this.textBoxOwnersAddress.TabIndex = 7;
            // 
            // labelOwnersName
            // 
            this.labelOwnersName.AutoSize = true;
            this.labelOwnersName.Location = new System.Drawing.Point(6, 20);
            this.labelOwnersName.Name = "labelOwnersName";
            this.labelOwnersName.Size = new System.Drawing.Size(37, 13);
            this.labelOwnersName.TabIndex = 0;
            this.labelOwnersName.Text = "Naziv:";
            // 
            // textBoxOwnersPlace
            // 
            this.textBoxOwnersPlace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOwnersPlace.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxOwnersPlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOwnersPlace.Location = new System.Drawing.Point(55, 65);
            this.textBoxOwnersPlace.Name = "textBoxOwnersPlace";
            this.textBoxOwnersPlace.ReadOnly = true;
            this.textBoxOwnersPlace.Size = new System.Drawing.Size(183, 20);
            this.textBoxOwnersPlace.TabIndex = 5;
            // 
            // labelOwnersAddress
            // 
            this.labelOwnersAddress.AutoSize = true;
            this.labelOwnersAddress.Location = new System.Drawing.Point(6, 92);
            this.labelOwnersAddress.Name = "labelOwnersAddress";
            this.labelOwnersAddress.Size = new System.Drawing.Size(43, 13);
            this.labelOwnersAddress.TabIndex = 6;
            this.labelOwnersAddress.Text = "Adresa:";
            // 
            // labelOwnersNumber
            // 
            this.labelOwnersNumber.AutoSize = true;
            this.labelOwnersNumber.Location = new System.Drawing.Point(6, 44);
            this.labelOwnersNumber.Name = "labelOwnersNumber";
            this.labelOwnersNumber.Size = new System.Drawing.Size(64, 13);
            this.labelOwnersNumber.TabIndex = 2;
            this.labelOwnersNumber.Text = "Matični broj:";
            // 
            // textBoxOwnersNumber
            // 
            this.textBoxOwnersNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOwnersNumber.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxOwnersNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOwnersNumber.Location = new System.Drawing.Point(75, 41);
            this.textBoxOwnersNumber.Name = "textBoxOwnersNumber";
            this.textBoxOwnersNumber.ReadOnly = true;
            this.textBoxOwnersNumber.Size = new System.Drawing.Size(163, 20);
            this.textBoxOwnersNumber.TabIndex = 3;
            // 
            // textBoxOwnersName
            // 
            this.textBoxOwnersName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOwnersName.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxOwnersName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOwnersName.Location = new System.Drawing.Point(75, 17);
            this.textBoxOwnersName.Name = "textBoxOwnersName";
            this.textBoxOwnersName.ReadOnly = true;
            this.textBoxOwnersName.Size = new System.Drawing.Size(163, 20);
            this.textBoxOwnersName.TabIndex = 1;
            // 
            // labelOwnersPlace
            // 
            this.labelOwnersPlace.AutoSize = true;
            this.labelOwnersPlace.Location = new System.Drawing.Point(6, 68);
            this.labelOwnersPlace.Name = "labelOwnersPlace";
            this.labelOwnersPlace.Size = new System.Drawing.Size(39, 13);
            this.labelOwnersPlace.TabIndex = 4;
            this.labelOwnersPlace.Text = "Mesto:";
            // 
            // CombinedPersonsData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxOwners);
            this.Controls.Add(this.groupBoxUserFixed);
            this.Controls.Add(this.groupBoxUsersResidence);
            this.Name = "CombinedPersonsData";
            this.Size = new System.Drawing.Size(252, 287);
            this.groupBoxUserFixed.ResumeLayout(false);
            this.groupBoxUserFixed.PerformLayout();
            this.groupBoxUsersResidence.ResumeLayout(false);
            this.groupBoxUsersResidence.PerformLayout();
            this.groupBoxOwners.ResumeLayout(false);
            this.groupBoxOwners.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SO.EllipsisGroupBox groupBoxUserFixed;
        private System.Windows.Forms.Label labelUsersFirstName;
        private System.Windows.Forms.Label labelUsersLastName;
        internal System.Windows.Forms.TextBox textBoxUsersFirstName;
        private System.Windows.Forms.Label labelUsersPersonalNumber;
        internal System.Windows.Forms.TextBox textBoxUsersPersonalNumber;
        internal System.Windows.Forms.TextBox textBoxUsersLastName;
        private SO.EllipsisGroupBox groupBoxUsersResidence;
        private System.Windows.Forms.Label labelUsersResidencePlace;
        private System.Windows.Forms.Label labelUsersResidenceAddress;
        internal System.Windows.Forms.TextBox textBoxUsersResidencePlace;
        internal System.Windows.Forms.TextBox textBoxUsersResidenceAddress;
        private SO.EllipsisGroupBox groupBoxOwners;
        internal System.Windows.Forms.TextBox textBoxOwnersAddress;
        private System.Windows.Forms.Label labelOwnersName;
        internal System.Windows.Forms.TextBox textBoxOwnersPlace;
        private System.Windows.Forms.Label labelOwnersAddress;
        private System.Windows.Forms.Label labelOwnersNumber;
        internal System.Windows.Forms.TextBox textBoxOwnersNumber;
        internal System.Windows.Forms.TextBox textBoxOwnersName;
        private System.Windows.Forms.Label labelOwnersPlace;
    }
}
