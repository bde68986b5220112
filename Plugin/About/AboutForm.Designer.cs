namespace DingTalkRevokeMsgPatcher.Plugin.About
{
    partial class AboutForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.ListBox listBox_Plugins;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button btn_CheckNewVersion;
        private System.Windows.Forms.Button btn_ColorfulMode;
        private System.Windows.Forms.Button btn_More;
        private System.Windows.Forms.Label lbl_Description;
        private DingTalkRevokeMsgPatcher.Control.WaterEffectControl waterEffectControl;
        private System.Windows.Forms.Label lbl_Version;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_Title = new System.Windows.Forms.Label();
            this.listBox_Plugins = new System.Windows.Forms.ListBox();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_CheckNewVersion = new System.Windows.Forms.Button();
            this.btn_ColorfulMode = new System.Windows.Forms.Button();
            this.btn_More = new System.Windows.Forms.Button();
            this.lbl_Description = new System.Windows.Forms.Label();
            this.waterEffectControl = new DingTalkRevokeMsgPatcher.Control.WaterEffectControl();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Title.ForeColor = System.Drawing.Color.FromArgb(0, 167, 242);
            this.lbl_Title.Location = new System.Drawing.Point(20, 20);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Text = "关于";
            // 
            // lbl_Version
            // 
            this.lbl_Version.AutoSize = true;
            this.lbl_Version.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Version.ForeColor = System.Drawing.Color.FromArgb(0, 167, 242);
            this.lbl_Version.Location = new System.Drawing.Point(24, 80);
            this.lbl_Version.Name = "lbl_Version";
            // 
            // lbl_Description
            // 
            this.lbl_Description.AutoSize = true;
            this.lbl_Description.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Description.ForeColor = System.Drawing.Color.FromArgb(0, 167, 242);
            this.lbl_Description.Location = new System.Drawing.Point(24, 105);
            this.lbl_Description.Name = "lbl_Description";
            // 
            // listBox_Plugins
            // 
            this.listBox_Plugins.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox_Plugins.FormattingEnabled = true;
            this.listBox_Plugins.HorizontalScrollbar = true;
            this.listBox_Plugins.ItemHeight = 27;
            this.listBox_Plugins.Location = new System.Drawing.Point(24, 135);
            this.listBox_Plugins.Name = "listBox_Plugins";
            this.listBox_Plugins.ScrollAlwaysVisible = true;
            this.listBox_Plugins.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_Plugins.Size = new System.Drawing.Size(750, 300);
            // 
            // btn_CheckNewVersion
            // 
            this.btn_CheckNewVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_CheckNewVersion.ForeColor = System.Drawing.Color.FromArgb(0, 167, 242);
            this.btn_CheckNewVersion.Location = new System.Drawing.Point(24, 450);
            this.btn_CheckNewVersion.Name = "btn_CheckNewVersion";
            this.btn_CheckNewVersion.Size = new System.Drawing.Size(120, 32);
            this.btn_CheckNewVersion.Text = "检查新版本";
            this.btn_CheckNewVersion.UseVisualStyleBackColor = true;
            this.btn_CheckNewVersion.Click += new System.EventHandler(this.btn_CheckNewVersion_Click);
            // 
            // btn_ColorfulMode
            // 
            this.btn_ColorfulMode.BackColor = System.Drawing.Color.Transparent;
            this.btn_ColorfulMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ColorfulMode.FlatAppearance.BorderSize = 0;
            this.btn_ColorfulMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 167, 242);
            this.btn_ColorfulMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 167, 242);
            this.btn_ColorfulMode.ForeColor = System.Drawing.Color.FromArgb(0, 167, 242);
            this.btn_ColorfulMode.Location = new System.Drawing.Point(160, 450);
            this.btn_ColorfulMode.Name = "btn_ColorfulMode";
            this.btn_ColorfulMode.Size = new System.Drawing.Size(120, 32);
            this.btn_ColorfulMode.Text = "多彩模式";
            this.btn_ColorfulMode.Click += new System.EventHandler(this.btn_ColorfulMode_Click);
            // 
            // btn_More
            // 
            this.btn_More.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_More.ForeColor = System.Drawing.Color.FromArgb(0, 167, 242);
            this.btn_More.Location = new System.Drawing.Point(296, 450);
            this.btn_More.Name = "btn_More";
            this.btn_More.Size = new System.Drawing.Size(120, 32);
            this.btn_More.UseVisualStyleBackColor = true;
            // 
            // btn_Close
            // 
            this.btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Close.ForeColor = System.Drawing.Color.FromArgb(0, 167, 242);
            this.btn_Close.Location = new System.Drawing.Point(654, 450);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(120, 32);
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // waterEffectControl
            // 
            this.waterEffectControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterEffectControl.Name = "waterEffectControl";
            // 
            // AboutForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImage = global::DingTalkRevokeMsgPatcher.Plugin.About.Properties.Resources.AppAbout;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.lbl_Version);
            this.Controls.Add(this.lbl_Description);
            this.Controls.Add(this.listBox_Plugins);
            this.Controls.Add(this.btn_CheckNewVersion);
            this.Controls.Add(this.btn_ColorfulMode);
            this.Controls.Add(this.btn_More);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.waterEffectControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
