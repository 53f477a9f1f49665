/*
 * Xunit tests of building a Card from a two-letter code, of Pack52 keeping its cards across a
 * shuffle, and of Visitor dispatch, through a subclass that logs each Visit call in order. The
 * tests share no state: each one builds its own cards, pack or visitor.
 */
using System;
using System.Collections.Generic;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;
using Xunit;

public class CardsTests
{
	// Records each visit by the method that took it.
	class RecordingVisitor : Visitor
	{
		public List<string> Visits = new List<string>();

		public override string MethodName
		{
			get { return "visit"; }
		}

		public void Visit(Card card)
		{
			Visits.Add("card " + card);
		}

		public void Visit(Suit suit)
		{
			Visits.Add("suit " + suit);
		}
	}

	[Theory]
	[InlineData("TS", "ten", "spades")]
	[InlineData("QH", "queen", "hearts")]
	// A letter in neither list falls back to the first entry of each.
	[InlineData("XZ", "ace", "hearts")]
	public void CardFromItsCode(string code, string value, string suit)
	{
		var card = new Card(code);

		Assert.Equal(value, card.Value.Name);
		Assert.Equal(suit, card.Suit.Name);
	}

	[Fact]
	public void Pack52HoldsFiftyTwoDistinctCardsBeforeAndAfterShuffle()
	{
		var pack = new Pack52();
		// The set is filled before the shuffle, so a count of 52 rules out duplicates and
		// SetEquals shows the shuffle only reordered the cards.
		var before = new HashSet<Card>(pack);

		pack.Shuffle();

		Assert.Equal(52, before.Count);
		Assert.True(before.SetEquals(pack));
	}

	[Fact]
	public void VisitorDispatchesOnTheRuntimeTypeAndSkipsNull()
	{
		var visitor = new RecordingVisitor();

		visitor.Dispatch(new object[] {new Card("QH"), null, Suits.Clubs});

		Assert.Equal(new[] {"card Q♥", "suit clubs"}, visitor.Visits);
		Assert.Throws<InvalidOperationException>(() => visitor.Dispatch((object)"no visit method takes a string"));
	}
}
