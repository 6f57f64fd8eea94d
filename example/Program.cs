// The start: loads the title and plays the game from commands on standard input, one a line.
using System;

Game.Start(args.Length > 0 ? args[0] : "save");
string line;
while ((line = Console.ReadLine()) != null)
{
    try
    {
        Game.Command(line);
    }
    catch (Exception e)
    {
        Console.WriteLine("exception " + e);
    }
}
