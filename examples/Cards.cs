// An example of the card classes and Visitor, run against the built game from the top folder:
//   csharp -r:src/bin/Debug/net48/Euchre.exe examples/Cards.cs
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

class CardVisitor : Visitor
{
	public override string MethodName
	{
		get { return "visit"; }
	}

	public void Visit(Card card)
	{
		Console.WriteLine("Visited the card " + card);
	}

	public void Visit(Suit suit)
	{
		Console.WriteLine("Visited the suit " + suit);
	}
}

var pack = new Pack52();
pack.Shuffle();
Console.WriteLine("A shuffled pack of " + pack.Count + ": " + pack);

var north = new ComputerEuchrePlayer("North", 0, 0);
foreach (Card card in pack.Take(5))
{
	north.Hand.Deal(card);
}
Console.WriteLine(north);
north.PrintInColor();

var queen = new Card("QH");
var ten = new Card("TS");
Console.Write("Hearts print as ");
Suits.Hearts.Print();
// The true argument ranks the ace high; RulesTests shows that with false the king of spades beats
// the ace.
Console.WriteLine("Ace high, " + queen + " against " + ten + ": " + CardGameRules.CompareCards(queen, ten, true));
// With spades trumps the ten of spades beats the queen of hearts, even though hearts were led.
Console.WriteLine("Spades trumps, hearts led: " + EuchreGameRules.CompareCards(queen, ten, Suits.Spades, Suits.Hearts));

// The null entry is skipped and the others reach the Visit overload for their type, as CardsTests
// checks.
new CardVisitor().Dispatch(new object[] {queen, ten, null, Suits.Clubs});
