/*
 * Ranks two cards by value alone, ignoring suit, with an option to treat the ace as highest, and
 * returns a three-way enum.
 */
using Cobra.Lang;

public abstract class CardGameRules
{
	public enum CardCompare
	{
		FIRST_CARD_IS_BETTER = 0,
		CARDS_ARE_THE_SAME_VALUE = 1,
		SECOND_CARD_IS_BETTER = 2,
	}

	public static CardCompare CompareCards(Card c1, Card c2, bool aceIsHigh)
	{
		if (Equals(c1.Value, c2.Value))
			return CardCompare.CARDS_ARE_THE_SAME_VALUE;

		if (aceIsHigh)
		{
			if (c1.Value.Name == "ace")
				return CardCompare.FIRST_CARD_IS_BETTER;

			if (c2.Value.Name == "ace")
				return CardCompare.SECOND_CARD_IS_BETTER;
		}

		// Values are met in the order Values yields them, so the lower card is found first: three
		// against king hits three first and returns SECOND_CARD_IS_BETTER. Without aceIsHigh the
		// ace ranks lowest.
		foreach (Value value in new Values())
		{
			if (Equals(c1.Value, value))
				return CardCompare.SECOND_CARD_IS_BETTER;
			else if (Equals(c2.Value, value))
				return CardCompare.FIRST_CARD_IS_BETTER;
		}

		// Reached only when neither value is among the standard Values.
		throw new FallThroughException(c1);
	}
}
