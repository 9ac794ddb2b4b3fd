namespace ScaleApplication.Admin.Forms
{
    partial class ChangePrice
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePrice));
            productsDropDown = new MaterialSkin.Controls.MaterialComboBox();
            materialLabel1 = new MaterialSkin.Controls.MaterialLabel();
            materialLabel2 = new MaterialSkin.Controls.MaterialLabel();
            materialLabel3 = new MaterialSkin.Controls.MaterialLabel();
            currentPrice = new System.Windows.Forms.NumericUpDown();
            submitPrice = new MaterialSkin.Controls.MaterialButton();
            cancel = new MaterialSkin.Controls.MaterialButton();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)currentPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // productsDropDown
            // 
            productsDropDown.AutoResize = false;
            productsDropDown.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            productsDropDown.Depth = 0;
            productsDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            productsDropDown.DropDownHeight = 174;
            productsDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            productsDropDown.DropDownWidth = 121;
            productsDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            productsDropDown.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            productsDropDown.FormattingEnabled = true;
            productsDropDown.IntegralHeight = false;
            productsDropDown.ItemHeight = 43;
            productsDropDown.Location = new System.Drawing.Point(86, 197);
            productsDropDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            productsDropDown.MaxDropDownItems = 4;
            productsDropDown.MouseState = MaterialSkin.MouseState.OUT;
            productsDropDown.Name = "productsDropDown";
            productsDropDown.Size = new System.Drawing.Size(199, 49);
            productsDropDown.StartIndex = 0;
            productsDropDown.TabIndex = 0;
            productsDropDown.SelectedIndexChanged += productsDropDown_SelectedIndexChanged;
            // 
            // materialLabel1
            // 
            materialLabel1.AutoSize = true;
            materialLabel1.Depth = 0;
            materialLabel1.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            materialLabel1.Location = new System.Drawing.Point(6, 209);
            materialLabel1.MouseState = MaterialSkin.MouseState.HOVER;
            materialLabel1.Name = "materialLabel1";
            materialLabel1.Size = new System.Drawing.Size(56, 19);
            materialLabel1.TabIndex = 2;
            materialLabel1.Text = "Product";
            // 
            // materialLabel2
            // 
            materialLabel2.AutoSize = true;
            materialLabel2.Depth = 0;
            materialLabel2.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            materialLabel2.Location = new System.Drawing.Point(6, 274);
            materialLabel2.MouseState = MaterialSkin.MouseState.HOVER;
            materialLabel2.Name = "materialLabel2";
            materialLabel2.Size = new System.Drawing.Size(36, 19);
            materialLabel2.TabIndex = 4;
            materialLabel2.Text = "Price";
            // 
            // materialLabel3
            // 
            materialLabel3.AutoSize = true;
            materialLabel3.Depth = 0;
            materialLabel3.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            materialLabel3.Location = new System.Drawing.Point(69, 274);
            materialLabel3.MouseState = MaterialSkin.MouseState.HOVER;
            materialLabel3.Name = "materialLabel3";
            materialLabel3.Size = new System.Drawing.Size(11, 19);
            materialLabel3.TabIndex = 5;
            materialLabel3.Text = "R";
            // 
            // currentPrice
            // 
            currentPrice.DecimalPlaces = 2;
            currentPrice.Font = new System.Drawing.Font("Segoe UI", 14F);
            currentPrice.Location = new System.Drawing.Point(86, 265);
            currentPrice.Name = "currentPrice";
            currentPrice.Size = new System.Drawing.Size(199, 32);
            currentPrice.TabIndex = 6;
            // 
            // submitPrice
            // 
            submitPrice.AutoSize = false;
            submitPrice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            submitPrice.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            submitPrice.Depth = 0;
            submitPrice.HighEmphasis = true;
            submitPrice.Icon = null;
            submitPrice.Location = new System.Drawing.Point(86, 318);
            submitPrice.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            submitPrice.MouseState = MaterialSkin.MouseState.HOVER;
            submitPrice.Name = "submitPrice";
            submitPrice.NoAccentTextColor = System.Drawing.Color.Empty;
            submitPrice.Size = new System.Drawing.Size(199, 36);
            submitPrice.TabIndex = 7;
            submitPrice.Text = "Capture Price";
            submitPrice.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            submitPrice.UseAccentColor = false;
            submitPrice.UseVisualStyleBackColor = true;
            submitPrice.Click += submitPrice_Click;
            // 
            // cancel
            // 
            cancel.AutoSize = false;
            cancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            cancel.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            cancel.Depth = 0;
            cancel.HighEmphasis = true;
            cancel.Icon = null;
            cancel.Location = new System.Drawing.Point(86, 366);
            cancel.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            cancel.MouseState = MaterialSkin.MouseState.HOVER;
            cancel.Name = "cancel";
            cancel.NoAccentTextColor = System.Drawing.Color.Empty;
            cancel.Size = new System.Drawing.Size(199, 36);
            cancel.TabIndex = 8;
            cancel.Text = "Cancel";
            cancel.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            cancel.UseAccentColor = false;
            cancel.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(27, 80);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(274, 99);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 9;
            pictureBox1.TabStop = false;
            // 
            // ChangePrice
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(328, 423);
            Controls.Add(pictureBox1);
            Controls.Add(cancel);
            Controls.Add(submitPrice);
            Controls.Add(currentPrice);
            Controls.Add(materialLabel3);
            Controls.Add(materialLabel2);
            Controls.Add(materialLabel1);
            Controls.Add(productsDropDown);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = "ChangePrice";
            Padding = new System.Windows.Forms.Padding(3, 48, 3, 2);
            Text = "Change Price";
            FormClosing += ChangePrice_FormClosing;
            Load += ChangePrice_Load;
            ((System.ComponentModel.ISupportInitialize)currentPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private MaterialSkin.Controls.MaterialComboBox productsDropDown;
        private MaterialSkin.Controls.MaterialLabel materialLabel1;
        private MaterialSkin.Controls.MaterialLabel materialLabel2;
        private MaterialSkin.Controls.MaterialLabel materialLabel3;
        private System.Windows.Forms.NumericUpDown currentPrice;
        private MaterialSkin.Controls.MaterialButton submitPrice;
        private MaterialSkin.Controls.MaterialButton cancel;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
