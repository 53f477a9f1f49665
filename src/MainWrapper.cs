/// <summary>
/// Entry point that builds a Euchre and runs its console game.
/// </summary>
public class MainWrapper
{
    public static void Main()
    {
        new Euchre().Main();
    }
}
