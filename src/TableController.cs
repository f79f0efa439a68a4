namespace ElnoNix
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using ElnoNix.Properties;
    using ReplayerControls;

    /// <summary>
    /// Seats a forwarded hand and draws its board for the street that the remote has selected.
    /// </summary>
    internal class TableController
    {
        private PlayerSeat[] seats;
        private PictureBox[] boardCards;
        private RemoteControl remote;
        private HandRecord hand;

        /// <summary>
        /// The table, the flag, the bet boxes and the pot label are taken but not kept: the hand
        /// carries no bets.
        /// </summary>
        internal void Initialize(UserControl table, bool flag, PlayerSeat[] seats, Dictionary<PlayerSeat, PictureBox> bets, PictureBox[] boardCards, Label pot, RemoteControl remote)
        {
            this.seats = seats;
            this.boardCards = boardCards;
            this.remote = remote;
            remote.SelectionChanged += new EventHandler(this.Remote_SelectionChanged);
        }

        internal void ForwardEvent(HandRecord hand)
        {
            this.hand = hand;
            for (int x = 0; x < seats.Length; x++)
            {
                seats[x].ShowPlayer(x < hand.Players.Count ? hand.Players[x] : null);
            }

            // Preflop, then each street that the board reaches: the flop at three cards, the
            // turn at four, the river at five.
            List<StreetInfo> streets = new List<StreetInfo>();
            for (int street = 0; street < 4 && (street == 0 || hand.BoardCards.Count >= street + 2); street++)
            {
                streets.Add(new StreetInfo { StreetIndex = street });
            }
            remote.Streets = streets;
            remote.InitialIndex = streets.IndexOf(remote.FindStreet(0));
            remote.CurrentIndex = remote.InitialIndex;
            remote.MaxIndex = streets.Count - 1;
            remote.RefreshButtons();
            ShowBoard();
        }

        private void Remote_SelectionChanged(object sender, EventArgs e)
        {
            ShowBoard();
        }

        private void ShowBoard()
        {
            int street = remote.Streets[remote.CurrentIndex].StreetIndex;
            int shown = (street == 0) ? 0 : street + 2;
            for (int x = 0; x < boardCards.Length; x++)
            {
                if (x < shown)
                    boardCards[x].Image = (Image)Resources.ResourceManager.GetObject(hand.BoardCards[x]);
                boardCards[x].Visible = (x < shown);
            }
        }
    }
}
