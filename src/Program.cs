using System;
using System.Windows.Forms;
using CardDealing;
using PlayerSelection;
using PokerTable;

namespace ElnoNix
{
    internal static class Program
    {
        /// <summary>
        /// Deals a hand to the players named on the command line, asks which one to analyze and
        /// shows the hand at the table.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: ElnoNix.exe PLAYER [PLAYER ...]");
                return 1;
            }

            HandRecord hand = new HandRecord();
            foreach (string name in args)
            {
                hand.Players.Add(new Player(name));
            }
            DeckDealer.DealHands(hand);

            PlayerSelectForm selection = new PlayerSelectForm(hand.Players);
            selection.ShowDialog();

            PokerTableControl table = new PokerTableControl();
            Form window = new Form();
            window.Text = selection.SelectedPlayer.Name;
            window.ClientSize = table.Size;
            window.Controls.Add(table);
            table.ForwardEvent(hand);
            Application.Run(window);
            return 0;
        }
    }
}
