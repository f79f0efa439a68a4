/*
 * Drives the poker table through a freshly dealt hand and reads private designer fields through
 * Reach. ShowTable deals, hosts the table in a shown form and forwards the hand. BoardShown counts
 * the visible board boxes and requires each of them to carry an image. The remote tests step and
 * jump between streets and check which buttons are enabled at each end.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CardDealing;
using PokerTable;
using ReplayerControls;
using Xunit;

namespace ElnoNix.Tests
{
    public class PokerTableTests
    {
        private static readonly string[] boardBoxes = { "pbComCard1", "pbComCard2", "pbComCard3", "pbComCard4", "pbComCard5" };

        private static PokerTableControl ShowTable(params string[] names)
        {
            HandRecord hand = new HandRecord();
            hand.Players.AddRange(names.Select(name => new Player(name)));
            // Each call deals a new random hand, so the tests check counts and images, never
            // particular cards.
            DeckDealer.DealHands(hand);
            PokerTableControl table = new PokerTableControl();
            Form window = new Form();
            window.Controls.Add(table);
            window.Show();
            table.ForwardEvent(hand);
            return table;
        }

        private static int BoardShown(PokerTableControl table)
        {
            List<PictureBox> board = boardBoxes.Select(name => Reach.Field<PictureBox>(table, name)).ToList();
            Assert.All(board.Where(box => box.Visible), box => Assert.NotNull(box.Image));
            return board.Count(box => box.Visible);
        }

        [Fact]
        public void ForwardEventSeatsThePlayersBeforeTheFlop()
        {
            PokerTableControl table = ShowTable("Alice", "Bob", "Carol");

            // Seats are named ucPlayerSeat1 to ucPlayerSeat9. With three players, only seats 1 to
            // 3 show, in the order the names were given.
            for (int seat = 1; seat <= 9; seat++)
            {
                PlayerSeat playerSeat = Reach.Field<PlayerSeat>(table, "ucPlayerSeat" + seat);
                Assert.Equal(seat <= 3, playerSeat.Visible);
                if (seat <= 3)
                {
                    Assert.Equal(new[] { "Alice", "Bob", "Carol" }[seat - 1], Reach.Field<Label>(playerSeat, "lbName").Text);
                    Assert.NotNull(Reach.Field<PictureBox>(playerSeat, "pbCard1").Image);
                    Assert.NotNull(Reach.Field<PictureBox>(playerSeat, "pbCard2").Image);
                }
            }
            // Preflop shows none of the five board cards.
            Assert.Equal(0, BoardShown(table));
        }

        [Fact]
        public void RemoteStepsAndJumpsBetweenStreets()
        {
            PokerTableControl table = ShowTable("Alice", "Bob");
            RemoteControl remote = Reach.Field<RemoteControl>(table, "ucNewRemote1");

            // Each Next click moves one street: the flop shows 3 cards, the turn 4 and the river
            // 5.
            Reach.Click(remote, "pbNext");
            Assert.Equal(3, BoardShown(table));
            Reach.Click(remote, "pbNext");
            Assert.Equal(4, BoardShown(table));
            Reach.Click(remote, "pbNext");
            Assert.Equal(5, BoardShown(table));
            // pbFR returns to preflop with no cards shown, and btTurn jumps straight to the turn's
            // four cards.
            Reach.Click(remote, "pbFR");
            Assert.Equal(0, BoardShown(table));
            Reach.Click(remote, "btTurn");
            Assert.Equal(4, BoardShown(table));
        }

        [Fact]
        public void RemoteDisablesWhatWouldLeaveTheHand()
        {
            PokerTableControl table = ShowTable("Alice", "Bob");
            RemoteControl remote = Reach.Field<RemoteControl>(table, "ucNewRemote1");
            string[] buttons = { "pbFR", "pbPrevious", "pbNext", "pbFF", "pbPlay" };

            // At preflop the backward buttons are off and the forward ones on. After pbFF reaches
            // the river, it is the reverse.
            Assert.Equal(new[] { false, false, true, true, true }, buttons.Select(name => Reach.Field<PictureBox>(remote, name).Enabled));
            Reach.Click(remote, "pbFF");
            Assert.Equal(5, BoardShown(table));
            Assert.Equal(new[] { true, true, false, false, false }, buttons.Select(name => Reach.Field<PictureBox>(remote, name).Enabled));
        }

        [Fact]
        public void FindStreetPassesOverIgnoredEntries()
        {
            RemoteControl remote = new RemoteControl();
            StreetInfo flop = new StreetInfo { StreetIndex = 1 };
            remote.Streets = new List<StreetInfo>
            {
                new StreetInfo { StreetIndex = 1, Kind = StreetInfo.StreetKind.Ignored },
                flop,
                new StreetInfo { StreetIndex = 2, Kind = StreetInfo.StreetKind.Ignored }
            };

            // The Ignored flop entry comes first but is passed over. Street 2 has only an Ignored
            // entry, so null is returned.
            Assert.Same(flop, remote.FindStreet(1));
            Assert.Null(remote.FindStreet(2));
        }
    }
}
