/*
 * Displays one player's name and two hole-card images in a fixed-size panel that starts hidden.
 * ShowPlayer is the only call that makes the panel visible or hides it again.
 */
namespace ElnoNix
{
    using System.Drawing;
    using System.Windows.Forms;
    using ElnoNix.Properties;

    /// <summary>
    /// Shows one seated player, the name and the two hole cards; hidden while the seat is empty.
    /// </summary>
    internal class PlayerSeat : UserControl
    {
        private PictureBox pbCard1;
        private PictureBox pbCard2;
        private Label lbName;

        private void InitializeComponent()
        {
            this.pbCard1 = new System.Windows.Forms.PictureBox();
            this.pbCard2 = new System.Windows.Forms.PictureBox();
            this.lbName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pbCard1
            // 
            this.pbCard1.BackColor = System.Drawing.Color.Transparent;
            this.pbCard1.Location = new System.Drawing.Point(19, 4);
            this.pbCard1.Name = "pbCard1";
            this.pbCard1.Size = new System.Drawing.Size(57, 77);
            this.pbCard1.TabIndex = 0;
            this.pbCard1.TabStop = false;
            // 
            // pbCard2
            // 
            this.pbCard2.BackColor = System.Drawing.Color.Transparent;
            this.pbCard2.Location = new System.Drawing.Point(80, 4);
            this.pbCard2.Name = "pbCard2";
            this.pbCard2.Size = new System.Drawing.Size(57, 77);
            this.pbCard2.TabIndex = 1;
            this.pbCard2.TabStop = false;
            // 
            // lbName
            // 
            this.lbName.BackColor = System.Drawing.Color.Black;
            this.lbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbName.ForeColor = System.Drawing.Color.White;
            this.lbName.Location = new System.Drawing.Point(14, 85);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(128, 19);
            this.lbName.TabIndex = 2;
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PlayerSeat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pbCard1);
            this.Controls.Add(this.pbCard2);
            this.Controls.Add(this.lbName);
            this.Name = "PlayerSeat";
            this.Size = new System.Drawing.Size(156, 108);
            this.Visible = false;
            this.ResumeLayout(false);
        }

        public PlayerSeat()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows the player, or hides the seat when the player is null.
        /// </summary>
        internal void ShowPlayer(Player player)
        {
            this.Visible = (player != null);
            if (player == null)
                return;
            lbName.Text = player.Name;
            // The card strings are used directly as resource names. An unknown name makes
            // GetObject return null and leaves the box blank. Cards needs at least two entries, so
            // the player must be dealt before this call.
            pbCard1.Image = (Image)Resources.ResourceManager.GetObject(player.Cards[0]);
            pbCard2.Image = (Image)Resources.ResourceManager.GetObject(player.Cards[1]);
        }
    }
}
