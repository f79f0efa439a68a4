/*
 * Builds a 52-card deck as two-character strings, shuffles it three times with an external helper,
 * and deals from the front of the list. Each player in the hand takes two cards, then five board
 * cards follow from what is left. Cards are removed as they are dealt, so no card appears twice.
 * With 24 or more players, fewer than five cards remain and the board draw runs past the end of
 * the list.
 */
using System.Collections.Generic;

namespace CardDealing
{
    internal class DeckDealer
    {
        internal static void DealHands(HandRecord hand)
        {
            string[] ranks = {
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9",
                "T",
                "J",
                "Q",
                "K",
                "A"
            };
            string[] suits = {
                "s",
                "h",
                "d",
                "c"
            };

            List<string> deck = new List<string>();

            foreach (string rank in ranks)
            {
                foreach (string suit in suits)
                {
                    // Rank comes first, then suit: "T" and "h" give "Th". Thirteen ranks times
                    // four suits gives 52 distinct cards.
                    deck.Add(rank + suit);
                }
            }

            ElnoNix.GeneralFuncs.Shuffle<string>(deck);
            ElnoNix.GeneralFuncs.Shuffle<string>(deck);
            ElnoNix.GeneralFuncs.Shuffle<string>(deck);

            foreach (Player player in hand.Players)
            {
                // Takes the current top two cards; the two RemoveAt(0) calls then move the next
                // pair to the front for the next player.
                player.Cards = new string[] { deck[0], deck[1] };

                deck.RemoveAt(0);
                deck.RemoveAt(0);
            }

            // The board is replaced on every call rather than appended to.
            hand.BoardCards = new List<string>();
            for (int x = 0; x < 5; x++)
            {
                hand.BoardCards.Add(deck[0]);
                deck.RemoveAt(0);
            }
        }
    }
}
