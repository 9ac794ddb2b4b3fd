namespace ScaleApplication.Forms
{
    partial class ClearCard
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
            clearBtn = new MaterialSkin.Controls.MaterialButton();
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
            // clearBtn
            // 
            clearBtn.Location = new System.Drawing.Point(12, 135);
            clearBtn.Name = "clearBtn";
            clearBtn.Size = new System.Drawing.Size(120, 36);
            clearBtn.TabIndex = 1;
            clearBtn.Text = "Clear Card";
            clearBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            clearBtn.Click += clearBtn_Click;
            // 
            // ClearCard
            // 
            AcceptButton = clearBtn;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(330, 190);
            Controls.Add(clearBtn);
            Controls.Add(identifierTxt);
            Name = "ClearCard";
            Text = "Clear Card";
            ResumeLayout(false);
        }

        private MaterialSkin.Controls.MaterialTextBox identifierTxt;
        private MaterialSkin.Controls.MaterialButton clearBtn;
    }
}
