using System.Collections.Generic;

/// <summary>
/// Rebuilding also replaces the shared static benny.
/// </summary>
public class EuchrePack : Pack
{
	//	The ace and the nine through king of each suit, plus the benny.

	protected static Card _benny; // the two of spades

	public static Card Benny
	{
		get { return _benny; }
	}

	public EuchrePack() : base()
	{
	}

	public override void BuildPack()
	{
		// Added once, before the suits, so the pack holds a single two.
		_benny = new Card("two", "spades");
		_cards.Add(_benny);

		foreach (Suit suit in new Suits())
		{
			_cards.Add(new Card("ace", suit));

			var keys = new List<string>(Values.Names.Keys);
			// Keys from index 8 on; with the listed order these are nine to king.
			foreach (string value in keys.GetRange(8, keys.Count - 8))
			{
				_cards.Add(new Card(value, suit));
			}
		}
	}
}
