namespace ScaleApplication.Admin.Forms
{
    partial class ReportingMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportingMain));
            groupBar1 = new Syncfusion.Windows.Forms.Tools.GroupBar();
            searchButton = new MaterialSkin.Controls.MaterialButton();
            endDatePicker = new System.Windows.Forms.DateTimePicker();
            startDatePicker = new System.Windows.Forms.DateTimePicker();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            cashierReport = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            scaleReport = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            groupBar2 = new Syncfusion.Windows.Forms.Tools.GroupBar();
            cashierReportbtn = new MaterialSkin.Controls.MaterialButton();
            scaleReportbtn = new MaterialSkin.Controls.MaterialButton();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)groupBar1).BeginInit();
            groupBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cashierReport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scaleReport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupBar2).BeginInit();
            groupBar2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            // 
            // groupBar1
            // 
            groupBar1.AllowDrop = true;
            groupBar1.BeforeTouchSize = new System.Drawing.Size(328, 329);
            groupBar1.Controls.Add(searchButton);
            groupBar1.Controls.Add(endDatePicker);
            groupBar1.Controls.Add(startDatePicker);
            groupBar1.Controls.Add(label3);
            groupBar1.Controls.Add(label2);
            groupBar1.Controls.Add(cashierReport);
            groupBar1.Controls.Add(scaleReport);
            groupBar1.Controls.Add(pictureBox1);
            groupBar1.Controls.Add(label1);
            groupBar1.ExpandButtonToolTip = null;
            groupBar1.GroupBarDropDownToolTip = null;
            groupBar1.IndexOnVisibleItems = true;
            groupBar1.Location = new System.Drawing.Point(6, 67);
            groupBar1.MinimizeButtonToolTip = null;
            groupBar1.Name = "groupBar1";
            groupBar1.NavigationPaneTooltip = null;
            groupBar1.PopupClientSize = new System.Drawing.Size(0, 0);
            groupBar1.Size = new System.Drawing.Size(328, 329);
            groupBar1.SmartSizeBox = false;
            groupBar1.Splittercolor = System.Drawing.SystemColors.ControlDark;
            groupBar1.TabIndex = 0;
            groupBar1.Text = "groupBar1";
            // 
            // searchButton
            // 
            searchButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            searchButton.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            searchButton.Depth = 0;
            searchButton.HighEmphasis = true;
            searchButton.Icon = null;
            searchButton.Location = new System.Drawing.Point(124, 198);
            searchButton.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            searchButton.MouseState = MaterialSkin.MouseState.HOVER;
            searchButton.Name = "searchButton";
            searchButton.NoAccentTextColor = System.Drawing.Color.Empty;
            searchButton.Size = new System.Drawing.Size(78, 36);
            searchButton.TabIndex = 12;
            searchButton.Text = "Search";
            searchButton.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            searchButton.UseAccentColor = false;
            searchButton.UseVisualStyleBackColor = true;
            searchButton.Click += searchButton_Click;
            // 
            // endDatePicker
            // 
            endDatePicker.Enabled = false;
            endDatePicker.Location = new System.Drawing.Point(76, 156);
            endDatePicker.Name = "endDatePicker";
            endDatePicker.Size = new System.Drawing.Size(200, 23);
            endDatePicker.TabIndex = 9;
            // 
            // startDatePicker
            // 
            startDatePicker.Location = new System.Drawing.Point(76, 116);
            startDatePicker.Name = "startDatePicker";
            startDatePicker.Size = new System.Drawing.Size(200, 23);
            startDatePicker.TabIndex = 8;
            startDatePicker.ValueChanged += startDatePicker_ValueChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 10F);
            label3.Location = new System.Drawing.Point(18, 156);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(32, 19);
            label3.TabIndex = 7;
            label3.Text = "End";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI", 10F);
            label2.Location = new System.Drawing.Point(18, 116);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(38, 19);
            label2.TabIndex = 6;
            label2.Text = "Start";
            // 
            // cashierReport
            // 
            cashierReport.AccessibilityEnabled = true;
            cashierReport.Location = new System.Drawing.Point(141, 64);
            cashierReport.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            cashierReport.Name = "cashierReport";
            cashierReport.Size = new System.Drawing.Size(150, 21);
            cashierReport.TabIndex = 3;
            cashierReport.Text = "Cashier Report";
            // 
            // scaleReport
            // 
            scaleReport.AccessibilityEnabled = true;
            scaleReport.Location = new System.Drawing.Point(18, 64);
            scaleReport.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            scaleReport.Name = "scaleReport";
            scaleReport.Size = new System.Drawing.Size(150, 21);
            scaleReport.TabIndex = 2;
            scaleReport.Text = "Scale Report";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.search_interface_symbol;
            pictureBox1.Location = new System.Drawing.Point(18, 15);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(38, 29);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 15F);
            label1.Location = new System.Drawing.Point(62, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(70, 28);
            label1.TabIndex = 0;
            label1.Text = "Search";
            // 
            // groupBar2
            // 
            groupBar2.AllowDrop = true;
            groupBar2.BeforeTouchSize = new System.Drawing.Size(328, 329);
            groupBar2.Controls.Add(cashierReportbtn);
            groupBar2.Controls.Add(scaleReportbtn);
            groupBar2.Controls.Add(pictureBox2);
            groupBar2.Controls.Add(label6);
            groupBar2.ExpandButtonToolTip = null;
            groupBar2.GroupBarDropDownToolTip = null;
            groupBar2.IndexOnVisibleItems = true;
            groupBar2.Location = new System.Drawing.Point(340, 67);
            groupBar2.MinimizeButtonToolTip = null;
            groupBar2.Name = "groupBar2";
            groupBar2.NavigationPaneTooltip = null;
            groupBar2.PopupClientSize = new System.Drawing.Size(0, 0);
            groupBar2.Size = new System.Drawing.Size(328, 329);
            groupBar2.SmartSizeBox = false;
            groupBar2.Splittercolor = System.Drawing.SystemColors.ControlDark;
            groupBar2.TabIndex = 13;
            groupBar2.Text = "groupBar2";
            // 
            // cashierReportbtn
            // 
            cashierReportbtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            cashierReportbtn.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            cashierReportbtn.Depth = 0;
            cashierReportbtn.HighEmphasis = true;
            cashierReportbtn.Icon = null;
            cashierReportbtn.Location = new System.Drawing.Point(175, 64);
            cashierReportbtn.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            cashierReportbtn.MouseState = MaterialSkin.MouseState.HOVER;
            cashierReportbtn.Name = "cashierReportbtn";
            cashierReportbtn.NoAccentTextColor = System.Drawing.Color.Empty;
            cashierReportbtn.Size = new System.Drawing.Size(141, 36);
            cashierReportbtn.TabIndex = 14;
            cashierReportbtn.Text = "Cashier Report";
            cashierReportbtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            cashierReportbtn.UseAccentColor = false;
            cashierReportbtn.UseVisualStyleBackColor = true;
            cashierReportbtn.Click += cashierReportbtn_Click;
            // 
            // scaleReportbtn
            // 
            scaleReportbtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            scaleReportbtn.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            scaleReportbtn.Depth = 0;
            scaleReportbtn.HighEmphasis = true;
            scaleReportbtn.Icon = null;
            scaleReportbtn.Location = new System.Drawing.Point(18, 64);
            scaleReportbtn.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            scaleReportbtn.MouseState = MaterialSkin.MouseState.HOVER;
            scaleReportbtn.Name = "scaleReportbtn";
            scaleReportbtn.NoAccentTextColor = System.Drawing.Color.Empty;
            scaleReportbtn.Size = new System.Drawing.Size(125, 36);
            scaleReportbtn.TabIndex = 13;
            scaleReportbtn.Text = "Scale Report";
            scaleReportbtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            scaleReportbtn.UseAccentColor = false;
            scaleReportbtn.UseVisualStyleBackColor = true;
            scaleReportbtn.Click += scaleReportbtn_Click;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = (System.Drawing.Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new System.Drawing.Point(18, 15);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(38, 29);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 1;
            pictureBox2.TabStop = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 15F);
            label6.Location = new System.Drawing.Point(62, 15);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(179, 28);
            label6.TabIndex = 0;
            label6.Text = "End of Day Reports";
            label6.Click += label6_Click;
            // 
            // ReportingMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(704, 429);
            Controls.Add(groupBar2);
            Controls.Add(groupBar1);
            Name = "ReportingMain";
            Text = "ReportingMain";
            FormClosing += ReportingMain_FormClosing;
            ((System.ComponentModel.ISupportInitialize)groupBar1).EndInit();
            groupBar1.ResumeLayout(false);
            groupBar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cashierReport).EndInit();
            ((System.ComponentModel.ISupportInitialize)scaleReport).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupBar2).EndInit();
            groupBar2.ResumeLayout(false);
            groupBar2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
        }

        private Syncfusion.Windows.Forms.Tools.GroupBar groupBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker endDatePicker;
        private System.Windows.Forms.DateTimePicker startDatePicker;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv cashierReport;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv scaleReport;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MaterialSkin.Controls.MaterialButton searchButton;
        private Syncfusion.Windows.Forms.Tools.GroupBar groupBar2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label6;
        private MaterialSkin.Controls.MaterialButton cashierReportbtn;
        private MaterialSkin.Controls.MaterialButton scaleReportbtn;
    }
}
