/*
 * Builds a read-only panel of labelled text boxes and two detail list views, stacked in a
 * horizontal split container. The text boxes and list views are internal so other code in the
 * assembly can fill them. The constructor stores the splitter position as a fraction of the
 * container's height, and double-clicking the container restores that fraction at its current
 * height.
 */
using System;
using System.Windows.Forms;
using SO;

namespace Ralronex
{
    public class WeaponDetails : UserControl
    {
        /// <summary>
        /// Splitter distance divided by container height, kept as a ratio rather than pixels so a
        /// reset scales with any resize.
        /// </summary>
        private double OriginalSplitterDistance;

        private System.ComponentModel.IContainer components;
        private Label labelCategory;
        internal TextBox textBoxPurpose;
        private Label labelFactoryNumber;
        internal TextBox textBoxIssuingDate;
        internal TextBox textBoxCategory;
        private Label labelPurpose;
        private Label labelIssuingAuthority;
        internal TextBox textBoxIssuingAuthority;
        internal TextBox textBoxFactoryNumber;
        private Label labelIssuingDate;
        private Label labelWeaponType;
        internal TextBox textBoxWeaponMark;
        internal TextBox textBoxWeaponModel;
        private Label labelWeaponModel;
        internal TextBox textBoxRegistrationNumber;
        internal TextBox textBoxWeaponType;
        private Label labelWeaponMark;
        private Label labelRegistrationNumber;
        private EllipsisGroupBox groupBoxGunBarrels;
        private EllipsisGroupBox groupBoxSpareParts;
        private ColumnHeader columnHeaderGBCaliber;
        private ColumnHeader columnHeaderGBFactoryNumber;
        private ColumnHeader columnHeaderSPName;
        private ColumnHeader columnHeaderSPMark;
        private ColumnHeader columnHeaderSPCaliber;
        private ColumnHeader columnHeaderSPFactoryNumber;
        internal ListView listViewGunBarrels;
        internal ListView listViewSpareParts;
        private SplitContainer splitContainerLists;


        public WeaponDetails()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which sets the designer values: 125 / 310 gives
            // about 0.403.
            OriginalSplitterDistance = (double)this.splitContainerLists.SplitterDistance / this.splitContainerLists.Height;
        }

        private void splitContainerLists_DoubleClick(Object sender, EventArgs e)
        {
            // At a height of 400 this gives (int)(0.403 * 400) = 161, since the cast truncates.
            this.splitContainerLists.SplitterDistance = (int)(this.OriginalSplitterDistance * this.splitContainerLists.Height);
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelCategory = new System.Windows.Forms.Label();
            this.textBoxPurpose = new System.Windows.Forms.TextBox();
            this.labelFactoryNumber = new System.Windows.Forms.Label();
            this.textBoxIssuingDate = new System.Windows.Forms.TextBox();
            this.textBoxCategory = new System.Windows.Forms.TextBox();
            this.labelPurpose = new System.Windows.Forms.Label();
            this.labelIssuingAuthority = new System.Windows.Forms.Label();
            this.textBoxIssuingAuthority = new System.Windows.Forms.TextBox();
            this.textBoxFactoryNumber = new System.Windows.Forms.TextBox();
            this.labelIssuingDate = new System.Windows.Forms.Label();
            this.labelWeaponType = new System.Windows.Forms.Label();
            this.textBoxWeaponMark = new System.Windows.Forms.TextBox();
            this.textBoxWeaponModel = new System.Windows.Forms.TextBox();
            this.labelWeaponModel = new System.Windows.Forms.Label();
            this.textBoxRegistrationNumber = new System.Windows.Forms.TextBox();
            this.textBoxWeaponType = new System.Windows.Forms.TextBox();
            this.labelWeaponMark = new System.Windows.Forms.Label();
            this.labelRegistrationNumber = new System.Windows.Forms.Label();
            this.listViewGunBarrels = new System.Windows.Forms.ListView();
            this.columnHeaderGBCaliber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGBFactoryNumber = new System.Windows.Forms.ColumnHeader();
            this.listViewSpareParts = new System.Windows.Forms.ListView();
            this.columnHeaderSPName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSPMark = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSPCaliber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSPFactoryNumber = new System.Windows.Forms.ColumnHeader();
            this.groupBoxGunBarrels = new SO.EllipsisGroupBox();
            this.groupBoxSpareParts = new SO.EllipsisGroupBox();
            this.splitContainerLists = new System.Windows.Forms.SplitContainer();
            this.groupBoxGunBarrels.SuspendLayout();
            this.groupBoxSpareParts.SuspendLayout();
            this.splitContainerLists.Panel1.SuspendLayout();
            this.splitContainerLists.Panel2.SuspendLayout();
            this.splitContainerLists.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCategory
            // 
            this.labelCategory.AutoSize = true;
            this.labelCategory.Location = new System.Drawing.Point(9, 9);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Size = new System.Drawing.Size(57, 13);
            this.labelCategory.TabIndex = 0;
            this.labelCategory.Text = "Kategorija:";
            // 
            // textBoxPurpose
            // 
            this.textBoxPurpose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPurpose.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPurpose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPurpose.Location = new System.Drawing.Point(346, 6);
            this.textBoxPurpose.Name = "textBoxPurpose";
            this.textBoxPurpose.ReadOnly = true;
            this.textBoxPurpose.Size = new System.Drawing.Size(145, 20);
            this.textBoxPurpose.TabIndex = 3;
            // 
            // labelFactoryNumber
            // 
            this.labelFactoryNumber.AutoSize = true;
            this.labelFactoryNumber.Location = new System.Drawing.Point(9, 34);
            this.labelFactoryNumber.Name = "labelFactoryNumber";
            this.labelFactoryNumber.Size = new System.Drawing.Size(67, 13);
            this.labelFactoryNumber.TabIndex = 4;
            this.labelFactoryNumber.Text = "Fabrički broj:";
            // 
            // textBoxIssuingDate
            // 
            this.textBoxIssuingDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxIssuingDate.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxIssuingDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIssuingDate.Location = new System.Drawing.Point(346, 83);
            this.textBoxIssuingDate.Name = "textBoxIssuingDate";
            this.textBoxIssuingDate.ReadOnly = true;
            this.textBoxIssuingDate.Size = new System.Drawing.Size(145, 20);
            this.textBoxIssuingDate.TabIndex = 15;
            // 
            // textBoxCategory
            // 
            this.textBoxCategory.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCategory.Location = new System.Drawing.Point(104, 6);
            this.textBoxCategory.Name = "textBoxCategory";
            this.textBoxCategory.ReadOnly = true;
            this.textBoxCategory.Size = new System.Drawing.Size(145, 20);
            this.textBoxCategory.TabIndex = 1;
            // 
            // labelPurpose
            // 
            this.labelPurpose.AutoSize = true;
            this.labelPurpose.Location = new System.Drawing.Point(251, 9);
            this.labelPurpose.Name = "labelPurpose";
            this.labelPurpose.Size = new System.Drawing.Size(81, 13);
            this.labelPurpose.TabIndex = 2;
            this.labelPurpose.Text = "Namena oružja:";
            // 
            // labelIssuingAuthority
            // 
            this.labelIssuingAuthority.AutoSize = true;
            this.labelIssuingAuthority.Location = new System.Drawing.Point(251, 60);
            this.labelIssuingAuthority.Name = "labelIssuingAuthority";
            this.labelIssuingAuthority.Size = new System.Drawing.Size(87, 13);
            this.labelIssuingAuthority.TabIndex = 10;
            this.labelIssuingAuthority.Text = "Organ izdavanja:";
            // 
            // textBoxIssuingAuthority
            // 
            this.textBoxIssuingAuthority.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxIssuingAuthority.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxIssuingAuthority.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIssuingAuthority.Location = new System.Drawing.Point(346, 57);
            this.textBoxIssuingAuthority.Name = "textBoxIssuingAuthority";
            this.textBoxIssuingAuthority.ReadOnly = true;
            this.textBoxIssuingAuthority.Size = new System.Drawing.Size(145, 20);
            this.textBoxIssuingAuthority.TabIndex = 11;
            // 
            // textBoxFactoryNumber
            // 
            this.textBoxFactoryNumber.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxFactoryNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFactoryNumber.Location = new System.Drawing.Point(104, 31);
            this.textBoxFactoryNumber.Name = "textBoxFactoryNumber";
            this.textBoxFactoryNumber.ReadOnly = true;
            this.textBoxFactoryNumber.Size = new System.Drawing.Size(145, 20);
            this.textBoxFactoryNumber.TabIndex = 5;
            // 
            // labelIssuingDate
            // 						
            this.labelIssuingDate.AutoSize = true;
            this.labelIssuingDate.Location = new System.Drawing.Point(251, 86);
            this.labelIssuingDate.Name = "labelIssuingDate";
            this.labelIssuingDate.Size = new System.Drawing.Size(89, 13);
            this.labelIssuingDate.TabIndex = 14;
            this.labelIssuingDate.Text = "Datum izdavanja:";
            // 
            // labelWeaponType
            // 
            this.labelWeaponType.AutoSize = true;
            this.labelWeaponType.Location = new System.Drawing.Point(9, 60);
            this.labelWeaponType.Name = "labelWeaponType";
            this.labelWeaponType.Size = new System.Drawing.Size(65, 13);
            this.labelWeaponType.TabIndex = 8;
            this.labelWeaponType.Text = "Vrsta oružja:";
            // 
            // textBoxWeaponMark
            // 
            this.textBoxWeaponMark.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxWeaponMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWeaponMark.Location = new System.Drawing.Point(104, 83);
            this.textBoxWeaponMark.Name = "textBoxWeaponMark";
            this.textBoxWeaponMark.ReadOnly = true;
            this.textBoxWeaponMark.Size = new System.Drawing.Size(145, 20);
            this.textBoxWeaponMark.TabIndex = 13;
            // 
            // textBoxWeaponModel
            // 
            this.textBoxWeaponModel.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxWeaponModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWeaponModel.Location = new System.Drawing.Point(104, 109);
            this.textBoxWeaponModel.Name = "textBoxWeaponModel";
            this.textBoxWeaponModel.ReadOnly = true;
            this.textBoxWeaponModel.Size = new System.Drawing.Size(145, 20);
            this.textBoxWeaponModel.TabIndex = 17;
            // 
            // labelWeaponModel
            // 
            this.labelWeaponModel.AutoSize = true;
            this.labelWeaponModel.Location = new System.Drawing.Point(9, 112);
            this.labelWeaponModel.Name = "labelWeaponModel";
            this.labelWeaponModel.Size = new System.Drawing.Size(70, 13);
            this.labelWeaponModel.TabIndex = 16;
            this.labelWeaponModel.Text = "Model oružja:";
            // 
            // textBoxRegistrationNumber
            // 
            this.textBoxRegistrationNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRegistrationNumber.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxRegistrationNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRegistrationNumber.Location = new System.Drawing.Point(346, 31);
            this.textBoxRegistrationNumber.Name = "textBoxRegistrationNumber";
            this.textBoxRegistrationNumber.ReadOnly = true;
            this.textBoxRegistrationNumber.Size = new System.Drawing.Size(145, 20);
            this.textBoxRegistrationNumber.TabIndex = 7;
            // 
            // textBoxWeaponType
            // 
            this.textBoxWeaponType.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxWeaponType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWeaponType.Location = new System.Drawing.Point(104, 57);
            this.textBoxWeaponType.Name = "textBoxWeaponType";
            this.textBoxWeaponType.ReadOnly = true;
            this.textBoxWeaponType.Size = new System.Drawing.Size(145, 20);
            this.textBoxWeaponType.TabIndex = 9;
            // 
            // labelWeaponMark
            // 
            this.labelWeaponMark.AutoSize = true;
            this.labelWeaponMark.Location = new System.Drawing.Point(9, 86);
            this.labelWeaponMark.Name = "labelWeaponMark";
            this.labelWeaponMark.Size = new System.Drawing.Size(71, 13);
            this.labelWeaponMark.TabIndex = 12;
            this.labelWeaponMark.Text = "Marka oružja:";
            // 
            // labelRegistrationNumber
            // 
            this.labelRegistrationNumber.AutoSize = true;
            this.labelRegistrationNumber.Location = new System.Drawing.Point(251, 34);
            this.labelRegistrationNumber.Name = "labelRegistrationNumber";
            this.labelRegistrationNumber.Size = new System.Drawing.Size(91, 13);
            this.labelRegistrationNumber.TabIndex = 6;
            this.labelRegistrationNumber.Text = "Registracioni broj:";
            // 
            // listViewGunBarrels
            // 
            this.listViewGunBarrels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewGunBarrels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderGBCaliber,
            this.columnHeaderGBFactoryNumber});
            this.listViewGunBarrels.Location = new System.Drawing.Point(6, 19);
            this.listViewGunBarrels.Name = "listViewGunBarrels";
            this.listViewGunBarrels.Size = new System.Drawing.Size(482, 100);
            this.listViewGunBarrels.TabIndex = 0;
            this.listViewGunBarrels.UseCompatibleStateImageBehavior = false;
            this.listViewGunBarrels.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderGBCaliber
            // 
            this.columnHeaderGBCaliber.Text = "Kalibar";
            this.columnHeaderGBCaliber.Width = 201;
            // 
            // columnHeaderGBFactoryNumber
            // 
            this.columnHeaderGBFactoryNumber.Text = "Fabrički broj";
            this.columnHeaderGBFactoryNumber.Width = 221;
            // 
            // listViewSpareParts
            // 
            this.listViewSpareParts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSpareParts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSPName,
            this.columnHeaderSPMark,
            this.columnHeaderSPCaliber,
            this.columnHeaderSPFactoryNumber});
            this.listViewSpareParts.Location = new System.Drawing.Point(6, 19);
            this.listViewSpareParts.Name = "listViewSpareParts";
            this.listViewSpareParts.Size = new System.Drawing.Size(482, 156);
            this.listViewSpareParts.TabIndex = 0;
            this.listViewSpareParts.UseCompatibleStateImageBehavior = false;
            this.listViewSpareParts.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderSPName
            // 
            this.columnHeaderSPName.Text = "Ime";
            this.columnHeaderSPName.Width = 131;
            // 
            // columnHeaderSPMark
            // 
            this.columnHeaderSPMark.Text = "Marka";
            this.columnHeaderSPMark.Width = 129;
            // 
            // columnHeaderSPCaliber
            // 
            this.columnHeaderSPCaliber.Text = "Kalibar";
            this.columnHeaderSPCaliber.Width = 95;
            // 
            // columnHeaderSPFactoryNumber
            // 
            this.columnHeaderSPFactoryNumber.Text = "Fabrički broj";
            this.columnHeaderSPFactoryNumber.Width = 93;
            // 
            // groupBoxGunBarrels
            // 
            this.groupBoxGunBarrels.Controls.Add(this.listViewGunBarrels);
            this.groupBoxGunBarrels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGunBarrels.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGunBarrels.Name = "groupBoxGunBarrels";
            this.groupBoxGunBarrels.Size = new System.Drawing.Size(494, 125);
            this.groupBoxGunBarrels.TabIndex = 18;
            this.groupBoxGunBarrels.TabStop = false;
            this.groupBoxGunBarrels.Text = "Kalibri oružja";
            // 
            // groupBoxSpareParts
            // 
            this.groupBoxSpareParts.Controls.Add(this.listViewSpareParts);
            this.groupBoxSpareParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSpareParts.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSpareParts.Name = "groupBoxSpareParts";
            this.groupBoxSpareParts.Size = new System.Drawing.Size(494, 181);
            this.groupBoxSpareParts.TabIndex = 19;
            this.groupBoxSpareParts.TabStop = false;
            this.groupBoxSpareParts.Text = "Rezervni delovi";
            // 
            // splitContainerLists
            // 
            this.splitContainerLists.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerLists.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainerLists.Location = new System.Drawing.Point(3, 135);
            this.splitContainerLists.Name = "splitContainerLists";
            this.splitContainerLists.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerLists.Panel1
            // 
            this.splitContainerLists.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerLists.Panel1.Controls.Add(this.groupBoxGunBarrels);
            // 
            // splitContainerLists.Panel2
            // 
            this.splitContainerLists.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerLists.Panel2.Controls.Add(this.groupBoxSpareParts);
            this.splitContainerLists.Size = new System.Drawing.Size(494, 310);
            this.splitContainerLists.SplitterDistance = 125;
            this.splitContainerLists.TabIndex = 20;
            this.splitContainerLists.DoubleClick += new System.EventHandler(this.splitContainerLists_DoubleClick);
            // 
            // WeaponDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerLists);
            this.Controls.Add(this.textBoxIssuingAuthority);
            this.Controls.Add(this.labelIssuingDate);
            this.Controls.Add(this.labelIssuingAuthority);
            this.Controls.Add(this.labelRegistrationNumber);
            this.Controls.Add(this.textBoxIssuingDate);
            this.Controls.Add(this.labelCategory);
            this.Controls.Add(this.textBoxPurpose);
            this.Controls.Add(this.labelWeaponMark);
            this.Controls.Add(this.labelFactoryNumber);
            this.Controls.Add(this.textBoxWeaponType);
            this.Controls.Add(this.textBoxRegistrationNumber);
            this.Controls.Add(this.textBoxCategory);
            this.Controls.Add(this.labelWeaponModel);
            this.Controls.Add(this.labelPurpose);
            this.Controls.Add(this.textBoxWeaponModel);
            this.Controls.Add(this.textBoxWeaponMark);
            this.Controls.Add(this.labelWeaponType);
            this.Controls.Add(this.textBoxFactoryNumber);
            this.Name = "WeaponDetails";
            this.Size = new System.Drawing.Size(500, 448);
            this.groupBoxGunBarrels.ResumeLayout(false);
            this.groupBoxSpareParts.ResumeLayout(false);
            this.splitContainerLists.Panel1.ResumeLayout(false);
            this.splitContainerLists.Panel2.ResumeLayout(false);
            this.splitContainerLists.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
