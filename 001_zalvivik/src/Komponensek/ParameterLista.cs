using System.Collections;

namespace zalvivik.Komponensek
{
	/// <summary>
	/// <c>ParameterLista</c> osztály.
	/// </summary>
	public class ParameterLista : CollectionBase
	{
		/// <summary>
		/// Alapértelmezett konstruktor
		/// </summary>
		public ParameterLista()
		{
		}

		/// <summary>
		/// ParameterLista összeadó operátor túlterhelése ParameterLista paraméterre, miszerint az első paraméter második paraméterben
		/// szereplő eltárolt paraméterekkel lesz egy bővített paraméterlista, ahol fontos, hogy a kombináció nem kommutatív:
		/// a = b összeadás értéke nem egyenlő a b = a összeadás értékével, az <c>Add</c> metódus tennivalóiból következően;
		/// </summary>
		/// <param name="a">paraméterének a nevében szereplő első paraméter, ahová belerakjuk a külsőt is a hozzáadással</param>
		/// <param name="b">a belsőbe rakandó paraméter, amelynek összeadásjel a neve</param>
		/// <returns></returns>
		public static ParameterLista operator +(ParameterLista a, ParameterLista b)
		{
			foreach (Parameter q in b)
			{
				a.Add(q);
			}
			return a;
		}

		/// <summary>
		/// ParameterLista összeadó operátor túlterhelése Parameter paraméterre, miszerint a ParameterLista objektum kiegészül a 
		/// másik paraméterrel
		/// </summary>
		/// <param name="a">ParameterLista típusú</param>
		/// <param name="b">Paraméter típusú</param>
		/// <returns></returns>
		public static ParameterLista operator +(ParameterLista a, Parameter b)
		{
			a.Add(b);
			return a;
		}

		#region Tagmetódusok
		/// <summary>
		/// Egy Parameter adateleme hozzáadása a ParameterLista-hoz (Parameter típusú objektumot vár)
		/// </summary>
		/// <param name="param"></param>
		public void Add(Parameter param)
		{
			InnerList.Add(param);
		}
		/// <summary>
		/// Egy Parameter adateleme hozzáadása a ParameterLista-hoz (név-érték párokat vár)
		/// </summary>
		/// <param name="paramNev"></param>
		/// <param name="paramErtek"></param>
		public void Add(string paramNev, object paramErtek)
		{
			InnerList.Add(new Parameter(paramNev, paramErtek));
		}
		/// <summary>
		/// A gyűjtemény tartalmának törlése
		/// </summary>
		public new void Clear()
		{
			InnerList.Clear();
		}
		/// <summary>
		/// Egy adatelem törlése a ParameterLista-ból - index szerint -
		/// </summary>
		/// <param name="index">Meg kell adni, hogy hányadik elem törlése</param>
		public void Remove(int index)
		{
			if (index < Count && index >= 0)
				InnerList.RemoveAt(index);
		}
		/// <summary>
		/// Egy adatelem törlése a ParameterLista-ból - név szerint - 
		/// </summary>
		/// <param name="paramNev">Törlendő paraméter neve</param>
		public void Remove(string paramNev)
		{
			int index = -1;
			for (int i = 0; i < InnerList.Count; i++)
			{
				if (((Parameter)InnerList[i]).Nev == paramNev)
				{
					index = i;
					break;
				}
			}

			if (index > -1)
				InnerList.RemoveAt(index);
		}
		#endregion

		#region Tulajdonságok

		/// <summary>
		/// Paraméter-objektumpéldány odaadása, amikor a nevükön hivatkozunk rájuk
		/// </summary>
		/// <param name="paramNev">A keresett paraméter neve</param>
		public Parameter this[string paramNev]
		{
			get
			{
				foreach (Parameter q in InnerList)
					if (q.Nev == paramNev)
						return q;
				return new Parameter();
			}
		}
		/// <summary>
		/// Paraméter-objektumpéldány odaadása, amikor indexszel hivatkozunk rájuk.
		/// A lista az innenső indexhatáron belül marad.
		/// </summary>
		/// <param name="index">A keresett paraméter sorszáma a listában</param>
		public Parameter this[int index]
		{
			get
			{
				return (Parameter)InnerList[index];
			}
			set
			{
				InnerList[index] = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// <c>Parameter</c> struktúra.
	/// Tárolóosztály a paraméterek eltárolására.
	/// </summary>
	public struct Parameter
	{
		//A Nev property mögött van ez a mező
		private string _nev;
		//Az Ertek property mögött van ez a mező
		private object _ertek;

		/// <summary>
		/// Létrehoz egy új példányt
		/// </summary>
		/// <param name="paramNev">Tárolt eljárás paraméterének a neve</param>
		/// <param name="paramErtek">Tárolt eljárás paraméterének a konkrét értéke</param>
		public Parameter(string paramNev, object paramErtek)
		{
			_nev = paramNev;
			_ertek = paramErtek;
		}

		/// <summary>
		/// Tárolt eljárás paraméterének a neve 
		/// </summary>
		public string Nev
		{
			get { return _nev; }
			set { _nev = value; }
		}
		/// <summary>
		/// Tárolt eljárás paraméterének a konkrét értéke
		/// </summary>
		public object Ertek
		{
			get { return _ertek; }
			set { _ertek = value; }
		}

	}

}
