using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.User_Profile
{
    /// <summary>
    /// The calling window's user profile page (a new one when it has none) as a dialog of its own
    /// (the template window's "Fill User Profile" button), so the sources chosen here, an Excel
    /// sheet with its columns, are those the window's page confirms later. OK runs the page's own
    /// check and copy into MyFillUserProfileClass, which closes the dialog with OK; the caller
    /// then fills the card from it. On closing the page goes back to its place.
    /// </summary>
    public class FillUserProfile : Form
    {
        private User_Profile user_profile;
        private Panel panel_bottom;
        private Button button_ok;
        private Button button_cancel;
        // The page the calling window shows; it is the profile page again once this dialog closes.
        private User_Profile caller_profile;
        private Control caller_place;
        private System.Drawing.Rectangle caller_bounds;

        /// <param name="PB">The caller's selection frame; the caller hides it around the dialog.</param>
        public FillUserProfile(PickBox PB)
        {
            caller_profile = User_Profile.fup;
            if (caller_profile != null) { caller_place = caller_profile.Parent; caller_bounds = caller_profile.Bounds; }
            InitializeComponent();
            this.button_ok.Click += new EventHandler(this.user_profile.button1_Click);
            this.FormClosed += delegate
            {
                User_Profile.fup = caller_profile;
                if (caller_place == null) { return; }
                user_profile.Dock = DockStyle.None;
                user_profile.AutoScroll = false;
                user_profile.Bounds = caller_bounds;
                caller_place.Controls.Add(user_profile);
            };
        }

        private void InitializeComponent()
        {
            this.user_profile = caller_profile ?? new User_Profile();
            this.panel_bottom = new Panel();
            this.button_ok = new Button();
            this.button_cancel = new Button();
            this.panel_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // user_profile
            // 
            this.user_profile.AutoScroll = true;
            this.user_profile.Dock = DockStyle.Fill;
            this.user_profile.Name = "user_profile";
            this.user_profile.TabIndex = 0;
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.button_ok);
            this.panel_bottom.Controls.Add(this.button_cancel);
            this.panel_bottom.Dock = DockStyle.Bottom;
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(684, 40);
            this.panel_bottom.TabIndex = 1;
            // 
            // button_ok
            // 
            this.button_ok.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_ok.Location = new System.Drawing.Point(510, 8);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(80, 25);
            this.button_ok.TabIndex = 0;
            this.button_ok.Text = "OK";
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_cancel.DialogResult = DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(596, 8);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(80, 25);
            this.button_cancel.TabIndex = 1;
            this.button_cancel.Text = "Cancel";
            // 
            // FillUserProfile
            // 
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(684, 600);
            this.Controls.Add(this.user_profile);
            this.Controls.Add(this.panel_bottom);
            this.MinimizeBox = false;
            this.Name = "FillUserProfile";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fill User Profile";
            this.panel_bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
