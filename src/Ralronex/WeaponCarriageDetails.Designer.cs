namespace Ralronex
{
    partial class WeaponCarriageDetails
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
            this.listViewWeaponCarriageData = new System.Windows.Forms.ListView();
            this.columnHeaderOlSerialNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRegistrationNumber = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listViewWeaponCarriageData
            // 
            this.listViewWeaponCarriageData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderOlSerialNumber,
            this.columnHeaderRegistrationNumber});
            this.listViewWeaponCarriageData.Dock = System.Windows.Forms.DockStyle.Top;
            this.listViewWeaponCarriageData.FullRowSelect = true;
            this.listViewWeaponCarriageData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewWeaponCarriageData.Location = new System.Drawing.Point(0, 0);
            this.listViewWeaponCarriageData.Name = "listViewWeaponCarriageData";
            this.listViewWeaponCarriageData.Size = new System.Drawing.Size(500, 442);
            this.listViewWeaponCarriageData.TabIndex = 0;
            this.listViewWeaponCarriageData.UseCompatibleStateImageBehavior = false;
            this.listViewWeaponCarriageData.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderOlSerialNumber
            // 
            this.columnHeaderOlSerialNumber.Text = "Serijski broj oružnog lista";
            this.columnHeaderOlSerialNumber.Width = 128;
            // 
            // columnHeaderRegistrationNumber
            // 
            this.columnHeaderRegistrationNumber.Text = "Broj registra";
            this.columnHeaderRegistrationNumber.Width = 327;
            // 
            // WeaponCarriageDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewWeaponCarriageData);
            this.Name = "WeaponCarriageDetails";
            this.Size = new System.Drawing.Size(500, 448);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.ListView listViewWeaponCarriageData;
        private System.Windows.Forms.ColumnHeader columnHeaderOlSerialNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderRegistrationNumber;
    }
}
