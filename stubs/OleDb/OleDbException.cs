/*
 * Stand-in for the Jet OLE DB provider: the error the provider raises. ErrorCode carries the
 * HRESULT Jet gives: -2147217900 (DB_E_ERRORSINCOMMAND) for SQL errors and objects that already
 * exist, -2147217904 for missing parameter values or unknown names, -2147217865 for a missing
 * table or query, -2147217913 for a value that does not fit a parameter's type, -2147217843 for
 * a wrong database password, -2147467259 (E_FAIL) otherwise.
 */
using System;
using System.Data.Common;

namespace System.Data.OleDb
{
	public sealed class OleDbException : DbException
	{
		internal const int HibasParancs = -2147217900;
		internal const int HianyzoErtek = -2147217904;
		internal const int HianyzoObjektum = -2147217865;
		internal const int HibasJelszo = -2147217843;
		internal const int TipusHiba = -2147217913;
		internal const int Altalanos = -2147467259;

		internal OleDbException(string message, int errorCode)
			: base(message, errorCode)
		{
		}

		internal OleDbException(string message, int errorCode, Exception inner)
			: base(message, inner)
		{
			HResult = errorCode;
		}
	}
}
