/// <summary>
/// A Hand for Euchre, optionally filled at construction with five given cards.
/// </summary>
public class EuchrePlayerHand : Hand
{
	public EuchrePlayerHand() : base()
	{
	}

	public EuchrePlayerHand(Card c0, Card c1, Card c2, Card c3, Card c4)
	{
		Cards.Add(c0);
		Cards.Add(c1);
		Cards.Add(c2);
		Cards.Add(c3);
		Cards.Add(c4);
	}
}
