namespace ScaleApplication.Admin.Forms
{
    partial class MainPage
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
            ticketLbl = new MaterialSkin.Controls.MaterialLabel();
            ticketTxt = new MaterialSkin.Controls.MaterialTextBox();
            payoutBtn = new MaterialSkin.Controls.MaterialButton();
            changePriceBtn = new MaterialSkin.Controls.MaterialButton();
            reportsBtn = new MaterialSkin.Controls.MaterialButton();
            overwriteBtn = new MaterialSkin.Controls.MaterialButton();
            SuspendLayout();
            // 
            // ticketLbl
            // 
            ticketLbl.AutoSize = true;
            ticketLbl.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ticketLbl.Location = new System.Drawing.Point(20, 80);
            ticketLbl.Name = "ticketLbl";
            ticketLbl.Text = "Scan ticket to pay out";
            // 
            // ticketTxt
            // 
            ticketTxt.Font = new System.Drawing.Font("Roboto", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ticketTxt.Location = new System.Drawing.Point(20, 110);
            ticketTxt.MaxLength = 25000;
            ticketTxt.Name = "ticketTxt";
            ticketTxt.Size = new System.Drawing.Size(440, 50);
            ticketTxt.TabIndex = 0;
            // 
            // payoutBtn
            // 
            payoutBtn.Location = new System.Drawing.Point(20, 170);
            payoutBtn.Name = "payoutBtn";
            payoutBtn.Size = new System.Drawing.Size(140, 36);
            payoutBtn.TabIndex = 1;
            payoutBtn.Text = "Pay Out";
            payoutBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            payoutBtn.Click += payoutBtn_Click;
            // 
            // changePriceBtn
            // 
            changePriceBtn.Location = new System.Drawing.Point(20, 240);
            changePriceBtn.Name = "changePriceBtn";
            changePriceBtn.Size = new System.Drawing.Size(140, 36);
            changePriceBtn.TabIndex = 2;
            changePriceBtn.Text = "Change Price";
            changePriceBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            changePriceBtn.Click += changePriceBtn_Click;
            // 
            // reportsBtn
            // 
            reportsBtn.Location = new System.Drawing.Point(170, 240);
            reportsBtn.Name = "reportsBtn";
            reportsBtn.Size = new System.Drawing.Size(140, 36);
            reportsBtn.TabIndex = 3;
            reportsBtn.Text = "Reports";
            reportsBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            reportsBtn.Click += reportsBtn_Click;
            // 
            // overwriteBtn
            // 
            overwriteBtn.Location = new System.Drawing.Point(320, 240);
            overwriteBtn.Name = "overwriteBtn";
            overwriteBtn.Size = new System.Drawing.Size(140, 36);
            overwriteBtn.TabIndex = 4;
            overwriteBtn.Text = "Overwrite Ticket";
            overwriteBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            overwriteBtn.Click += overwriteBtn_Click;
            // 
            // MainPage
            // 
            AcceptButton = payoutBtn;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(480, 300);
            Controls.Add(overwriteBtn);
            Controls.Add(reportsBtn);
            Controls.Add(changePriceBtn);
            Controls.Add(payoutBtn);
            Controls.Add(ticketTxt);
            Controls.Add(ticketLbl);
            Name = "MainPage";
            Text = "Main Page";
            ResumeLayout(false);
            PerformLayout();
        }

        private MaterialSkin.Controls.MaterialLabel ticketLbl;
        private MaterialSkin.Controls.MaterialTextBox ticketTxt;
        private MaterialSkin.Controls.MaterialButton payoutBtn;
        private MaterialSkin.Controls.MaterialButton changePriceBtn;
        private MaterialSkin.Controls.MaterialButton reportsBtn;
        private MaterialSkin.Controls.MaterialButton overwriteBtn;
    }
}
