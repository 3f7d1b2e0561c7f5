/*
 * Edits the MS SQL Server connection kept in DatabaseSettings through one connection control.
 * LoadSettings copies the stored server, database, login mode, user and decrypted password into
 * the control. SaveSettings replaces the stored configuration with a new one built from the
 * control, encrypts the password and saves the settings. The control's create-database button runs
 * CREATE DATABASE through the server's master catalog, then retests the connection.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Faktura.Database;
using Faktura.Core.Settings;
using OBRODOR.Components.Cryptography;
using OBRODOR.Dev.UI.Controls;

namespace Faktura.SettingsModules
{
    /// <summary>
    /// Parametry bazy danych MS SQL Server (praca w sieci).
    /// </summary>
    public class BazaDanychMsSql : XtraUserControl, ISettingsModule
    {
        private IContainer components = null;
        private GroupControl groupControl1;
        private MsSqlConnectionControl msSqlControl;

        public BazaDanychMsSql()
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
            this.msSqlControl = new Faktura.Database.MsSqlConnectionControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.msSqlControl);
            this.groupControl1.Location = new System.Drawing.Point(3, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(469, 240);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Parametry bazy danych MSSQL";
            // 
            // msSqlControl
            // 
            this.msSqlControl.Database = "";
            this.msSqlControl.DatabaseState = "";
            this.msSqlControl.Location = new System.Drawing.Point(5, 24);
            this.msSqlControl.Name = "msSqlControl";
            this.msSqlControl.Password = "";
            this.msSqlControl.Server = "";
            this.msSqlControl.Size = new System.Drawing.Size(458, 213);
            this.msSqlControl.TabIndex = 0;
            this.msSqlControl.Username = "";
            this.msSqlControl.CreateDatabaseClick += new System.EventHandler(this.msSqlControl_CreateDatabaseClick);
            // 
            // BazaDanychMsSql
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "BazaDanychMsSql";
            this.Size = new System.Drawing.Size(475, 250);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Creates the database named on the page on the same server, through its master catalog. The tables are made
        /// by NHibernateSessionManager on the next connection.
        /// </summary>
        private void msSqlControl_CreateDatabaseClick(object sender, System.EventArgs e)
        {
            // Reuses the control's connection string but switches the catalog to master, because
            // the database being created cannot be opened yet.
            var builder = new SqlConnectionStringBuilder(msSqlControl.Connection.ConnectionString) { InitialCatalog = "master" };
            try
            {
                using (var connection = new SqlConnection(builder.ToString()))
                using (var command = connection.CreateCommand())
                {
                    connection.Open();
                    // Closing brackets in the name are doubled so that it stays one bracketed
                    // identifier; a]b becomes [a]]b].
                    command.CommandText = "CREATE DATABASE [" + msSqlControl.Database.Replace("]", "]]") + "]";
                    command.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                // Only SQL errors are caught and shown. The connection is retested below whether
                // or not creation failed.
                XtraMessageBox.Show(ex.Message, "Szczegóły błędu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            msSqlControl.TestConnection();
        }

        #region ISettingsModule Members

        public void SaveSettings()
        {
            // A fresh configuration object replaces the old one, so every field comes from the
            // control.
            DatabaseSettings.Instance.MSSQLConfiguration = new MSSQLConfiguration();
            DatabaseSettings.Instance.MSSQLConfiguration.Server = msSqlControl.Server;
            DatabaseSettings.Instance.MSSQLConfiguration.Database = msSqlControl.Database;
            DatabaseSettings.Instance.MSSQLConfiguration.TrustedConnection = msSqlControl.TrustedConnection;
            DatabaseSettings.Instance.MSSQLConfiguration.Username = msSqlControl.Username;
            // The password is stored encrypted with a key hashed from a fixed passphrase.
            // LoadSettings decrypts it with the same key, cipher mode and padding, so both calls
            // must be changed together.
            DatabaseSettings.Instance.MSSQLConfiguration.Password = Encryption.Encrypt(
                msSqlControl.Password, Encryption.HashMD5Password("ENCRYPTION_KEY_PLACEHOLDER"), CipherMode.ECB, PaddingMode.PKCS7, true);
            DatabaseSettings.Instance.Save();
        }

        public void LoadSettings()
        {
            // With no saved configuration, the control keeps the empty values set in
            // InitializeComponent.
            if (DatabaseSettings.Instance.MSSQLConfiguration == null)
                return;

            msSqlControl.Server = DatabaseSettings.Instance.MSSQLConfiguration.Server;
            msSqlControl.Database = DatabaseSettings.Instance.MSSQLConfiguration.Database;
            msSqlControl.TrustedConnection = DatabaseSettings.Instance.MSSQLConfiguration.TrustedConnection;
            msSqlControl.Username = DatabaseSettings.Instance.MSSQLConfiguration.Username;
            // An empty stored password is not decrypted, and the control's password is left as it
            // was.
            if (!string.IsNullOrEmpty(DatabaseSettings.Instance.MSSQLConfiguration.Password))
            {
                msSqlControl.Password = Encryption.Decrypt(
                    DatabaseSettings.Instance.MSSQLConfiguration.Password, Encryption.HashMD5Password("ENCRYPTION_KEY_PLACEHOLDER"),
                    CipherMode.ECB, PaddingMode.PKCS7, true);
            }
        }

        #endregion
    }
}
