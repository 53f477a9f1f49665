// Standard deck: AH, KH, QH...9C 8C 7C 6C 5C 4C 3C 2C
public class Pack52 : Pack
{
	//	initialize to a 52-card deck (default)

	//	pre: invoked during deck construction
	//	post: The receiving deck has 52 cards in it; each unique.

	// x, method:	Shuffle: The order of the cards has been re-randomized.
	public Pack52() : base()
	{
	}

	/// <summary>
	/// Every value of every suit, once each: thirteen times the number of suits.
	/// </summary>
	public override void BuildPack()
	{
		foreach (Suit suit in new Suits())
		{
			foreach (Value value in new Values())
			{
				_cards.Add(new Card(value, suit));
			}
		}
	}
}
