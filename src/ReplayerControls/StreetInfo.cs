namespace ReplayerControls
{
    /// <summary>
    /// One entry of the remote's Streets: StreetIndex is 0 preflop, 1 flop, 2 turn, 3 river.
    /// </summary>
    internal class StreetInfo
    {
        internal enum StreetKind
        {
            Street,
            Ignored
        }

        internal StreetKind Kind;
        internal int StreetIndex;
    }
}
