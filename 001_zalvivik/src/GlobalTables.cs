/*
 * Holds five static hashtables shared across the assembly, where keys that differ only in letter
 * case count as the same key.
 */
using System.Collections;

class GlobalTables
{

	/// <summary>
	/// Each table pairs a case-insensitive hash provider with a matching comparer, so "Abc" and
	/// "ABC" hash and compare equal.
	/// </summary>
	internal static Hashtable First = new Hashtable(new CaseInsensitiveHashCodeProvider(),new CaseInsensitiveComparer());internal static Hashtable Second = new Hashtable(new CaseInsensitiveHashCodeProvider(),new CaseInsensitiveComparer());internal static Hashtable Third = new Hashtable(new CaseInsensitiveHashCodeProvider(),new CaseInsensitiveComparer());internal static Hashtable Fourth = new Hashtable(new CaseInsensitiveHashCodeProvider(),new CaseInsensitiveComparer());internal static Hashtable Fifth = new Hashtable(new CaseInsensitiveHashCodeProvider(),new CaseInsensitiveComparer());

} //End of Class GlobalTables.
