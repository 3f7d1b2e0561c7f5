/*
 * Settings page for an SQL Server Compact database that wraps MsSqlCompactConnectionControl.
 * Through ISettingsModule it copies the control's data source and password into the shared
 * DatabaseSettings instance and back. The password is stored encrypted, so SaveSettings and
 * LoadSettings must use the same key passphrase, cipher mode and padding for a saved value to
 * load.
 */
using System.ComponentModel;
using System.Security.Cryptography;
using DevExpress.XtraEditors;
using Faktura.Database;
using Faktura.Core.Settings;
using OBRODOR.Components.Cryptography;
using OBRODOR.Dev.UI.Controls;

namespace Faktura.SettingsModules
{
    public class BazaDanychMsSqlCompact : XtraUserControl, ISettingsModule
    {
        private IContainer components = null;
        private GroupControl groupControl1;
        private MsSqlCompactConnectionControl msSqlCompactControl;

        public BazaDanychMsSqlCompact()
        {
            InitializeComponent();
        }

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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.msSqlCompactControl = new Faktura.Database.MsSqlCompactConnectionControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.msSqlCompactControl);
            this.groupControl1.Location = new System.Drawing.Point(3, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(469, 146);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Parametry bazy danych MSSQL Compact";
            // 
            // msSqlCompactControl
            // 
            this.msSqlCompactControl.Database = "";
            this.msSqlCompactControl.DatabaseState = "";
            this.msSqlCompactControl.Location = new System.Drawing.Point(5, 24);
            this.msSqlCompactControl.Name = "msSqlCompactControl";
            this.msSqlCompactControl.Password = "";
            this.msSqlCompactControl.Size = new System.Drawing.Size(462, 121);
            this.msSqlCompactControl.TabIndex = 0;
            // 
            // BazaDanychMsSqlCompact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "BazaDanychMsSqlCompact";
            this.Size = new System.Drawing.Size(475, 170);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region ISettingsModule Members

        public void SaveSettings()
        {
            // A new configuration object replaces the old one, so any values held only in the old
            // object are not carried over.
            DatabaseSettings.Instance.MSSQLCompactConfiguration = new MSSQLCompactConfiguration();
            //obsluga bazy danych MSSQL Compact
            {
                DatabaseSettings.Instance.MSSQLCompactConfiguration.Datasource = msSqlCompactControl.Database;

                // The key comes from hashing a fixed passphrase with HashMD5Password; the ECB mode
                // and PKCS7 padding must match the Decrypt call in LoadSettings.
                string encryptedPassword = Encryption.Encrypt(msSqlCompactControl.Password, Encryption.HashMD5Password("ENCRYPTION_KEY_PLACEHOLDER"), CipherMode.ECB, PaddingMode.PKCS7, true);
                DatabaseSettings.Instance.MSSQLCompactConfiguration.Password = encryptedPassword;
                DatabaseSettings.Instance.MSSQLCompactConfiguration.PersistSecurityInfo = false;
            }

            DatabaseSettings.Instance.Save();
        }

        public void LoadSettings()
        {
            // Without a stored configuration the control keeps its designer defaults of an empty
            // database and password.
            if (DatabaseSettings.Instance.MSSQLCompactConfiguration == null)
                return;
            msSqlCompactControl.Database = DatabaseSettings.Instance.MSSQLCompactConfiguration.Datasource;
            // An empty stored password is not decrypted, and the control's password is left
            // unchanged.
            if (string.IsNullOrEmpty(DatabaseSettings.Instance.MSSQLCompactConfiguration.Password) == false)
            {
                string decryptedPassword = Encryption.Decrypt(
                    DatabaseSettings.Instance.MSSQLCompactConfiguration.Password,
                    Encryption.HashMD5Password("ENCRYPTION_KEY_PLACEHOLDER"), CipherMode.ECB, PaddingMode.PKCS7, true);
                msSqlCompactControl.Password = decryptedPassword;
            }
        }
        #endregion
    }
}
