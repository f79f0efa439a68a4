/*
 * Shows the selection form without a modal loop and checks three things: the combo lists players
 * by name, closing before OK is refused, and OK records the chosen player.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PlayerSelection;
using Xunit;

namespace ElnoNix.Tests
{
    public class PlayerSelectionTests
    {
        [Fact]
        public void ListsThePlayersAndClosesOnlyAfterOk()
        {
            List<Player> players = new List<Player> { new Player("Alice"), new Player("Bob"), new Player("Carol") };
            PlayerSelectForm form = new PlayerSelectForm(players);
            form.Show();
            ComboBox combo = Reach.Field<ComboBox>(form, "cbPlayers");
            Assert.Equal(new[] { "Alice", "Bob", "Carol" }, combo.Items.Cast<object>().Select(item => combo.GetItemText(item)));

            form.Close();
            // A shown modeless form is disposed when it closes, so an undisposed form means the
            // close was cancelled because no choice had been confirmed.
            Assert.False(form.IsDisposed);

            combo.SelectedIndex = 1;
            Reach.Click(form, "btOk");
            // Index 1 is Bob, and the form must hand back that same Player object.
            Assert.Same(players[1], form.SelectedPlayer);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            form.Close();
            Assert.True(form.IsDisposed);
        }
    }
}
