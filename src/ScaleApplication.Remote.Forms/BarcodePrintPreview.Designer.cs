namespace ScaleApplication.Remote.Forms
{
    partial class BarcodePrintPreview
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
            ticketDocument = new System.Drawing.Printing.PrintDocument();
            ticketPreview = new System.Windows.Forms.PrintPreviewControl();
            SuspendLayout();
            // 
            // ticketDocument
            // 
            ticketDocument.DocumentName = "Ticket";
            ticketDocument.PrintPage += ticketDocument_PrintPage;
            // 
            // ticketPreview
            // 
            ticketPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            ticketPreview.Name = "ticketPreview";
            ticketPreview.TabIndex = 0;
            // 
            // BarcodePrintPreview
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(500, 700);
            Controls.Add(ticketPreview);
            Name = "BarcodePrintPreview";
            Text = "Ticket";
            Load += BarcodePrintPreview_Load;
            ResumeLayout(false);
        }

        private System.Drawing.Printing.PrintDocument ticketDocument;
        private System.Windows.Forms.PrintPreviewControl ticketPreview;
    }
}
