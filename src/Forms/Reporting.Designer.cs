using ScaleApplication.Admin.Models;
using ScaleApplication.DataAccess.Services;
using ScaleApplication.Shared.Database.Tables;
using Microsoft.Extensions.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ScaleApplication.Admin.Forms
{
    public partial class Reporting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            SuspendLayout();
            // 
            // reportViewer1
            // 
            reportViewer1.DocumentMapWidth = 1;
            reportViewer1.Location = new System.Drawing.Point(0, 0);
            reportViewer1.Name = "ReportViewer";
            reportViewer1.ServerReport.BearerToken = null;
            reportViewer1.ServerReport.ReportPath = "\"C:\\Users\\exampleuser\\source\\repos\\ScaleApplication\\ScaleApplication.Admin\\bin\\Debug\\net8.0-windows\\Forms\\Report1.rdlc\"";
            reportViewer1.Size = new System.Drawing.Size(400, 400);
            reportViewer1.TabIndex = 0;
            reportViewer1.Load += reportViewer1_Load;
            // 
            // Reporting
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(reportViewer1);
            Name = "Reporting";
            Text = "Reporting";
            WindowState = FormWindowState.Maximized;
            Load += Reporting_Load;
            ResumeLayout(false);
        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private Microsoft.Reporting.WinForms.ReportDataSource reportDataSource;
        public string rdlcFilePath { get; set; } = @".\Reports\DailyCashout.rdlc";

    }
}
