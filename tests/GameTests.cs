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

	// The game with South as a computer seat, so no key press is needed.
	class ComputerSeatsEuchre : Euchre
	{
		public ComputerSeatsEuchre()
		{
			_north = new QuickComputerEuchrePlayer("North", 20, 4);
			_east = new QuickComputerEuchrePlayer("East", 40, 8);
			_south = new QuickComputerEuchrePlayer("South", 20, 16);
			_west = new QuickComputerEuchrePlayer("West", 0, 8);
			Players = new List<EuchrePlayer> {_north, _east, _south, _west};
		}
	}

	[Fact]
	public void MainPlaysAWholeGameUntilASideHasTenPoints()
	{
		var game = new ComputerSeatsEuchre();

		game.Main();

		Assert.True(game.ScoreNorthSouth >= 10 || game.ScoreEastWest >= 10);
	}
}
