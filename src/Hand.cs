/*
 * Holds cards in a list. Deal appends a card, Play removes the first equal one (Card equality is
 * by suit and value), and PrintInColor draws them padded to five slots.
 */
using System;
using System.Collections.Generic;

public class Hand
{
	public static void test_class_Hand()
	{
		var threeHearts = new Card("three", "hearts");
		var myhand = new Hand();

		myhand.Deal(threeHearts);
		myhand.Play(threeHearts);
	}

	protected List<Card> _cards = new List<Card>();

	public virtual List<Card> Cards
	{
		get { return _cards; }
		set { _cards = value; }
	}

	public virtual void Deal(Card c)
	{
		_cards.Add(c);
	}

	public virtual void Play(Card c)
	{
		// A card not held is ignored, since List.Remove just returns false.
		_cards.Remove(c);
	}

	public override string ToString()
	{
		return string.Join(", ", _cards.ConvertAll(card => card.ToString()));
	}

	public virtual void PrintInColor()
	{
		foreach (Card card in _cards)
		{
			card.PrintInColor();
			Console.Write(" ");
		}

		// Each missing card up to five adds three spaces, so three held cards get six trailing
		// blanks.
		for (int j = _cards.Count; j < 5; j++)
			Console.Write("   ");

		Console.WriteLine();
	}
}
