/*
 * Stand-in for the Jet OLE DB provider: a command (SQL text, or the name of a saved query with
 * CommandType.StoredProcedure) and its parameters. As with OleDb, parameters are bound by
 * position, whatever their names: to the '?' placeholders of the text in order, or to the declared
 * parameters of the saved query. JetMotor translates and runs the command on SQLite.
 */
using System;
using System.Collections.Generic;

namespace System.Data.OleDb
{
	public sealed class OleDbCommand
	{
		private string szoveg = string.Empty;
		private readonly OleDbParameterCollection parameterek = new OleDbParameterCollection();

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			CommandType = CommandType.Text;
			CommandText = cmdText;
			Connection = connection;
		}

		public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
			: this(cmdText, connection)
		{
			Transaction = transaction;
		}

		public string CommandText
		{
			get { return szoveg; }
			set { szoveg = value ?? string.Empty; }
		}

		public CommandType CommandType { get; set; }

		public OleDbConnection Connection { get; set; }

		public OleDbTransaction Transaction { get; set; }

		public OleDbParameterCollection Parameters
		{
			get { return parameterek; }
		}

		public int ExecuteNonQuery()
		{
			Ellenoriz("ExecuteNonQuery");
			return JetMotor.NemLekerdezes(this);
		}

		public object ExecuteScalar()
		{
			Ellenoriz("ExecuteScalar");
			return JetMotor.Skalar(this);
		}

		private void Ellenoriz(string muvelet)
		{
			if (Connection == null)
				throw new InvalidOperationException(muvelet + ": Connection property has not been initialized.");
			if (Connection.State != ConnectionState.Open)
				throw new InvalidOperationException(muvelet + " requires an open and available Connection. The connection's current state is closed.");
		}
	}

	public sealed class OleDbParameter
	{
		internal OleDbParameter(string name, object value)
		{
			ParameterName = name;
			Value = value;
		}

		public string ParameterName { get; set; }

		public object Value { get; set; }
	}

	public sealed class OleDbParameterCollection
	{
		internal readonly List<OleDbParameter> Lista = new List<OleDbParameter>();

		public OleDbParameter Add(string parameterName, object value)
		{
			return AddWithValue(parameterName, value);
		}

		public OleDbParameter AddWithValue(string parameterName, object value)
		{
			OleDbParameter p = new OleDbParameter(parameterName, value);
			Lista.Add(p);
			return p;
		}
	}
}
