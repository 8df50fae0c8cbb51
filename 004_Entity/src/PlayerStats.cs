/*
 * Plain mutable record of one player's results, with win, loss and draw tallies, using the
 * PlayerFlags and Phase enums.
 */
using System;

public class PlayerStats
{
    public PlayerStats()
    {
    }

    public PlayerFlags Flags { get; set; }

    public Guid Identifier { get; set; }

    public int Score { get; set; }

    public int Wins { get; set; }

    public int Losses { get; set; }

    public int Draws { get; set; }

    public int Streak { get; set; }

    public Phase Status { get; set; }
}
