using System;
using System.Collections.Generic;

/// <summary>
/// BuildPack runs from the base constructor, so subclasses must not depend on their own field
/// initialisers inside it.
/// </summary>
public abstract class Pack : IEnumerable<Card>
{
	// product: A collection of Cards.

	// Regardless of the game, decks are indistinguishable from each other; furthermore, nearly all
	// games use a full 52-card deck; there are two reasonable ways to model this:
	// 1. A deck is constructed out of cards; a separate method constructs the deck.
	// 2. We specialize our deck into Deck52, supplying the initialization that provides the 52 cards
	//    specifically.  We can subsequently sub-class whole other kinds of decks.

	protected List<Card> _cards = new List<Card>();

	public abstract void BuildPack();

	public Pack()
	{
		BuildPack();
	}

	public virtual int Count
	{
		get { return _cards.Count; }
	}

	/// <summary>
	/// Fisher-Yates: each position from the last down to 1 swaps with a random index in 0..i, so
	/// every order is equally likely.
	/// </summary>
	public virtual void Shuffle()
	{
		var rnd = new Random();

		int lastShuffleIndex = _cards.Count - 1;

		int i = lastShuffleIndex;
		while (i >= 1)
		{
			// Upper bound of Next is exclusive, so i + 1 lets a card stay where it is.
			int swapIndex = rnd.Next(0, i + 1);

			List<Card> swap = new List<Card> { _cards[swapIndex], _cards[i] };
			_cards[i] = swap[0];
			_cards[swapIndex] = swap[1];
			i -= 1;
		}
	}

	// For now, this is useful for testing
	public override string ToString()
	{
		return string.Join(",", _cards);
	}

	//---------------------------------------------------------------------------
	// IEnumerable<Card> support
	//---------------------------------------------------------------------------
	public virtual IEnumerator<Card> GetEnumerator()
	{
		return _cards.GetEnumerator();
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}
}
