/*
 * Lets a person play a Euchre seat from the keyboard. Every decision goes through GetPlayerInput,
 * which prints a prompt on a fixed console row and blocks until a key from an allowed list is
 * pressed. The overrides turn that key into a bid, a suit, a discard or a played card. Letter keys
 * are upper-cased before matching, so option lists must hold upper-case characters.
 */
using System;
using System.Collections.Generic;

public class HumanEuchrePlayer : EuchrePlayer {
    public const int PLAYER_INPUT_TEXT_X = 0;
    public const int PLAYER_INPUT_TEXT_Y = 23;

    protected const int _playerHandOffset = 3;

    // Constructors 

    /// <summary>
    /// Initializes a new instance of the HumanEuchrePlayer class.
    /// </summary>
    public HumanEuchrePlayer(string name, int left, int top) : base(name, left, top) {
    }

    /// <summary>
    /// Overwrites the input row with spaces from column 0 so that a shorter prompt leaves no old
    /// text behind.
    /// </summary>
    static void ClearPlayerInputText() {
        Console.SetCursorPosition(PLAYER_INPUT_TEXT_X, PLAYER_INPUT_TEXT_Y);
        Console.Write("                                                                               ");
    }

    public static char GetPlayerInput(string prompt, List<char> options) {
        char result = '\0';
        
        ClearPlayerInputText();
        Console.SetCursorPosition(PLAYER_INPUT_TEXT_X, PLAYER_INPUT_TEXT_Y);
        Console.Write(prompt + " [" + String.Join(", ", options) + "]");

        // The starting null character keeps the loop running until a listed key arrives. A key
        // such as 'y' is upper-cased to match 'Y', and any other key is simply read again.
        while (!options.Contains(result)) {
            result = Console.ReadKey(false).KeyChar;
            if (result != '\0') {
                result = Char.ToUpper(result);
            }
        }
        
        ClearPlayerInputText();
        
        return result;
    }
    
    /// <summary>
    /// Only Y sets IsGoingAlone, while N leaves the flag as it was.
    /// </summary>
    public virtual void AskAboutGoingAlone() {
        char input = '\0';

        input = GetPlayerInput("Would you like to go alone?", new List<char> { 'Y', 'N' });

        if (input == 'Y') {
            this.IsGoingAlone = true;
        }
    }

    /// <summary>
    /// Asks user if the specified trump suit is OK.
    ///
    /// Returns true if user asked for specified suit to be trump.
    /// </summary>
    public override bool WantsTrump(Card card) {
        char input = '\0';
        string prompt = "Would you like " + card.Suit + " as trumps?";

        input = GetPlayerInput(prompt, new List<char> { 'Y', 'N' });

        if (input == 'Y') {
            this.ShowStatus("Order up");
            this.AskAboutGoingAlone();
            this.ShowSuit(card.Suit);
            return true;
        } else {
            this.ShowStatus("Pass");
            return false;
        }
    }

    /// <summary>
    /// The dealer is never asked and always accepts.
    /// </summary>
    public override bool WantsBenny(Suit calledSuit) {
        char input = '\0';
        
        if (this.IsDealer) {
            return true;
        }

        string prompt = "Would you like " + calledSuit + " as trumps?";

        input = GetPlayerInput(prompt, new List<char> { 'Y', 'N' });

        if (input == 'Y') {
            this.ShowStatus("Ordered up the Benny");
            this.AskAboutGoingAlone();
            this.ShowSuit(calledSuit);
            return true;
        } else {
            this.ShowStatus("Pass");
            return false;
        }
    }

    /// <summary>
    /// Builds keys from each suit's upper-cased initial, drops the turned suit's initial and adds N
    /// for passing. The chosen key is then matched back to the first suit with that initial.
    /// </summary>
    public override Suit ChooseOtherTrump(Card turnedCard) {
        List<char> options = new List<char>();
        foreach (Suit suit in new Suits()) {
            options.Add(Char.ToUpper(suit.Name[0]));
        }
        char input = '\0';

        options.Remove(Char.ToUpper(turnedCard.Suit.Name[0]));
        options.Add('N');

        input = GetPlayerInput("Pick a suit (not " + turnedCard.Suit + "), or None.", options);

        if (input == 'N') {
            this.ShowStatus("Pass");
            return null;
        }

        foreach (Suit suit in new Suits()) {
            if (Char.ToUpper(suit.Name[0]).CompareTo(input) == 0) {
                this.AskAboutGoingAlone();
                this.ShowSuit(suit);
                return suit;
            }
        }

        // Reached only if no suit's initial matches the key.
        return null;
    }

    public override Suit CallSuitForBenny() {
        List<char> options = new List<char>();
        foreach (Suit suit in new Suits()) {
            // Initials are upper-cased to match the upper-cased key.
            options.Add(Char.ToUpper(suit.Name[0]));
        }
        char input = '\0';
        int index = 0;

        input = GetPlayerInput("Pick a suit for trumps", options);

        // The key's position in options is also the suit's position in Suits, since both come from
        // enumerating Suits in order, and the enumerator then walks that many steps.
        index = options.IndexOf(input);

        var suitEnum = new Suits().GetEnumerator();
        suitEnum.MoveNext();

        while (index > 0) {
            suitEnum.MoveNext();
            index--;
        }

        return suitEnum.Current;
    }

    public override Card PickUpTurnedCard(Card turnedCard) {
        int discard = 0;
        Card card = null;
        char input = '\0';

        input = GetPlayerInput("Pick card to discard (1-5 or 0 for turned card)", new List<char> { '0', '1', '2', '3', '4', '5' });

        // Key 0 keeps the hand as it is and discards the turned card.
        if (input == '0') {
            return turnedCard;
        }

        // Keys 1-5 map to indices 0-4, so key 3 removes the third card, and the turned card is
        // appended at the end of the hand.
        discard = int.Parse(input.ToString()) - 1;
        card = this.Hand.Cards[discard];
        this.Hand.Cards.RemoveAt(discard);
        this.Hand.Cards.Add(turnedCard);

        this.DrawText();

        return card;
    }

    public override Card Play(List<Card> trick, Suit trumps) {
        Card card = null;
        List<char> options = new List<char> { '1', '2', '3', '4', '5' };
        // Only keys up to the current hand size are offered, so with three cards left the options
        // are 1, 2 and 3. A hand of more than five cards would make GetRange throw.
        List<char> validOptions = options.GetRange(0, this.Hand.Cards.Count);
        bool isValid = false;
        char input = '\0';
        int index = 0;

        // An invalid card choice just prompts again.
        while (!isValid) {
            input = GetPlayerInput("Choose card to play", validOptions);
            index = int.Parse(input.ToString()) - 1;
            card = this.Hand.Cards[index];
            isValid = this.IsValidPlay(trick, card, trumps);
        }

        this.Hand.Play(card);

        this.DrawText();

        this.DrawPlayedCard(card);

        return card;
    }

    public override void DrawText() {
        base.DrawText();

        // _playerHandOffset puts the hand three rows below the text box top, the same row where
        // the computer player draws its card backs.
        Console.SetCursorPosition(this.TextBoxLeft, this.TextBoxTop + _playerHandOffset);
        this.Hand.PrintInColor();
    }
}
