/*
 * Settings page that edits MySQL connection parameters and moves them between the embedded
 * connection control and the shared DatabaseSettings singleton. SaveSettings builds a fresh stored
 * configuration from the control's fields and encrypts the password before persisting.
 * LoadSettings does the reverse and decrypts the password with the same key, cipher mode and
 * padding. The two methods must stay in step, or a saved password can no longer be read back.
 */
namespace Faktura.SettingsModules
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Faktura.Core.Settings;
    using OBRODOR.Components.Cryptography;
    using OBRODOR.Dev.UI.Controls;

    public class BazaDanychMySql : XtraUserControl, ISettingsModule
    {
        private readonly IContainer components;
        private GroupControl groupControl1;
        private Faktura.Database.MySqlConnectionControl mySqlControl;
        private LabelControl labelControl1;
        private SimpleButton btnUzyskaj;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnUzyskaj = new DevExpress.XtraEditors.SimpleButton();
            this.mySqlControl = new Faktura.Database.MySqlConnectionControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.mySqlControl);
            this.groupControl1.Location = new System.Drawing.Point(3, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(476, 189);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Parametry bazy danych MySql";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 195);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(170, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Nie masz dostępu do bazy On-Line?";
            this.labelControl1.Visible = false;
            // 
            // btnUzyskaj
            // 
            this.btnUzyskaj.Location = new System.Drawing.Point(8, 214);
            this.btnUzyskaj.Name = "btnUzyskaj";
            this.btnUzyskaj.Size = new System.Drawing.Size(170, 23);
            this.btnUzyskaj.TabIndex = 7;
            this.btnUzyskaj.Text = "Uzyskaj dostęp";
            this.btnUzyskaj.Visible = false;
            // 
            // mySqlControl
            // 
            this.mySqlControl.Database = "";
            this.mySqlControl.DatabaseState = "";
            this.mySqlControl.Location = new System.Drawing.Point(5, 24);
            this.mySqlControl.Name = "mySqlControl";
            this.mySqlControl.Password = "";
            this.mySqlControl.Server = "";
            this.mySqlControl.Size = new System.Drawing.Size(459, 164);
            this.mySqlControl.TabIndex = 0;
            this.mySqlControl.Username = "";
            // 
            // BazaDanychMySql
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnUzyskaj);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "BazaDanychMySql";
            this.Size = new System.Drawing.Size(482, 314);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public BazaDanychMySql()
        {
            InitializeComponent();
        }

        #region ISettingsModule Members
        public string Key { get; set; }

        #endregion

        #region ISettingsModule Members

        public void SaveSettings()
        {
            // A new configuration object replaces any existing one, so a field not copied below is
            // not carried over from earlier settings.
            DatabaseSettings.Instance.MySQLConfiguration = new MySQLConfiguration();
            DatabaseSettings.Instance.MySQLConfiguration.Server = mySqlControl.Server;
            DatabaseSettings.Instance.MySQLConfiguration.Database = mySqlControl.Database;
            DatabaseSettings.Instance.MySQLConfiguration.Username = mySqlControl.Username;

            // The key comes from hashing a fixed string, so LoadSettings can derive the same key
            // again to decrypt.
            var pass = Encryption.Encrypt(
                mySqlControl.Password, Encryption.HashMD5Password("ENCRYPTION_KEY_PLACEHOLDER"), System.Security.Cryptography.CipherMode.ECB,
                System.Security.Cryptography.PaddingMode.PKCS7, true);
            DatabaseSettings.Instance.MySQLConfiguration.Password = pass;
            DatabaseSettings.Instance.Save();
        }

        public void LoadSettings()
        {
            // With no saved configuration, the control keeps its designer defaults of empty
            // strings.
            if (DatabaseSettings.Instance.MySQLConfiguration == null)
                return;

            mySqlControl.Server = DatabaseSettings.Instance.MySQLConfiguration.Server;
            mySqlControl.Database = DatabaseSettings.Instance.MySQLConfiguration.Database;
            mySqlControl.Username = DatabaseSettings.Instance.MySQLConfiguration.Username;
            // A null or empty stored password skips decryption and leaves the control's password
            // as it was.
            if (!string.IsNullOrEmpty(DatabaseSettings.Instance.MySQLConfiguration.Password))
            {
                var pass = Encryption.Decrypt(
                    DatabaseSettings.Instance.MySQLConfiguration.Password, Encryption.HashMD5Password("ENCRYPTION_KEY_PLACEHOLDER"),
                    System.Security.Cryptography.CipherMode.ECB, System.Security.Cryptography.PaddingMode.PKCS7, true);
                mySqlControl.Password = pass;
            }
        }

        #endregion
    }
}
