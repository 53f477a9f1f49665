using System;

using Cobra.Lang;

public class EuchreGameRules : CardGameRules
{
	public static bool CanOrderUpPartner
	{
		get { return false; }
	}

	/// <summary>
	/// Any two counts as trump, as does the jack of the same-colour suit.
	/// </summary>
	public static bool IsTrump(Card card, Suit trumps)
	{
		if (Equals(card.Suit, trumps))
			return true;

		if (card.Value.Name == "two")
			return true;

		if (card.Value.Name == "jack")
		{
			// Each suit pairs with the other suit of its colour.
			switch (trumps.Name)
			{
				case "hearts":
					return card.Suit.Equals(Suits.Diamonds);
				case "clubs":
					return card.Suit.Equals(Suits.Spades);
				case "diamonds":
					return card.Suit.Equals(Suits.Hearts);
				case "spades":
					return card.Suit.Equals(Suits.Clubs);
				default:
					throw new FallThroughException(trumps);
			}
		}
		return false;
	}

	/// <summary>
	/// Ranking: two, then jack of trumps, then the other trump jack, then ace high; off-trump, a
	/// card of the demanded suit beats one not of it.
	/// </summary>
	public static CardCompare CompareCards(Card c1, Card c2, Suit trumps, Suit demanded)
	{
		// product: An enum. first card is better: 0, same card: 1, second card is better: 2,

		if (Equals(c1, c2))
			return CardCompare.CARDS_ARE_THE_SAME_VALUE;

		if (IsTrump(c1, trumps) && !IsTrump(c2, trumps))
			return CardCompare.FIRST_CARD_IS_BETTER;

		if (!IsTrump(c1, trumps) && IsTrump(c2, trumps))
			return CardCompare.SECOND_CARD_IS_BETTER;

		if (!IsTrump(c1, trumps) && !IsTrump(c2, trumps))
		{
			// With no demanded suit, or both cards on the same side of it, only the value decides.
			if (demanded == null)
				return CardGameRules.CompareCards(c1, c2, true);
			else if (c1.Suit.Equals(demanded) && c2.Suit.Equals(demanded))
				return CardGameRules.CompareCards(c1, c2, true);
			else if (!c1.Suit.Equals(demanded) && !c2.Suit.Equals(demanded))
				return CardGameRules.CompareCards(c1, c2, true);
			else if (c1.Suit.Equals(demanded))
				return CardCompare.FIRST_CARD_IS_BETTER;
			else // c2.Suit.Equals(demanded)
				return CardCompare.SECOND_CARD_IS_BETTER;
		}

		// both are trump
		if (c1.Value.Name == "two")
			return CardCompare.FIRST_CARD_IS_BETTER;
		// Two twos never reach here as equal only if they differ in suit; the first two found
		// wins.
		if (c2.Value.Name == "two")
			return CardCompare.SECOND_CARD_IS_BETTER;

		// both are trump and neither is a two
		// any jack of the suit of trump is the best card at this point
		if (c1.Value.Name == "jack" && c1.Suit.Equals(trumps))
			return CardCompare.FIRST_CARD_IS_BETTER;

		// Checked before the plain jack test so the jack of trumps outranks the other-coloured
		// jack.
		if (c2.Value.Name == "jack" && c2.Suit.Equals(trumps))
			return CardCompare.SECOND_CARD_IS_BETTER;

		// before we let go of the notion that one of the cards might be a jack,
		// keep in mind that if one of the cards is a off-suit, trump jack, then
		// we're in a whole different mess - we have to compare on the basis
		// of the other card's suit...
		if (c1.Value.Name == "jack")
			return CardCompare.FIRST_CARD_IS_BETTER;
		// A jack still here is the other trump jack and beats all remaining trumps.
		if (c2.Value.Name == "jack")
			return CardCompare.SECOND_CARD_IS_BETTER;

		return CardGameRules.CompareCards(c1, c2, true);
	}

	/// <summary>
	/// The suit a card plays as: trumps for any trump, including the benny and the other jack.
	/// </summary>
	public static Suit GetRealSuit(Card card, Suit trumps)
	{
		if (IsTrump(card, trumps))
			return trumps;
		else
			return card.Suit;
	}
}
