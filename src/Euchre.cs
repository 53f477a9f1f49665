/*
 * Runs a console game of euchre for four fixed seats, with South as the only human player. Main
 * loops over deals until a team reaches 10 points. For each deal, SetMakerAndTrumps redeals until
 * some player orders up or names trumps. Main then plays five tricks, ranks the cards with
 * EuchreGameRules.CompareCards, counts the tricks, moves the deal on and scores the deal. The
 * scores, trick counts and the players' flags (IsDealer, IsGoingAlone, IsDown) are shared state
 * between these methods. All seat arithmetic works modulo 4 and relies on partners sitting two
 * places apart in Players.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;
public class Euchre
{
    /// <summary>
    /// The list is filled in seat order North, East, South, West. Rotation and partner lookups
    /// depend on that order.
    /// </summary>
    protected List<EuchrePlayer> _players;
    [NotNull]
    public virtual List<EuchrePlayer> Players { get { return _players; } set { _players = value; } }
    protected int _scoreNorthSouth;
    public virtual int ScoreNorthSouth { get { return _scoreNorthSouth; } set { _scoreNorthSouth = value; } }
    protected int _scoreEastWest;
    public virtual int ScoreEastWest { get { return _scoreEastWest; } set { _scoreEastWest = value; } }
    protected int _tricksNorthSouth;
    public virtual int TricksNorthSouth { get { return _tricksNorthSouth; } set { _tricksNorthSouth = value; } }
    protected int _tricksEastWest;
    public virtual int TricksEastWest { get { return _tricksEastWest; } set { _tricksEastWest = value; } }
    protected EuchrePlayer _north = new ComputerEuchrePlayer("North", 20, 4);
    protected EuchrePlayer _east = new ComputerEuchrePlayer("East", 40, 8);
    /// <summary>
    /// South is the only HumanEuchrePlayer; the other three seats are ComputerEuchrePlayer.
    /// </summary>
    protected EuchrePlayer _south = new HumanEuchrePlayer("South", 20, 16);
    protected EuchrePlayer _west = new ComputerEuchrePlayer("West", 0, 8);
    protected EuchrePack _pack = new EuchrePack();
    protected Banner _banner = new Banner(40, 18, 39);
    public Euchre() : base()
    {
        // The indexes are 0 North, 1 East, 2 South and 3 West, so each player's partner is at (i +
        // 2) % 4.
        Players = new List<EuchrePlayer> {_north, _east, _south, _west};
    }
    public virtual int GetLonePlayerCount()
    {
        // Counts the players whose IsGoingAlone flag is set, giving a result from 0 to 4.
        return Players.FindAll(player => player.IsGoingAlone).Count;
    }
    [NotNull]
    public virtual IList<EuchrePlayer> GetPlayersStartingAt([NotNull] EuchrePlayer player)
    {
        int i = 0;
        // A player who is not in Players gives -1 here, and then Players[-1] throws.
        i = Players.IndexOf(player);
        // The four players in rotation from the given one. For example, West at index 3 gives
        // West, North, East, South.
        return new List<EuchrePlayer> {Players[i], Players[(i + 1)%4], Players[(i + 2)%4], Players[(i + 3)%4]};
    }
    [NotNull]
    public virtual IList<EuchrePlayer> GetActivePlayersStartingAt([NotNull] EuchrePlayer player)
    {
        IList<EuchrePlayer> l = null;
        List<EuchrePlayer> result = null;
        l = GetPlayersStartingAt(player);
        // Keeps the rotation order but drops players flagged IsDown. When someone goes alone, this
        // leaves three players.
        result = new List<EuchrePlayer>(l.Where(p => !p.IsDown));
        return result;
    }
    [NotNull]
    public virtual EuchrePlayer GetPartner([NotNull] EuchrePlayer player)
    {
        int playerIndex = 0;
        int partnerIndex = 0;
        playerIndex = Players.IndexOf(player);
        // For example, East at index 1 gives (1 + 2) % 4 = 3, which is West.
        partnerIndex = (playerIndex + 2)%4;
        return Players[partnerIndex];
    }
    [NotNull]
    public static string YesNo(bool b)
    {
        if (b)
        {
            return "Yes";
        }
        return "No";
    }
    [STAThread]
    public virtual void Guimain()
    {
        // Starts the Windows Forms version. Application.Run blocks until the form closes.
        Application.Run(new GameForm());
    }
    public virtual void ShowScores()
    {
        // Fixed console columns. Each team shows its points and then its tricks in parentheses,
        // for example "3 (2)".
        System.Console.SetCursorPosition(60, 5);
        System.Console.Write("North-South");
        System.Console.SetCursorPosition(60, 6);
        System.Console.WriteLine(ScoreNorthSouth + " (" + TricksNorthSouth + ")");
        System.Console.SetCursorPosition(60, 8);
        System.Console.Write("East-West");
        System.Console.SetCursorPosition(60, 9);
        System.Console.WriteLine(ScoreEastWest + " (" + TricksEastWest + ")");
    }
    public virtual void InitialiseScreen()
    {
        System.Console.Title = "Euchre Game";
        System.Console.CursorVisible = false;
        System.Console.Clear();
        System.Console.SetCursorPosition(8, 0);
        System.Console.Write("Euchre by Alex Sample v0.1");
        ShowScores();
    }
    [NotNull]
    public virtual EuchrePlayer GetFirstPlayerWithOptionToOrderUp([NotNull] EuchrePlayer dealer)
    {
        // The seat clockwise after the dealer, at rotation position 1.
        return GetPlayersStartingAt(dealer)[1];
    }
    public virtual void TurnOverTrumpCard()
    {
        // Overwrites the turned-card text at the same console position with a placeholder in place
        // of the card.
        System.Console.SetCursorPosition(20, 12);
        System.Console.Write("Turned card: ## ");
    }
    [NotNull]
    public virtual EuchrePlayer GetDealer()
    {
        // Returns the first player flagged IsDealer, or North at index 0 if no player is flagged.
        foreach (EuchrePlayer p in _players)
        {
            if (p.IsDealer)
            {
                return p;
            }
        }
        return _players[0];
    }
    public virtual void SetMakerAndTrumps([NotNull] EuchrePlayer dealer, out EuchrePlayer aMaker, [NotNull] out Suit aTrumps)
    {
        EuchrePlayer maker = null;
        IEnumerator<Card> deck = null;
        int i = 0;
        Card turnedCard = null;
        Suit trumps = null;
        EuchrePlayer playerWithOptionToOrderUp = null;
        bool ordersUp = false;
        Suit chosenSuit = null;
        // The loop repeats until a maker is found. If everyone passes in both rounds, the hands
        // are cleared, the pack is reshuffled and the same dealer deals again.
        while (ReferenceEquals(maker, null))
        {
            foreach (EuchrePlayer p in _players)
            {
                p.Hand.Cards.Clear();
                p.ShowStatus("");
                p.ClearSuit();
            }
            _pack.Shuffle();
            deck = _pack.GetEnumerator();
            // Reset and then MoveNext leave Current on the first card. Each card is read before
            // the enumerator advances.
            deck.Reset();
            deck.MoveNext();
            // Five rounds of one card to each of the four players deal 20 cards, so the 21st card
            // becomes the turned card.
            for (i = 1; i < 6; i++)
            {
                foreach (EuchrePlayer p in _players)
                {
                    p.Hand.Deal(deck.Current);
                    deck.MoveNext();
                }
            }
            turnedCard = deck.Current;
            deck.MoveNext();
            System.Console.SetCursorPosition(20, 12);
            System.Console.Write("Turned card: ");
            turnedCard.PrintInColor();
            trumps = turnedCard.Suit;
            if (turnedCard.Equals(EuchrePack.Benny))
            {
                // GetDealer finds the player flagged IsDealer, which Main sets before calling this
                // method. The suit that player calls stands in for the Benny's suit.
                trumps = GetDealer().CallSuitForBenny();
            }
            foreach (EuchrePlayer p in Players)
            {
                p.DrawText();
            }
            playerWithOptionToOrderUp = GetFirstPlayerWithOptionToOrderUp(dealer);
            // First round: players are asked in order from the dealer's left round to the dealer.
            // The first one who accepts becomes maker, and the dealer picks up the turned card.
            foreach (EuchrePlayer p in GetPlayersStartingAt(playerWithOptionToOrderUp))
            {
                p.Think();
                if (turnedCard.Equals(EuchrePack.Benny))
                {
                    ordersUp = p.WantsBenny(trumps);
                }
                else
                {
                    ordersUp = p.WantsTrump(turnedCard);
                }
                if (ordersUp)
                {
                    maker = p;
                    dealer.PickUpTurnedCard(turnedCard);
                    TurnOverTrumpCard();
                    break;
                }
            }
            // Second round, reached only if nobody ordered up. A null from ChooseOtherTrump means
            // a pass; the first non-null suit fixes both maker and trumps.
            if (ReferenceEquals(maker, null))
            {
                foreach (EuchrePlayer p in GetPlayersStartingAt(playerWithOptionToOrderUp))
                {
                    p.ShowStatus("");
                }
                TurnOverTrumpCard();
                foreach (EuchrePlayer p in GetPlayersStartingAt(playerWithOptionToOrderUp))
                {
                    p.Think();
                    chosenSuit = p.ChooseOtherTrump(turnedCard);
                    if (chosenSuit != null)
                    {
                        maker = p;
                        trumps = chosenSuit;
                        break;
                    }
                }
            }
        }
        foreach (EuchrePlayer p in _players)
        {
            p.ShowStatus("");
        }
        // The out parameters are assigned only after the loop ends, at which point the maker is no
        // longer null.
        aMaker = maker;
        aTrumps = trumps;
    }
    public virtual void Main()
    {
        try
        {
            IEnumerator<Card> deck = null;
            Random generator = null;
            EuchrePlayer dealer = null;
            EuchrePlayer maker = null;
            Suit trumps = null;
            EuchrePlayer player = null;
            List<Card> playedCards = null;
            Suit led = null;
            Card highCard = null;
            int indexOfWinner = 0;
            EuchrePlayer trickWinner = null;
            InitialiseScreen();
            _banner.Scroll("Welcome to Euchre");
            _pack.Shuffle();
            deck = _pack.GetEnumerator();
            deck.Reset();
            deck.MoveNext();
            generator = new Random();
            // The first dealer is picked at random from the four players.
            dealer = Players[generator.Next(0, Players.Count)];
            // The game ends as soon as either team reaches 10 points.
            while (ScoreNorthSouth < 10 && ScoreEastWest < 10)
            {
                // Clears the per-deal flags so that going alone and sitting out do not carry over
                // into the next deal.
                foreach (EuchrePlayer p in Players)
                {
                    p.ClearPlayedCard();
                    p.IsGoingAlone = false;
                    p.IsDown = false;
                }
                dealer.IsDealer = true;
                GetPartner(dealer).IsDealersPartner = true;
                trumps = Suits.Spades;
                SetMakerAndTrumps(dealer, out maker, out trumps);
                // When the CanOrderUpPartner rule is on and the maker is the dealer's partner, the
                // maker is forced to go alone.
                if (EuchreGameRules.CanOrderUpPartner && Equals(GetPartner(maker), dealer))
                {
                    maker.IsGoingAlone = true;
                }
                // The partner of each lone player is flagged IsDown, which keeps them out of
                // GetActivePlayersStartingAt.
                foreach (EuchrePlayer p in Players)
                {
                    if (p.IsGoingAlone)
                    {
                        GetPartner(p).IsDown = true;
                    }
                }
                player = GetFirstPlayerWithOptionToOrderUp(dealer);
                // The lead skips any player who is sitting out. For example, with North dealing
                // and East down, South leads.
                while (player.IsDown)
                {
                    player = GetPlayersStartingAt(player)[1];
                }
                // A deal lasts five tricks, counted across both teams.
                while (TricksNorthSouth + TricksEastWest < 5)
                {
                    foreach (EuchrePlayer p in Players)
                    {
                        p.ClearPlayedCard();
                    }
                    playedCards = new List<Card>();
                    foreach (EuchrePlayer p in GetActivePlayersStartingAt(player))
                    {
                        // Each player sees the cards already played in this trick, so the list
                        // grows in play order.
                        playedCards.Add(p.Play(playedCards, trumps));
                    }
                    led = playedCards[0].Suit;
                    highCard = playedCards[0];
                    // The led suit comes from the first card. The high card is replaced only when
                    // CompareCards says the later card is better, so on equal rank the earlier
                    // card wins.
                    foreach (Card c in playedCards.Skip(1).ToList())
                    {
                        if (EuchreGameRules.CompareCards(highCard, c, trumps, led) == CardGameRules.CardCompare.SECOND_CARD_IS_BETTER)
                        {
                            highCard = c;
                        }
                    }
                    indexOfWinner = playedCards.IndexOf(highCard);
                    System.Console.SetCursorPosition(1, HumanEuchrePlayer.PLAYER_INPUT_TEXT_Y);
                    // The position in playedCards matches the position in a fresh active rotation
                    // from the same leader, because the IsDown flags do not change during the
                    // deal.
                    trickWinner = GetActivePlayersStartingAt(player)[indexOfWinner];
                    // Team membership is decided by whether the winner is North or South.
                    if (new List<EuchrePlayer> {_north, _south}.Contains(trickWinner))
                    {
                        TricksNorthSouth += 1;
                    }
                    else
                    {
                        TricksEastWest += 1;
                    }
                    ShowScores();
                    _pack.Shuffle();
                    deck = _pack.GetEnumerator();
                    deck.Reset();
                    deck.MoveNext();
                    // The winner of the trick leads the next one.
                    player = trickWinner;
                }
                // The old dealer pair's flags are cleared before the deal moves one seat clockwise
                // and the flags are set on the new pair.
                dealer.IsDealer = false;
                GetPartner(dealer).IsDealersPartner = false;
                dealer = GetPlayersStartingAt(dealer)[1];
                dealer.IsDealer = true;
                GetPartner(dealer).IsDealersPartner = true;
                // Scoring for the making team: 3 or 4 tricks earn 1 point, and all 5 earn 2, or 4
                // if the maker went alone. With fewer than 3 tricks the defenders earn 2, or 4 if
                // a defender went alone. The else branch mirrors this for East-West.
                if (maker != null && new List<EuchrePlayer> {_north, _south}.Contains(maker))
                {
                    if (TricksNorthSouth == 5)
                    {
                        if (maker.IsGoingAlone)
                        {
                            ScoreNorthSouth += 4;
                            _banner.Scroll("Four points");
                        }
                        else
                        {
                            ScoreNorthSouth += 2;
                            _banner.Scroll("All five tricks");
                        }
                    }
                    else if (TricksNorthSouth >= 3)
                    {
                        ScoreNorthSouth += 1;
                        _banner.Scroll("Point made");
                    }
                    else if (_east.IsGoingAlone || _west.IsGoingAlone)
                    {
                        ScoreEastWest += 4;
                        _banner.Scroll("Lone euchre");
                    }
                    else
                    {
                        ScoreEastWest += 2;
                        _banner.Scroll("Euchre");
                    }
                }
                else
                {
                    if (TricksEastWest == 5)
                    {
                        if (maker.IsGoingAlone)
                        {
                            ScoreEastWest += 4;
                            _banner.Scroll("Four points");
                        }
                        else
                        {
                            ScoreEastWest += 2;
                            _banner.Scroll("All five tricks");
                        }
                    }
                    else if (TricksEastWest >= 3)
                    {
                        ScoreEastWest += 1;
                        _banner.Scroll("Point made");
                    }
                    else if (_north.IsGoingAlone || _south.IsGoingAlone)
                    {
                        ScoreNorthSouth += 4;
                        _banner.Scroll("Lone euchre");
                    }
                    else
                    {
                        ScoreNorthSouth += 2;
                        _banner.Scroll("Euchre");
                    }
                }
                // Trick counts are reset for the next deal, after scoring has used them.
                TricksNorthSouth = 0;
                TricksEastWest = 0;
                ShowScores();
            }
            System.Console.SetCursorPosition(HumanEuchrePlayer.PLAYER_INPUT_TEXT_X, HumanEuchrePlayer.PLAYER_INPUT_TEXT_Y);
            // The team that reached 10 is named as the winner.
            if (ScoreNorthSouth >= 10)
            {
                _banner.Scroll(_north.Name + " and " + _south.Name + " won");
            }
            else
            {
                _banner.Scroll(_east.Name + " and " + _west.Name + " won");
            }
        }
        catch
        {
            // Prints debugging tips and then rethrows with a bare throw, which keeps the original
            // exception and its stack trace.
            CobraCore.PrintDebuggingTips();
            throw;
        }
    }
}
