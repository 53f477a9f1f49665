/*
 * Abstract base for a Euchre player. It keeps bidding flags, leaves the bidding and playing
 * decisions to subclasses, and draws its state in a console text box. Each row of that box sits at
 * a fixed offset below TextBoxTop. The constructor swaps in an EuchrePlayerHand. IsValidPlay
 * enforces following suit by each card's real suit from EuchreGameRules.GetRealSuit.
 */
using System;
using System.Collections.Generic;

public abstract class EuchrePlayer : Player
{
	protected bool _isDealer;
	protected bool _isDealersPartner;
	protected bool _isGoingAlone;
	protected bool _isDown;

	protected int _textBoxLeft;
	protected int _textBoxTop;

	/// <summary>
	/// Row offsets below TextBoxTop, with the name on row 0; row 3 is not written by this class.
	/// </summary>
	protected const int _dealerOffset = 1;
	protected const int _suitOffset = 2;
	protected const int _statusOffset = 4;
	protected const int _playedCardOffset = 5;
	protected const int _thinkingOffset = 6;

	/// <summary>
	/// Decision hooks for concrete players; Play receives the cards already in the trick, and
	/// IsValidPlay treats trick[0] as the led card.
	/// </summary>
	public abstract bool WantsTrump(Card card);
	public abstract bool WantsBenny(Suit calledSuit);
	public abstract Suit ChooseOtherTrump(Card turnedCard);
	public abstract Suit CallSuitForBenny();
	public abstract Card PickUpTurnedCard(Card turnedCard);
	public abstract Card Play(List<Card> trick, Suit trumps);

	public virtual bool IsDealer
	{
		get { return _isDealer; }
		set { _isDealer = value; }
	}

	public virtual bool IsDealersPartner
	{
		get { return _isDealersPartner; }
		set { _isDealersPartner = value; }
	}

	public virtual bool IsGoingAlone
	{
		get { return _isGoingAlone; }
		set { _isGoingAlone = value; }
	}

	public virtual bool IsDown
	{
		get { return _isDown; }
		set { _isDown = value; }
	}

	public virtual int TextBoxLeft
	{
		get { return _textBoxLeft; }
		set { _textBoxLeft = value; }
	}

	public virtual int TextBoxTop
	{
		get { return _textBoxTop; }
		set { _textBoxTop = value; }
	}

	public EuchrePlayer(string name, int left, int top) : base(name)
	{
		// Replaces the plain Hand that the Player constructor assigned.
		_hand = new EuchrePlayerHand();

		TextBoxLeft = left;
		TextBoxTop = top;
	}

	public virtual void ShowStatus(string status)
	{
		// The row is blanked before writing, so a shorter status leaves no trace of the previous
		// one, up to 14 columns.
		Console.SetCursorPosition(TextBoxLeft, TextBoxTop + _statusOffset);
		Console.Write("              "); // overwrite old text
		Console.SetCursorPosition(TextBoxLeft, TextBoxTop + _statusOffset);
		Console.Write(status);
	}

	public virtual void ClearSuit()
	{
		Console.SetCursorPosition(TextBoxLeft, TextBoxTop + _suitOffset);
		Console.Write("              ");
	}

	public virtual void ShowSuit(Suit suit)
	{
		Console.SetCursorPosition(TextBoxLeft, TextBoxTop + _suitOffset);

		var originalColor = Console.ForegroundColor;
		Console.ForegroundColor = ConsoleColor.Green;
		// Capitalises the first letter of the suit name, so "hearts" is shown as "Hearts".
		Console.Write(suit.Name.Substring(0, 1).ToUpper() + suit.Name.Substring(1));

		// ALONE follows the suit on the same row; ClearSuit's 14 blanks exactly cover "Diamonds
		// ALONE".
		if (IsGoingAlone)
			Console.Write(" ALONE");

		Console.ForegroundColor = originalColor;
	}

	/// <summary>
	/// Clears exactly the 11 columns that ShowThinking writes.
	/// </summary>
	public virtual void ClearThinking()
	{
		Console.SetCursorPosition(TextBoxLeft, TextBoxTop + _thinkingOffset);
		Console.Write("           "); // overwrite old text
	}

	public virtual void ShowThinking()
	{
		Console.SetCursorPosition(TextBoxLeft, TextBoxTop + _thinkingOffset);
		Console.Write("Thinking...");
	}

	public static bool IsValidPlay(List<Card> trick, Card card, Suit trumps, Hand hand)
	{
		// product:      Whether `card` is a valid play.

		if (trick.Count == 0)
			return true;

		// The real suit of the led card is the suit to follow; with hearts as trumps, a led jack
		// of diamonds demands hearts.
		Suit suit = EuchreGameRules.GetRealSuit(trick[0], trumps);

		// Real suits of every held card, so a held jack of diamonds counts as hearts when hearts
		// are trumps.
		List<Suit> cardSuits = hand.Cards.ConvertAll(c => EuchreGameRules.GetRealSuit(c, trumps));

		// a player holding no card of the led suit may play any card
		if (!cardSuits.Contains(suit))
			return true;

		// A player holding the led suit must play a card whose real suit matches it.
		return Equals(EuchreGameRules.GetRealSuit(card, trumps), suit);
	}

	public virtual bool IsValidPlay(List<Card> trick, Card card, Suit trumps)
	{
		// Checks the play against this player's current hand.
		return IsValidPlay(trick, card, trumps, this.Hand);
	}

	public virtual void DrawPlayedCard(Card card)
	{
		Console.SetCursorPosition(TextBoxLeft, TextBoxTop + _playedCardOffset);
		// The card draws itself in its suit colour on the played-card row.
		card.PrintInColor();
	}

	public virtual void ClearPlayedCard()
	{
		Console.SetCursorPosition(TextBoxLeft, TextBoxTop + _playedCardOffset);
		// Unlike the other drawing methods, WriteLine also moves the cursor down a line.
		Console.WriteLine("   ");
	}

	public virtual void DrawText()
	{
		Console.SetCursorPosition(TextBoxLeft, TextBoxTop);
		Console.Write(Name);

		Console.SetCursorPosition(TextBoxLeft, TextBoxTop + _dealerOffset);
		if (IsDealer)
		{
			var originalColor = Console.ForegroundColor;
			Console.ForegroundColor = ConsoleColor.DarkRed;
			Console.Write("DEALER");
			Console.ForegroundColor = originalColor;
		}
		else
		{
			// Six blanks, the width of "DEALER", erase a former dealer's label.
			Console.Write("      ");
		}
	}
}
