using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Generic.DataAccess.Business
{
	/// <summary>
	/// Klasa bazowa dla poszczególnych baz danych
	/// </summary>
	public abstract class Database : IDisposable, INotifyPropertyChanged
	{
		#region Variables
		/// <summary>
		/// Dispose releases this connection. It may stay null, and Dispose then does nothing.
		/// </summary>
		protected IDbConnection connection;

		/// <summary>
		/// Fields start empty rather than null, so the getters return an empty string until a
		/// setter assigns something else.
		/// </summary>
		private string name = string.Empty;
		private string description = string.Empty;
		private string versionNumber = string.Empty;
		#endregion //Variables


		#region Properties
		/// <summary>
		/// Rodzaj drivera'a dostępu do bazy danych
		/// </summary>
		[Category(@"Ogólne")]
		[Description(@"Rodzaj drivera'a dostępu do bazy danych")]
		public abstract string Driver { get; }

		/// <summary>
		/// Określa nazwę identyfikującą bazy danych
		/// </summary>
		[XmlIgnore]
		[Category(@"Ogólne")]
		[Description(@"Określa nazwę identyfikującą bazy danych")]
		public virtual string Name
		{
			set
			{
				// Slashes in either direction are rejected, so "a/b" throws ArgumentException. A
				// null value throws NullReferenceException here because it is dereferenced before
				// any check.
				if (value.IndexOfAny(new char[] { '/', '\\' }) >= 0)
				{
					throw new ArgumentException(@"Nazwa bazy danych nie może zawierać znaków / oraz \.");
				}

				name = value;
			}
			get { return name; }
		}

		/// <summary>
		/// Dodatkowy opis zawartości bazy danych
		/// </summary>
		[Category(@"Ogólne")]
		[Description(@"Dodatkowy opis zawartości bazy danych")]
		public string Description
		{
			// Unlike Name, this setter does no validation, and null is stored as given.
			set { description = value; }
			get { return description; }
		}

		/// <summary>
		/// Wersja bazy danych
		/// </summary>
		[Category(@"Ogólne")]
		[Description(@"Wersja bazy danych")]
		public string VersionNumber
		{
			set { versionNumber = value; }
			get { return versionNumber; }
		}

		/// <summary>
		/// Wersja serwera bazy danych
		/// </summary>
		[XmlIgnore]
		[Category(@"Zaawansowane")]
		[Description(@"Wersja serwera bazy danych")]
		public abstract string ServerVersion { get; }
		#endregion


		#region Events
		#region PropertyChanged
		private PropertyChangedEventHandler propertyChanged;

		/// <summary>
		/// Modyfikacja stanu obiektu bazy danych
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// Delegates are immutable, so each pass builds a new combined list from a snapshot
				// rather than changing the stored one.
				PropertyChangedEventHandler handler = propertyChanged;
				PropertyChangedEventHandler curHandler;
				do
				{
					curHandler = handler;
					PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(curHandler, value);
					// CompareExchange stores newHandler only if the field still holds curHandler.
					// Otherwise it returns the value another thread wrote, and the loop rebuilds
					// from that value, so a concurrent subscribe is not lost.
					handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, curHandler);
				} while (handler != curHandler);
			}
			remove
			{
				PropertyChangedEventHandler handler = propertyChanged;
				PropertyChangedEventHandler curHandler;
				do
				{
					curHandler = handler;
					// Removing a handler that is not subscribed leaves the list unchanged, so the
					// exchange succeeds and the loop ends.
					PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(curHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, curHandler);
				} while (handler != curHandler);
			}
		}
		#endregion //PropertyChanged
		#endregion //Events


		#region Methods
		/// <summary>
		/// Backup a database
		/// </summary>
		/// <param name="fileName">File to store backup</param>
		public abstract void Backup(string fileName);

		/// <summary>
		/// Restore database from backup
		/// </summary>
		/// <param name="fileName">File to restore from</param>
		public abstract void Restore(string fileName);

		/// <summary>
		/// Close a connection to database
		/// </summary>
		public abstract void CloseConnection();

		/// <summary>
		/// Execute command given as string in spesified modei
		/// </summary>
		/// <param name="mode">Execute mode</param>
		/// <param name="command">Command to execute</param>
		/// <returns>saved command result</returns>
		public abstract object ExecuteCommand(ExecuteMode mode, string command);

		/// <summary>
		/// Execute list of commands
		/// </summary>
		/// <param name="queryList">Query list to execute</param>
		/// <returns>Quantity of executed querry's</returns>
		public abstract int ExecuteNonQueryTransaction(IList queryList);

		/// <summary>
		/// Execute and transaction all commands given in query strings by comma
		/// </summary>
		/// <param name="query">Query to execute</param>
		/// <returns>Quantity of executed querry's</returns>
		public abstract int ExecuteNonQueryTransaction(string query);

		/// <summary>
		/// Wykonuje zadane polecenie
		/// </summary>
		/// <param name="query">Polecenie do wykonania</param>
		/// <returns>liczba usuniętych/załadowanych wierszy</returns>
		public abstract int ExecuteNonQuery(string query);

		/// <summary>
		/// Sprawdza czy jesteśmy połączeni z bazą
		/// </summary>
		/// <param name="throwException">Indicates if an exception should be thrown</param>
		/// <returns>true if connection is opened, otherwise false</returns>
		public abstract bool CheckConnection(bool throwException);
		#endregion //Methods


		#region Implementation of IDisposable
		/// <summary>
		/// Zamykanie połączenia z bazą
		/// </summary>
		public void Dispose()
		{
			// Only the connection is released here. The field is not cleared, so a second Dispose
			// calls connection.Dispose again.
			if (connection != null)
			{
				connection.Dispose();
			}
		}
		#endregion //Implementation of IDisposable


		#region CreateCommand
		/// <summary>
		/// Creates command to execute against database. Should be overriden by derieved classes.
		/// </summary>
		/// <param name="mode">Execute mode</param>
		/// <returns>Command prepared to execute against server</returns>
		protected abstract IDbCommand CreateCommand(ExecuteMode mode);
		#endregion //CreateCommand

		/// <summary>
		/// Executes given command in spesified mode
		/// </summary>
		/// <param name="mode">Mode of exceution</param>
		/// <param name="command">Command to execute</param>
		/// <param name="result">result of the query</param>
		protected abstract void Execute(ExecuteMode mode, string command, ref object result);
	}
}
