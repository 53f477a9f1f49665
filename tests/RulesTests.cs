using System.Collections.Generic;
using Xunit;

public class RulesTests
{
	const CardGameRules.CardCompare First = CardGameRules.CardCompare.FIRST_CARD_IS_BETTER;
	const CardGameRules.CardCompare Second = CardGameRules.CardCompare.SECOND_CARD_IS_BETTER;

	[Fact]
	public void EuchreTrumpsRankTheBennyThenTheJacksThenTheAce()
	{
		// Hearts are trumps: the Benny, the jack of hearts, the jack of diamonds, the ace of hearts.
		Assert.Equal(First, EuchreGameRules.CompareCards(new Card("2S"), new Card("JH"), Suits.Hearts, Suits.Hearts));
		Assert.Equal(Second, EuchreGameRules.CompareCards(new Card("JD"), new Card("JH"), Suits.Hearts, Suits.Hearts));
		Assert.Equal(Second, EuchreGameRules.CompareCards(new Card("AH"), new Card("JD"), Suits.Hearts, Suits.Hearts));
		Assert.Equal(First, EuchreGameRules.CompareCards(new Card("AH"), new Card("KH"), Suits.Hearts, Suits.Hearts));
	}

	[Fact]
	public void EuchreLedSuitBeatsOffSuitAndTrumpBeatsBoth()
	{
		Assert.Equal(First, EuchreGameRules.CompareCards(new Card("9C"), new Card("AS"), Suits.Hearts, Suits.Clubs));
		Assert.Equal(Second, EuchreGameRules.CompareCards(new Card("AC"), new Card("9H"), Suits.Hearts, Suits.Clubs));
	}

	[Fact]
	public void ValidPlayFollowsTheRealSuitUnlessVoid()
	{
		var trick = new List<Card> {new Card("AH")};
		var hand = new EuchrePlayerHand(new Card("JD"), new Card("9C"), new Card("TC"), new Card("KS"), new Card("QS"));

		// With hearts trumps the jack of diamonds is a heart, so it must be played.
		Assert.True(EuchrePlayer.IsValidPlay(trick, new Card("JD"), Suits.Hearts, hand));
		Assert.False(EuchrePlayer.IsValidPlay(trick, new Card("9C"), Suits.Hearts, hand));
		// With spades trumps the hand holds no heart, so any card goes.
		Assert.True(EuchrePlayer.IsValidPlay(trick, new Card("9C"), Suits.Spades, hand));
	}

	[Fact]
	public void CardGameRulesPutTheAceHighOrLow()
	{
		Assert.Equal(First, CardGameRules.CompareCards(new Card("AS"), new Card("KS"), true));
		Assert.Equal(Second, CardGameRules.CompareCards(new Card("AS"), new Card("KS"), false));
		Assert.Equal(Second, CardGameRules.CompareCards(new Card("3D"), new Card("7C"), true));
		Assert.Equal(CardGameRules.CardCompare.CARDS_ARE_THE_SAME_VALUE, CardGameRules.CompareCards(new Card("QD"), new Card("QC"), true));
	}
}
