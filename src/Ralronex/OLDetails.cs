/*
 * A WinForms user control that lays out read-only document text boxes, a photo box, a row of
 * SharpButton indicators that all start with the Block_unknown image, and an empty panel that
 * receives person controls at runtime. CreatePersonsControls chooses those controls by GuiType,
 * docks them into panelPersons, and exposes them through the three public interface fields.
 * Callers must call it before using those fields. Each call adds another set of controls to
 * panelPersons without removing earlier ones.
 */
namespace Ralronex
{
    using Brilaren.Controls;
    using nstwcsOL;
    using nstwcsWL;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class OLDetails : UserControl
    {
        /// <summary>
        /// These three fields are null until CreatePersonsControls runs. OlLegalPerson leaves
        /// OwnersUncommon unset, and OlNaturalPerson leaves Users unset.
        /// </summary>
        public OwnersCommonDataInterface OwnersCommon;
        public OwnersUncommonDataInterface OwnersUncommon;
        public UsersDataInterface Users;

        public OLDetails()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The caption and its value are toggled together, so neither shows without the other.
        /// </summary>
        public void ShowDateOfHealthCertificate(bool show)
        {
            this.labelDateOfHealthCertificate.Visible = show;
            this.textBoxDateOfHealthCertificate.Visible = show;
        }

        public void CreatePersonsControls(GuiType guiType, OLAlphanumPersFx alphanumPersFx)
        {
            if (guiType == GuiType.OlNaturalPerson)
            {
                // One OwnersPersonData instance backs both owner interfaces.
                OwnersPersonData personsData = new OwnersPersonData()
                {
                    Dock = DockStyle.Fill
                };
                panelPersons.Controls.Add(personsData);

                OwnersCommon = personsData;
                OwnersUncommon = personsData;
            }
            else if (guiType == GuiType.OlLegalPerson)
            {
                // CombinedPersonsData is assigned to both OwnersCommon and Users, so it must
                // implement both interfaces.
                CombinedPersonsData personsData = new CombinedPersonsData()
                {
                    Dock = DockStyle.Fill
                };
                panelPersons.Controls.Add(personsData);

                OwnersCommon = personsData;

                Users = personsData;
            }
            else
            {
                // Any other GuiType gets two tabs, each holding its own person control filled to
                // the tab.
                TabControl tabControl = new TabControl()
                {
                    Dock = DockStyle.Fill
                };
                TabPage ownersTabPage = new TabPage("Vlasnik")
                {
                    Dock = DockStyle.Fill
                };
                TabPage usersTabPage = new TabPage("Ovlašćeno lice")
                {
                    Dock = DockStyle.Fill
                };
                OwnersPersonData ownersPersonData = new OwnersPersonData()
                {
                    Dock = DockStyle.Fill
                };
                UsersPersonData usersPersonData = new UsersPersonData()
                {
                    Dock = DockStyle.Fill
                };
                ownersTabPage.Controls.Add(ownersPersonData);
                usersTabPage.Controls.Add(usersPersonData);
                // Tabs appear in the order they are added, so the owner tab comes first.
                tabControl.TabPages.Add(ownersTabPage);
                tabControl.TabPages.Add(usersTabPage);
                panelPersons.Controls.Add(tabControl);

                OwnersCommon = ownersPersonData;
                OwnersUncommon = ownersPersonData;
                Users = usersPersonData;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when it exists, and then the base class
            // disposes the child controls.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while properties are set and resumed once at the end. The photo sits
        /// at the left, panelPersons to its right at x 253, and the document group below at y 331.
        /// The five buttons at y 463 step 38 px apart, each 32 px wide with a 6 px gap.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelChipSerialNumber = new System.Windows.Forms.Label();
            this.textBoxChipSerialNumber = new System.Windows.Forms.TextBox();
            this.labelTypeOfOL = new System.Windows.Forms.Label();
            this.textBoxTypeOfOL = new System.Windows.Forms.TextBox();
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
            this.textBoxDateOfHealthCertificate = new System.Windows.Forms.TextBox();
            this.labelDateOfHealthCertificate = new System.Windows.Forms.Label();
            this.panelPersons = new System.Windows.Forms.Panel();
            this.pictureBoxPhoto = new System.Windows.Forms.PictureBox();
            this.buttonAlphanumDocVerificationResult = new SharpButton();
            this.buttonAlphanumPersFxVerificationResult = new SharpButton();
            this.buttonResidenceVxVerificationResult = new SharpButton();
            this.buttonWeaponDataVxVerificationResult = new SharpButton();
            this.buttonPhotoVerificationResult = new SharpButton();
            this.labelVerificationResult = new System.Windows.Forms.Label();
            this.labelBlockSignatures = new System.Windows.Forms.Label();
            this.groupBoxAlphanumDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // labelChipSerialNumber
            // 
            this.labelChipSerialNumber.AutoSize = true;
            this.labelChipSerialNumber.Location = new System.Drawing.Point(6, 74);
            this.labelChipSerialNumber.Name = "labelChipSerialNumber";
            this.labelChipSerialNumber.Size = new System.Drawing.Size(133, 13);
            this.labelChipSerialNumber.TabIndex = 6;
            this.labelChipSerialNumber.Text = "Kontrolni broj oružnog lista:";
            // 
            // textBoxChipSerialNumber
            // 
            this.textBoxChipSerialNumber.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxChipSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxChipSerialNumber.Location = new System.Drawing.Point(146, 71);
            this.textBoxChipSerialNumber.Name = "textBoxChipSerialNumber";
            this.textBoxChipSerialNumber.ReadOnly = true;
            this.textBoxChipSerialNumber.Size = new System.Drawing.Size(141, 20);
            this.textBoxChipSerialNumber.TabIndex = 7;
            // 
            // labelTypeOfOL
            // 
            this.labelTypeOfOL.AutoSize = true;
            this.labelTypeOfOL.Location = new System.Drawing.Point(6, 22);
            this.labelTypeOfOL.Name = "labelTypeOfOL";
            this.labelTypeOfOL.Size = new System.Drawing.Size(90, 13);
            this.labelTypeOfOL.TabIndex = 0;
            this.labelTypeOfOL.Text = "Vrsta dokumenta:";
            // 
            // textBoxTypeOfOL
            // 
            this.textBoxTypeOfOL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textBoxTypeOfOL.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxTypeOfOL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTypeOfOL.Location = new System.Drawing.Point(108, 19);
            this.textBoxTypeOfOL.Name = "textBoxTypeOfOL";
            this.textBoxTypeOfOL.ReadOnly = true;
            this.textBoxTypeOfOL.Size = new System.Drawing.Size(380, 20);
            this.textBoxTypeOfOL.TabIndex = 1;
            // 
            // labelDocRegNo
            // 
            this.labelDocRegNo.AutoSize = true;
            this.labelDocRegNo.Location = new System.Drawing.Point(6, 48);
            this.labelDocRegNo.Name = "labelDocRegNo";
            this.labelDocRegNo.Size = new System.Drawing.Size(125, 13);
            this.labelDocRegNo.TabIndex = 2;
            this.labelDocRegNo.Text = "Serijski broj oružnog lista:";
            // 
            // textBoxDocRegNo
            // 
            this.textBoxDocRegNo.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDocRegNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDocRegNo.Location = new System.Drawing.Point(146, 45);
            this.textBoxDocRegNo.Name = "textBoxDocRegNo";
            this.textBoxDocRegNo.ReadOnly = true;
            this.textBoxDocRegNo.Size = new System.Drawing.Size(141, 20);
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
            this.textBoxExpiryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.labelIssuingAuthority.Size = new System.Drawing.Size(87, 13);
            this.labelIssuingAuthority.TabIndex = 10;
            this.labelIssuingAuthority.Text = "Dokument izdao:";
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
            this.textBoxIssuingDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.textBoxIssuingState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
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
            this.groupBoxAlphanumDoc.Controls.Add(this.textBoxTypeOfOL);
            this.groupBoxAlphanumDoc.Controls.Add(this.labelChipSerialNumber);
            this.groupBoxAlphanumDoc.Controls.Add(this.labelTypeOfOL);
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
            this.groupBoxAlphanumDoc.Size = new System.Drawing.Size(494, 128);
            this.groupBoxAlphanumDoc.TabIndex = 3;
            this.groupBoxAlphanumDoc.TabStop = false;
            this.groupBoxAlphanumDoc.Text = "Podaci o dokumentu";
            // 
            // textBoxDateOfHealthCertificate
            // 
            this.textBoxDateOfHealthCertificate.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDateOfHealthCertificate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDateOfHealthCertificate.Location = new System.Drawing.Point(254, 309);
            this.textBoxDateOfHealthCertificate.Name = "textBoxDateOfHealthCertificate";
            this.textBoxDateOfHealthCertificate.ReadOnly = true;
            this.textBoxDateOfHealthCertificate.Size = new System.Drawing.Size(68, 20);
            this.textBoxDateOfHealthCertificate.TabIndex = 2;
            // 
            // labelDateOfHealthCertificate
            // 
            this.labelDateOfHealthCertificate.AutoSize = true;
            this.labelDateOfHealthCertificate.Location = new System.Drawing.Point(251, 293);
            this.labelDateOfHealthCertificate.Name = "labelDateOfHealthCertificate";
            this.labelDateOfHealthCertificate.Size = new System.Drawing.Size(221, 13);
            this.labelDateOfHealthCertificate.TabIndex = 1;
            this.labelDateOfHealthCertificate.Text = "Uverenje o zdravstvenoj sposobnosti važi do:";
            // 
            // panelPersons
            // 
            this.panelPersons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPersons.Location = new System.Drawing.Point(253, 0);
            this.panelPersons.Name = "panelPersons";
            this.panelPersons.Size = new System.Drawing.Size(244, 290);
            this.panelPersons.TabIndex = 0;
            // 
            // pictureBoxPhoto
            // 
            this.pictureBoxPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPhoto.Location = new System.Drawing.Point(3, 0);
            this.pictureBoxPhoto.Name = "pictureBoxPhoto";
            this.pictureBoxPhoto.Size = new System.Drawing.Size(242, 322);
            this.pictureBoxPhoto.TabIndex = 5;
            this.pictureBoxPhoto.TabStop = false;
            // 
            // buttonAlphanumDocVerificationResult
            // 
            this.buttonAlphanumDocVerificationResult.FlatAppearance.BorderSize = 0;
            this.buttonAlphanumDocVerificationResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAlphanumDocVerificationResult.Image = global::Ralronex.Properties.Resources.Block_unknown;
            this.buttonAlphanumDocVerificationResult.Location = new System.Drawing.Point(138, 463);
            this.buttonAlphanumDocVerificationResult.Name = "buttonAlphanumDocVerificationResult";
            this.buttonAlphanumDocVerificationResult.Size = new System.Drawing.Size(32, 34);
            this.buttonAlphanumDocVerificationResult.TabIndex = 4;
            this.buttonAlphanumDocVerificationResult.UseVisualStyleBackColor = true;
            // 
            // buttonAlphanumPersFxVerificationResult
            // 
            this.buttonAlphanumPersFxVerificationResult.FlatAppearance.BorderSize = 0;
            this.buttonAlphanumPersFxVerificationResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAlphanumPersFxVerificationResult.Image = global::Ralronex.Properties.Resources.Block_unknown;
            this.buttonAlphanumPersFxVerificationResult.Location = new System.Drawing.Point(176, 463);
            this.buttonAlphanumPersFxVerificationResult.Name = "buttonAlphanumPersFxVerificationResult";
            this.buttonAlphanumPersFxVerificationResult.Size = new System.Drawing.Size(32, 34);
            this.buttonAlphanumPersFxVerificationResult.TabIndex = 5;
            this.buttonAlphanumPersFxVerificationResult.UseVisualStyleBackColor = true;
            // 
            // buttonResidenceVxVerificationResult
            // 
            this.buttonResidenceVxVerificationResult.FlatAppearance.BorderSize = 0;
            this.buttonResidenceVxVerificationResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResidenceVxVerificationResult.Image = global::Ralronex.Properties.Resources.Block_unknown;
            this.buttonResidenceVxVerificationResult.Location = new System.Drawing.Point(214, 463);
            this.buttonResidenceVxVerificationResult.Name = "buttonResidenceVxVerificationResult";
            this.buttonResidenceVxVerificationResult.Size = new System.Drawing.Size(32, 34);
            this.buttonResidenceVxVerificationResult.TabIndex = 6;
            this.buttonResidenceVxVerificationResult.UseVisualStyleBackColor = true;
            // 
            // buttonWeaponDataVxVerificationResult
            // 
            this.buttonWeaponDataVxVerificationResult.FlatAppearance.BorderSize = 0;
            this.buttonWeaponDataVxVerificationResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWeaponDataVxVerificationResult.Image = global::Ralronex.Properties.Resources.Block_unknown;
            this.buttonWeaponDataVxVerificationResult.Location = new System.Drawing.Point(252, 463);
            this.buttonWeaponDataVxVerificationResult.Name = "buttonWeaponDataVxVerificationResult";
            this.buttonWeaponDataVxVerificationResult.Size = new System.Drawing.Size(32, 34);
            this.buttonWeaponDataVxVerificationResult.TabIndex = 7;
            this.buttonWeaponDataVxVerificationResult.UseVisualStyleBackColor = true;
            // 
            // buttonPhotoVerificationResult
            // 
            this.buttonPhotoVerificationResult.FlatAppearance.BorderSize = 0;
            this.buttonPhotoVerificationResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPhotoVerificationResult.Image = global::Ralronex.Properties.Resources.Block_unknown;
            this.buttonPhotoVerificationResult.Location = new System.Drawing.Point(290, 463);
            this.buttonPhotoVerificationResult.Name = "buttonPhotoVerificationResult";
            this.buttonPhotoVerificationResult.Size = new System.Drawing.Size(32, 34);
            this.buttonPhotoVerificationResult.TabIndex = 8;
            this.buttonPhotoVerificationResult.UseVisualStyleBackColor = true;
            // 
            // labelVerificationResult
            // 
            this.labelVerificationResult.Location = new System.Drawing.Point(328, 474);
            this.labelVerificationResult.Name = "labelVerificationResult";
            this.labelVerificationResult.Size = new System.Drawing.Size(163, 23);
            this.labelVerificationResult.TabIndex = 9;
            // 
            // labelBlockSignatures
            // 
            this.labelBlockSignatures.AutoSize = true;
            this.labelBlockSignatures.Location = new System.Drawing.Point(9, 474);
            this.labelBlockSignatures.Name = "labelBlockSignatures";
            this.labelBlockSignatures.Size = new System.Drawing.Size(121, 13);
            this.labelBlockSignatures.TabIndex = 10;
            this.labelBlockSignatures.Text = "Digitalni potpisi blokova:";
            // 
            // OLDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelVerificationResult);
            this.Controls.Add(this.buttonAlphanumDocVerificationResult);
            this.Controls.Add(this.panelPersons);
            this.Controls.Add(this.buttonAlphanumPersFxVerificationResult);
            this.Controls.Add(this.pictureBoxPhoto);
            this.Controls.Add(this.buttonResidenceVxVerificationResult);
            this.Controls.Add(this.groupBoxAlphanumDoc);
            this.Controls.Add(this.buttonWeaponDataVxVerificationResult);
            this.Controls.Add(this.labelDateOfHealthCertificate);
            this.Controls.Add(this.buttonPhotoVerificationResult);
            this.Controls.Add(this.labelBlockSignatures);
            this.Controls.Add(this.textBoxDateOfHealthCertificate);
            this.Name = "OLDetails";
            this.Size = new System.Drawing.Size(500, 500);
            this.groupBoxAlphanumDoc.ResumeLayout(false);
            this.groupBoxAlphanumDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private System.Windows.Forms.Label labelChipSerialNumber;
        internal System.Windows.Forms.TextBox textBoxChipSerialNumber;
        private System.Windows.Forms.Label labelTypeOfOL;
        internal System.Windows.Forms.TextBox textBoxTypeOfOL;
        private System.Windows.Forms.Label labelDocRegNo;
        internal System.Windows.Forms.TextBox textBoxDocRegNo;
        private System.Windows.Forms.Label labelExpiryDate;
        internal System.Windows.Forms.TextBox textBoxExpiryDate;
        private System.Windows.Forms.Label labelIssuingAuthority;
        internal System.Windows.Forms.TextBox textBoxIssuingAuthority;
        private System.Windows.Forms.Label labelIssuingDate;
        internal System.Windows.Forms.TextBox textBoxIssuingDate;
        private System.Windows.Forms.Label labelIssuingState;
        internal System.Windows.Forms.TextBox textBoxIssuingState;
        private SO.EllipsisGroupBox groupBoxAlphanumDoc;
        internal System.Windows.Forms.TextBox textBoxDateOfHealthCertificate;
        private System.Windows.Forms.Label labelDateOfHealthCertificate;
        internal System.Windows.Forms.PictureBox pictureBoxPhoto;
        internal System.Windows.Forms.Panel panelPersons;
        internal SharpButton buttonAlphanumDocVerificationResult;
        internal SharpButton buttonAlphanumPersFxVerificationResult;
        internal SharpButton buttonResidenceVxVerificationResult;
        internal SharpButton buttonWeaponDataVxVerificationResult;
        internal SharpButton buttonPhotoVerificationResult;
        internal System.Windows.Forms.Label labelVerificationResult;
        private System.Windows.Forms.Label labelBlockSignatures;
    }
}
