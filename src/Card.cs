/*
 * Represents a playing card as a Value and a Suit, built from objects, full names or a
 * two-character code, and compared by both parts. Every constructor ends in the virtual _init, so
 * a subclass override of _init runs before that subclass's own constructor body.
 */
using System;

public class Card
{
	protected Suit _suit;
	protected Value _value;

	public virtual Suit Suit
	{
		get { return _suit; }
		set { _suit = value; }
	}

	public virtual Value Value
	{
		get { return _value; }
		set { _value = value; }
	}

	protected virtual void _init(Value value, Suit suit)
	{
		_suit = suit;
		_value = value;
	}

	public Card(Value value, Suit suit)
	{
		_init(value, suit);
	}

	public Card(string value, string suit)
	{
		// Full names are looked up in Values.Names for the short name, so a name missing from that
		// table throws a KeyNotFoundException.
		var valueVar = new Value(value, Values.Names[value]);
		var suitVar = new Suit(suit, Suits.Names[suit]);

		_init(valueVar, suitVar);
	}

	public Card(Value value, string suit)
	{
		var suitVar = new Suit(suit, Suits.Names[suit]);

		_init(value, suitVar);
	}

	public Card(string value, Suit suit)
	{
		var valueVar = new Value(value, Values.Names[value]);

		_init(valueVar, suit);
	}

	public Card(string valueAndSuit)
	{
		// Only the first two characters are read, value then suit, so a shorter string throws; 'T'
		// maps to ten through Values.SingleCharForms.
		var value = Values.GetFromSingleChar(valueAndSuit[0]);

		var suit = Suits.GetFromSingleChar(valueAndSuit[1]);

		_init(value, suit);
	}

	public override bool Equals(object other)
	{
		if (other == null)
			return false;

		return other is Card && this.Suit.Equals(((Card)other).Suit) && this.Value.Equals(((Card)other).Value);
	}

	public override int GetHashCode()
	{
		// XOR of the part hashes keeps equal cards hashing equally, matching Equals.
		return this.Suit.GetHashCode() ^ this.Value.GetHashCode();
	}

	public override string ToString()
	{
		return string.Format("{0}{1}", _value.Shortname, _suit.Shortname);
	}

	public virtual void PrintInColor()
	{
		var originalForeground = Console.ForegroundColor;
		var originalBackground = Console.BackgroundColor;

		Console.BackgroundColor = ConsoleColor.White;
		// The colour is looked up by the suit's full name, and the saved colours are restored
		// after writing.
		Console.ForegroundColor = Suits.Colors[_suit.Name];

		Console.Write(string.Format("{0}{1}", _value.Shortname, _suit.Shortname));

		Console.ForegroundColor = originalForeground;
		Console.BackgroundColor = originalBackground;
	}
}
