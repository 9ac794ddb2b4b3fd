namespace ScaleApplication.Admin.Forms.Scales
{
    partial class ScaleSelector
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
            weighInBtn = new MaterialSkin.Controls.MaterialButton();
            singleWeightBtn = new MaterialSkin.Controls.MaterialButton();
            SuspendLayout();
            // 
            // weighInBtn
            // 
            weighInBtn.Location = new System.Drawing.Point(20, 90);
            weighInBtn.Name = "weighInBtn";
            weighInBtn.Size = new System.Drawing.Size(140, 36);
            weighInBtn.TabIndex = 0;
            weighInBtn.Text = "Weigh In / Out";
            weighInBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            weighInBtn.Click += weighInBtn_Click;
            // 
            // singleWeightBtn
            // 
            singleWeightBtn.Location = new System.Drawing.Point(180, 90);
            singleWeightBtn.Name = "singleWeightBtn";
            singleWeightBtn.Size = new System.Drawing.Size(140, 36);
            singleWeightBtn.TabIndex = 1;
            singleWeightBtn.Text = "Single Weight";
            singleWeightBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            singleWeightBtn.Click += singleWeightBtn_Click;
            // 
            // ScaleSelector
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(340, 160);
            Controls.Add(singleWeightBtn);
            Controls.Add(weighInBtn);
            Name = "ScaleSelector";
            Text = "Select Scale";
            ResumeLayout(false);
        }

        private MaterialSkin.Controls.MaterialButton weighInBtn;
        private MaterialSkin.Controls.MaterialButton singleWeightBtn;
    }
}
