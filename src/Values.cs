using System;
using System.Collections.Generic;

using Cobra.Lang;

/// <summary>
/// Collection of the thirteen card values, built fresh from the static name table each time it is
/// constructed.
/// </summary>
public class Values : ICollection<Value>
{
	// product: A collection of the Values of all cards in a standard pack.

	// the keys are the full names of Values; values are their short names.
	// initialized with the standard Card names.
	protected static Dictionary<string, string> _names = new Dictionary<string, string>
	{
		{ "ace", "A" }, { "two", "2" }, { "three", "3" }, { "four", "4" }, { "five", "5" }, { "six", "6" }, { "seven", "7" },
		{ "eight", "8" }, { "nine", "9" }, { "ten", "10" }, { "jack", "J" }, { "queen", "Q" }, { "king", "K" }
	};

	/// <summary>
	/// Position must match the entries of Names in order, because GetFromSingleChar maps by index;
	/// 'T' stands for ten.
	/// </summary>
	public static List<char> SingleCharForms = new List<char> { 'A', '2', '3', '4', '5', '6', '7', '8', '9', 'T', 'J', 'Q', 'K' };

	protected List<Value> _values = new List<Value>();

	public Values()
	{
		// The order of the name table fixes the order of the values, from ace up to king, which
		// CompareCards relies on.
		foreach (KeyValuePair<string, string> pair in _names)
		{
			string name = pair.Key;
			string shortname = pair.Value;
			_values.Add(new Value(name, shortname));
		}
	}

	/// <summary>
	/// Replacing this table changes every Values, Card and pack built afterwards, since they all
	/// read it.
	/// </summary>
	public static Dictionary<string, string> Names
	{
		get { return _names; }
		set { _names = value; }
	}

	public virtual IEnumerator<Value> GetEnumerator()
	{
		// product: Returns an enumerator for this collection of Values
		return _values.GetEnumerator();
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}

	/// <summary>
	/// Builds a new Values and returns the item at the same index as c in SingleCharForms.
	/// </summary>
	public static Value GetFromSingleChar(char c)
	{
		ICollection<Value> hasValues = new Values();
		return (Value)CollectionUtils.GetCorrespondingItem(c, SingleCharForms, hasValues);
	}

	public virtual int Count
	{
		get { return _values.Count; }
	}

	/// <summary>
	/// Reports read-only although Add, Clear and Remove still change the list.
	/// </summary>
	public virtual bool IsReadOnly
	{
		get { return true; }
	}

	public virtual void Add(Value item)
	{
		_values.Add(item);
	}

	public virtual void Clear()
	{
		_values.Clear();
	}

	public virtual bool Contains(Value item)
	{
		return _values.Contains(item);
	}

	public virtual bool Remove(Value item)
	{
		return _values.Remove(item);
	}

	public virtual void CopyTo(Value[] array, int index)
	{
		_values.CopyTo(array, index);
	}
}
