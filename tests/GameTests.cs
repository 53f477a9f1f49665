using System.Collections.Generic;
using Xunit;

public class GameTests
{
	// A computer seat without the two-second pause, so a whole game takes seconds.
	class QuickComputerEuchrePlayer : ComputerEuchrePlayer
	{
		public QuickComputerEuchrePlayer(string name, int left, int top) : base(name, left, top)
		{
		}

		public override void Think()
		{
		}
	}

	// A dealer that calls clubs when the Benny is turned.
	class ClubsCallingPlayer : QuickComputerEuchrePlayer
	{
		public ClubsCallingPlayer(string name, int left, int top) : base(name, left, top)
		{
		}

		public override Suit CallSuitForBenny()
		{
			return Suits.Clubs;
		}
	}

	// A pack whose shuffle leaves the Benny where the deal turns it up, after twenty dealt cards.
	class BennyTurnedPack : EuchrePack
	{
		public override void Shuffle()
		{
			_cards.Remove(Benny);
			_cards.Insert(20, Benny);
		}
	}

	// The game with computer seats only, so no key press is needed.
	class ComputerSeatsEuchre : Euchre
	{
		public ComputerSeatsEuchre(EuchrePlayer south, EuchrePack pack)
		{
			_north = new QuickComputerEuchrePlayer("North", 20, 4);
			_east = new QuickComputerEuchrePlayer("East", 40, 8);
			_south = south;
			_west = new QuickComputerEuchrePlayer("West", 0, 8);
			Players = new List<EuchrePlayer> {_north, _east, _south, _west};
			_pack = pack;
		}
	}

	[Fact]
	public void MainPlaysAWholeGameUntilASideHasTenPoints()
	{
		var game = new ComputerSeatsEuchre(new QuickComputerEuchrePlayer("South", 20, 16), new EuchrePack());

		game.Main();

		Assert.True(game.ScoreNorthSouth >= 10 || game.ScoreEastWest >= 10);
	}

	[Fact]
	public void TheSuitTheDealerCallsForTheBennyStaysTrumps()
	{
		var dealer = new ClubsCallingPlayer("South", 20, 16);
		var game = new ComputerSeatsEuchre(dealer, new BennyTurnedPack());
		EuchrePlayer maker;
		Suit trumps;
		dealer.IsDealer = true;

		game.SetMakerAndTrumps(dealer, out maker, out trumps);

		Assert.Equal(Suits.Clubs, trumps);
	}
}
