/*
 * Deals into the same three-player hand twice. It then checks that each player holds two cards,
 * that the board has five, and that all eleven cards are distinct and written as rank then suit.
 * Test parallelization is switched off for the whole test assembly.
 */
using System.Collections.Generic;
using System.Linq;
using CardDealing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElnoNix.Tests
{
    public class DealingTests
    {
        [Fact]
        public void DealHandsGivesDistinctCardsAndReplacesTheBoard()
        {
            HandRecord hand = new HandRecord();
            hand.Players.Add(new Player("Alice"));
            hand.Players.Add(new Player("Bob"));
            hand.Players.Add(new Player("Carol"));

            DeckDealer.DealHands(hand);
            // The second deal checks that the board is replaced rather than added to, since its
            // count must still be five.
            DeckDealer.DealHands(hand);

            Assert.All(hand.Players, player => Assert.Equal(2, player.Cards.Length));
            Assert.Equal(5, hand.BoardCards.Count);
            List<string> dealt = hand.Players.SelectMany(player => player.Cards).Concat(hand.BoardCards).ToList();
            // Three players times two cards plus five board cards makes 11, so any repeated card
            // lowers the distinct count.
            Assert.Equal(11, dealt.Distinct().Count());
            Assert.All(dealt, card => Assert.Matches("^[2-9TJQKA][shdc]$", card));
        }
    }
}
