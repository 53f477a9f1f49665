/*
 * Holds the four suits as shared static instances with symbol and color tables, and exposes them
 * as a collection. Every Suits instance enumerates the same static list, so GetFromSingleChar can
 * create a throwaway instance and match its order against SingleCharForms.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

public partial class Suits : ICollection<Suit>
{
	// Static declarations

	protected static Dictionary<String,String> _names = new Dictionary<String,String>{{"hearts", "♥"}, {"clubs", "♣"}, {"diamonds", "♦"}, {"spades", "♠"}};
	[NotNull]
	public static Dictionary<String,String> Names
	{
		get { return _names; }
		set { _names = value; }
	}

	protected static Dictionary<String,ConsoleColor> _colors = new Dictionary<String,ConsoleColor>{{"hearts", ConsoleColor.Red}, {"clubs", ConsoleColor.Black}, {"diamonds", ConsoleColor.Red}, {"spades", ConsoleColor.Black}};
	[NotNull]
	public static Dictionary<String,ConsoleColor> Colors
	{
		get { return _colors; }
		set { _colors = value; }
	}

	/// <summary>
	/// Order must match _suits (Hearts, Clubs, Diamonds, Spades), because GetFromSingleChar matches
	/// by position: 'S' at index 3 gives Spades.
	/// </summary>
	public static List<char> SingleCharForms = new List<char>{'H', 'C', 'D', 'S'};

	// Declarations.

	protected static Suit _hearts = new Suit("hearts", "♥");
	[NotNull]
	public static Suit Hearts
	{
		get { return _hearts; }
		set { _hearts = value; }
	}

	protected static Suit _clubs = new Suit("clubs", "♣");
	[NotNull]
	public static Suit Clubs
	{
		get { return _clubs; }
		set { _clubs = value; }
	}

	protected static Suit _diamonds = new Suit("diamonds", "♦");
	[NotNull]
	public static Suit Diamonds
	{
		get { return _diamonds; }
		set { _diamonds = value; }
	}

	protected static Suit _spades = new Suit("spades", "♠");
	[NotNull]
	public static Suit Spades
	{
		get { return _spades; }
		set { _spades = value; }
	}


	/// <summary>
	/// Static initializers run in textual order, so the four suit fields are already set here;
	/// moving this line above them would fill the list with nulls.
	/// </summary>
	protected static List<Suit> _suits = new List<Suit> {Hearts,Clubs,Diamonds,Spades};
	[NotNull]
	public virtual IEnumerator<Suit> GetEnumerator()
	{
		foreach (var suit in _suits)
		{
			yield return suit;
		}
	}

	[NotNull]
	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}

	[NotNull]
	public static Suit GetFromSingleChar(char c)
	{
		return ((Suit)(CollectionUtils.GetCorrespondingItem(c, SingleCharForms, new Suits())));
	}

	public virtual int Count
	{
		get { return _suits.Count; }
	}

	public virtual bool IsReadOnly
	{
		get { return true; }
	}

	/// <summary>
	/// _suits is static, so Add, Clear and Remove on any instance change what every instance and
	/// GetFromSingleChar see.
	/// </summary>
	public virtual void Add([NotNull] Suit item)
	{
		_suits.Add(item);
	}

	public virtual void Clear()
	{
		_suits.Clear();
	}

	public virtual bool Contains([NotNull] Suit item)
	{
		return _suits.Contains(item);
	}

	public virtual bool Remove([NotNull] Suit item)
	{
		return _suits.Remove(item);
	}

	public virtual void CopyTo([NotNull] Suit[] array, int index)
	{
		_suits.CopyTo(array, index);
	}

}
