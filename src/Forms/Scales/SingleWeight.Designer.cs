namespace ScaleApplication.Admin.Forms.Scales
{
    partial class SingleWeight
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleWeight));
            delayTimer = new System.Windows.Forms.Timer(components);
            label1 = new System.Windows.Forms.Label();
            customerName = new MaterialSkin.Controls.MaterialTextBox();
            clearBtn = new MaterialSkin.Controls.MaterialButton();
            captureBtn = new MaterialSkin.Controls.MaterialButton();
            groupBox2 = new System.Windows.Forms.GroupBox();
            printBtn = new System.Windows.Forms.Button();
            lastScanGrade = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            lastScanWeighIn = new System.Windows.Forms.Label();
            lastCustomer = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            groupBar1 = new Syncfusion.Windows.Forms.Tools.GroupBar();
            loading1 = new Loading();
            currentWeight = new System.Windows.Forms.NumericUpDown();
            label11 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            thirdGrade = new System.Windows.Forms.RadioButton();
            secondGrade = new System.Windows.Forms.RadioButton();
            firstGrade = new System.Windows.Forms.RadioButton();
            label3 = new System.Windows.Forms.Label();
            connectedPanel = new System.Windows.Forms.Panel();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            getHistory = new System.Windows.Forms.ToolStripLabel();
            customerTimer = new System.Windows.Forms.Timer(components);
            label2 = new System.Windows.Forms.Label();
            folderBrowser1 = new Syncfusion.Windows.Forms.FolderBrowser(components);
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupBar1).BeginInit();
            groupBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)currentWeight).BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // delayTimer
            // 
            delayTimer.Interval = 250;
            delayTimer.Tick += delayTimer_Tick;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(5, 55);
            label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(103, 25);
            label1.TabIndex = 36;
            label1.Text = "Customer:";
            // 
            // customerName
            // 
            customerName.AnimateReadOnly = false;
            customerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            customerName.Depth = 0;
            customerName.Font = new System.Drawing.Font("Roboto", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            customerName.LeadingIcon = null;
            customerName.Location = new System.Drawing.Point(141, 36);
            customerName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            customerName.MaxLength = 50;
            customerName.MouseState = MaterialSkin.MouseState.OUT;
            customerName.Multiline = false;
            customerName.Name = "customerName";
            customerName.Size = new System.Drawing.Size(354, 50);
            customerName.TabIndex = 35;
            customerName.Text = "";
            customerName.TrailingIcon = null;
            // 
            // clearBtn
            // 
            clearBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            clearBtn.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            clearBtn.Depth = 0;
            clearBtn.HighEmphasis = true;
            clearBtn.Icon = null;
            clearBtn.Location = new System.Drawing.Point(387, 349);
            clearBtn.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            clearBtn.MouseState = MaterialSkin.MouseState.HOVER;
            clearBtn.Name = "clearBtn";
            clearBtn.NoAccentTextColor = System.Drawing.Color.Empty;
            clearBtn.Size = new System.Drawing.Size(94, 36);
            clearBtn.TabIndex = 42;
            clearBtn.Text = "Reset All";
            clearBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            clearBtn.UseAccentColor = false;
            clearBtn.UseVisualStyleBackColor = true;
            clearBtn.Click += clearBtn_Click;
            // 
            // captureBtn
            // 
            captureBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            captureBtn.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            captureBtn.Depth = 0;
            captureBtn.HighEmphasis = true;
            captureBtn.Icon = null;
            captureBtn.Location = new System.Drawing.Point(141, 352);
            captureBtn.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            captureBtn.MouseState = MaterialSkin.MouseState.HOVER;
            captureBtn.Name = "captureBtn";
            captureBtn.NoAccentTextColor = System.Drawing.Color.Empty;
            captureBtn.Size = new System.Drawing.Size(86, 36);
            captureBtn.TabIndex = 41;
            captureBtn.Text = "Capture";
            captureBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            captureBtn.UseAccentColor = false;
            captureBtn.UseVisualStyleBackColor = true;
            captureBtn.Click += captureBtn_Click;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(printBtn);
            groupBox2.Controls.Add(lastScanGrade);
            groupBox2.Controls.Add(label15);
            groupBox2.Controls.Add(lastScanWeighIn);
            groupBox2.Controls.Add(lastCustomer);
            groupBox2.Controls.Add(label14);
            groupBox2.Controls.Add(label12);
            groupBox2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            groupBox2.Location = new System.Drawing.Point(604, 60);
            groupBox2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            groupBox2.Size = new System.Drawing.Size(392, 429);
            groupBox2.TabIndex = 46;
            groupBox2.TabStop = false;
            groupBox2.Text = "Last Scan Details";
            // 
            // printBtn
            // 
            printBtn.BackColor = System.Drawing.Color.Silver;
            printBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            printBtn.Location = new System.Drawing.Point(8, 360);
            printBtn.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            printBtn.Name = "printBtn";
            printBtn.Size = new System.Drawing.Size(374, 48);
            printBtn.TabIndex = 27;
            printBtn.Text = "Print";
            printBtn.UseVisualStyleBackColor = false;
            printBtn.Visible = false;
            // 
            // lastScanGrade
            // 
            lastScanGrade.AutoSize = true;
            lastScanGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lastScanGrade.Location = new System.Drawing.Point(182, 119);
            lastScanGrade.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lastScanGrade.Name = "lastScanGrade";
            lastScanGrade.Size = new System.Drawing.Size(0, 25);
            lastScanGrade.TabIndex = 31;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label15.Location = new System.Drawing.Point(9, 119);
            label15.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(72, 25);
            label15.TabIndex = 30;
            label15.Text = "Grade:";
            // 
            // lastScanWeighIn
            // 
            lastScanWeighIn.AutoSize = true;
            lastScanWeighIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lastScanWeighIn.Location = new System.Drawing.Point(182, 184);
            lastScanWeighIn.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lastScanWeighIn.Name = "lastScanWeighIn";
            lastScanWeighIn.Size = new System.Drawing.Size(0, 25);
            lastScanWeighIn.TabIndex = 28;
            // 
            // lastCustomer
            // 
            lastCustomer.AutoSize = true;
            lastCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lastCustomer.Location = new System.Drawing.Point(182, 59);
            lastCustomer.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lastCustomer.Name = "lastCustomer";
            lastCustomer.Size = new System.Drawing.Size(0, 25);
            lastCustomer.TabIndex = 27;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label14.Location = new System.Drawing.Point(9, 59);
            label14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(103, 25);
            label14.TabIndex = 26;
            label14.Text = "Customer:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label12.Location = new System.Drawing.Point(9, 184);
            label12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(74, 25);
            label12.TabIndex = 5;
            label12.Text = "Weight";
            // 
            // groupBar1
            // 
            groupBar1.AllowDrop = true;
            groupBar1.BeforeTouchSize = new System.Drawing.Size(576, 419);
            groupBar1.BorderColor = System.Drawing.Color.White;
            groupBar1.Controls.Add(loading1);
            groupBar1.Controls.Add(currentWeight);
            groupBar1.Controls.Add(label11);
            groupBar1.Controls.Add(clearBtn);
            groupBar1.Controls.Add(captureBtn);
            groupBar1.Controls.Add(label4);
            groupBar1.Controls.Add(thirdGrade);
            groupBar1.Controls.Add(secondGrade);
            groupBar1.Controls.Add(firstGrade);
            groupBar1.Controls.Add(label3);
            groupBar1.Controls.Add(label1);
            groupBar1.Controls.Add(customerName);
            groupBar1.ExpandButtonToolTip = null;
            groupBar1.GroupBarDropDownToolTip = null;
            groupBar1.IndexOnVisibleItems = true;
            groupBar1.Location = new System.Drawing.Point(8, 71);
            groupBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBar1.MinimizeButtonToolTip = null;
            groupBar1.Name = "groupBar1";
            groupBar1.NavigationPaneTooltip = null;
            groupBar1.PopupClientSize = new System.Drawing.Size(0, 0);
            groupBar1.Size = new System.Drawing.Size(576, 419);
            groupBar1.SmartSizeBox = false;
            groupBar1.Splittercolor = System.Drawing.SystemColors.ControlDark;
            groupBar1.TabIndex = 47;
            groupBar1.Text = "Test";
            // 
            // loading1
            // 
            loading1.BackColor = System.Drawing.Color.White;
            loading1.LoadingDescription = "";
            loading1.Location = new System.Drawing.Point(143, 123);
            loading1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            loading1.Name = "loading1";
            loading1.Size = new System.Drawing.Size(298, 92);
            loading1.TabIndex = 51;
            loading1.UseWaitCursor = true;
            loading1.Visible = false;
            // 
            // currentWeight
            // 
            currentWeight.Enabled = false;
            currentWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F);
            currentWeight.Location = new System.Drawing.Point(141, 235);
            currentWeight.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            currentWeight.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            currentWeight.Name = "currentWeight";
            currentWeight.Size = new System.Drawing.Size(354, 55);
            currentWeight.TabIndex = 49;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label11.Location = new System.Drawing.Point(504, 235);
            label11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(66, 48);
            label11.TabIndex = 48;
            label11.Text = "kg";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(25, 260);
            label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(83, 25);
            label4.TabIndex = 46;
            label4.Text = "Current:";
            // 
            // thirdGrade
            // 
            thirdGrade.AutoSize = true;
            thirdGrade.Location = new System.Drawing.Point(397, 161);
            thirdGrade.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            thirdGrade.Name = "thirdGrade";
            thirdGrade.Size = new System.Drawing.Size(108, 24);
            thirdGrade.TabIndex = 44;
            thirdGrade.TabStop = true;
            thirdGrade.Text = "Third Grade";
            thirdGrade.UseVisualStyleBackColor = true;
            // 
            // secondGrade
            // 
            secondGrade.AutoSize = true;
            secondGrade.Location = new System.Drawing.Point(257, 163);
            secondGrade.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            secondGrade.Name = "secondGrade";
            secondGrade.Size = new System.Drawing.Size(123, 24);
            secondGrade.TabIndex = 43;
            secondGrade.TabStop = true;
            secondGrade.Text = "Second Grade";
            secondGrade.UseVisualStyleBackColor = true;
            // 
            // firstGrade
            // 
            firstGrade.AutoSize = true;
            firstGrade.Location = new System.Drawing.Point(141, 163);
            firstGrade.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            firstGrade.Name = "firstGrade";
            firstGrade.Size = new System.Drawing.Size(101, 24);
            firstGrade.TabIndex = 42;
            firstGrade.TabStop = true;
            firstGrade.Text = "First Grade";
            firstGrade.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(32, 160);
            label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(72, 25);
            label3.TabIndex = 41;
            label3.Text = "Grade:";
            // 
            // connectedPanel
            // 
            connectedPanel.Location = new System.Drawing.Point(10, 43);
            connectedPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            connectedPanel.Name = "connectedPanel";
            connectedPanel.Size = new System.Drawing.Size(24, 25);
            connectedPanel.TabIndex = 51;
            // 
            // toolStrip1
            // 
            toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { getHistory });
            toolStrip1.Location = new System.Drawing.Point(2, 3);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1018, 25);
            toolStrip1.TabIndex = 48;
            toolStrip1.Text = "toolStrip1";
            // 
            // getHistory
            // 
            getHistory.Name = "getHistory";
            getHistory.Size = new System.Drawing.Size(92, 22);
            getHistory.Text = "View History";
            getHistory.Click += getHistory_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(40, 43);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(88, 20);
            label2.TabIndex = 52;
            label2.Text = "Scale Status";
            // 
            // SingleWeight
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1022, 519);
            Controls.Add(label2);
            Controls.Add(connectedPanel);
            Controls.Add(toolStrip1);
            Controls.Add(groupBar1);
            Controls.Add(groupBox2);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "SingleWeight";
            Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "SingleWeight";
            FormClosing += SingleWeight_FormClosing;
            VisibleChanged += SingleWeight_VisibleChanged;
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)groupBar1).EndInit();
            groupBar1.ResumeLayout(false);
            groupBar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)currentWeight).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Timer delayTimer;
        private System.Windows.Forms.Label label1;
        private MaterialSkin.Controls.MaterialTextBox customerName;
        private MaterialSkin.Controls.MaterialButton clearBtn;
        private MaterialSkin.Controls.MaterialButton captureBtn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button printBtn;
        private System.Windows.Forms.Label lastScanGrade;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lastScanWeighIn;
        private System.Windows.Forms.Label lastCustomer;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private Syncfusion.Windows.Forms.Tools.GroupBar groupBar1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton thirdGrade;
        private System.Windows.Forms.RadioButton secondGrade;
        private System.Windows.Forms.RadioButton firstGrade;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown currentWeight;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel getHistory;
        private System.Windows.Forms.Timer customerTimer;
        private System.Windows.Forms.Panel connectedPanel;
        private System.Windows.Forms.Label label2;
        private Syncfusion.Windows.Forms.FolderBrowser folderBrowser1;
        private Loading loading1;
    }
}
