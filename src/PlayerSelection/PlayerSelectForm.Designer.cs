namespace PlayerSelection
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    internal class PlayerSelectForm : Form
    {
        private IContainer components = null;
        private Label label1;
        private ComboBox cbPlayers;
        private Button btOk;
        private bool closeAllowed;

        internal Player SelectedPlayer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayerSelectForm));
            this.label1 = new System.Windows.Forms.Label();
            this.cbPlayers = new System.Windows.Forms.ComboBox();
            this.btOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Player:";
            // 
            // cbPlayers
            // 
            this.cbPlayers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlayers.FormattingEnabled = true;
            this.cbPlayers.Location = new System.Drawing.Point(57, 12);
            this.cbPlayers.Name = "cbPlayers";
            this.cbPlayers.Size = new System.Drawing.Size(152, 21);
            this.cbPlayers.TabIndex = 1;
            // 
            // btOk
            // 
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.Location = new System.Drawing.Point(215, 10);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(36, 23);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // FrmSelectPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(262, 43);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.cbPlayers);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectPlayer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Player To Analyze";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlayerSelectForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal PlayerSelectForm(List<Player> allPlayers)
        {
            this.InitializeComponent();

            this.cbPlayers.DataSource = allPlayers;
            this.SelectedPlayer = allPlayers[0];
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            this.closeAllowed = true;
            this.SelectedPlayer = this.cbPlayers.SelectedItem as Player;
            this.DialogResult = DialogResult.OK;
        }

        private void PlayerSelectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.closeAllowed) e.Cancel = true;
        }
    }
}
