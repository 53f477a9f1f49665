/*
 * Drives a computer-controlled Euchre seat with simple rules. Bidding counts how many hand cards
 * belong to a proposed trump suit, while discards, card plays and the stuck-dealer suit call are
 * picked at random. WantsTrump is the single bidding test, and WantsBenny and ChooseOtherTrump
 * reuse it by passing a nine of the suit in question. Play and DrawText update the console view,
 * and Think adds a visible pause before and after each play.
 */
using System;
using System.Collections.Generic;
using System.Threading;

public class ComputerEuchrePlayer : EuchrePlayer {

    // Constructors 

    /// <summary>
    /// Initializes a new instance of the ComputerEuchrePlayer class.
    /// </summary>
    public ComputerEuchrePlayer(string name, int left, int top) : base(name, left, top) {
    }

    /// <summary>
    /// Counts hand cards whose real suit, as resolved by GetRealSuit against the proposed suit, is
    /// that suit, and the dealer gets one extra. Three trumps held by a non-dealer give 3 and order
    /// up, while the same hand on the dealer gives 4 and goes alone.
    /// </summary>
    public override bool WantsTrump(Card card)  {
        int count = 0;

        foreach (Card crd in this.Hand.Cards) {
            if (object.Equals(card.Suit, EuchreGameRules.GetRealSuit(crd, card.Suit))) {
                count++;
            }
        }
        if (IsDealer) {
            count++;
        }
        if (count > 3) {
            this.ShowStatus("Going alone");
            this.IsGoingAlone = true;
            this.ShowSuit(card.Suit);
            return true;
        }
        if (count > 2) {
            this.ShowStatus("Order up");
            this.ShowSuit(card.Suit);
            return true;
        } else {
            this.ShowStatus("Pass");
            return false;
        }
    }

    public override bool WantsBenny(Suit calledSuit) {
        if (this.IsDealer) {
            return true;
        }
        // The nine only carries the suit and is not in the hand, so the count comes from the hand
        // alone.
        return this.WantsTrump(new Card("nine", calledSuit));
    }

    public override Suit ChooseOtherTrump(Card turnedCard) {
        // Takes the first suit in Suits order, skipping the turned suit, that passes WantsTrump,
        // and null means pass.
        foreach (Suit suit in new Suits()) {
            if (!object.Equals(suit, turnedCard.Suit) && this.WantsTrump(new Card("nine", suit))) {
                this.ShowSuit(suit);
                return suit;
            }
        }
        this.ShowStatus("Pass");
        return null;
    }

    public override Suit CallSuitForBenny() {
       Random ran = null;
       int suitIndex = 0;
       IEnumerator<Suit> suitEnum = null;

       ran = new Random();
       // Picks one of the four positions in Suits.
       suitIndex = ran.Next(0, 4);

       suitEnum = new Suits().GetEnumerator();

       // The first MoveNext reaches position 0 and each loop step moves one further, so index 2
       // lands on the third suit.
       suitEnum.MoveNext();
       while (suitIndex > 0) {
            suitEnum.MoveNext();
            suitIndex--;
        }

        return suitEnum.Current;
    }

    public override Card PickUpTurnedCard(Card turnedCard) {
        Random ran = null;
        int discardIndex = 0;
        Card card = null;

        // Adding first lets the random discard fall on any of the six cards, including the turned
        // card itself.
        this.Hand.Cards.Add(turnedCard);

        ran = new Random();
        discardIndex = ran.Next(0, 6);
        card = this.Hand.Cards[discardIndex];
        this.Hand.Cards.RemoveAt(discardIndex);
        
        return card;
    }

    public override Card Play(List<Card> trick, Suit trumps) {
        Card card = null;
        Random ran = null;
        bool isValid = false;
        int choice = 0;

        this.Think();

        ran = new Random();
        // Keeps drawing a random card until IsValidPlay accepts one.
        while (!isValid) {
            choice = ran.Next(0, this.Hand.Cards.Count);
            card = this.Hand.Cards[choice];
            isValid = this.IsValidPlay(trick, card, trumps);
        }

        this.Hand.Play(card);
        this.DrawText();
        this.DrawPlayedCard(card);

        this.Think();

        return card;
    }

    public override void DrawText() {
        ConsoleColor saved = ConsoleColor.Black;

        base.DrawText();

        Console.SetCursorPosition(this.TextBoxLeft, this.TextBoxTop + 3);

        saved = Console.ForegroundColor;
        Console.ForegroundColor = ConsoleColor.Blue;

        foreach (Card card in this.Hand.Cards) {
            Console.Write("## ");
        }
        // Trailing spaces cover card backs left over from a larger hand drawn earlier.
        Console.Write("              ");

        Console.ForegroundColor = saved;
    }

    public override void Think() {
        this.ShowThinking();
        // Holds the thinking indicator on screen for two seconds before base.Think runs and the
        // indicator is cleared.
        Thread.Sleep(2000);
        base.Think();
        this.ClearThinking();
    }
}
