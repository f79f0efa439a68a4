/// <summary>
/// One player of a hand: the name, which the player selection lists, and the two hole cards.
/// </summary>
internal class Player
{
    internal string Name;
    internal string[] Cards;

    internal Player(string name)
    {
        Name = name;
    }

    public override string ToString()
    {
        return Name;
    }
}
