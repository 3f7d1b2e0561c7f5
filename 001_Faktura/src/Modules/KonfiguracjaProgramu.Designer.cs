namespace Faktura.Modules
{
    partial class KonfiguracjaProgramu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.settingsControl = new OBRODOR.Dev.UI.Controls.SettingsControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // settingsControl
            // 
            this.settingsControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsControl.Location = new System.Drawing.Point(0, 27);
            this.settingsControl.Name = "settingsControl";
            this.settingsControl.Size = new System.Drawing.Size(586, 311);
            this.settingsControl.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(0, 341);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(586, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Zapisz konfigurację";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // KonfiguracjaProgramu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.settingsControl);
            this.Name = "KonfiguracjaProgramu";
            this.Size = new System.Drawing.Size(586, 367);
            this.Controls.SetChildIndex(this.settingsControl, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private OBRODOR.Dev.UI.Controls.SettingsControl settingsControl;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
