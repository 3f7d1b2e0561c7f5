/*
 * Collects SQL Server connection settings from the user and checks them. Connection builds a
 * fresh, unopened SqlConnection from the current field values. TestConnection opens and closes
 * that connection, writes the outcome into the state box, and shows the error-details and
 * create-database buttons as the failure requires. Each button raises its public event when a
 * handler is attached; the test button falls back to TestConnection when none is, while the create
 * button does nothing without a handler. The integrated-logon checkbox enables or disables the
 * user name and password boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBRODOR.Dev.UI;

namespace Faktura.Database
{
    public class MsSqlConnectionControl : XtraUserControl, IConnectionControl
    {
        private IContainer components = null;
        private TextEdit txtNazwaSerwera;
        private LabelControl lblNazwaSerwera;
        private TextEdit txtNazwaBazy;
        private LabelControl lblNazwaBazyDanych;
        private CheckEdit ceLogowanieZintegrowane;
        private PanelControl pnlLogowanie;
        private TextEdit txtPassword;
        private TextEdit txtUsername;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private MemoEdit txtStanBazy;
        private SimpleButton btnTestConnection;
        private SimpleButton btnCreate;
        private SimpleButton btnDetails;
        /// <summary>
        /// Holds the last SqlException from TestConnection for the details button and is cleared
        /// after a successful test.
        /// </summary>
        private DbException exception;

        public event EventHandler ConnectionTestClick;

        public event EventHandler ConnectionDetailsClick;

        public event EventHandler CreateDatabaseClick;

        #region IConnectionControl Members

        /// <summary>
        /// Nazwa serwera
        /// </summary>
        public string Server
        {
            get { return txtNazwaSerwera.Text; }
            set { txtNazwaSerwera.Text = value; }
        }

        /// <summary>
        /// Nazwa bazy danych
        /// </summary>
        public string Database
        {
            get { return txtNazwaBazy.Text; }
            set { txtNazwaBazy.Text = value; }
        }

        /// <summary>
        /// Nazwa użytkownika
        /// </summary>
        public string Username
        {
            // With integrated logon the typed user name is ignored and empty is returned, so
            // Connection never sends it, though the box keeps its text.
            get
            {
                if (this.TrustedConnection)
                    return "";
                return txtUsername.Text;
            }
            set { txtUsername.Text = value; }
        }

        /// <summary>
        /// Hasło
        /// </summary>
        public string Password
        {
            // Same rule as Username: empty while integrated logon is checked.
            get
            {
                if (this.TrustedConnection)
                    return "";
                return txtPassword.Text;
            }
            set { txtPassword.Text = value; }
        }

        /// <summary>
        /// Stan bazy danych
        /// </summary>
        public string DatabaseState
        {
            get { return txtStanBazy.Text; }
            set { txtStanBazy.Text = value; }
        }

        /// <summary>
        /// Skrypt tworzący bazę danych
        /// </summary>
        public string SqlScript { get; set; }

        /// <summary>
        /// Połączenie z użyciem uwierzytelinenia użytkownika Windows
        /// </summary>
        public bool TrustedConnection
        {
            get { return ceLogowanieZintegrowane.Checked; }
            set { ceLogowanieZintegrowane.Checked = value; }
        }

        #endregion

        public MsSqlConnectionControl()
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
            this.txtNazwaSerwera = new DevExpress.XtraEditors.TextEdit();
            this.lblNazwaSerwera = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwaBazy = new DevExpress.XtraEditors.TextEdit();
            this.lblNazwaBazyDanych = new DevExpress.XtraEditors.LabelControl();
            this.ceLogowanieZintegrowane = new DevExpress.XtraEditors.CheckEdit();
            this.pnlLogowanie = new DevExpress.XtraEditors.PanelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtStanBazy = new DevExpress.XtraEditors.MemoEdit();
            this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDetails = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaSerwera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaBazy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLogowanieZintegrowane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLogowanie)).BeginInit();
            this.pnlLogowanie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStanBazy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNazwaSerwera
            // 
            this.txtNazwaSerwera.Location = new System.Drawing.Point(164, 3);
            this.txtNazwaSerwera.Name = "txtNazwaSerwera";
            this.txtNazwaSerwera.Size = new System.Drawing.Size(269, 20);
            this.txtNazwaSerwera.TabIndex = 15;
            this.txtNazwaSerwera.ToolTip = "Nazwa serwera bazy danych MSSQL";
            // 
            // lblNazwaSerwera
            // 
            this.lblNazwaSerwera.Location = new System.Drawing.Point(3, 6);
            this.lblNazwaSerwera.Name = "lblNazwaSerwera";
            this.lblNazwaSerwera.Size = new System.Drawing.Size(142, 13);
            this.lblNazwaSerwera.TabIndex = 16;
            this.lblNazwaSerwera.Text = "Nazwa serwera bazy danych:";
            // 
            // txtNazwaBazy
            // 
            this.txtNazwaBazy.Location = new System.Drawing.Point(164, 26);
            this.txtNazwaBazy.Name = "txtNazwaBazy";
            this.txtNazwaBazy.Size = new System.Drawing.Size(269, 20);
            this.txtNazwaBazy.TabIndex = 17;
            this.txtNazwaBazy.ToolTip = "Nazwa bazy danych";
            // 
            // lblNazwaBazyDanych
            // 
            this.lblNazwaBazyDanych.Location = new System.Drawing.Point(3, 29);
            this.lblNazwaBazyDanych.Name = "lblNazwaBazyDanych";
            this.lblNazwaBazyDanych.Size = new System.Drawing.Size(100, 13);
            this.lblNazwaBazyDanych.TabIndex = 18;
            this.lblNazwaBazyDanych.Text = "Nazwa bazy danych:";
            // 
            // ceLogowanieZintegrowane
            // 
            this.ceLogowanieZintegrowane.EditValue = true;
            this.ceLogowanieZintegrowane.Location = new System.Drawing.Point(162, 49);
            this.ceLogowanieZintegrowane.Name = "ceLogowanieZintegrowane";
            this.ceLogowanieZintegrowane.Properties.Caption = "Logowanie zintegrowane";
            this.ceLogowanieZintegrowane.Size = new System.Drawing.Size(271, 19);
            this.ceLogowanieZintegrowane.TabIndex = 19;
            this.ceLogowanieZintegrowane.ToolTip = "Logowanie z użyciem uwierzytelnienia Windows";
            this.ceLogowanieZintegrowane.CheckedChanged += new System.EventHandler(this.ceLogowanieZintegrowane_CheckedChanged);
            // 
            // pnlLogowanie
            // 
            this.pnlLogowanie.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLogowanie.Controls.Add(this.txtPassword);
            this.pnlLogowanie.Controls.Add(this.txtUsername);
            this.pnlLogowanie.Controls.Add(this.labelControl1);
            this.pnlLogowanie.Controls.Add(this.labelControl2);
            this.pnlLogowanie.Location = new System.Drawing.Point(0, 71);
            this.pnlLogowanie.Name = "pnlLogowanie";
            this.pnlLogowanie.Size = new System.Drawing.Size(458, 44);
            this.pnlLogowanie.TabIndex = 20;
            // 
            // txtPassword
            // 
            this.txtPassword.Enabled = false;
            this.txtPassword.Location = new System.Drawing.Point(164, 23);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(269, 20);
            this.txtPassword.TabIndex = 23;
            this.txtPassword.ToolTip = "Hasło dostępu do bazy";
            // 
            // txtUsername
            // 
            this.txtUsername.Enabled = false;
            this.txtUsername.Location = new System.Drawing.Point(164, 0);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(269, 20);
            this.txtUsername.TabIndex = 21;
            this.txtUsername.ToolTip = "Nazwa użytkownika bazy";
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
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(3, 120);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "Stan bazy:";
            // 
            // txtStanBazy
            // 
            this.txtStanBazy.Location = new System.Drawing.Point(164, 117);
            this.txtStanBazy.Name = "txtStanBazy";
            this.txtStanBazy.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtStanBazy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtStanBazy.Properties.ReadOnly = true;
            this.txtStanBazy.Size = new System.Drawing.Size(269, 40);
            this.txtStanBazy.TabIndex = 23;
            this.txtStanBazy.ToolTip = "Stan bazy";
            this.txtStanBazy.UseOptimizedRendering = true;
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Location = new System.Drawing.Point(164, 160);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(131, 23);
            this.btnTestConnection.TabIndex = 24;
            this.btnTestConnection.Text = "Test połączenia";
            this.btnTestConnection.ToolTip = "Testuj połączenie z bazą danych";
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(164, 186);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(268, 23);
            this.btnCreate.TabIndex = 25;
            this.btnCreate.Text = "Utwórz bazę danych na serwerze";
            this.btnCreate.Visible = false;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(301, 160);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(131, 23);
            this.btnDetails.TabIndex = 26;
            this.btnDetails.Text = "Szczegóły błędu";
            this.btnDetails.ToolTip = "Wyświetl szczegóły błędu";
            this.btnDetails.Visible = false;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // MsSqlConnectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.btnTestConnection);
            this.Controls.Add(this.txtStanBazy);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.pnlLogowanie);
            this.Controls.Add(this.ceLogowanieZintegrowane);
            this.Controls.Add(this.txtNazwaBazy);
            this.Controls.Add(this.lblNazwaBazyDanych);
            this.Controls.Add(this.txtNazwaSerwera);
            this.Controls.Add(this.lblNazwaSerwera);
            this.Name = "MsSqlConnectionControl";
            this.Size = new System.Drawing.Size(458, 213);
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaSerwera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaBazy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLogowanieZintegrowane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLogowanie)).EndInit();
            this.pnlLogowanie.ResumeLayout(false);
            this.pnlLogowanie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStanBazy.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each get creates a new, unopened connection that the caller owns and must dispose; later
        /// edits to the fields do not affect it.
        /// </summary>
        public DbConnection Connection
        {
            get
            {
                var connection = new SqlConnection();
                var builder = new SqlConnectionStringBuilder();
                builder.DataSource = Server;
                builder.InitialCatalog = Database;
                // With server SRV, database Faktura and integrated logon checked, the builder gets
                // Data Source SRV, Initial Catalog Faktura, integrated security and an empty user
                // ID and password.
                builder.IntegratedSecurity = TrustedConnection;
                builder.UserID = Username;
                builder.Password = Password;
                connection.ConnectionString = builder.ToString();
                return connection;
            }
        }

        /// <summary>
        /// Test połączenia do bazy danych
        /// </summary>
        public void TestConnection()
        {
            var connection = Connection;
            try
            {
                connection.Open();
                DatabaseState = "Połączenie z bazą danych jest poprawne";
                btnDetails.Visible = false;
                btnCreate.Visible = false;
                // Clearing the stored error keeps the details of an earlier failure from being
                // shown again.
                exception = null;
            }
            catch (SqlException ex)
            {
                // Any SQL error shows the details button and the generic state text; only error
                // number 4060 changes the text further and offers database creation. Exceptions of
                // other types are not caught and propagate after the finally block.
                exception = ex;
                DatabaseState = "Błędny";
                btnDetails.Visible = true;
                switch (ex.Number)
                {
                    //nie znaleziono bazy danych
                    case 4060:
                        {
                            DatabaseState = "Brak bazy danych";
                            btnCreate.Visible = true;
                            break;
                        }
                }
            }
            finally
            {
                // Closes the connection only if Open succeeded, and disposes it in every case,
                // including when Open throws.
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Dispose();
            }
        }

        private void ceLogowanieZintegrowane_CheckedChanged(object sender, EventArgs e)
        {
            // The credential boxes start disabled because the checkbox starts checked; unchecking
            // it enables them.
            var checkedit = (CheckEdit)sender;
            txtUsername.Enabled = !checkedit.Checked;
            txtPassword.Enabled = !checkedit.Checked;
        }

        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            // An attached handler replaces the built-in test entirely, so it must call
            // TestConnection itself if the state box should be updated.
            if (ConnectionTestClick != null)
            {
                ConnectionTestClick.Invoke(sender, e);
            }
            else
            {
                TestConnection();
            }
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            // This button becomes visible only after a failed test, once exception has been set.
            XtraMessageBox.Show(exception.Message, "Szczegóły błędu", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (CreateDatabaseClick != null)
            {
                CreateDatabaseClick.Invoke(sender, e);
            }
        }
    }
}
