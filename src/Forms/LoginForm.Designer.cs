using Syncfusion.Drawing;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.Controls.Styles;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace ScaleApplication.Admin.Forms
{
    public partial class LoginForm
    {
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(LoginForm));
            imageList1 = new global::System.Windows.Forms.ImageList(components);
            pictureBox1 = new global::System.Windows.Forms.PictureBox();
            loginbtn = new global::MaterialSkin.Controls.MaterialButton();
            username = new global::MaterialSkin.Controls.MaterialTextBox();
            password = new global::MaterialSkin.Controls.MaterialTextBox();
            materialLabel1 = new global::MaterialSkin.Controls.MaterialLabel();
            materialLabel2 = new global::MaterialSkin.Controls.MaterialLabel();
            loading1 = new Loading();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // imageList1
            // 
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            imageList1.ImageSize = new Size(16, 16);
            imageList1.TransparentColor = Color.Transparent;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(14, 16);
            pictureBox1.Margin = new Padding(3, 4, 3, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(411, 173);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;
            // 
            // loginbtn
            // 
            loginbtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            loginbtn.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            loginbtn.Depth = 0;
            loginbtn.HighEmphasis = true;
            loginbtn.Icon = null;
            loginbtn.Location = new Point(194, 351);
            loginbtn.Margin = new Padding(5, 8, 5, 8);
            loginbtn.MouseState = MaterialSkin.MouseState.HOVER;
            loginbtn.Name = "loginbtn";
            loginbtn.NoAccentTextColor = Color.Empty;
            loginbtn.Size = new Size(64, 36);
            loginbtn.TabIndex = 9;
            loginbtn.Text = "Login";
            loginbtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            loginbtn.UseAccentColor = false;
            loginbtn.UseVisualStyleBackColor = true;
            loginbtn.Click += loginbtn_Click;
            // 
            // username
            // 
            username.AnimateReadOnly = false;
            username.BorderStyle = BorderStyle.None;
            username.Depth = 0;
            username.Font = new Font("Roboto", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            username.LeadingIcon = null;
            username.Location = new Point(127, 198);
            username.Margin = new Padding(3, 4, 3, 4);
            username.MaxLength = 50;
            username.MouseState = MaterialSkin.MouseState.OUT;
            username.Multiline = false;
            username.Name = "username";
            username.Size = new Size(298, 50);
            username.TabIndex = 10;
            username.Text = "";
            username.TrailingIcon = null;
            // 
            // password
            // 
            password.AnimateReadOnly = false;
            password.BorderStyle = BorderStyle.None;
            password.Depth = 0;
            password.Font = new Font("Roboto", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            password.LeadingIcon = null;
            password.Location = new Point(127, 272);
            password.Margin = new Padding(3, 4, 3, 4);
            password.MaxLength = 50;
            password.MouseState = MaterialSkin.MouseState.OUT;
            password.Multiline = false;
            password.Name = "password";
            password.Password = true;
            password.Size = new Size(298, 50);
            password.TabIndex = 11;
            password.Text = "";
            password.TrailingIcon = null;
            // 
            // materialLabel1
            // 
            materialLabel1.AutoSize = true;
            materialLabel1.Depth = 0;
            materialLabel1.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            materialLabel1.Location = new Point(7, 216);
            materialLabel1.MouseState = MaterialSkin.MouseState.HOVER;
            materialLabel1.Name = "materialLabel1";
            materialLabel1.Size = new Size(72, 19);
            materialLabel1.TabIndex = 12;
            materialLabel1.Text = "Username";
            // 
            // materialLabel2
            // 
            materialLabel2.AutoSize = true;
            materialLabel2.Depth = 0;
            materialLabel2.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            materialLabel2.Location = new Point(7, 294);
            materialLabel2.MouseState = MaterialSkin.MouseState.HOVER;
            materialLabel2.Name = "materialLabel2";
            materialLabel2.Size = new Size(71, 19);
            materialLabel2.TabIndex = 13;
            materialLabel2.Text = "Password";
            // 
            // loading1
            // 
            loading1.BackColor = Color.White;
            loading1.LoadingDescription = "";
            loading1.Location = new Point(78, 150);
            loading1.Margin = new Padding(3, 5, 3, 5);
            loading1.Name = "loading1";
            loading1.Size = new Size(298, 92);
            loading1.TabIndex = 14;
            loading1.Visible = false;
            // 
            // LoginForm
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(442, 408);
            Controls.Add(loading1);
            Controls.Add(materialLabel2);
            Controls.Add(materialLabel1);
            Controls.Add(password);
            Controls.Add(username);
            Controls.Add(loginbtn);
            Controls.Add(pictureBox1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            Name = "LoginForm";
            Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "Login";
            Load += LoginForm_Load;
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private global::System.Windows.Forms.ImageList imageList1;
        private global::System.Windows.Forms.PictureBox pictureBox1;
        private global::MaterialSkin.Controls.MaterialButton materialButton1;
        private global::MaterialSkin.Controls.MaterialTextBox username;
        private global::MaterialSkin.Controls.MaterialTextBox password;
        private global::MaterialSkin.Controls.MaterialLabel materialLabel1;
        private global::MaterialSkin.Controls.MaterialLabel materialLabel2;
        private global::MaterialSkin.Controls.MaterialButton loginbtn;
        private Loading loading1;
    }
}
