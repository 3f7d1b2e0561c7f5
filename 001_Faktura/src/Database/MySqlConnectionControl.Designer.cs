namespace Faktura.Database
{
    partial class MySqlConnectionControl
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
            this.pnlLogowanie = new DevExpress.XtraEditors.PanelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwaBazy = new DevExpress.XtraEditors.TextEdit();
            this.lblNazwaBazyDanych = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwaSerwera = new DevExpress.XtraEditors.TextEdit();
            this.lblNazwaSerwera = new DevExpress.XtraEditors.LabelControl();
            this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
            this.txtStanBazy = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnDetails = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.pnlLogowanie)).BeginInit();
            this.pnlLogowanie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaBazy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaSerwera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStanBazy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLogowanie
            // 
            this.pnlLogowanie.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLogowanie.Controls.Add(this.txtPassword);
            this.pnlLogowanie.Controls.Add(this.txtUsername);
            this.pnlLogowanie.Controls.Add(this.labelControl1);
            this.pnlLogowanie.Controls.Add(this.labelControl2);
            this.pnlLogowanie.Location = new System.Drawing.Point(1, 49);
            this.pnlLogowanie.Name = "pnlLogowanie";
            this.pnlLogowanie.Size = new System.Drawing.Size(458, 44);
            this.pnlLogowanie.TabIndex = 26;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(164, 23);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(269, 20);
            this.txtPassword.TabIndex = 23;
            this.txtPassword.ToolTip = "Hasło dostępu do bazy";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(164, 0);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(269, 20);
            this.txtUsername.TabIndex = 21;
            this.txtUsername.ToolTip = "Nazwa użytkownika";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Hasło dostępu:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(98, 13);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "Nazwa użytkownika:";
            // 
            // txtNazwaBazy
            // 
            this.txtNazwaBazy.Location = new System.Drawing.Point(165, 26);
            this.txtNazwaBazy.Name = "txtNazwaBazy";
            this.txtNazwaBazy.Size = new System.Drawing.Size(269, 20);
            this.txtNazwaBazy.TabIndex = 23;
            this.txtNazwaBazy.ToolTip = "Nazwa bazy danych";
            // 
            // lblNazwaBazyDanych
            // 
            this.lblNazwaBazyDanych.Location = new System.Drawing.Point(4, 29);
            this.lblNazwaBazyDanych.Name = "lblNazwaBazyDanych";
            this.lblNazwaBazyDanych.Size = new System.Drawing.Size(100, 13);
            this.lblNazwaBazyDanych.TabIndex = 24;
            this.lblNazwaBazyDanych.Text = "Nazwa bazy danych:";
            // 
            // txtNazwaSerwera
            // 
            this.txtNazwaSerwera.Location = new System.Drawing.Point(165, 3);
            this.txtNazwaSerwera.Name = "txtNazwaSerwera";
            this.txtNazwaSerwera.Size = new System.Drawing.Size(269, 20);
            this.txtNazwaSerwera.TabIndex = 21;
            this.txtNazwaSerwera.ToolTip = "Nazwa serwera bazy danych";
            // 
            // lblNazwaSerwera
            // 
            this.lblNazwaSerwera.Location = new System.Drawing.Point(4, 6);
            this.lblNazwaSerwera.Name = "lblNazwaSerwera";
            this.lblNazwaSerwera.Size = new System.Drawing.Size(142, 13);
            this.lblNazwaSerwera.TabIndex = 22;
            this.lblNazwaSerwera.Text = "Nazwa serwera bazy danych:";
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Location = new System.Drawing.Point(165, 138);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(131, 23);
            this.btnTestConnection.TabIndex = 29;
            this.btnTestConnection.Text = "Test połączenia";
            this.btnTestConnection.ToolTip = "Testuj połączenie z bazą danych";
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // txtStanBazy
            // 
            this.txtStanBazy.Location = new System.Drawing.Point(165, 95);
            this.txtStanBazy.Name = "txtStanBazy";
            this.txtStanBazy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtStanBazy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtStanBazy.Properties.ReadOnly = true;
            this.txtStanBazy.Size = new System.Drawing.Size(269, 40);
            this.txtStanBazy.TabIndex = 28;
            this.txtStanBazy.ToolTip = "Stan bazy";
            this.txtStanBazy.UseOptimizedRendering = true;
            //
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(4, 98);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Text = "Stan bazy:";
            //
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(303, 138);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(131, 23);
            this.btnDetails.TabIndex = 30;
            this.btnDetails.Text = "Szczegóły błędu";
            this.btnDetails.ToolTip = "Wyświetl szczegóły błędu";
            this.btnDetails.Visible = false;

            // 
            // MySqlConnectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.btnTestConnection);
            this.Controls.Add(this.txtStanBazy);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.pnlLogowanie);
            this.Controls.Add(this.txtNazwaBazy);
            this.Controls.Add(this.lblNazwaBazyDanych);
            this.Controls.Add(this.txtNazwaSerwera);
            this.Controls.Add(this.lblNazwaSerwera);
            this.Name = "MySqlConnectionControl";
            this.Size = new System.Drawing.Size(459, 164);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLogowanie)).EndInit();
            this.pnlLogowanie.ResumeLayout(false);
            this.pnlLogowanie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaBazy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaSerwera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStanBazy.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlLogowanie;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtUsername;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNazwaBazy;
        private DevExpress.XtraEditors.LabelControl lblNazwaBazyDanych;
        private DevExpress.XtraEditors.TextEdit txtNazwaSerwera;
        private DevExpress.XtraEditors.LabelControl lblNazwaSerwera;
        private DevExpress.XtraEditors.SimpleButton btnTestConnection;
        private DevExpress.XtraEditors.MemoEdit txtStanBazy;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnDetails;
    }
}
