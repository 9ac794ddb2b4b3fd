namespace ScaleApplication.Admin.Forms.Admin;

partial class Overwritefrm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private MaterialSkin.Controls.MaterialLabel materialLabel1;
    private System.Windows.Forms.Timer searchTimer;
    private MaterialSkin.Controls.MaterialTextBox searchTicket;
    private MaterialSkin.Controls.MaterialLabel materialLabel2;
    private MaterialSkin.Controls.MaterialLabel materialLabel3;
    private MaterialSkin.Controls.MaterialLabel materialLabel4;
    private MaterialSkin.Controls.MaterialLabel materialLabel5;
    private MaterialSkin.Controls.MaterialLabel materialLabel6;
    private MaterialSkin.Controls.MaterialLabel materialLabel7;
    private MaterialSkin.Controls.MaterialLabel materialLabel8;
    private MaterialSkin.Controls.MaterialButton editSaveBtn;
    private MaterialSkin.Controls.MaterialLabel dateLbl;
    private MaterialSkin.Controls.MaterialMaskedTextBox totalTxt;
    private MaterialSkin.Controls.MaterialMaskedTextBox dateTxt;
    private MaterialSkin.Controls.MaterialMaskedTextBox customerNameTxt;
    private MaterialSkin.Controls.MaterialMaskedTextBox gradeTxt;
    private Syncfusion.Windows.Forms.Tools.NumericUpDownExt weightInTxt;
    private Syncfusion.Windows.Forms.Tools.NumericUpDownExt weightOutTxt;
    private Loading loadingIndicator;
    private Syncfusion.Windows.Forms.Tools.NumericUpDownExt ratefld;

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
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Overwritefrm));
        searchTimer = new System.Windows.Forms.Timer(components);
        searchTicket = new MaterialSkin.Controls.MaterialTextBox();
        materialLabel2 = new MaterialSkin.Controls.MaterialLabel();
        materialLabel3 = new MaterialSkin.Controls.MaterialLabel();
        materialLabel4 = new MaterialSkin.Controls.MaterialLabel();
        materialLabel5 = new MaterialSkin.Controls.MaterialLabel();
        materialLabel6 = new MaterialSkin.Controls.MaterialLabel();
        materialLabel7 = new MaterialSkin.Controls.MaterialLabel();
        materialLabel8 = new MaterialSkin.Controls.MaterialLabel();
        editSaveBtn = new MaterialSkin.Controls.MaterialButton();
        dateLbl = new MaterialSkin.Controls.MaterialLabel();
        totalTxt = new MaterialSkin.Controls.MaterialMaskedTextBox();
        dateTxt = new MaterialSkin.Controls.MaterialMaskedTextBox();
        customerNameTxt = new MaterialSkin.Controls.MaterialMaskedTextBox();
        gradeTxt = new MaterialSkin.Controls.MaterialMaskedTextBox();
        weightInTxt = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
        weightOutTxt = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
        loadingIndicator = new Loading();
        ratefld = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
        ((System.ComponentModel.ISupportInitialize)weightInTxt).BeginInit();
        ((System.ComponentModel.ISupportInitialize)weightOutTxt).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ratefld).BeginInit();
        SuspendLayout();

        // 
        // searchTimer
        //
        searchTimer.Interval = 1000;
        searchTimer.Tick += searchTimer_Tick;

        // 
        // searchTicket
        // 
        searchTicket.AccessibleDescription = "asdasd";
        searchTicket.AccessibleName = "asdasd";
        searchTicket.AnimateReadOnly = false;
        searchTicket.BorderStyle = BorderStyle.None;
        searchTicket.Depth = 0;
        searchTicket.Dock = DockStyle.Top;
        searchTicket.Font = new Font("Roboto", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
        searchTicket.LeadingIcon = null;
        searchTicket.Location = new Point(2, 2);
        searchTicket.Margin = new Padding(3, 4, 3, 4);
        searchTicket.MaxLength = 25000;
        searchTicket.MouseState = MaterialSkin.MouseState.OUT;
        searchTicket.Multiline = false;
        searchTicket.Name = "searchTicket";
        searchTicket.Size = new Size(1056, 50);
        searchTicket.TabIndex = 10;
        searchTicket.Tag = "";
        searchTicket.Text = "";
        searchTicket.TrailingIcon = null;
        searchTicket.TextChanged += searchTicket_TextChanged;
        // 
        // materialLabel2
        // 
        materialLabel2.AutoSize = true;
        materialLabel2.Depth = 0;
        materialLabel2.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
        materialLabel2.Location = new Point(7, 155);
        materialLabel2.MouseState = MaterialSkin.MouseState.HOVER;
        materialLabel2.Name = "materialLabel2";
        materialLabel2.Size = new Size(38, 19);
        materialLabel2.TabIndex = 11;
        materialLabel2.Text = "Date:";
        // 
        // materialLabel3
        // 
        materialLabel3.AutoSize = true;
        materialLabel3.Depth = 0;
        materialLabel3.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
        materialLabel3.Location = new Point(7, 245);
        materialLabel3.MouseState = MaterialSkin.MouseState.HOVER;
        materialLabel3.Name = "materialLabel3";
        materialLabel3.Size = new Size(71, 19);
        materialLabel3.TabIndex = 12;
        materialLabel3.Text = "Weight In:";
        // 
        // materialLabel4
        // 
        materialLabel4.AutoSize = true;
        materialLabel4.Depth = 0;
        materialLabel4.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
        materialLabel4.Location = new Point(7, 337);
        materialLabel4.MouseState = MaterialSkin.MouseState.HOVER;
        materialLabel4.Name = "materialLabel4";
        materialLabel4.Size = new Size(83, 19);
        materialLabel4.TabIndex = 13;
        materialLabel4.Text = "Weight Out:";
        // 
        // materialLabel5
        // 
        materialLabel5.AutoSize = true;
        materialLabel5.Depth = 0;
        materialLabel5.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
        materialLabel5.Location = new Point(7, 443);
        materialLabel5.MouseState = MaterialSkin.MouseState.HOVER;
        materialLabel5.Name = "materialLabel5";
        materialLabel5.Size = new Size(95, 19);
        materialLabel5.TabIndex = 14;
        materialLabel5.Text = "Total Weight:";
        // 
        // materialLabel6
        // 
        materialLabel6.AutoSize = true;
        materialLabel6.Depth = 0;
        materialLabel6.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
        materialLabel6.Location = new Point(552, 158);
        materialLabel6.MouseState = MaterialSkin.MouseState.HOVER;
        materialLabel6.Name = "materialLabel6";
        materialLabel6.Size = new Size(119, 19);
        materialLabel6.TabIndex = 15;
        materialLabel6.Text = "Customer Name:";
        // 
        // materialLabel7
        // 
        materialLabel7.AutoSize = true;
        materialLabel7.Depth = 0;
        materialLabel7.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
        materialLabel7.Location = new Point(552, 238);
        materialLabel7.MouseState = MaterialSkin.MouseState.HOVER;
        materialLabel7.Name = "materialLabel7";
        materialLabel7.Size = new Size(47, 19);
        materialLabel7.TabIndex = 16;
        materialLabel7.Text = "Grade:";
        // 
        // materialLabel8
        // 
        materialLabel8.AutoSize = true;
        materialLabel8.Depth = 0;
        materialLabel8.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
        materialLabel8.Location = new Point(553, 363);
        materialLabel8.MouseState = MaterialSkin.MouseState.HOVER;
        materialLabel8.Name = "materialLabel8";
        materialLabel8.Size = new Size(37, 19);
        materialLabel8.TabIndex = 17;
        materialLabel8.Text = "Rate:";
        // 
        // editSaveBtn
        // 
        editSaveBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        editSaveBtn.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
        editSaveBtn.Depth = 0;
        editSaveBtn.HighEmphasis = true;
        editSaveBtn.Icon = null;
        editSaveBtn.Location = new Point(3, 65);
        editSaveBtn.Margin = new Padding(5, 8, 5, 8);
        editSaveBtn.MouseState = MaterialSkin.MouseState.HOVER;
        editSaveBtn.Name = "editSaveBtn";
        editSaveBtn.NoAccentTextColor = Color.Empty;
        editSaveBtn.Size = new Size(64, 36);
        editSaveBtn.TabIndex = 18;
        editSaveBtn.Text = "Edit";
        editSaveBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
        editSaveBtn.UseAccentColor = false;
        editSaveBtn.UseVisualStyleBackColor = true;
        editSaveBtn.Click += editSaveBtn_Click;
        // 
        // dateLbl
        // 
        dateLbl.AutoSize = true;
        dateLbl.Depth = 0;
        dateLbl.Font = new Font("Roboto", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
        dateLbl.Location = new Point(178, 203);
        dateLbl.MouseState = MaterialSkin.MouseState.HOVER;
        dateLbl.Name = "dateLbl";
        dateLbl.Size = new Size(1, 0);
        dateLbl.TabIndex = 19;
        // 
        // totalTxt
        // 
        totalTxt.AllowPromptAsInput = true;
        totalTxt.AnimateReadOnly = false;
        totalTxt.AsciiOnly = false;
        totalTxt.BackgroundImageLayout = ImageLayout.None;
        totalTxt.BeepOnError = false;
        totalTxt.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
        totalTxt.Depth = 0;
        totalTxt.Enabled = false;
        totalTxt.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
        totalTxt.HidePromptOnLeave = false;
        totalTxt.HideSelection = true;
        totalTxt.InsertKeyMode = InsertKeyMode.Default;
        totalTxt.LeadingIcon = null;
        totalTxt.Location = new Point(214, 404);
        totalTxt.Margin = new Padding(3, 4, 3, 4);
        totalTxt.Mask = "";
        totalTxt.MaxLength = 32767;
        totalTxt.MouseState = MaterialSkin.MouseState.OUT;
        totalTxt.Name = "totalTxt";
        totalTxt.PasswordChar = '\0';
        totalTxt.PrefixSuffixText = null;
        totalTxt.PromptChar = '_';
        totalTxt.ReadOnly = false;
        totalTxt.RejectInputOnFirstFailure = false;
        totalTxt.ResetOnPrompt = true;
        totalTxt.ResetOnSpace = true;
        totalTxt.RightToLeft = RightToLeft.No;
        totalTxt.SelectedText = "";
        totalTxt.SelectionLength = 0;
        totalTxt.SelectionStart = 0;
        totalTxt.ShortcutsEnabled = true;
        totalTxt.Size = new Size(286, 48);
        totalTxt.SkipLiterals = true;
        totalTxt.TabIndex = 22;
        totalTxt.TabStop = false;
        totalTxt.TextAlign = HorizontalAlignment.Left;
        totalTxt.TextMaskFormat = MaskFormat.IncludeLiterals;
        totalTxt.TrailingIcon = null;
        totalTxt.UseSystemPasswordChar = false;
        totalTxt.ValidatingType = null;
        // 
        // dateTxt
        // 
        dateTxt.AllowPromptAsInput = true;
        dateTxt.AnimateReadOnly = false;
        dateTxt.AsciiOnly = false;
        dateTxt.BackgroundImageLayout = ImageLayout.None;
        dateTxt.BeepOnError = false;
        dateTxt.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
        dateTxt.Depth = 0;
        dateTxt.Enabled = false;
        dateTxt.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
        dateTxt.HidePromptOnLeave = false;
        dateTxt.HideSelection = true;
        dateTxt.InsertKeyMode = InsertKeyMode.Default;
        dateTxt.LeadingIcon = null;
        dateTxt.Location = new Point(214, 126);
        dateTxt.Margin = new Padding(3, 4, 3, 4);
        dateTxt.Mask = "";
        dateTxt.MaxLength = 32767;
        dateTxt.MouseState = MaterialSkin.MouseState.OUT;
        dateTxt.Name = "dateTxt";
        dateTxt.PasswordChar = '\0';
        dateTxt.PrefixSuffixText = null;
        dateTxt.PromptChar = '_';
        dateTxt.ReadOnly = false;
        dateTxt.RejectInputOnFirstFailure = false;
        dateTxt.ResetOnPrompt = true;
        dateTxt.ResetOnSpace = true;
        dateTxt.RightToLeft = RightToLeft.No;
        dateTxt.SelectedText = "";
        dateTxt.SelectionLength = 0;
        dateTxt.SelectionStart = 0;
        dateTxt.ShortcutsEnabled = true;
        dateTxt.Size = new Size(286, 48);
        dateTxt.SkipLiterals = true;
        dateTxt.TabIndex = 23;
        dateTxt.TabStop = false;
        dateTxt.TextAlign = HorizontalAlignment.Left;
        dateTxt.TextMaskFormat = MaskFormat.IncludeLiterals;
        dateTxt.TrailingIcon = null;
        dateTxt.UseSystemPasswordChar = false;
        dateTxt.ValidatingType = null;
        // 
        // customerNameTxt
        // 
        customerNameTxt.AllowPromptAsInput = true;
        customerNameTxt.AnimateReadOnly = false;
        customerNameTxt.AsciiOnly = false;
        customerNameTxt.BackgroundImageLayout = ImageLayout.None;
        customerNameTxt.BeepOnError = false;
        customerNameTxt.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
        customerNameTxt.Depth = 0;
        customerNameTxt.Enabled = false;
        customerNameTxt.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
        customerNameTxt.HidePromptOnLeave = false;
        customerNameTxt.HideSelection = true;
        customerNameTxt.InsertKeyMode = InsertKeyMode.Default;
        customerNameTxt.LeadingIcon = null;
        customerNameTxt.Location = new Point(760, 127);
        customerNameTxt.Margin = new Padding(3, 4, 3, 4);
        customerNameTxt.Mask = "";
        customerNameTxt.MaxLength = 32767;
        customerNameTxt.MouseState = MaterialSkin.MouseState.OUT;
        customerNameTxt.Name = "customerNameTxt";
        customerNameTxt.PasswordChar = '\0';
        customerNameTxt.PrefixSuffixText = null;
        customerNameTxt.PromptChar = '_';
        customerNameTxt.ReadOnly = false;
        customerNameTxt.RejectInputOnFirstFailure = false;
        customerNameTxt.ResetOnPrompt = true;
        customerNameTxt.ResetOnSpace = true;
        customerNameTxt.RightToLeft = RightToLeft.No;
        customerNameTxt.SelectedText = "";
        customerNameTxt.SelectionLength = 0;
        customerNameTxt.SelectionStart = 0;
        customerNameTxt.ShortcutsEnabled = true;
        customerNameTxt.Size = new Size(286, 48);
        customerNameTxt.SkipLiterals = true;
        customerNameTxt.TabIndex = 24;
        customerNameTxt.TabStop = false;
        customerNameTxt.TextAlign = HorizontalAlignment.Left;
        customerNameTxt.TextMaskFormat = MaskFormat.IncludeLiterals;
        customerNameTxt.TrailingIcon = null;
        customerNameTxt.UseSystemPasswordChar = false;
        customerNameTxt.ValidatingType = null;
        // 
        // gradeTxt
        // 
        gradeTxt.AllowPromptAsInput = true;
        gradeTxt.AnimateReadOnly = false;
        gradeTxt.AsciiOnly = false;
        gradeTxt.BackgroundImageLayout = ImageLayout.None;
        gradeTxt.BeepOnError = false;
        gradeTxt.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
        gradeTxt.Depth = 0;
        gradeTxt.Enabled = false;
        gradeTxt.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
        gradeTxt.HidePromptOnLeave = false;
        gradeTxt.HideSelection = true;
        gradeTxt.InsertKeyMode = InsertKeyMode.Default;
        gradeTxt.LeadingIcon = null;
        gradeTxt.Location = new Point(760, 216);
        gradeTxt.Margin = new Padding(3, 4, 3, 4);
        gradeTxt.Mask = "";
        gradeTxt.MaxLength = 32767;
        gradeTxt.MouseState = MaterialSkin.MouseState.OUT;
        gradeTxt.Name = "gradeTxt";
        gradeTxt.PasswordChar = '\0';
        gradeTxt.PrefixSuffixText = null;
        gradeTxt.PromptChar = '_';
        gradeTxt.ReadOnly = false;
        gradeTxt.RejectInputOnFirstFailure = false;
        gradeTxt.ResetOnPrompt = true;
        gradeTxt.ResetOnSpace = true;
        gradeTxt.RightToLeft = RightToLeft.No;
        gradeTxt.SelectedText = "";
        gradeTxt.SelectionLength = 0;
        gradeTxt.SelectionStart = 0;
        gradeTxt.ShortcutsEnabled = true;
        gradeTxt.Size = new Size(286, 48);
        gradeTxt.SkipLiterals = true;
        gradeTxt.TabIndex = 25;
        gradeTxt.TabStop = false;
        gradeTxt.TextAlign = HorizontalAlignment.Left;
        gradeTxt.TextMaskFormat = MaskFormat.IncludeLiterals;
        gradeTxt.TrailingIcon = null;
        gradeTxt.UseSystemPasswordChar = false;
        gradeTxt.ValidatingType = null;
        // 
        // weightInTxt
        // 
        weightInTxt.BackColor = Color.White;
        weightInTxt.BeforeTouchSize = new Size(285, 42);
        weightInTxt.BorderColor = Color.FromArgb(171, 171, 171);
        weightInTxt.Enabled = false;
        weightInTxt.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        weightInTxt.ForeColor = Color.FromArgb(38, 38, 38);
        weightInTxt.Location = new Point(214, 222);
        weightInTxt.Margin = new Padding(3, 4, 3, 4);
        weightInTxt.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
        weightInTxt.Name = "weightInTxt";
        weightInTxt.Size = new Size(285, 42);
        weightInTxt.TabIndex = 28;
        weightInTxt.TextAlign = HorizontalAlignment.Right;
        weightInTxt.ThemeName = "Office2016White";
        weightInTxt.ThousandsSeparator = true;
        weightInTxt.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2016White;
        weightInTxt.ValueChanged += WeightChanged;
        // 
        // weightOutTxt
        // 
        weightOutTxt.BackColor = Color.White;
        weightOutTxt.BeforeTouchSize = new Size(285, 42);
        weightOutTxt.BorderColor = Color.FromArgb(171, 171, 171);
        weightOutTxt.BorderStyle = BorderStyle.FixedSingle;
        weightOutTxt.Enabled = false;
        weightOutTxt.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        weightOutTxt.ForeColor = Color.FromArgb(38, 38, 38);
        weightOutTxt.Location = new Point(214, 315);
        weightOutTxt.Margin = new Padding(3, 4, 3, 4);
        weightOutTxt.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
        weightOutTxt.Name = "weightOutTxt";
        weightOutTxt.Size = new Size(285, 42);
        weightOutTxt.TabIndex = 29;
        weightOutTxt.TextAlign = HorizontalAlignment.Right;
        weightOutTxt.ThemeName = "Office2016White";
        weightOutTxt.ThousandsSeparator = true;
        weightOutTxt.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Office2016White;
        weightOutTxt.ValueChanged += WeightChanged;
        // 
        // loadingIndicator
        // 
        loadingIndicator.BackColor = Color.White;
        loadingIndicator.LoadingDescription = "";
        loadingIndicator.Location = new Point(413, 222);
        loadingIndicator.Margin = new Padding(3, 5, 3, 5);
        loadingIndicator.Name = "loadingIndicator";
        loadingIndicator.Size = new Size(326, 92);
        loadingIndicator.TabIndex = 30;
        loadingIndicator.Visible = false;
        // 
        // ratefld
        // 
        ratefld.BeforeTouchSize = new Size(285, 42);
        ratefld.DecimalPlaces = 2;
        ratefld.Enabled = false;
        ratefld.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        ratefld.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
        ratefld.Location = new Point(761, 341);
        ratefld.Margin = new Padding(3, 4, 3, 4);
        ratefld.Name = "ratefld";
        ratefld.Size = new Size(285, 42);
        ratefld.TabIndex = 31;
        ratefld.ValueChanged += WeightChanged;
        // 
        // Overwritefrm
        // 
        AutoScaleDimensions = new SizeF(8F, 20F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = SystemColors.ButtonHighlight;
        ClientSize = new Size(1060, 501);
        Controls.Add(ratefld);
        Controls.Add(loadingIndicator);
        Controls.Add(weightOutTxt);
        Controls.Add(weightInTxt);
        Controls.Add(gradeTxt);
        Controls.Add(customerNameTxt);
        Controls.Add(dateTxt);
        Controls.Add(totalTxt);
        Controls.Add(dateLbl);
        Controls.Add(editSaveBtn);
        Controls.Add(materialLabel8);
        Controls.Add(materialLabel7);
        Controls.Add(materialLabel6);
        Controls.Add(materialLabel5);
        Controls.Add(materialLabel4);
        Controls.Add(materialLabel3);
        Controls.Add(materialLabel2);
        Controls.Add(searchTicket);
        Icon = (Icon)resources.GetObject("$this.Icon");
        Margin = new Padding(3, 4, 3, 4);
        Name = "Overwritefrm";
        Style.BackColor = SystemColors.ButtonHighlight;
        Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
        Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        Text = "Overwrite Ticket";
        FormClosing += Overwritefrm_FormClosing;
        ((System.ComponentModel.ISupportInitialize)weightInTxt).EndInit();
        ((System.ComponentModel.ISupportInitialize)weightOutTxt).EndInit();
        ((System.ComponentModel.ISupportInitialize)ratefld).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
