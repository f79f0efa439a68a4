using System.Collections.Generic;

/// <summary>
/// One hand: its players in seat order and the five board cards.
/// </summary>
internal class HandRecord
{
    internal List<Player> Players = new List<Player>();
    internal List<string> BoardCards = new List<string>();
}
