using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Diag {
    public partial class Form1 : System.Windows.Forms.Form {
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //Windows Form Designer
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent() {
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtAutoupdateFrequency = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SyncTime = new System.Windows.Forms.Button();
            this.labmessage = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ckBAutoupdate = new System.Windows.Forms.CheckBox();
            this.cmBServerName = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();

            // Label3
            this.Label3.Location = new System.Drawing.Point(259, 39);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(49, 22);
            this.Label3.Text = "minute";

            // Label2
            this.Label2.Location = new System.Drawing.Point(3, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(193, 20);
            this.Label2.Text = "Step2: Autoupdate Frequency:";

            // txtAutoupdateFrequency
            this.txtAutoupdateFrequency.Location = new System.Drawing.Point(198, 37);
            this.txtAutoupdateFrequency.Name = "txtAutoupdateFrequency";
            this.txtAutoupdateFrequency.Size = new System.Drawing.Size(53, 23);
            this.txtAutoupdateFrequency.TabIndex = 17;
            this.txtAutoupdateFrequency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAutoupdateFrequency_KeyDown);

            // label4
            this.label4.Location = new System.Drawing.Point(3, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 20);
            this.label4.Text = "Step1: Server:";

            // SyncTime
            this.SyncTime.Location = new System.Drawing.Point(3, 116);
            this.SyncTime.Name = "SyncTime";
            this.SyncTime.Size = new System.Drawing.Size(328, 26);
            this.SyncTime.TabIndex = 14;
            this.SyncTime.Text = "Update Now";
            this.SyncTime.Click += new System.EventHandler(this.SyncTime_Click);

            // labmessage
            this.labmessage.Location = new System.Drawing.Point(3, 183);
            this.labmessage.Name = "labmessage";
            this.labmessage.Size = new System.Drawing.Size(259, 22);
            this.labmessage.ParentChanged += new System.EventHandler(this.labmessage_ParentChanged);

            // label5
            this.label5.Location = new System.Drawing.Point(2, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 23);
            this.label5.Text = "Step3:";

            // label6
            this.label6.Location = new System.Drawing.Point(3, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(328, 38);
            this.label6.Text = "Step 4:Go to \"File\" -->\"Save and Reboot\" to enable driver ";
            this.label6.ParentChanged += new System.EventHandler(this.label6_ParentChanged);

            // ckBAutoupdate
            this.ckBAutoupdate.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
            this.ckBAutoupdate.Location = new System.Drawing.Point(3, 88);
            this.ckBAutoupdate.Name = "ckBAutoupdate";
            this.ckBAutoupdate.Size = new System.Drawing.Size(328, 21);
            this.ckBAutoupdate.TabIndex = 22;
            this.ckBAutoupdate.Text = "Automatically synchronize with an internet time server";
            this.ckBAutoupdate.CheckedChanged += new System.EventHandler(this.ckBAutoupdate_CheckStateChanged);

            // cmBServerName
            this.cmBServerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmBServerName.Location = new System.Drawing.Point(103, 9);
            this.cmBServerName.Name = "cmBServerName";
            this.cmBServerName.Size = new System.Drawing.Size(205, 23);
            this.cmBServerName.TabIndex = 29;
            this.cmBServerName.SelectedIndexChanged += new System.EventHandler(this.label6_ParentChanged);
            this.cmBServerName.SelectedValueChanged += new System.EventHandler(this.cmBServerName_SelectedValueChanged);
            this.cmBServerName.TextChanged += new System.EventHandler(this.cmBServerName_TextChanged);

            // Form1
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(340, 217);
            this.Controls.Add(this.cmBServerName);
            this.Controls.Add(this.ckBAutoupdate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labmessage);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtAutoupdateFrequency);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SyncTime);
            this.Name = "Form1";
            this.Text = "Internet Time";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtAutoupdateFrequency;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Button SyncTime;
        private System.Windows.Forms.Label labmessage;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox ckBAutoupdate;
        private System.Windows.Forms.ComboBox cmBServerName;
    }
}
