/*
 * Program entry that starts the Euchre GUI on an STA thread.
 */
using System;

public class GuiMainWrapper
{
    [STAThread]
    public static void Main()
    {
        new Euchre().Guimain();
    }
}
