namespace PokerTable
{
    using global::ElnoNix;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    internal class PokerTableControl : UserControl
    {
        private IContainer components = null;
        private PlayerSeat ucPlayerSeat3;
        private PlayerSeat ucPlayerSeat4;
        private PlayerSeat ucPlayerSeat2;
        private PlayerSeat ucPlayerSeat1;
        private PlayerSeat ucPlayerSeat5;
        private BackgroundWorker backgroundWorker1;
        private PictureBox pbBet1;
        private PictureBox pbComCard1;
        private PictureBox pbComCard3;
        private PictureBox pbComCard2;
        private PictureBox pbComCard4;
        private PictureBox pbComCard5;
        private Label lbPot;
        private PlayerSeat ucPlayerSeat6;
        private PlayerSeat ucPlayerSeat7;
        private PlayerSeat ucPlayerSeat8;
        private PlayerSeat ucPlayerSeat9;
        private PictureBox pbBet2;
        private PictureBox pbBet3;
        private PictureBox pbBet4;
        private PictureBox pbBet5;
        private PictureBox pbBet6;
        private PictureBox pbBet7;
        private PictureBox pbBet8;
        private PictureBox pbBet9;
        private global::ReplayerControls.RemoteControl ucNewRemote1;
        private TableController tableController = new TableController();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pbBet1 = new System.Windows.Forms.PictureBox();
            this.pbComCard1 = new System.Windows.Forms.PictureBox();
            this.pbComCard3 = new System.Windows.Forms.PictureBox();
            this.pbComCard2 = new System.Windows.Forms.PictureBox();
            this.pbComCard4 = new System.Windows.Forms.PictureBox();
            this.pbComCard5 = new System.Windows.Forms.PictureBox();
            this.lbPot = new System.Windows.Forms.Label();
            this.pbBet2 = new System.Windows.Forms.PictureBox();
            this.pbBet3 = new System.Windows.Forms.PictureBox();
            this.pbBet4 = new System.Windows.Forms.PictureBox();
            this.pbBet5 = new System.Windows.Forms.PictureBox();
            this.pbBet6 = new System.Windows.Forms.PictureBox();
            this.pbBet7 = new System.Windows.Forms.PictureBox();
            this.pbBet8 = new System.Windows.Forms.PictureBox();
            this.pbBet9 = new System.Windows.Forms.PictureBox();
            this.ucNewRemote1 = new global::ReplayerControls.RemoteControl();
            this.ucPlayerSeat1 = new PlayerSeat();
            this.ucPlayerSeat6 = new PlayerSeat();
            this.ucPlayerSeat8 = new PlayerSeat();
            this.ucPlayerSeat9 = new PlayerSeat();
            this.ucPlayerSeat7 = new PlayerSeat();
            this.ucPlayerSeat5 = new PlayerSeat();
            this.ucPlayerSeat2 = new PlayerSeat();
            this.ucPlayerSeat4 = new PlayerSeat();
            this.ucPlayerSeat3 = new PlayerSeat();
            this.SuspendLayout();
            // 
            // pbBet1
            // 
            this.pbBet1.BackColor = System.Drawing.Color.Transparent;
            this.pbBet1.Location = new System.Drawing.Point(360, 323);
            this.pbBet1.Name = "pbBet1";
            this.pbBet1.Size = new System.Drawing.Size(118, 33);
            this.pbBet1.TabIndex = 7;
            this.pbBet1.TabStop = false;
            // 
            // pbComCard1
            // 
            this.pbComCard1.BackColor = System.Drawing.Color.Transparent;
            this.pbComCard1.Image = ElnoNix.Properties.Resources._2h;
            this.pbComCard1.Location = new System.Drawing.Point(245, 222);
            this.pbComCard1.Name = "pbComCard1";
            this.pbComCard1.Size = new System.Drawing.Size(57, 77);
            this.pbComCard1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbComCard1.TabIndex = 15;
            this.pbComCard1.TabStop = false;
            this.pbComCard1.Visible = false;
            // 
            // pbComCard3
            // 
            this.pbComCard3.BackColor = System.Drawing.Color.Transparent;
            this.pbComCard3.Image = ElnoNix.Properties.Resources._2h;
            this.pbComCard3.Location = new System.Drawing.Point(372, 222);
            this.pbComCard3.Name = "pbComCard3";
            this.pbComCard3.Size = new System.Drawing.Size(57, 77);
            this.pbComCard3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbComCard3.TabIndex = 16;
            this.pbComCard3.TabStop = false;
            this.pbComCard3.Visible = false;
            // 
            // pbComCard2
            // 
            this.pbComCard2.BackColor = System.Drawing.Color.Transparent;
            this.pbComCard2.Image = ElnoNix.Properties.Resources._2h;
            this.pbComCard2.Location = new System.Drawing.Point(309, 222);
            this.pbComCard2.Name = "pbComCard2";
            this.pbComCard2.Size = new System.Drawing.Size(57, 77);
            this.pbComCard2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbComCard2.TabIndex = 17;
            this.pbComCard2.TabStop = false;
            this.pbComCard2.Visible = false;
            // 
            // pbComCard4
            // 
            this.pbComCard4.BackColor = System.Drawing.Color.Transparent;
            this.pbComCard4.Image = ElnoNix.Properties.Resources._2h;
            this.pbComCard4.Location = new System.Drawing.Point(433, 222);
            this.pbComCard4.Name = "pbComCard4";
            this.pbComCard4.Size = new System.Drawing.Size(57, 77);
            this.pbComCard4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbComCard4.TabIndex = 19;
            this.pbComCard4.TabStop = false;
            this.pbComCard4.Visible = false;
            // 
            // pbComCard5
            // 
            this.pbComCard5.BackColor = System.Drawing.Color.Transparent;
            this.pbComCard5.Image = ElnoNix.Properties.Resources._2h;
            this.pbComCard5.Location = new System.Drawing.Point(496, 222);
            this.pbComCard5.Name = "pbComCard5";
            this.pbComCard5.Size = new System.Drawing.Size(57, 77);
            this.pbComCard5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbComCard5.TabIndex = 18;
            this.pbComCard5.TabStop = false;
            this.pbComCard5.Visible = false;
            // 
            // lbPot
            // 
            this.lbPot.BackColor = System.Drawing.Color.Black;
            this.lbPot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPot.ForeColor = System.Drawing.Color.White;
            this.lbPot.Location = new System.Drawing.Point(336, 90);
            this.lbPot.Name = "lbPot";
            this.lbPot.Size = new System.Drawing.Size(129, 19);
            this.lbPot.TabIndex = 20;
            this.lbPot.Text = "Pot: $0";
            this.lbPot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbBet2
            // 
            this.pbBet2.BackColor = System.Drawing.Color.Transparent;
            this.pbBet2.Location = new System.Drawing.Point(218, 305);
            this.pbBet2.Name = "pbBet2";
            this.pbBet2.Size = new System.Drawing.Size(118, 33);
            this.pbBet2.TabIndex = 26;
            this.pbBet2.TabStop = false;
            // 
            // pbBet3
            // 
            this.pbBet3.BackColor = System.Drawing.Color.Transparent;
            this.pbBet3.Location = new System.Drawing.Point(122, 264);
            this.pbBet3.Name = "pbBet3";
            this.pbBet3.Size = new System.Drawing.Size(118, 33);
            this.pbBet3.TabIndex = 27;
            this.pbBet3.TabStop = false;
            // 
            // pbBet4
            // 
            this.pbBet4.BackColor = System.Drawing.Color.Transparent;
            this.pbBet4.Location = new System.Drawing.Point(160, 212);
            this.pbBet4.Name = "pbBet4";
            this.pbBet4.Size = new System.Drawing.Size(118, 33);
            this.pbBet4.TabIndex = 28;
            this.pbBet4.TabStop = false;
            // 
            // pbBet5
            // 
            this.pbBet5.BackColor = System.Drawing.Color.Transparent;
            this.pbBet5.Location = new System.Drawing.Point(186, 176);
            this.pbBet5.Name = "pbBet5";
            this.pbBet5.Size = new System.Drawing.Size(118, 33);
            this.pbBet5.TabIndex = 29;
            this.pbBet5.TabStop = false;
            // 
            // pbBet6
            // 
            this.pbBet6.BackColor = System.Drawing.Color.Transparent;
            this.pbBet6.Location = new System.Drawing.Point(509, 176);
            this.pbBet6.Name = "pbBet6";
            this.pbBet6.Size = new System.Drawing.Size(118, 33);
            this.pbBet6.TabIndex = 30;
            this.pbBet6.TabStop = false;
            // 
            // pbBet7
            // 
            this.pbBet7.BackColor = System.Drawing.Color.Transparent;
            this.pbBet7.Location = new System.Drawing.Point(527, 212);
            this.pbBet7.Name = "pbBet7";
            this.pbBet7.Size = new System.Drawing.Size(118, 33);
            this.pbBet7.TabIndex = 31;
            this.pbBet7.TabStop = false;
            // 
            // pbBet8
            // 
            this.pbBet8.BackColor = System.Drawing.Color.Transparent;
            this.pbBet8.Location = new System.Drawing.Point(560, 263);
            this.pbBet8.Name = "pbBet8";
            this.pbBet8.Size = new System.Drawing.Size(118, 33);
            this.pbBet8.TabIndex = 32;
            this.pbBet8.TabStop = false;
            // 
            // pbBet9
            // 
            this.pbBet9.BackColor = System.Drawing.Color.Transparent;
            this.pbBet9.Location = new System.Drawing.Point(509, 305);
            this.pbBet9.Name = "pbBet9";
            this.pbBet9.Size = new System.Drawing.Size(118, 33);
            this.pbBet9.TabIndex = 33;
            this.pbBet9.TabStop = false;
            // 
            // ucNewRemote1
            // 
            this.ucNewRemote1.BackColor = System.Drawing.Color.Black;
            this.ucNewRemote1.Location = new System.Drawing.Point(390, 504);
            this.ucNewRemote1.Name = "ucNewRemote1";
            this.ucNewRemote1.Size = new System.Drawing.Size(409, 39);
            this.ucNewRemote1.TabIndex = 34;
            // 
            // ucPlayerSeat1
            // 
            this.ucPlayerSeat1.BackColor = System.Drawing.Color.Transparent;
            this.ucPlayerSeat1.Location = new System.Drawing.Point(333, 362);
            this.ucPlayerSeat1.Name = "ucPlayerSeat1";
            this.ucPlayerSeat1.Size = new System.Drawing.Size(156, 108);
            this.ucPlayerSeat1.TabIndex = 3;
            // 
            // ucPlayerSeat6
            // 
            this.ucPlayerSeat6.BackColor = System.Drawing.Color.Transparent;
            this.ucPlayerSeat6.Location = new System.Drawing.Point(509, 62);
            this.ucPlayerSeat6.Name = "ucPlayerSeat6";
            this.ucPlayerSeat6.Size = new System.Drawing.Size(156, 108);
            this.ucPlayerSeat6.TabIndex = 22;
            // 
            // ucPlayerSeat8
            // 
            this.ucPlayerSeat8.BackColor = System.Drawing.Color.Transparent;
            this.ucPlayerSeat8.Location = new System.Drawing.Point(650, 293);
            this.ucPlayerSeat8.Name = "ucPlayerSeat8";
            this.ucPlayerSeat8.Size = new System.Drawing.Size(156, 108);
            this.ucPlayerSeat8.TabIndex = 24;
            // 
            // ucPlayerSeat9
            // 
            this.ucPlayerSeat9.BackColor = System.Drawing.Color.Transparent;
            this.ucPlayerSeat9.Location = new System.Drawing.Point(500, 343);
            this.ucPlayerSeat9.Name = "ucPlayerSeat9";
            this.ucPlayerSeat9.Size = new System.Drawing.Size(156, 108);
            this.ucPlayerSeat9.TabIndex = 25;
            // 
            // ucPlayerSeat7
            // 
            this.ucPlayerSeat7.BackColor = System.Drawing.Color.Transparent;
            this.ucPlayerSeat7.Location = new System.Drawing.Point(651, 151);
            this.ucPlayerSeat7.Name = "ucPlayerSeat7";
            this.ucPlayerSeat7.Size = new System.Drawing.Size(156, 108);
            this.ucPlayerSeat7.TabIndex = 23;
            // 
            // ucPlayerSeat5
            // 
            this.ucPlayerSeat5.BackColor = System.Drawing.Color.Transparent;
            this.ucPlayerSeat5.Location = new System.Drawing.Point(163, 62);
            this.ucPlayerSeat5.Name = "ucPlayerSeat5";
            this.ucPlayerSeat5.Size = new System.Drawing.Size(156, 108);
            this.ucPlayerSeat5.TabIndex = 5;
            // 
            // ucPlayerSeat2
            // 
            this.ucPlayerSeat2.BackColor = System.Drawing.Color.Transparent;
            this.ucPlayerSeat2.Location = new System.Drawing.Point(163, 343);
            this.ucPlayerSeat2.Name = "ucPlayerSeat2";
            this.ucPlayerSeat2.Size = new System.Drawing.Size(156, 108);
            this.ucPlayerSeat2.TabIndex = 2;
            // 
            // ucPlayerSeat4
            // 
            this.ucPlayerSeat4.BackColor = System.Drawing.Color.Transparent;
            this.ucPlayerSeat4.Location = new System.Drawing.Point(6, 151);
            this.ucPlayerSeat4.Name = "ucPlayerSeat4";
            this.ucPlayerSeat4.Size = new System.Drawing.Size(156, 108);
            this.ucPlayerSeat4.TabIndex = 1;
            // 
            // ucPlayerSeat3
            // 
            this.ucPlayerSeat3.BackColor = System.Drawing.Color.Transparent;
            this.ucPlayerSeat3.Location = new System.Drawing.Point(12, 292);
            this.ucPlayerSeat3.Name = "ucPlayerSeat3";
            this.ucPlayerSeat3.Size = new System.Drawing.Size(156, 108);
            this.ucPlayerSeat3.TabIndex = 0;
            // 
            // UCTable_FR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::ElnoNix.Properties.Resources._9_MAN_TABLE_POKER_COACH;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.ucNewRemote1);
            this.Controls.Add(this.ucPlayerSeat1);
            this.Controls.Add(this.ucPlayerSeat6);
            this.Controls.Add(this.pbBet8);
            this.Controls.Add(this.ucPlayerSeat8);
            this.Controls.Add(this.pbBet3);
            this.Controls.Add(this.pbBet5);
            this.Controls.Add(this.pbComCard1);
            this.Controls.Add(this.pbBet4);
            this.Controls.Add(this.pbBet9);
            this.Controls.Add(this.pbBet6);
            this.Controls.Add(this.pbBet2);
            this.Controls.Add(this.ucPlayerSeat9);
            this.Controls.Add(this.ucPlayerSeat7);
            this.Controls.Add(this.lbPot);
            this.Controls.Add(this.pbComCard4);
            this.Controls.Add(this.pbComCard5);
            this.Controls.Add(this.pbComCard2);
            this.Controls.Add(this.pbComCard3);
            this.Controls.Add(this.pbBet1);
            this.Controls.Add(this.ucPlayerSeat5);
            this.Controls.Add(this.ucPlayerSeat2);
            this.Controls.Add(this.ucPlayerSeat4);
            this.Controls.Add(this.ucPlayerSeat3);
            this.Controls.Add(this.pbBet7);
            this.Name = "UCTable_FR";
            this.Size = new System.Drawing.Size(800, 550);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public PokerTableControl()
        {
            this.InitializeComponent();
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            PlayerSeat[] theSeats = new[] { ucPlayerSeat1, ucPlayerSeat2, ucPlayerSeat3, ucPlayerSeat4, ucPlayerSeat5, ucPlayerSeat6, ucPlayerSeat7, ucPlayerSeat8, ucPlayerSeat9 };
            Dictionary<PlayerSeat, PictureBox> bets = new Dictionary<PlayerSeat, PictureBox>();

            bets.Add(ucPlayerSeat1, pbBet1);
            bets.Add(ucPlayerSeat2, pbBet2);
            bets.Add(ucPlayerSeat3, pbBet3);
            bets.Add(ucPlayerSeat4, pbBet4);
            bets.Add(ucPlayerSeat5, pbBet5);
            bets.Add(ucPlayerSeat6, pbBet6);
            bets.Add(ucPlayerSeat7, pbBet7);
            bets.Add(ucPlayerSeat8, pbBet8);
            bets.Add(ucPlayerSeat9, pbBet9);

            #region Alter BEts Locations

            pbBet1.Tag = pbBet1.Location;
            pbBet2.Tag = pbBet2.Location;
            pbBet3.Tag = pbBet3.Location;
            pbBet4.Tag = pbBet4.Location;
            pbBet5.Tag = pbBet5.Location;
            pbBet6.Tag = pbBet6.Location;
            pbBet7.Tag = pbBet7.Location;
            pbBet8.Tag = pbBet8.Location;
            pbBet9.Tag = pbBet9.Location;

            pbBet1.SendToBack();
            pbBet2.SendToBack();
            pbBet3.SendToBack();
            pbBet4.SendToBack();
            pbBet5.SendToBack();
            pbBet6.SendToBack();
            pbBet7.SendToBack();
            pbBet8.SendToBack();
            pbBet9.SendToBack();

            #endregion
            
            tableController.Initialize(this, false, theSeats, bets, new[] { pbComCard1, pbComCard2, pbComCard3, pbComCard4, pbComCard5 }, lbPot, ucNewRemote1);
        }

        internal void ForwardEvent(HandRecord hand)
        {
            tableController.ForwardEvent(hand);
        }
    }
}
