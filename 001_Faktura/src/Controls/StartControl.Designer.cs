namespace Faktura.Controls
{
    partial class StartControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelHandel;
        private DevExpress.XtraEditors.LabelControl labelSlowniki;
        private DevExpress.XtraEditors.LabelControl labelSystem;
        private DevExpress.XtraEditors.SimpleButton fakturyVatTile;
        private DevExpress.XtraEditors.SimpleButton fakturyProformaTile;
        private DevExpress.XtraEditors.SimpleButton fakturyWszystkie;
        private DevExpress.XtraEditors.SimpleButton kontrahenciTile;
        private DevExpress.XtraEditors.SimpleButton towaryTile;
        private DevExpress.XtraEditors.SimpleButton firmyTile;
        private DevExpress.XtraEditors.SimpleButton konfiguracjaTile;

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
            this.labelHandel = new DevExpress.XtraEditors.LabelControl();
            this.labelSlowniki = new DevExpress.XtraEditors.LabelControl();
            this.labelSystem = new DevExpress.XtraEditors.LabelControl();
            this.fakturyVatTile = new DevExpress.XtraEditors.SimpleButton();
            this.fakturyProformaTile = new DevExpress.XtraEditors.SimpleButton();
            this.fakturyWszystkie = new DevExpress.XtraEditors.SimpleButton();
            this.kontrahenciTile = new DevExpress.XtraEditors.SimpleButton();
            this.towaryTile = new DevExpress.XtraEditors.SimpleButton();
            this.firmyTile = new DevExpress.XtraEditors.SimpleButton();
            this.konfiguracjaTile = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelHandel
            // 
            this.labelHandel.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.labelHandel.Location = new System.Drawing.Point(20, 20);
            this.labelHandel.Name = "labelHandel";
            this.labelHandel.Text = "Handel";
            // 
            // labelSlowniki
            // 
            this.labelSlowniki.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.labelSlowniki.Location = new System.Drawing.Point(20, 150);
            this.labelSlowniki.Name = "labelSlowniki";
            this.labelSlowniki.Text = "Słowniki";
            // 
            // labelSystem
            // 
            this.labelSystem.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.labelSystem.Location = new System.Drawing.Point(20, 280);
            this.labelSystem.Name = "labelSystem";
            this.labelSystem.Text = "System";
            // 
            // fakturyVatTile
            // 
            this.fakturyVatTile.Appearance.BackColor = System.Drawing.Color.FromArgb(43, 87, 151);
            this.fakturyVatTile.Appearance.ForeColor = System.Drawing.Color.White;
            this.fakturyVatTile.Appearance.Options.UseBackColor = true;
            this.fakturyVatTile.Appearance.Options.UseForeColor = true;
            this.fakturyVatTile.Location = new System.Drawing.Point(20, 50);
            this.fakturyVatTile.Name = "fakturyVatTile";
            this.fakturyVatTile.Size = new System.Drawing.Size(180, 90);
            this.fakturyVatTile.TabIndex = 0;
            this.fakturyVatTile.Text = "Faktura VAT";
            // 
            // fakturyProformaTile
            // 
            this.fakturyProformaTile.Appearance.BackColor = System.Drawing.Color.FromArgb(43, 87, 151);
            this.fakturyProformaTile.Appearance.ForeColor = System.Drawing.Color.White;
            this.fakturyProformaTile.Appearance.Options.UseBackColor = true;
            this.fakturyProformaTile.Appearance.Options.UseForeColor = true;
            this.fakturyProformaTile.Location = new System.Drawing.Point(210, 50);
            this.fakturyProformaTile.Name = "fakturyProformaTile";
            this.fakturyProformaTile.Size = new System.Drawing.Size(180, 90);
            this.fakturyProformaTile.TabIndex = 1;
            this.fakturyProformaTile.Text = "Faktura proforma";
            // 
            // fakturyWszystkie
            // 
            this.fakturyWszystkie.Appearance.BackColor = System.Drawing.Color.FromArgb(43, 87, 151);
            this.fakturyWszystkie.Appearance.ForeColor = System.Drawing.Color.White;
            this.fakturyWszystkie.Appearance.Options.UseBackColor = true;
            this.fakturyWszystkie.Appearance.Options.UseForeColor = true;
            this.fakturyWszystkie.Location = new System.Drawing.Point(400, 50);
            this.fakturyWszystkie.Name = "fakturyWszystkie";
            this.fakturyWszystkie.Size = new System.Drawing.Size(180, 90);
            this.fakturyWszystkie.TabIndex = 2;
            this.fakturyWszystkie.Text = "Wszystkie dokumenty";
            // 
            // kontrahenciTile
            // 
            this.kontrahenciTile.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 138, 0);
            this.kontrahenciTile.Appearance.ForeColor = System.Drawing.Color.White;
            this.kontrahenciTile.Appearance.Options.UseBackColor = true;
            this.kontrahenciTile.Appearance.Options.UseForeColor = true;
            this.kontrahenciTile.Location = new System.Drawing.Point(20, 180);
            this.kontrahenciTile.Name = "kontrahenciTile";
            this.kontrahenciTile.Size = new System.Drawing.Size(180, 90);
            this.kontrahenciTile.TabIndex = 3;
            this.kontrahenciTile.Text = "Kontrahenci";
            // 
            // towaryTile
            // 
            this.towaryTile.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 138, 0);
            this.towaryTile.Appearance.ForeColor = System.Drawing.Color.White;
            this.towaryTile.Appearance.Options.UseBackColor = true;
            this.towaryTile.Appearance.Options.UseForeColor = true;
            this.towaryTile.Location = new System.Drawing.Point(210, 180);
            this.towaryTile.Name = "towaryTile";
            this.towaryTile.Size = new System.Drawing.Size(180, 90);
            this.towaryTile.TabIndex = 4;
            this.towaryTile.Text = "Towary";
            // 
            // firmyTile
            // 
            this.firmyTile.Appearance.BackColor = System.Drawing.Color.FromArgb(247, 148, 30);
            this.firmyTile.Appearance.ForeColor = System.Drawing.Color.White;
            this.firmyTile.Appearance.Options.UseBackColor = true;
            this.firmyTile.Appearance.Options.UseForeColor = true;
            this.firmyTile.Location = new System.Drawing.Point(20, 310);
            this.firmyTile.Name = "firmyTile";
            this.firmyTile.Size = new System.Drawing.Size(180, 90);
            this.firmyTile.TabIndex = 5;
            this.firmyTile.Text = "Twoje firmy";
            // 
            // konfiguracjaTile
            // 
            this.konfiguracjaTile.Appearance.BackColor = System.Drawing.Color.FromArgb(247, 148, 30);
            this.konfiguracjaTile.Appearance.ForeColor = System.Drawing.Color.White;
            this.konfiguracjaTile.Appearance.Options.UseBackColor = true;
            this.konfiguracjaTile.Appearance.Options.UseForeColor = true;
            this.konfiguracjaTile.Location = new System.Drawing.Point(210, 310);
            this.konfiguracjaTile.Name = "konfiguracjaTile";
            this.konfiguracjaTile.Size = new System.Drawing.Size(180, 90);
            this.konfiguracjaTile.TabIndex = 6;
            this.konfiguracjaTile.Text = "Konfiguracja programu";
            // 
            // StartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelHandel);
            this.Controls.Add(this.labelSlowniki);
            this.Controls.Add(this.labelSystem);
            this.Controls.Add(this.fakturyVatTile);
            this.Controls.Add(this.fakturyProformaTile);
            this.Controls.Add(this.fakturyWszystkie);
            this.Controls.Add(this.kontrahenciTile);
            this.Controls.Add(this.towaryTile);
            this.Controls.Add(this.firmyTile);
            this.Controls.Add(this.konfiguracjaTile);
            this.Name = "StartControl";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
