namespace QualeZo {
    partial class Cleaner {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cleaner));
            this.txtInfo = new System.Windows.Forms.RichTextBox();
            this.sfdSave = new System.Windows.Forms.SaveFileDialog();
            this.txtResultPath = new System.Windows.Forms.TextBox();
            this.btnClearProfile = new System.Windows.Forms.Button();
            this.btnClearProfileData = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtInfo
            // 
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfo.Location = new System.Drawing.Point(15, 16);
            this.txtInfo.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Size = new System.Drawing.Size(952, 266);
            this.txtInfo.TabIndex = 4;
            this.txtInfo.Text = "Mesaj alanı";
            // 
            // txtResultPath
            // 
            this.txtResultPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtResultPath.Location = new System.Drawing.Point(15, 296);
            this.txtResultPath.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.txtResultPath.Name = "txtResultPath";
            this.txtResultPath.ReadOnly = true;
            this.txtResultPath.Size = new System.Drawing.Size(952, 27);
            this.txtResultPath.TabIndex = 6;
            // 
            // btnClearProfile
            // 
            this.btnClearProfile.Location = new System.Drawing.Point(580, 333);
            this.btnClearProfile.Name = "btnClearProfile";
            this.btnClearProfile.Size = new System.Drawing.Size(180, 50);
            this.btnClearProfile.TabIndex = 7;
            this.btnClearProfile.Text = "Profili Temizle";
            this.btnClearProfile.UseVisualStyleBackColor = true;
            this.btnClearProfile.Click += new System.EventHandler(this.btnClearProfile_Click);
            // 
            // btnClearProfileData
            // 
            this.btnClearProfileData.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnClearProfileData.Location = new System.Drawing.Point(787, 333);
            this.btnClearProfileData.Name = "btnClearProfileData";
            this.btnClearProfileData.Size = new System.Drawing.Size(180, 50);
            this.btnClearProfileData.TabIndex = 8;
            this.btnClearProfileData.Text = "Profili Tamir Et";
            this.btnClearProfileData.UseVisualStyleBackColor = true;
            this.btnClearProfileData.Click += new System.EventHandler(this.btnClearProfileData_Click);
            // 
            // Cleaner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 28F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 403);
            this.Controls.Add(this.btnClearProfileData);
            this.Controls.Add(this.btnClearProfile);
            this.Controls.Add(this.txtResultPath);
            this.Controls.Add(this.txtInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.Name = "Cleaner";
            this.Text = "Lanroria Kitap Profil Temizleyici";
            this.Load += new System.EventHandler(this.Cleaner_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox txtInfo;
        private System.Windows.Forms.SaveFileDialog sfdSave;
        private System.Windows.Forms.TextBox txtResultPath;
        private System.Windows.Forms.Button btnClearProfile;
        private System.Windows.Forms.Button btnClearProfileData;
    }
}
