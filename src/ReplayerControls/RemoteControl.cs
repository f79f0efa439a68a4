/*
 * A strip of replay controls moves a shared position, CurrentIndex, within InitialIndex and
 * MaxIndex. Reset, previous, next, end, play and four street buttons all move it, then
 * SelectionChanged is raised. RefreshButtons turns that position into enabled states and normal or
 * grayed images. Play starts a one-second timer whose ticks reuse the "next" click path until
 * MaxIndex is reached. Streets must be assigned before a street button is clicked, because
 * FindStreet enumerates that list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElnoNix.Properties;
using System.ComponentModel;

namespace ReplayerControls
{
    internal class RemoteControl : UserControl
    {
        /// <summary>
        /// Each entry holds the enabled image at position 0 and the grayed image at position 1;
        /// list order matches the Tag numbers set in the constructor.
        /// </summary>
        public List<Image[]> ButtonImages;
        private List<PictureBox> navigationButtons;
        /// <summary>
        /// Street buttons set this to a position in Streets, so it counts every list entry, Ignored
        /// ones included.
        /// </summary>
        public int CurrentIndex;
        public int MaxIndex;
        public int InitialIndex;
        private List<StreetInfo> streets;
        private IContainer components;
        private PictureBox pbRemote;
        private PictureBox pbNext;
        private PictureBox pbFF;
        private PictureBox pbFR;
        private PictureBox pbPrevious;
        private PictureBox pbPlay;
        private Timer playTimer;
        private DevComponents.DotNetBar.PanelEx btPreflop;
        private DevComponents.DotNetBar.PanelEx btRiver;
        private DevComponents.DotNetBar.PanelEx btTurn;
        private DevComponents.DotNetBar.PanelEx btFlop;
        public RemoteControl()
        {
            ButtonImages = new List<Image[]>();
            navigationButtons = new List<System.Windows.Forms.PictureBox>();
            CurrentIndex = 2;
            MaxIndex = 5;
            InitialIndex = 2;
            this.InitializeComponent();

            ButtonImages.Add(new Image[] {
                Resources.pbFR,
                Resources.fr_gray
            });
            ButtonImages.Add(new Image[] {
                Resources.pbPrevious,
                Resources.previous_gray1
            });
            ButtonImages.Add(new Image[] {
                Resources.next_button,
                Resources.next_gray1
            });
            ButtonImages.Add(new Image[] {
                Resources.pbFF,
                Resources.ff_gray
            });
            navigationButtons.Add(pbFR);
            navigationButtons.Add(pbPrevious);
            navigationButtons.Add(pbNext);
            navigationButtons.Add(pbFF);
            // RefreshButtons casts these Tags back to int to pick each button's image pair.
            pbFR.Tag = 0;
            pbPrevious.Tag = 1;
            pbNext.Tag = 2;
            pbFF.Tag = 3;
        }
        /// <summary>
        /// Skips Ignored streets and returns the first remaining one whose StreetIndex matches;
        /// returns null if none does.
        /// </summary>
        internal StreetInfo FindStreet(int streetIndex)
        {
            foreach (StreetInfo street in streets)
            {
                if (street.Kind == StreetInfo.StreetKind.Ignored)
                {
                    continue;
                }
                if (street.StreetIndex == streetIndex)
                    return street;
            }
            return null;
        }

        internal List<StreetInfo> Streets
        {
            get
            {
                return streets;
            }
            set
            {
                streets = value;
                // For example, a hand whose list holds only street 0 leaves Flop, Turn and River
                // disabled.
                btPreflop.Enabled = (null != FindStreet(0));
                btFlop.Enabled = (null != FindStreet(1));
                btTurn.Enabled = (null != FindStreet(2));
                btRiver.Enabled = (null != FindStreet(3));
            }
        }

        /// <summary>
        /// With the defaults of 2, 2 and 5, reset and previous are gray, while next, end and play
        /// are enabled. Reset stays enabled at any position other than InitialIndex, but previous
        /// is enabled only above it.
        /// </summary>
        internal void RefreshButtons()
        {
            foreach (PictureBox button in navigationButtons)
            {
                int imageIndex = (int)button.Tag;
                if (button == pbFR)
                {
                    button.Enabled = (CurrentIndex != InitialIndex);
                    button.Image = ButtonImages[imageIndex][button.Enabled ? 0 : 1];
                    continue;
                }
                if (button == pbPrevious)
                {
                    button.Enabled = (CurrentIndex > InitialIndex);
                    button.Image = ButtonImages[imageIndex][button.Enabled ? 0 : 1];
                    continue;
                }
                if (button == pbNext)
                {
                    button.Enabled = (CurrentIndex < MaxIndex);
                    button.Image = ButtonImages[imageIndex][button.Enabled ? 0 : 1];
                    continue;
                }
                if (button == pbFF)
                {
                    button.Enabled = (CurrentIndex != MaxIndex);
                    button.Image = ButtonImages[imageIndex][button.Enabled ? 0 : 1];
                    continue;
                }
            }
            pbPlay.Enabled = (CurrentIndex != MaxIndex);
            // While the timer runs and play is still enabled, the pause image set by
            // PlayTimer_Tick is kept.
            if (!playTimer.Enabled || !pbPlay.Enabled)
                pbPlay.Image = Resources.play;
        }

        private void Button_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void RemoteControl_Load(object sender, EventArgs e)
        {
            this.RefreshButtons();
        }
        
        public event EventHandler SelectionChanged;

        /// <summary>
        /// pbPlay matches none of the first four branches, so it never moves the index itself.
        /// Clicking the other buttons leaves a running timer running.
        /// </summary>
        private void NavigationButton_Click(object sender, EventArgs e)
        {
            if (sender == pbFR)
            {
                CurrentIndex = InitialIndex;
            }
            else if (sender == pbPrevious)
            {
                CurrentIndex--;
            }
            else if (sender == pbNext)
            {
                CurrentIndex++;
            }
            else if (sender == pbFF)
            {
                CurrentIndex = MaxIndex;
            }
            if (sender == pbPlay && !playTimer.Enabled)
            {
                // Ticks once immediately so the first step does not wait the 1000 ms interval.
                this.PlayTimer_Tick(null, null);
                playTimer.Start();
            }
            else
            {
                if (sender == pbPlay)
                    playTimer.Stop();
                RefreshButtons();
                if (SelectionChanged != null)
                    SelectionChanged(null, null);
            }
        }

        private void PlayTimer_Tick(object sender, EventArgs e)
        {
            if (CurrentIndex == MaxIndex)
            {
                playTimer.Stop();
                RefreshButtons();
            }
            else
            {
                NavigationButton_Click(pbNext, null);
                // Set after the click, because the RefreshButtons call inside it runs before the
                // timer is started and resets the play image.
                pbPlay.Image = Resources.pbPause;
            }
        }

        private void StreetButton_Click(object sender, EventArgs e)
        {
            // Any sender other than the first three maps to 3.
            int streetIndex = 0;
            if (sender == btPreflop)
                streetIndex = 0;
            else if (sender == btFlop)
                streetIndex = 1;
            else if (sender == btTurn)
                streetIndex = 2;
            else
                streetIndex = 3;

            StreetInfo street = FindStreet(streetIndex);
            if (street != null)
            {
                // Jumps to the street's position in the full list, not to its StreetIndex.
                CurrentIndex = Streets.IndexOf(street);
                this.RefreshButtons();
                if (SelectionChanged != null)
                    SelectionChanged(this, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout and event wiring. The arrow buttons start with grayed images until
        /// Load calls RefreshButtons. pbPlay's click is routed through NavigationButton_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.pbPlay = new System.Windows.Forms.PictureBox();
            this.pbRemote = new System.Windows.Forms.PictureBox();
            this.pbNext = new System.Windows.Forms.PictureBox();
            this.pbFF = new System.Windows.Forms.PictureBox();
            this.pbFR = new System.Windows.Forms.PictureBox();
            this.pbPrevious = new System.Windows.Forms.PictureBox();
            this.playTimer = new System.Windows.Forms.Timer(this.components);
            this.btPreflop = new DevComponents.DotNetBar.PanelEx();
            this.btRiver = new DevComponents.DotNetBar.PanelEx();
            this.btTurn = new DevComponents.DotNetBar.PanelEx();
            this.btFlop = new DevComponents.DotNetBar.PanelEx();
            this.pbRemote.SuspendLayout();
            this.SuspendLayout();
            // pbPlay
            this.pbPlay.BackColor = System.Drawing.Color.Transparent;
            this.pbPlay.Image = global::ElnoNix.Properties.Resources.play;
            this.pbPlay.Location = new System.Drawing.Point(65, 10);
            this.pbPlay.Name = "pbPlay";
            this.pbPlay.Size = new System.Drawing.Size(21, 19);
            this.pbPlay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbPlay.TabIndex = 3;
            this.pbPlay.TabStop = false;
            this.pbPlay.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.pbPlay.Click += new System.EventHandler(this.NavigationButton_Click);
            this.pbPlay.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            // pbRemote
            this.pbRemote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRemote.BackColor = System.Drawing.Color.Transparent;
            this.pbRemote.Controls.Add(this.pbNext);
            this.pbRemote.Controls.Add(this.pbFF);
            this.pbRemote.Controls.Add(this.pbFR);
            this.pbRemote.Controls.Add(this.pbPrevious);
            this.pbRemote.Controls.Add(this.pbPlay);
            this.pbRemote.Image = global::ElnoNix.Properties.Resources.remote_small;
            this.pbRemote.Location = new System.Drawing.Point(259, 0);
            this.pbRemote.Name = "pbRemote";
            this.pbRemote.Size = new System.Drawing.Size(150, 39);
            this.pbRemote.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbRemote.TabIndex = 0;
            this.pbRemote.TabStop = false;
            // pbNext
            this.pbNext.BackColor = System.Drawing.Color.Transparent;
            this.pbNext.Image = global::ElnoNix.Properties.Resources.next_gray1;
            this.pbNext.Location = new System.Drawing.Point(96, 13);
            this.pbNext.Name = "pbNext";
            this.pbNext.Size = new System.Drawing.Size(15, 15);
            this.pbNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbNext.TabIndex = 1;
            this.pbNext.TabStop = false;
            this.pbNext.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.pbNext.Click += new System.EventHandler(this.NavigationButton_Click);
            this.pbNext.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            // pbFF
            this.pbFF.BackColor = System.Drawing.Color.Transparent;
            this.pbFF.Image = global::ElnoNix.Properties.Resources.ff_gray;
            this.pbFF.Location = new System.Drawing.Point(126, 14);
            this.pbFF.Name = "pbFF";
            this.pbFF.Size = new System.Drawing.Size(19, 13);
            this.pbFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFF.TabIndex = 2;
            this.pbFF.TabStop = false;
            this.pbFF.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.pbFF.Click += new System.EventHandler(this.NavigationButton_Click);
            this.pbFF.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            // pbFR
            this.pbFR.BackColor = System.Drawing.Color.Transparent;
            this.pbFR.Image = global::ElnoNix.Properties.Resources.fr_gray;
            this.pbFR.Location = new System.Drawing.Point(5, 14);
            this.pbFR.Name = "pbFR";
            this.pbFR.Size = new System.Drawing.Size(19, 13);
            this.pbFR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbFR.TabIndex = 3;
            this.pbFR.TabStop = false;
            this.pbFR.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.pbFR.Click += new System.EventHandler(this.NavigationButton_Click);
            this.pbFR.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            // pbPrevious
            this.pbPrevious.BackColor = System.Drawing.Color.Transparent;
            this.pbPrevious.Image = global::ElnoNix.Properties.Resources.previous_gray1;
            this.pbPrevious.Location = new System.Drawing.Point(37, 13);
            this.pbPrevious.Name = "pbPrevious";
            this.pbPrevious.Size = new System.Drawing.Size(15, 15);
            this.pbPrevious.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbPrevious.TabIndex = 2;
            this.pbPrevious.TabStop = false;
            this.pbPrevious.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            this.pbPrevious.Click += new System.EventHandler(this.NavigationButton_Click);
            this.pbPrevious.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            // playTimer
            this.playTimer.Interval = 1000;
            this.playTimer.Tick += new System.EventHandler(this.PlayTimer_Tick);
            // btPreflop
            this.btPreflop.CanvasColor = System.Drawing.SystemColors.Control;
            this.btPreflop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btPreflop.Location = new System.Drawing.Point(3, 10);
            this.btPreflop.Name = "btPreflop";
            this.btPreflop.Size = new System.Drawing.Size(57, 19);
            this.btPreflop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btPreflop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.btPreflop.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
            this.btPreflop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btPreflop.Style.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.btPreflop.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPreflop.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btPreflop.Style.GradientAngle = 90;
            this.btPreflop.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btPreflop.StyleMouseOver.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.btPreflop.TabIndex = 32;
            this.btPreflop.Text = "Preflop";
            this.btPreflop.Click += new System.EventHandler(this.StreetButton_Click);
            // btRiver
            this.btRiver.CanvasColor = System.Drawing.SystemColors.Control;
            this.btRiver.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btRiver.Location = new System.Drawing.Point(192, 10);
            this.btRiver.Name = "btRiver";
            this.btRiver.Size = new System.Drawing.Size(57, 19);
            this.btRiver.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btRiver.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.btRiver.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
            this.btRiver.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btRiver.Style.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.btRiver.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRiver.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btRiver.Style.GradientAngle = 90;
            this.btRiver.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btRiver.StyleMouseOver.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.btRiver.TabIndex = 31;
            this.btRiver.Text = "River";
            this.btRiver.Click += new System.EventHandler(this.StreetButton_Click);
            // btTurn
            this.btTurn.CanvasColor = System.Drawing.SystemColors.Control;
            this.btTurn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btTurn.Location = new System.Drawing.Point(129, 10);
            this.btTurn.Name = "btTurn";
            this.btTurn.Size = new System.Drawing.Size(57, 19);
            this.btTurn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btTurn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.btTurn.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
            this.btTurn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btTurn.Style.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.btTurn.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTurn.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btTurn.Style.GradientAngle = 90;
            this.btTurn.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btTurn.StyleMouseOver.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.btTurn.TabIndex = 30;
            this.btTurn.Text = "Turn";
            this.btTurn.Click += new System.EventHandler(this.StreetButton_Click);
            // btFlop
            this.btFlop.CanvasColor = System.Drawing.SystemColors.Control;
            this.btFlop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btFlop.Location = new System.Drawing.Point(66, 10);
            this.btFlop.Name = "btFlop";
            this.btFlop.Size = new System.Drawing.Size(57, 19);
            this.btFlop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btFlop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.btFlop.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
            this.btFlop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btFlop.Style.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.btFlop.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFlop.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btFlop.Style.GradientAngle = 90;
            this.btFlop.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btFlop.StyleMouseOver.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.btFlop.TabIndex = 29;
            this.btFlop.Text = "Flop";
            this.btFlop.Click += new System.EventHandler(this.StreetButton_Click);
            // UCnewRemote
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.btPreflop);
            this.Controls.Add(this.btRiver);
            this.Controls.Add(this.btTurn);
            this.Controls.Add(this.btFlop);
            this.Controls.Add(this.pbRemote);
            this.Name = "UCNewRemote";
            this.Size = new System.Drawing.Size(409, 39);
            this.Load += new System.EventHandler(this.RemoteControl_Load);
            this.pbRemote.ResumeLayout(false);
            this.pbRemote.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
