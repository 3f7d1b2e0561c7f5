/*
 * Builds and tests a MySQL connection from server, database, user name and password typed into the
 * designer's text editors. The text properties read and write those editors directly, and
 * Connection turns their current values into a new connection string on each read. TestConnection
 * opens and closes that connection, writes the outcome to the read-only state box, keeps any
 * DbException in a field and shows the details button on failure. A click on the test button goes
 * to ConnectionTestClick subscribers if there are any, and otherwise runs TestConnection itself.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace Faktura.Database
{
    public partial class MySqlConnectionControl : UserControl, IConnectionControl
    {
        #region Zdarzenia

        public event EventHandler ConnectionTestClick;
        public event EventHandler ConnectionDetailsClick;

        #endregion

        #region Właściwości

        public string Server
        {
            get { return txtNazwaSerwera.Text; }
            set { txtNazwaSerwera.Text = value; }
        }

        public string Database
        {
            get { return txtNazwaBazy.Text; }
            set { txtNazwaBazy.Text = value; }
        }

        public string Username
        {
            get { return txtUsername.Text; }
            set { txtUsername.Text = value; }
        }

        public string Password
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        public string DatabaseState
        {
            get { return txtStanBazy.Text; }
            set { txtStanBazy.Text = value; }
        }

        #endregion

        public MySqlConnectionControl()
        {
            InitializeComponent();
        }

        public DbConnection Connection
        {
            get
            {
                // Each read returns a new, unopened MySqlConnection built from whatever the
                // editors hold at that moment, so the caller owns it and must dispose it, as
                // TestConnection does.
                var connection = new MySqlConnection();
                var builder = new MySqlConnectionStringBuilder();

                builder.Server = this.Server;
                builder.Database = this.Database;
                builder.UserID = this.Username;
                builder.Password = this.Password;

                connection.ConnectionString = builder.ToString();

                return connection;
            }
            set
            {
            }
        }

        /// <summary>
        /// Holds the failure from the last TestConnection run, or null after a successful open.
        /// </summary>
        private DbException exception;

        #region Metody publiczne

        public void TestConnection()
        {
            var connection = this.Connection;
            try
            {
                connection.Open();
                DatabaseState = "Połączenie z bazą danych jest poprawne";
                btnDetails.Visible = false;
                exception = null;
            }
            catch (DbException ex)
            {
                exception = ex;
                DatabaseState = "Błędny";
                XtraMessageBox.Show(ex.Message, "Problem w nawiązaniu połączenia z bazą danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnDetails.Visible = true;
            }
            finally
            {
                // Close runs only if Open succeeded. Dispose runs whether the test passed or
                // failed, so a failed attempt still releases the connection.
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
                connection.Dispose();
            }
        }

        #endregion

        #region Zdarzenia

        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            if (ConnectionTestClick != null) ConnectionTestClick(sender, e);
            else TestConnection();
        }

        #endregion
    }
}
