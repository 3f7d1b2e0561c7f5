/*
 * A DevExpress user control where the user enters a SQL Server Compact database file and password
 * and checks that a connection to it opens. The Database, Password and DatabaseState properties
 * read and write the control's text boxes directly. The Connection getter builds a connection from
 * the first two each time it is read. The test button raises ConnectionTestClick if it has a
 * subscriber and otherwise runs TestConnection, which reports the result in the state box and
 * keeps any failure for the details button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlServerCe;

namespace Faktura.Database
{
    public class MsSqlCompactConnectionControl : DevExpress.XtraEditors.XtraUserControl, IConnectionControl
    {
        #region Designer

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnDetails;
        private DevExpress.XtraEditors.SimpleButton btnTestConnection;
        private DevExpress.XtraEditors.MemoEdit txtStanBazy;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl lblHasloDostepu;
        private DevExpress.XtraEditors.TextEdit txtDatabase;
        private DevExpress.XtraEditors.LabelControl lblPlikBazyDanych;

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
            this.btnDetails = new DevExpress.XtraEditors.SimpleButton();
            this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
            this.txtStanBazy = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblHasloDostepu = new DevExpress.XtraEditors.LabelControl();
            this.txtDatabase = new DevExpress.XtraEditors.TextEdit();
            this.lblPlikBazyDanych = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtStanBazy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabase.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(301, 92);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(131, 23);
            this.btnDetails.TabIndex = 37;
            this.btnDetails.Text = "Szczegóły błędu";
            this.btnDetails.ToolTip = "Wyświetl szczegóły błędu";
            this.btnDetails.Visible = false;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Location = new System.Drawing.Point(164, 92);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(131, 23);
            this.btnTestConnection.TabIndex = 35;
            this.btnTestConnection.Text = "Test połączenia";
            this.btnTestConnection.ToolTip = "Testuj połączenie z bazą danych";
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // txtStanBazy
            // 
            this.txtStanBazy.Location = new System.Drawing.Point(164, 49);
            this.txtStanBazy.Name = "txtStanBazy";
            this.txtStanBazy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtStanBazy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtStanBazy.Properties.ReadOnly = true;
            this.txtStanBazy.Size = new System.Drawing.Size(269, 40);
            this.txtStanBazy.TabIndex = 34;
            this.txtStanBazy.ToolTip = "Stan bazy";
            this.txtStanBazy.UseOptimizedRendering = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(3, 52);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 33;
            this.labelControl3.Text = "Stan bazy:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(164, 26);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(269, 20);
            this.txtPassword.TabIndex = 29;
            this.txtPassword.ToolTip = "Hasło dostępu";
            // 
            // lblHasloDostepu
            // 
            this.lblHasloDostepu.Location = new System.Drawing.Point(3, 29);
            this.lblHasloDostepu.Name = "lblHasloDostepu";
            this.lblHasloDostepu.Size = new System.Drawing.Size(73, 13);
            this.lblHasloDostepu.TabIndex = 30;
            this.lblHasloDostepu.Text = "Hasło dostępu:";
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(164, 3);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Size = new System.Drawing.Size(269, 20);
            this.txtDatabase.TabIndex = 27;
            this.txtDatabase.ToolTip = "Plik bazy danych";
            // 
            // lblPlikBazyDanych
            // 
            this.lblPlikBazyDanych.Location = new System.Drawing.Point(3, 6);
            this.lblPlikBazyDanych.Name = "lblPlikBazyDanych";
            this.lblPlikBazyDanych.Size = new System.Drawing.Size(83, 13);
            this.lblPlikBazyDanych.TabIndex = 28;
            this.lblPlikBazyDanych.Text = "Plik bazy danych:";
            // 
            // MsSqlCompactConnectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.btnTestConnection);
            this.Controls.Add(this.txtStanBazy);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblHasloDostepu);
            this.Controls.Add(this.txtDatabase);
            this.Controls.Add(this.lblPlikBazyDanych);
            this.Name = "MsSqlCompactConnectionControl";
            this.Size = new System.Drawing.Size(462, 121);
            ((System.ComponentModel.ISupportInitialize)(this.txtStanBazy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabase.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public MsSqlCompactConnectionControl()
        {
            InitializeComponent();
        }

        #region IConnectionControl Members

        public DbConnection Connection
        {
            get
            {
                // Each read returns a new, unopened connection that the caller owns and must
                // dispose. PersistSecurityInfo set to false keeps the password out of the
                // connection's ConnectionString once it is open.
                return new SqlCeConnection(new SqlCeConnectionStringBuilder { DataSource = Database, Password = Password, PersistSecurityInfo = false }.ToString());
            }
            set
            {
                // Setting the connection always throws, so callers choose the target through the
                // Database and Password properties instead.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Only SqlCeException is caught here; any other exception passes to the caller after the
        /// finally block has closed and disposed the connection.
        /// </summary>
        public void TestConnection()
        {
            DbConnection connection = Connection;
            try
            {
                connection.Open();
                DatabaseState = "Połączenie z bazą danych jest poprawne";
                btnDetails.Visible = false;
                exception = null;
            }
            catch (SqlCeException ex)
            {
                // The last failure is kept so it can be shown later, and it is reset to null when
                // a test succeeds.
                exception = ex;
                DatabaseState = "Błędny";

                XtraMessageBox.Show( ex.Message, "Problem w nawiązaniu połączenia z bazą danych", MessageBoxButtons.OK, MessageBoxIcon.Error );
                btnDetails.Visible = true;
            }
            finally
            {
                // An opened connection is closed; the SqlCeConnection built by Connection is
                // disposed either way.
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Dispose();
            }
        }

        #endregion

        #region Private members

        /// <summary>
        /// Holds the SqlCeException from the most recent failed TestConnection, or null after a
        /// success.
        /// </summary>
        SqlCeException exception = null;

        #endregion

        #region Public members

        public event EventHandler ConnectionTestClick;
        public event EventHandler ConnectionDetailsClick;

        public string Database { get { return txtDatabase.Text; } set { txtDatabase.Text = value; } }

        public string Password { get { return txtPassword.Text; } set { txtPassword.Text = value; } }

        public string DatabaseState { get { return txtStanBazy.Text; } set { txtStanBazy.Text = value; } }

        #endregion

        #region Event handling

        /// <summary>
        /// When a handler is attached, it replaces the built-in test, so TestConnection is not
        /// called here.
        /// </summary>
        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            if (ConnectionTestClick != null)
                ConnectionTestClick(sender, e);
            else
                TestConnection();
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
