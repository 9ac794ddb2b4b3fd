namespace ScaleApplication.Forms
{
    partial class CardHistory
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
            identifierTxt = new MaterialSkin.Controls.MaterialTextBox();
            searchBtn = new MaterialSkin.Controls.MaterialButton();
            historyGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            ((System.ComponentModel.ISupportInitialize)historyGrid).BeginInit();
            SuspendLayout();
            // 
            // identifierTxt
            // 
            identifierTxt.Font = new System.Drawing.Font("Roboto", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            identifierTxt.Location = new System.Drawing.Point(12, 75);
            identifierTxt.MaxLength = 50;
            identifierTxt.Name = "identifierTxt";
            identifierTxt.Size = new System.Drawing.Size(300, 50);
            identifierTxt.TabIndex = 0;
            // 
            // searchBtn
            // 
            searchBtn.Location = new System.Drawing.Point(330, 75);
            searchBtn.Name = "searchBtn";
            searchBtn.Size = new System.Drawing.Size(100, 36);
            searchBtn.TabIndex = 1;
            searchBtn.Text = "Search";
            searchBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            searchBtn.Click += LoadHistory;
            // 
            // historyGrid
            // 
            historyGrid.AllowEditing = false;
            historyGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            historyGrid.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            historyGrid.Location = new System.Drawing.Point(12, 135);
            historyGrid.Name = "historyGrid";
            historyGrid.Size = new System.Drawing.Size(1060, 400);
            historyGrid.TabIndex = 2;
            // 
            // CardHistory
            // 
            AcceptButton = searchBtn;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1084, 550);
            Controls.Add(historyGrid);
            Controls.Add(searchBtn);
            Controls.Add(identifierTxt);
            Name = "CardHistory";
            Text = "Card History";
            Load += LoadHistory;
            ((System.ComponentModel.ISupportInitialize)historyGrid).EndInit();
            ResumeLayout(false);
        }

        private MaterialSkin.Controls.MaterialTextBox identifierTxt;
        private MaterialSkin.Controls.MaterialButton searchBtn;
        private Syncfusion.WinForms.DataGrid.SfDataGrid historyGrid;
    }
}
