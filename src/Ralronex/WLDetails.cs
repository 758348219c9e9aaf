/*
 * Builds a fixed 500x500 WinForms panel that shows one record read-only: a photo, the owner's
 * personal and residence fields, document fields, and a row of five verification-result buttons
 * beside a result label. All the work happens once in the constructor's layout code. The fields
 * that hold data are internal so other code in the assembly can fill them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ralronex
{
    public class WLDetails : UserControl
    {        
        /// <summary>
        /// Nothing here assigns it, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Every control field is null until this call returns.
        /// </summary>
        public WLDetails()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Child controls are disposed through base.Dispose, because they sit in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended while children are added, then resumes per container. This stops
        /// repeated relayouts.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelChipSerialNumber = new System.Windows.Forms.Label();
            this.textBoxChipSerialNumber = new System.Windows.Forms.TextBox();
            this.labelOwnersFirstName = new System.Windows.Forms.Label();
            this.textBoxOwnersFirstName = new System.Windows.Forms.TextBox();
            this.labelOwnersLastName = new System.Windows.Forms.Label();
            this.textBoxOwnersLastName = new System.Windows.Forms.TextBox();
            this.labelOwnersPersonalNumber = new System.Windows.Forms.Label();
            this.textBoxOwnersPersonalNumber = new System.Windows.Forms.TextBox();
            this.labelOwnersBirthData = new System.Windows.Forms.Label();
            this.textBoxOwnersBirthData = new System.Windows.Forms.TextBox();
            this.labelOwnersDateOfBirth = new System.Windows.Forms.Label();
            this.textBoxOwnersDateOfBirth = new System.Windows.Forms.TextBox();
            this.groupBoxOwnerFixed = new SO.EllipsisGroupBox();
            this.groupBoxOwnersResidence = new SO.EllipsisGroupBox();
            this.labelOwnersResidencePlace = new System.Windows.Forms.Label();
            this.labelOwnersResidenceAddress = new System.Windows.Forms.Label();
            this.textBoxOwnersResidencePlace = new System.Windows.Forms.TextBox();
            this.textBoxOwnersResidenceAddress = new System.Windows.Forms.TextBox();
            this.labelTypeOfWL = new System.Windows.Forms.Label();
            this.textBoxTypeOfWL = new System.Windows.Forms.TextBox();
            this.labelDocRegNo = new System.Windows.Forms.Label();
            this.textBoxDocRegNo = new System.Windows.Forms.TextBox();
            this.labelExpiryDate = new System.Windows.Forms.Label();
            this.textBoxExpiryDate = new System.Windows.Forms.TextBox();
            this.labelIssuingAuthority = new System.Windows.Forms.Label();
            this.textBoxIssuingAuthority = new System.Windows.Forms.TextBox();
            this.labelIssuingDate = new System.Windows.Forms.Label();
            this.textBoxIssuingDate = new System.Windows.Forms.TextBox();
            this.labelIssuingState = new System.Windows.Forms.Label();
            this.textBoxIssuingState = new System.Windows.Forms.TextBox();
            this.groupBoxAlphanumDoc = new SO.EllipsisGroupBox();
            this.pictureBoxPhoto = new System.Windows.Forms.PictureBox();
            this.buttonPhotoVerificationResult = new Brilaren.Controls.SharpButton();
            this.buttonWeaponDataVxVerificationResult = new Brilaren.Controls.SharpButton();
            this.buttonResidenceVxVerificationResult = new Brilaren.Controls.SharpButton();
            this.buttonAlphanumPersFxVerificationResult = new Brilaren.Controls.SharpButton();
            this.buttonAlphanumDocVerificationResult = new Brilaren.Controls.SharpButton();
            this.labelVerificationResult = new System.Windows.Forms.Label();
            this.labelBlockSignatures = new System.Windows.Forms.Label();
            this.groupBoxOwnerFixed.SuspendLayout();
            this.groupBoxOwnersResidence.SuspendLayout();
            this.groupBoxAlphanumDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // labelChipSerialNumber
            // 
            this.labelChipSerialNumber.AutoSize = true;
            this.labelChipSerialNumber.Location = new System.Drawing.Point(6, 74);
            this.labelChipSerialNumber.Name = "labelChipSerialNumber";
            this.labelChipSerialNumber.Size = new System.Drawing.Size(111, 13);
            this.labelChipSerialNumber.TabIndex = 6;
            this.labelChipSerialNumber.Text = "Kontrolni broj dozvole:";
            // 
            // textBoxChipSerialNumber
            // 
            this.textBoxChipSerialNumber.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxChipSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChipSerialNumber.Location = new System.Drawing.Point(135, 71);
            this.textBoxChipSerialNumber.Name = "textBoxChipSerialNumber";
            this.textBoxChipSerialNumber.ReadOnly = true;
            this.textBoxChipSerialNumber.Size = new System.Drawing.Size(152, 20);
            this.textBoxChipSerialNumber.TabIndex = 7;
            // 
            // labelOwnersFirstName
            // 
            this.labelOwnersFirstName.AutoSize = true;
            this.labelOwnersFirstName.Location = new System.Drawing.Point(6, 22);
            this.labelOwnersFirstName.Name = "labelOwnersFirstName";
            this.labelOwnersFirstName.Size = new System.Drawing.Size(27, 13);
            this.labelOwnersFirstName.TabIndex = 0;
            this.labelOwnersFirstName.Text = "Ime:";
            // 
            // textBoxOwnersFirstName
            // 
            this.textBoxOwnersFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOwnersFirstName.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxOwnersFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOwnersFirstName.Location = new System.Drawing.Point(89, 19);
            this.textBoxOwnersFirstName.Name = "textBoxOwnersFirstName";
            this.textBoxOwnersFirstName.ReadOnly = true;
            this.textBoxOwnersFirstName.Size = new System.Drawing.Size(149, 20);
            this.textBoxOwnersFirstName.TabIndex = 1;
            // 
            // labelOwnersLastName
            // 
            this.labelOwnersLastName.AutoSize = true;
            this.labelOwnersLastName.Location = new System.Drawing.Point(6, 47);
            this.labelOwnersLastName.Name = "labelOwnersLastName";
            this.labelOwnersLastName.Size = new System.Drawing.Size(47, 13);
            this.labelOwnersLastName.TabIndex = 2;
            this.labelOwnersLastName.Text = "Prezime:";
            // 
            // textBoxOwnersLastName
            // 
            this.textBoxOwnersLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOwnersLastName.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxOwnersLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOwnersLastName.Location = new System.Drawing.Point(89, 44);
            this.textBoxOwnersLastName.Name = "textBoxOwnersLastName";
            this.textBoxOwnersLastName.ReadOnly = true;
            this.textBoxOwnersLastName.Size = new System.Drawing.Size(149, 20);
            this.textBoxOwnersLastName.TabIndex = 3;
            // 
            // labelOwnersPersonalNumber
            // 
            this.labelOwnersPersonalNumber.AutoSize = true;
            this.labelOwnersPersonalNumber.Location = new System.Drawing.Point(6, 73);
            this.labelOwnersPersonalNumber.Name = "labelOwnersPersonalNumber";
            this.labelOwnersPersonalNumber.Size = new System.Drawing.Size(39, 13);
            this.labelOwnersPersonalNumber.TabIndex = 4;
            this.labelOwnersPersonalNumber.Text = "JMBG:";
            // 
            // textBoxOwnersPersonalNumber
            // 
            this.textBoxOwnersPersonalNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOwnersPersonalNumber.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxOwnersPersonalNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOwnersPersonalNumber.Location = new System.Drawing.Point(89, 70);
            this.textBoxOwnersPersonalNumber.Name = "textBoxOwnersPersonalNumber";
            this.textBoxOwnersPersonalNumber.ReadOnly = true;
            this.textBoxOwnersPersonalNumber.Size = new System.Drawing.Size(149, 20);
            this.textBoxOwnersPersonalNumber.TabIndex = 5;
            // 
            // labelOwnersBirthData
            // 
            this.labelOwnersBirthData.AutoSize = true;
            this.labelOwnersBirthData.Location = new System.Drawing.Point(6, 99);
            this.labelOwnersBirthData.Name = "labelOwnersBirthData";
            this.labelOwnersBirthData.Size = new System.Drawing.Size(78, 13);
            this.labelOwnersBirthData.TabIndex = 6;
            this.labelOwnersBirthData.Text = "Mesto rođenja:";
            // 
            // textBoxOwnersBirthData
            // 
            this.textBoxOwnersBirthData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOwnersBirthData.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxOwnersBirthData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOwnersBirthData.Location = new System.Drawing.Point(89, 96);
            this.textBoxOwnersBirthData.Name = "textBoxOwnersBirthData";
            this.textBoxOwnersBirthData.ReadOnly = true;
            this.textBoxOwnersBirthData.Size = new System.Drawing.Size(149, 20);
            this.textBoxOwnersBirthData.TabIndex = 7;
            // 
            // labelOwnersDateOfBirth
            // 
            this.labelOwnersDateOfBirth.AutoSize = true;
            this.labelOwnersDateOfBirth.Location = new System.Drawing.Point(6, 125);
            this.labelOwnersDateOfBirth.Name = "labelOwnersDateOfBirth";
            this.labelOwnersDateOfBirth.Size = new System.Drawing.Size(80, 13);
            this.labelOwnersDateOfBirth.TabIndex = 8;
            this.labelOwnersDateOfBirth.Text = "Datum rođenja:";
            // 
            // textBoxOwnersDateOfBirth
            // 
            this.textBoxOwnersDateOfBirth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOwnersDateOfBirth.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxOwnersDateOfBirth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOwnersDateOfBirth.Location = new System.Drawing.Point(89, 122);
            this.textBoxOwnersDateOfBirth.Name = "textBoxOwnersDateOfBirth";
            this.textBoxOwnersDateOfBirth.ReadOnly = true;
            this.textBoxOwnersDateOfBirth.Size = new System.Drawing.Size(149, 20);
            this.textBoxOwnersDateOfBirth.TabIndex = 9;
            // 
            // groupBoxOwnerFixed
            // 
            this.groupBoxOwnerFixed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxOwnerFixed.Controls.Add(this.labelOwnersFirstName);
            this.groupBoxOwnerFixed.Controls.Add(this.textBoxOwnersDateOfBirth);
            this.groupBoxOwnerFixed.Controls.Add(this.labelOwnersLastName);
            this.groupBoxOwnerFixed.Controls.Add(this.textBoxOwnersBirthData);
            this.groupBoxOwnerFixed.Controls.Add(this.textBoxOwnersFirstName);
            this.groupBoxOwnerFixed.Controls.Add(this.labelOwnersDateOfBirth);
            this.groupBoxOwnerFixed.Controls.Add(this.labelOwnersPersonalNumber);
            this.groupBoxOwnerFixed.Controls.Add(this.textBoxOwnersPersonalNumber);
            this.groupBoxOwnerFixed.Controls.Add(this.textBoxOwnersLastName);
            this.groupBoxOwnerFixed.Controls.Add(this.labelOwnersBirthData);
            this.groupBoxOwnerFixed.Location = new System.Drawing.Point(253, 3);
            this.groupBoxOwnerFixed.Name = "groupBoxOwnerFixed";
            this.groupBoxOwnerFixed.Size = new System.Drawing.Size(244, 150);
            this.groupBoxOwnerFixed.TabIndex = 0;
            this.groupBoxOwnerFixed.TabStop = false;
            this.groupBoxOwnerFixed.Text = "Vlasnik oružja";
            // 
            // groupBoxOwnersResidence
            // 
            this.groupBoxOwnersResidence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxOwnersResidence.Controls.Add(this.labelOwnersResidencePlace);
            this.groupBoxOwnersResidence.Controls.Add(this.labelOwnersResidenceAddress);
            this.groupBoxOwnersResidence.Controls.Add(this.textBoxOwnersResidencePlace);
            this.groupBoxOwnersResidence.Controls.Add(this.textBoxOwnersResidenceAddress);
            this.groupBoxOwnersResidence.Location = new System.Drawing.Point(253, 159);
            this.groupBoxOwnersResidence.Name = "groupBoxOwnersResidence";
            this.groupBoxOwnersResidence.Size = new System.Drawing.Size(244, 72);
            this.groupBoxOwnersResidence.TabIndex = 1;
            this.groupBoxOwnersResidence.TabStop = false;
            this.groupBoxOwnersResidence.Text = "Prebivalište vlasnika";
            // 
            // labelOwnersResidencePlace
            // 
            this.labelOwnersResidencePlace.AutoSize = true;
            this.labelOwnersResidencePlace.Location = new System.Drawing.Point(6, 22);
            this.labelOwnersResidencePlace.Name = "labelOwnersResidencePlace";
            this.labelOwnersResidencePlace.Size = new System.Drawing.Size(39, 13);
            this.labelOwnersResidencePlace.TabIndex = 0;
            this.labelOwnersResidencePlace.Text = "Mesto:";
            // 
            // labelOwnersResidenceAddress
            // 
            this.labelOwnersResidenceAddress.AutoSize = true;
            this.labelOwnersResidenceAddress.Location = new System.Drawing.Point(6, 47);
            this.labelOwnersResidenceAddress.Name = "labelOwnersResidenceAddress";
            this.labelOwnersResidenceAddress.Size = new System.Drawing.Size(43, 13);
            this.labelOwnersResidenceAddress.TabIndex = 2;
            this.labelOwnersResidenceAddress.Text = "Adresa:";
            // 
            // textBoxOwnersResidencePlace
            // 
            this.textBoxOwnersResidencePlace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOwnersResidencePlace.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxOwnersResidencePlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOwnersResidencePlace.Location = new System.Drawing.Point(55, 19);
            this.textBoxOwnersResidencePlace.Name = "textBoxOwnersResidencePlace";
            this.textBoxOwnersResidencePlace.ReadOnly = true;
            this.textBoxOwnersResidencePlace.Size = new System.Drawing.Size(183, 20);
            this.textBoxOwnersResidencePlace.TabIndex = 1;
            // 
            // textBoxOwnersResidenceAddress
            // 
            this.textBoxOwnersResidenceAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOwnersResidenceAddress.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxOwnersResidenceAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOwnersResidenceAddress.Location = new System.Drawing.Point(55, 44);
            this.textBoxOwnersResidenceAddress.Name = "textBoxOwnersResidenceAddress";
            this.textBoxOwnersResidenceAddress.ReadOnly = true;
            this.textBoxOwnersResidenceAddress.Size = new System.Drawing.Size(183, 20);
            this.textBoxOwnersResidenceAddress.TabIndex = 3;
            // 
            // labelTypeOfWL
            // 
            this.labelTypeOfWL.AutoSize = true;
            this.labelTypeOfWL.Location = new System.Drawing.Point(6, 22);
            this.labelTypeOfWL.Name = "labelTypeOfWL";
            this.labelTypeOfWL.Size = new System.Drawing.Size(90, 13);
            this.labelTypeOfWL.TabIndex = 0;
            this.labelTypeOfWL.Text = "Vrsta dokumenta:";
            // 
            // textBoxTypeOfWL
            // 
            this.textBoxTypeOfWL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTypeOfWL.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxTypeOfWL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTypeOfWL.Location = new System.Drawing.Point(108, 19);
            this.textBoxTypeOfWL.Name = "textBoxTypeOfWL";
            this.textBoxTypeOfWL.ReadOnly = true;
            this.textBoxTypeOfWL.Size = new System.Drawing.Size(380, 20);
            this.textBoxTypeOfWL.TabIndex = 1;
            // 
            // labelDocRegNo
            // 
            this.labelDocRegNo.AutoSize = true;
            this.labelDocRegNo.Location = new System.Drawing.Point(6, 48);
            this.labelDocRegNo.Name = "labelDocRegNo";
            this.labelDocRegNo.Size = new System.Drawing.Size(103, 13);
            this.labelDocRegNo.TabIndex = 2;
            this.labelDocRegNo.Text = "Serijski broj dozvole:";
            // 
            // textBoxDocRegNo
            // 
            this.textBoxDocRegNo.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDocRegNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDocRegNo.Location = new System.Drawing.Point(135, 45);
            this.textBoxDocRegNo.Name = "textBoxDocRegNo";
            this.textBoxDocRegNo.ReadOnly = true;
            this.textBoxDocRegNo.Size = new System.Drawing.Size(152, 20);
            this.textBoxDocRegNo.TabIndex = 3;
            // 
            // labelExpiryDate
            // 
            this.labelExpiryDate.AutoSize = true;
            this.labelExpiryDate.Location = new System.Drawing.Point(293, 75);
            this.labelExpiryDate.Name = "labelExpiryDate";
            this.labelExpiryDate.Size = new System.Drawing.Size(45, 13);
            this.labelExpiryDate.TabIndex = 8;
            this.labelExpiryDate.Text = "Važi do:";
            // 
            // textBoxExpiryDate
            // 
            this.textBoxExpiryDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExpiryDate.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExpiryDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExpiryDate.Location = new System.Drawing.Point(348, 72);
            this.textBoxExpiryDate.Name = "textBoxExpiryDate";
            this.textBoxExpiryDate.ReadOnly = true;
            this.textBoxExpiryDate.Size = new System.Drawing.Size(140, 20);
            this.textBoxExpiryDate.TabIndex = 9;
            // 
            // labelIssuingAuthority
            // 
            this.labelIssuingAuthority.AutoSize = true;
            this.labelIssuingAuthority.Location = new System.Drawing.Point(6, 100);
            this.labelIssuingAuthority.Name = "labelIssuingAuthority";
            this.labelIssuingAuthority.Size = new System.Drawing.Size(77, 13);
            this.labelIssuingAuthority.TabIndex = 10;
            this.labelIssuingAuthority.Text = "Dozvolu izdao:";
            // 
            // textBoxIssuingAuthority
            // 
            this.textBoxIssuingAuthority.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxIssuingAuthority.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIssuingAuthority.Location = new System.Drawing.Point(108, 97);
            this.textBoxIssuingAuthority.Name = "textBoxIssuingAuthority";
            this.textBoxIssuingAuthority.ReadOnly = true;
            this.textBoxIssuingAuthority.Size = new System.Drawing.Size(179, 20);
            this.textBoxIssuingAuthority.TabIndex = 11;
            // 
            // labelIssuingDate
            // 
            this.labelIssuingDate.AutoSize = true;
            this.labelIssuingDate.Location = new System.Drawing.Point(293, 48);
            this.labelIssuingDate.Name = "labelIssuingDate";
            this.labelIssuingDate.Size = new System.Drawing.Size(45, 13);
            this.labelIssuingDate.TabIndex = 4;
            this.labelIssuingDate.Text = "Važi od:";
            // 
            // textBoxIssuingDate
            // 
            this.textBoxIssuingDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxIssuingDate.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxIssuingDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIssuingDate.Location = new System.Drawing.Point(348, 45);
            this.textBoxIssuingDate.Name = "textBoxIssuingDate";
            this.textBoxIssuingDate.ReadOnly = true;
            this.textBoxIssuingDate.Size = new System.Drawing.Size(140, 20);
            this.textBoxIssuingDate.TabIndex = 5;
            // 
            // labelIssuingState
            // 
            this.labelIssuingState.AutoSize = true;
            this.labelIssuingState.Location = new System.Drawing.Point(293, 100);
            this.labelIssuingState.Name = "labelIssuingState";
            this.labelIssuingState.Size = new System.Drawing.Size(92, 13);
            this.labelIssuingState.TabIndex = 12;
            this.labelIssuingState.Text = "Država izdavanja:";
            // 
            // textBoxIssuingState
            // 
            this.textBoxIssuingState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxIssuingState.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxIssuingState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIssuingState.Location = new System.Drawing.Point(395, 97);
            this.textBoxIssuingState.Name = "textBoxIssuingState";
            this.textBoxIssuingState.ReadOnly = true;
            this.textBoxIssuingState.Size = new System.Drawing.Size(93, 20);
            this.textBoxIssuingState.TabIndex = 13;
            // 
            // groupBoxAlphanumDoc
            // 
            this.groupBoxAlphanumDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAlphanumDoc.Controls.Add(this.textBoxTypeOfWL);
            this.groupBoxAlphanumDoc.Controls.Add(this.labelChipSerialNumber);
            this.groupBoxAlphanumDoc.Controls.Add(this.labelTypeOfWL);
            this.groupBoxAlphanumDoc.Controls.Add(this.textBoxChipSerialNumber);
            this.groupBoxAlphanumDoc.Controls.Add(this.labelDocRegNo);
            this.groupBoxAlphanumDoc.Controls.Add(this.textBoxIssuingState);
            this.groupBoxAlphanumDoc.Controls.Add(this.labelExpiryDate);
            this.groupBoxAlphanumDoc.Controls.Add(this.textBoxIssuingDate);
            this.groupBoxAlphanumDoc.Controls.Add(this.textBoxDocRegNo);
            this.groupBoxAlphanumDoc.Controls.Add(this.labelIssuingState);
            this.groupBoxAlphanumDoc.Controls.Add(this.labelIssuingAuthority);
            this.groupBoxAlphanumDoc.Controls.Add(this.textBoxIssuingAuthority);
            this.groupBoxAlphanumDoc.Controls.Add(this.textBoxExpiryDate);
            this.groupBoxAlphanumDoc.Controls.Add(this.labelIssuingDate);
            this.groupBoxAlphanumDoc.Location = new System.Drawing.Point(3, 331);
            this.groupBoxAlphanumDoc.Name = "groupBoxAlphanumDoc";
            this.groupBoxAlphanumDoc.Size = new System.Drawing.Size(494, 126);
            this.groupBoxAlphanumDoc.TabIndex = 2;
            this.groupBoxAlphanumDoc.TabStop = false;
            this.groupBoxAlphanumDoc.Text = "Podaci o dokumentu";
            // 
            // pictureBoxPhoto
            // 
            this.pictureBoxPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPhoto.Location = new System.Drawing.Point(3, 0);
            this.pictureBoxPhoto.Name = "pictureBoxPhoto";
            this.pictureBoxPhoto.Size = new System.Drawing.Size(242, 322);
            this.pictureBoxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPhoto.TabIndex = 20;
            this.pictureBoxPhoto.TabStop = false;
            // 
            // buttonPhotoVerificationResult
            // 
            this.buttonPhotoVerificationResult.FlatAppearance.BorderSize = 0;
            this.buttonPhotoVerificationResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPhotoVerificationResult.Image = global::Ralronex.Properties.Resources.Block_unknown;
            this.buttonPhotoVerificationResult.Location = new System.Drawing.Point(290, 463);
            this.buttonPhotoVerificationResult.Name = "buttonPhotoVerificationResult";
            this.buttonPhotoVerificationResult.Size = new System.Drawing.Size(32, 34);
            this.buttonPhotoVerificationResult.TabIndex = 7;
            this.buttonPhotoVerificationResult.UseVisualStyleBackColor = true;
            // 
            // buttonWeaponDataVxVerificationResult
            // 
            this.buttonWeaponDataVxVerificationResult.FlatAppearance.BorderSize = 0;
            this.buttonWeaponDataVxVerificationResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWeaponDataVxVerificationResult.Image = global::Ralronex.Properties.Resources.Block_unknown;
            this.buttonWeaponDataVxVerificationResult.Location = new System.Drawing.Point(252, 463);
            this.buttonWeaponDataVxVerificationResult.Name = "buttonWeaponDataVxVerificationResult";
            this.buttonWeaponDataVxVerificationResult.Size = new System.Drawing.Size(32, 34);
            this.buttonWeaponDataVxVerificationResult.TabIndex = 6;
            this.buttonWeaponDataVxVerificationResult.UseVisualStyleBackColor = true;
            // 
            // buttonResidenceVxVerificationResult
            // 
            this.buttonResidenceVxVerificationResult.FlatAppearance.BorderSize = 0;
            this.buttonResidenceVxVerificationResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResidenceVxVerificationResult.Image = global::Ralronex.Properties.Resources.Block_unknown;
            this.buttonResidenceVxVerificationResult.Location = new System.Drawing.Point(214, 463);
            this.buttonResidenceVxVerificationResult.Name = "buttonResidenceVxVerificationResult";
            this.buttonResidenceVxVerificationResult.Size = new System.Drawing.Size(32, 34);
            this.buttonResidenceVxVerificationResult.TabIndex = 5;
            this.buttonResidenceVxVerificationResult.UseVisualStyleBackColor = true;
            // 
            // buttonAlphanumPersFxVerificationResult
            // 
            this.buttonAlphanumPersFxVerificationResult.FlatAppearance.BorderSize = 0;
            this.buttonAlphanumPersFxVerificationResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAlphanumPersFxVerificationResult.Image = global::Ralronex.Properties.Resources.Block_unknown;
            this.buttonAlphanumPersFxVerificationResult.Location = new System.Drawing.Point(176, 463);
            this.buttonAlphanumPersFxVerificationResult.Name = "buttonAlphanumPersFxVerificationResult";
            this.buttonAlphanumPersFxVerificationResult.Size = new System.Drawing.Size(32, 34);
            this.buttonAlphanumPersFxVerificationResult.TabIndex = 4;
            this.buttonAlphanumPersFxVerificationResult.UseVisualStyleBackColor = true;
            // 
            // buttonAlphanumDocVerificationResult
            // 
            this.buttonAlphanumDocVerificationResult.FlatAppearance.BorderSize = 0;
            this.buttonAlphanumDocVerificationResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAlphanumDocVerificationResult.Image = global::Ralronex.Properties.Resources.Block_unknown;
            this.buttonAlphanumDocVerificationResult.Location = new System.Drawing.Point(138, 463);
            this.buttonAlphanumDocVerificationResult.Name = "buttonAlphanumDocVerificationResult";
            this.buttonAlphanumDocVerificationResult.Size = new System.Drawing.Size(32, 34);
            this.buttonAlphanumDocVerificationResult.TabIndex = 3;
            this.buttonAlphanumDocVerificationResult.UseVisualStyleBackColor = true;
            // 
            // labelVerificationResult
            // 
            this.labelVerificationResult.Location = new System.Drawing.Point(328, 474);
            this.labelVerificationResult.Name = "labelVerificationResult";
            this.labelVerificationResult.Size = new System.Drawing.Size(163, 23);
            this.labelVerificationResult.TabIndex = 21;
            // 
            // labelBlockSignatures
            // 
            this.labelBlockSignatures.AutoSize = true;
            this.labelBlockSignatures.Location = new System.Drawing.Point(9, 474);
            this.labelBlockSignatures.Name = "labelBlockSignatures";
            this.labelBlockSignatures.Size = new System.Drawing.Size(121, 13);
            this.labelBlockSignatures.TabIndex = 22;
            this.labelBlockSignatures.Text = "Digitalni potpisi blokova:";
            // 
            // WLDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.labelBlockSignatures);
            this.Controls.Add(this.labelVerificationResult);
            this.Controls.Add(this.buttonAlphanumDocVerificationResult);
            this.Controls.Add(this.buttonAlphanumPersFxVerificationResult);
            this.Controls.Add(this.buttonResidenceVxVerificationResult);
            this.Controls.Add(this.buttonWeaponDataVxVerificationResult);
            this.Controls.Add(this.buttonPhotoVerificationResult);
            this.Controls.Add(this.pictureBoxPhoto);
            this.Controls.Add(this.groupBoxAlphanumDoc);
            this.Controls.Add(this.groupBoxOwnersResidence);
            this.Controls.Add(this.groupBoxOwnerFixed);
            this.Name = "WLDetails";
            this.Size = new System.Drawing.Size(500, 500);
            this.groupBoxOwnerFixed.ResumeLayout(false);
            this.groupBoxOwnerFixed.PerformLayout();
            this.groupBoxOwnersResidence.ResumeLayout(false);
            this.groupBoxOwnersResidence.PerformLayout();
            this.groupBoxAlphanumDoc.ResumeLayout(false);
            this.groupBoxAlphanumDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Label labelChipSerialNumber;
        /// <summary>
        /// Set ReadOnly in InitializeComponent, so only code can change the text.
        /// </summary>
        internal TextBox textBoxChipSerialNumber;
        private Label labelOwnersFirstName;
        internal TextBox textBoxOwnersFirstName;
        private Label labelOwnersLastName;
        internal TextBox textBoxOwnersLastName;
        private Label labelOwnersPersonalNumber;
        internal TextBox textBoxOwnersPersonalNumber;
        private Label labelOwnersBirthData;
        internal TextBox textBoxOwnersBirthData;
        private Label labelOwnersDateOfBirth;
        internal TextBox textBoxOwnersDateOfBirth;
        private SO.EllipsisGroupBox groupBoxOwnerFixed;
        private SO.EllipsisGroupBox groupBoxOwnersResidence;
        private Label labelOwnersResidencePlace;
        private Label labelOwnersResidenceAddress;
        internal TextBox textBoxOwnersResidencePlace;
        internal TextBox textBoxOwnersResidenceAddress;
        private Label labelTypeOfWL;
        internal TextBox textBoxTypeOfWL;
        private Label labelDocRegNo;
        internal TextBox textBoxDocRegNo;
        private Label labelExpiryDate;
        internal TextBox textBoxExpiryDate;
        private Label labelIssuingAuthority;
        internal TextBox textBoxIssuingAuthority;
        private Label labelIssuingDate;
        internal TextBox textBoxIssuingDate;
        private Label labelIssuingState;
        internal TextBox textBoxIssuingState;
        private SO.EllipsisGroupBox groupBoxAlphanumDoc;
        internal PictureBox pictureBoxPhoto;
        /// <summary>
        /// All five start with the Block_unknown image. They sit 38 px apart in one row: 138, 176,
        /// 214, 252, 290.
        /// </summary>
        internal Brilaren.Controls.SharpButton buttonPhotoVerificationResult;
        internal Brilaren.Controls.SharpButton buttonWeaponDataVxVerificationResult;
        internal Brilaren.Controls.SharpButton buttonResidenceVxVerificationResult;
        internal Brilaren.Controls.SharpButton buttonAlphanumPersFxVerificationResult;
        internal Brilaren.Controls.SharpButton buttonAlphanumDocVerificationResult;
        /// <summary>
        /// No text at start and no AutoSize, so it keeps its fixed 163x23 area.
        /// </summary>
        internal Label labelVerificationResult;
        private Label labelBlockSignatures;
    }
}
