/*
 * Runs a weigh-in screen that takes live weights from a serial scale and records them with a card
 * identifier, customer name and grade. Showing the form starts OpenScaleCommunication, which loops
 * until it has a port, then attaches DataReceivedHandler to push each decoded reading into
 * currentWeight on the UI thread. Typing in identifierTxt restarts a 250 ms timer, and its tick
 * looks up the customer once at least 10 characters are present. Capture saves through
 * MultiWeightDataAccessService, shows the result in the last-scan panel and reloads the
 * active-vehicle grid from WeightsService. DisableEnableControl inverts Enabled states instead of
 * setting them, so every call is matched by a second one in a finally block.
 */
using Microsoft.Extensions.DependencyInjection;
using ScaleApplication.Admin.Classes;
using ScaleApplication.DataAccess;
using ScaleApplication.DataAccess.Services;
using ScaleApplication.Forms;
using ScaleApplication.Remote;
using ScaleApplication.Remote.Forms;
using ScaleApplication.Shared.Database.Tables;
using ScaleApplication.Shared.Models;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid.Enums;
using System.ComponentModel;
using System.IO.Ports;

namespace ScaleApplication.Admin.Forms.Scales
{
    public class WeighIn : SfForm
    {
        /// <summary>
        /// Saves captured weights, searches identifiers and returns print data; also handed to
        /// BarcodePrintPreview.
        /// </summary>
        readonly MultiWeightDataAccessService _service;
        readonly WeightsService _weightService;
        /// <summary>
        /// Used only to create a DI scope for each child window opened from the tool strip.
        /// </summary>
        readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Read once from the "ScaleSerial" config key and passed to ScaleDecoder on every reading.
        /// </summary>
        readonly string scaleSerialNumber;
        /// <summary>
        /// Replaced by OpenScaleCommunication with the port ScaleCommunicator returns, and by
        /// WeighIn_FormClosing with a fresh unopened port.
        /// </summary>
        SerialPort mySerialPort;
        /// <summary>
        /// Holds the record last passed to SetLastScan, which the print button sends back to the
        /// service.
        /// </summary>
        private Weights lastWeight;
        private IContainer components;
        private System.Windows.Forms.TextBox identifier;
        private System.Windows.Forms.Button Capturebtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown currentWeight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton firstGrade;
        private System.Windows.Forms.RadioButton secondGrade;
        private System.Windows.Forms.RadioButton thirdGrade;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lastId;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lastScanWeighOut;
        private System.Windows.Forms.Label lastScanWeighIn;
        private System.Windows.Forms.Label lastScanIdentifier;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ToolStripLabel clearCard;
        private System.Windows.Forms.Label lastScanGrade;
        private System.Windows.Forms.Label lastScanTotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button printBtn;
        private System.Windows.Forms.ToolStripLabel openHistory;
        private MaterialSkin.Controls.MaterialButton captureBtn;
        private MaterialSkin.Controls.MaterialButton clearBtn;
        private MaterialSkin.Controls.MaterialTextBox identifierTxt;
        private MaterialSkin.Controls.MaterialTextBox customerName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer typingTimer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel connectedPanel;
        private Loading loading1;
        private scaledbDataSetTableAdapters.MangoTellerReportTableAdapter mangoTellerReportTableAdapter1;
        private scaledbDataSetTableAdapters.MangoTellerReportTableAdapter mangoTellerReportTableAdapter2;
        private Syncfusion.WinForms.DataGrid.SfDataGrid vehiclesDataGrid;
        private ToolStripLabel reloadData;
        private ToolStripLabel refreshData;

        public WeighIn(MultiWeightDataAccessService service, WeightsService weightService, IServiceProvider serviceProvider)
        {
            InitializeComponent();
            // The grid is kept 50 px narrower than the form; WeighIn_SizeChanged_1 repeats this on
            // every resize.
            vehiclesDataGrid.Width = Width - 50;
            _service = service;
            _weightService = weightService;
            _serviceProvider = serviceProvider;

            ConfigFile config = new ConfigFile();
            scaleSerialNumber = config.ReturnConfig("ScaleSerial");
            // This port is only constructed here, not opened, so the first OpenScaleCommunication
            // pass sees IsOpen false and fetches a port.
            mySerialPort = new SerialPort(config.ReturnConfig("ComPort"));

            ClearFields();
            // Running on a pool thread makes GetVehicles finish off the UI thread, so it takes the
            // InvokeRequired branch, which also builds the grid columns.
            Task.Run(GetVehicles);
            CenterToScreen();
        }

        /// <summary>
        /// Retries until a port is obtained: a closed port is replaced by one from
        /// ScaleCommunicator, an open one is closed and the loop runs again, and any exception is
        /// shown before the port is closed and the loop repeats.
        /// </summary>
        private async void OpenScaleCommunication()
        {
            while (true)
            {
                try
                {
                    loading1.LoadingDescription = "Connecting to scale...";
                    loading1.Visible = true;
                    connectedPanel.BackColor = Color.Red;
                    // Paired with the call in finally, so each pass leaves the input controls as
                    // they were before it.
                    DisableEnableControl();

                    if (!mySerialPort.IsOpen)
                    {
                        ScaleCommunicator serial = new ScaleCommunicator();
                        await Task.Run(async () =>
                        {
                            mySerialPort = await serial.ReturnPort(Program.ScaleInfo.SerialPort);
                            // DataReceived is raised on a worker thread, which is why the handler
                            // marshals its update through Invoke.
                            mySerialPort.DataReceived += DataReceivedHandler;
                        });
                    }
                    else
                    {
                        mySerialPort.Close();
                        continue;
                    }
                    // Green is set only after a port was fetched without throwing; every other
                    // path keeps the red panel and loops.
                    connectedPanel.BackColor = Color.Green;
                    break;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mySerialPort.Close();
                    continue;
                }
                finally
                {
                    DisableEnableControl();
                    loading1.Visible = false;
                }
            }
        }

        private void DisableEnableControl()
        {
            identifierTxt.Enabled = !identifierTxt.Enabled;
            customerName.Enabled = !customerName.Enabled;
            firstGrade.Enabled = !firstGrade.Enabled;
            secondGrade.Enabled = !secondGrade.Enabled;
            captureBtn.Enabled = !captureBtn.Enabled;
            clearBtn.Enabled = !clearBtn.Enabled;
        }

        /// <summary>
        /// Decodes the bytes waiting on the port for this scale's serial number; an empty reading
        /// or one ConvertWeight cannot turn into a value is dropped without touching the display.
        /// </summary>
        private async void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                ScaleDecoder decoder = new ScaleDecoder();
                string reading = decoder.CheckScale(sender, scaleSerialNumber);
                if (string.IsNullOrEmpty(reading))
                {
                    return;
                }
                ConvertWeight convertWeight = new ConvertWeight();
                var finalWeight = convertWeight.Convert(reading);
                if (!finalWeight.HasValue)
                {
                    return;
                }
                Invoke(new MethodInvoker(() =>
                {
                    // NumericUpDown throws when the value is outside Minimum and Maximum (Maximum
                    // is 100000); Invoke rethrows that here, so the catch below shows it.
                    currentWeight.Value = finalWeight.Value;
                }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A null record leaves the panel unchanged. For a completed record, the print button
        /// appears and a print preview opens at once; an incomplete one hides the button.
        /// </summary>
        private async Task SetLastScan(Weights weight)
        {
            if (weight is null)
            {
                return;
            }
            lastScanIdentifier.Text = weight.WeightIdentifier;
            lastScanWeighIn.Text = weight.WeightIn.ToString();
            lastScanWeighOut.Text = weight.WeightOut.ToString();
            lastScanGrade.Text = weight.Grade.ToString();
            lastScanTotal.Text = weight.TotalWeight.ToString();
            customerName.Text = weight.CustomerName;
            
            if (weight.Completed)
            {
                printBtn.Visible = true;
                new BarcodePrintPreview(weight, _service).Show();
            }
            else
            {
                printBtn.Visible = false;
            }
            lastWeight = weight;
        }

        /// <summary>
        /// Emptying identifierTxt raises TextChanged and restarts the timer, but its tick returns
        /// early because the length is 0.
        /// </summary>
        private void ClearFields()
        {
            identifierTxt.Text = string.Empty;
            firstGrade.Checked = false;
            secondGrade.Checked = false;
            thirdGrade.Checked = false;
            customerName.Text = string.Empty;
            currentWeight.Value = Decimal.Zero;
        }

        /// <summary>
        /// Returns 1, 2 or 3 for the checked grade and 0 when none is checked, which
        /// captureBtn_Click rejects.
        /// </summary>
        private int CheckGrade()
        {
            if (firstGrade.Checked)
            {
                 return 1;
            }
            if (secondGrade.Checked)
            {
                 return 2;
            }
            if (thirdGrade.Checked)
            {
                 return 3;
            }
            return 0;
        }

        private async void printBtn_Click(object sender, EventArgs e)
        {
            // Asks the service for the print form of the record before previewing, instead of
            // reusing the stored copy as is.
            lastWeight = await _service.ReturnForPrint(lastWeight);
            new BarcodePrintPreview(lastWeight, _service).Show();
        }

        /// <summary>
        /// Controls are disabled first and re-enabled in finally, so the early returns for a
        /// missing grade or name still restore them.
        /// </summary>
        private async void captureBtn_Click(object sender, EventArgs e)
        {
            DisableEnableControl();
            loading1.LoadingDescription = "Printing...";
            loading1.Show();
            try
            {
                if (currentWeight.Value >= 0)
                {
                    // lastId is updated before validation, so it shows the identifier even when
                    // the capture is then rejected.
                    lastId.Text = identifierTxt.Text;
                    CurrentWeight current = new CurrentWeight
                    {
                        CustomerName = customerName.Text,
                        Identifier = identifierTxt.Text,
                        Weight = currentWeight.Value,
                        Grade = CheckGrade()
                    };
                    if (current.Grade == 0)
                    {
                        MessageBox.Show("You have not selected a grade", "Please select the grade");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(customerName.Text))
                    {
                        MessageBox.Show("You have not entered a Customer name!", "Error!");
                        return;
                    }
                    // The scale id comes from Program.ScaleInfo as a string-convertible value; a
                    // non-numeric id makes Convert.ToInt32 throw and the catch reports it.
                    Weights weight = await _service.AddRecord(current, Convert.ToInt32(Program.ScaleInfo.ScaleId));
                    await SetLastScan(weight);
                    // Runs after SetLastScan, so the customer name it filled in is cleared and the
                    // inputs are empty for the next card while the last-scan panel keeps the saved
                    // values.
                    ClearFields();
                    // Called on the UI thread, so GetVehicles takes the direct branch and only
                    // rebinds the data.
                    await GetVehicles();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                DisableEnableControl(); 
                identifierTxt.Focus();
                loading1.Hide();
            }
        }

        /// <summary>
        /// Resets only the two text boxes; grade and weight keep their values.
        /// </summary>
        private void clearBtn_Click(object sender, EventArgs e)
        {
            identifierTxt.Text = string.Empty;
            customerName.Text = string.Empty;
            identifierTxt.Focus();
        }

        private void identifierTxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Stop then Start restarts the interval, so the tick fires 250 ms after the last
                // keystroke. For example, a scanner typing ten characters in quick succession
                // produces one tick, not ten.
                typingTimer.Stop();
                typingTimer.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// When a record is found, its customer name is copied in; otherwise focus moves to the
        /// name box for manual entry.
        /// </summary>
        private async Task SearchCard(string identifier)
        {
            Weights record = await _service.Search(identifier);
            {
                if (record is not null)
                {
                    customerName.Text = record.CustomerName;
                    return;
                }
                customerName.Focus();
            }
        }

        private void WeighIn_Load(object sender, EventArgs e)
        {
            firstGrade.Checked = false;
            secondGrade.Checked = false;
        }

        /// <summary>
        /// Stopping first makes each debounce fire once. Fewer than 10 characters are ignored and
        /// exactly 10 are searched directly. For more than 10, the user is asked whether to
        /// continue: 12 characters trigger the prompt, and No clears both boxes.
        /// </summary>
        private async void typingTimer_Tick_1(object sender, EventArgs e)
        {
            typingTimer.Stop();
            if (identifierTxt.Text.Length < 10)
            {
                return;
            }
            loading1.LoadingDescription = "Searching...";
            loading1.Show();
            DisableEnableControl();
            try
            {
                if (identifierTxt.Text.Length > 10)
                {
                    DialogResult result = MessageBox.Show("The card identifier you have scanned is too long. Do you want to proceed?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    if (result == DialogResult.No)
                    {
                        identifierTxt.Text = string.Empty;
                        customerName.Text = string.Empty;
                        identifierTxt.Focus();
                        return;
                    }
                    await SearchCard(identifierTxt.Text);
                    return;
                }
                await SearchCard(identifierTxt.Text);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                loading1.Hide();
                DisableEnableControl();
            }
        }

        async Task GetVehicles()
        {
            try
            {
                // Loads the active vehicles for this form's scale id before either UI-update
                // branch runs.
                var list = await _weightService.GetActiveVehicles(Convert.ToInt32(Program.ScaleInfo.ScaleId));
                // Column setup happens only in this branch, which is the one reached from the
                // constructor's Task.Run.
                if (vehiclesDataGrid.InvokeRequired)
                {
                    vehiclesDataGrid.Invoke(new MethodInvoker(() =>
                    {
                        vehiclesDataGrid.AllowEditing = false;
                        SetupDataGridView();
                        vehiclesDataGrid.DataSource = list;
                        vehiclesDataGrid.AutoSizeColumnsMode = AutoSizeColumnsMode.Fill;
                    }));
                    return;
                }
                vehiclesDataGrid.DataSource = list;
                vehiclesDataGrid.AutoSizeColumnsMode = AutoSizeColumnsMode.Fill;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Auto-generation is turned off so only these five columns appear, each bound by
        /// MappingName to a property of the vehicle records. Columns.Add appends, so each call adds
        /// another set of five.
        /// </summary>
        private void SetupDataGridView()
        {
            vehiclesDataGrid.AutoGenerateColumns = false;
            vehiclesDataGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn { MappingName = "TimeIn", HeaderText = "Time In" });
            vehiclesDataGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn { MappingName = "WeightIn", HeaderText = "Weight In" });
            vehiclesDataGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn { MappingName = "CustomerName", HeaderText = "Customer Name" });
            vehiclesDataGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn { MappingName = "WeightIdentifier", HeaderText = "Weight Identifier" });
            vehiclesDataGrid.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn { MappingName = "Grade", HeaderText = "Mango Grade" });
        }

        private void openHistory_Click(object sender, EventArgs e)
        {
            // Each window gets its own scope, disposed when that window closes, so scoped services
            // live exactly as long as the window.
            IServiceScope scope = _serviceProvider.CreateScope();
            CardHistory history = scope.ServiceProvider.GetRequiredService<CardHistory>();
            history.FormClosed += (_, _) => scope.Dispose();
            history.Show();
        }

        private void clearCard_Click(object sender, EventArgs e)
        {
            IServiceScope scope = _serviceProvider.CreateScope();
            ClearCard clearCard = scope.ServiceProvider.GetRequiredService<ClearCard>();
            // Reloads the vehicle grid when the clear-card window closes, since clearing a card
            // can change the active list.
            clearCard.FormClosing += ClearCard_FormClosing;
            clearCard.FormClosed += (_, _) => scope.Dispose();
            clearCard.Show();
        }

        private async void ClearCard_FormClosing(object? sender, FormClosingEventArgs e)
        {
            await GetVehicles();
        }

        /// <summary>
        /// Cancels the close and hides the form instead, so the same instance is reused. Both the
        /// ScaleCommunicator port and this form's port are released.
        /// </summary>
        private async void WeighIn_FormClosing(object sender, FormClosingEventArgs e)
        {
            ScaleCommunicator scaleCommunicator = new ScaleCommunicator();
            await scaleCommunicator.CloseAndDisposeSerialPort();
            if (mySerialPort is not null)
            {
                mySerialPort.Close();
                mySerialPort.Dispose();
                // A new, unopened port means the next OpenScaleCommunication pass finds IsOpen
                // false and fetches a port again.
                mySerialPort = new SerialPort();
            }
            this.Hide();
            this.Parent = null;
            e.Cancel = true;
        }

        /// <summary>
        /// Hiding the form also raises this event with Visible false, which is skipped, so the
        /// scale is reconnected only when the form is shown again.
        /// </summary>
        private void WeighIn_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                OpenScaleCommunication();
            }

            
        }

        private void WeighIn_SizeChanged_1(object sender, EventArgs e)
        {
            vehiclesDataGrid.Width = Width - 50;
        }

        /// <summary>
        /// Only the loading text is changed here; the panel is not shown. Wait() blocks the UI
        /// thread for 500 ms before the grid is reloaded.
        /// </summary>
        private async void refreshData_Click(object sender, EventArgs e)
        {
            loading1.LoadingDescription = "Refreshing data...";
            Task.Delay(500).Wait();
            await GetVehicles();
        }

        /// <summary>
        /// Releases the designer container, which owns typingTimer, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. currentWeight is read-only input with a
        /// Maximum of 100000, printBtn starts hidden, typingTimer ticks every 250 ms, and the form
        /// opens maximized.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeighIn));
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            currentWeight = new System.Windows.Forms.NumericUpDown();
            label5 = new System.Windows.Forms.Label();
            firstGrade = new System.Windows.Forms.RadioButton();
            secondGrade = new System.Windows.Forms.RadioButton();
            thirdGrade = new System.Windows.Forms.RadioButton();
            label11 = new System.Windows.Forms.Label();
            lastId = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            printBtn = new System.Windows.Forms.Button();
            lastScanTotal = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lastScanGrade = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            lastScanWeighOut = new System.Windows.Forms.Label();
            lastScanWeighIn = new System.Windows.Forms.Label();
            lastScanIdentifier = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            clearCard = new System.Windows.Forms.ToolStripLabel();
            openHistory = new System.Windows.Forms.ToolStripLabel();
            refreshData = new System.Windows.Forms.ToolStripLabel();
            captureBtn = new MaterialSkin.Controls.MaterialButton();
            clearBtn = new MaterialSkin.Controls.MaterialButton();
            identifierTxt = new MaterialSkin.Controls.MaterialTextBox();
            customerName = new MaterialSkin.Controls.MaterialTextBox();
            label1 = new System.Windows.Forms.Label();
            typingTimer = new System.Windows.Forms.Timer(components);
            label6 = new System.Windows.Forms.Label();
            connectedPanel = new System.Windows.Forms.Panel();
            loading1 = new Loading();
            mangoTellerReportTableAdapter1 = new scaledbDataSetTableAdapters.MangoTellerReportTableAdapter();
            mangoTellerReportTableAdapter2 = new scaledbDataSetTableAdapters.MangoTellerReportTableAdapter();
            vehiclesDataGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            ((System.ComponentModel.ISupportInitialize)currentWeight).BeginInit();
            groupBox2.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)vehiclesDataGrid).BeginInit();
            SuspendLayout();
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(49, 113);
            label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(91, 25);
            label3.TabIndex = 6;
            label3.Text = "Identifier:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(59, 368);
            label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(83, 25);
            label4.TabIndex = 9;
            label4.Text = "Current:";
            // 
            // currentWeight
            // 
            currentWeight.Enabled = false;
            currentWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F);
            currentWeight.Location = new System.Drawing.Point(152, 335);
            currentWeight.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            currentWeight.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            currentWeight.Name = "currentWeight";
            currentWeight.Size = new System.Drawing.Size(290, 55);
            currentWeight.TabIndex = 10;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(69, 273);
            label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(72, 25);
            label5.TabIndex = 14;
            label5.Text = "Grade:";
            // 
            // firstGrade
            // 
            firstGrade.AutoSize = true;
            firstGrade.Location = new System.Drawing.Point(153, 277);
            firstGrade.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            firstGrade.Name = "firstGrade";
            firstGrade.Size = new System.Drawing.Size(101, 24);
            firstGrade.TabIndex = 15;
            firstGrade.TabStop = true;
            firstGrade.Text = "First Grade";
            firstGrade.UseVisualStyleBackColor = true;
            // 
            // secondGrade
            // 
            secondGrade.AutoSize = true;
            secondGrade.Location = new System.Drawing.Point(270, 277);
            secondGrade.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            secondGrade.Name = "secondGrade";
            secondGrade.Size = new System.Drawing.Size(123, 24);
            secondGrade.TabIndex = 16;
            secondGrade.TabStop = true;
            secondGrade.Text = "Second Grade";
            secondGrade.UseVisualStyleBackColor = true;
            // 
            // thirdGrade
            // 
            thirdGrade.AutoSize = true;
            thirdGrade.Location = new System.Drawing.Point(408, 279);
            thirdGrade.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            thirdGrade.Name = "thirdGrade";
            thirdGrade.Size = new System.Drawing.Size(108, 24);
            thirdGrade.TabIndex = 17;
            thirdGrade.TabStop = true;
            thirdGrade.Text = "Third Grade";
            thirdGrade.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label11.Location = new System.Drawing.Point(451, 343);
            label11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(66, 48);
            label11.TabIndex = 22;
            label11.Text = "kg";
            // 
            // lastId
            // 
            lastId.AutoSize = true;
            lastId.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lastId.Location = new System.Drawing.Point(752, 357);
            lastId.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lastId.Name = "lastId";
            lastId.Size = new System.Drawing.Size(0, 25);
            lastId.TabIndex = 24;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(printBtn);
            groupBox2.Controls.Add(lastScanTotal);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(lastScanGrade);
            groupBox2.Controls.Add(label15);
            groupBox2.Controls.Add(lastScanWeighOut);
            groupBox2.Controls.Add(lastScanWeighIn);
            groupBox2.Controls.Add(lastScanIdentifier);
            groupBox2.Controls.Add(label14);
            groupBox2.Controls.Add(label13);
            groupBox2.Controls.Add(label12);
            groupBox2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            groupBox2.Location = new System.Drawing.Point(575, 92);
            groupBox2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            groupBox2.Size = new System.Drawing.Size(392, 427);
            groupBox2.TabIndex = 25;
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
            printBtn.Click += printBtn_Click;
            // 
            // lastScanTotal
            // 
            lastScanTotal.AutoSize = true;
            lastScanTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lastScanTotal.Location = new System.Drawing.Point(182, 312);
            lastScanTotal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lastScanTotal.Name = "lastScanTotal";
            lastScanTotal.Size = new System.Drawing.Size(0, 25);
            lastScanTotal.TabIndex = 33;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(9, 312);
            label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(62, 25);
            label2.TabIndex = 32;
            label2.Text = "Total:";
            // 
            // lastScanGrade
            // 
            lastScanGrade.AutoSize = true;
            lastScanGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lastScanGrade.Location = new System.Drawing.Point(181, 119);
            lastScanGrade.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lastScanGrade.Name = "lastScanGrade";
            lastScanGrade.Size = new System.Drawing.Size(0, 25);
            lastScanGrade.TabIndex = 31;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label15.Location = new System.Drawing.Point(8, 119);
            label15.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(72, 25);
            label15.TabIndex = 30;
            label15.Text = "Grade:";
            // 
            // lastScanWeighOut
            // 
            lastScanWeighOut.AutoSize = true;
            lastScanWeighOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lastScanWeighOut.Location = new System.Drawing.Point(182, 245);
            lastScanWeighOut.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lastScanWeighOut.Name = "lastScanWeighOut";
            lastScanWeighOut.Size = new System.Drawing.Size(0, 25);
            lastScanWeighOut.TabIndex = 29;
            // 
            // lastScanWeighIn
            // 
            lastScanWeighIn.AutoSize = true;
            lastScanWeighIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lastScanWeighIn.Location = new System.Drawing.Point(181, 184);
            lastScanWeighIn.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lastScanWeighIn.Name = "lastScanWeighIn";
            lastScanWeighIn.Size = new System.Drawing.Size(0, 25);
            lastScanWeighIn.TabIndex = 28;
            // 
            // lastScanIdentifier
            // 
            lastScanIdentifier.AutoSize = true;
            lastScanIdentifier.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lastScanIdentifier.Location = new System.Drawing.Point(181, 59);
            lastScanIdentifier.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lastScanIdentifier.Name = "lastScanIdentifier";
            lastScanIdentifier.Size = new System.Drawing.Size(0, 25);
            lastScanIdentifier.TabIndex = 27;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label14.Location = new System.Drawing.Point(8, 59);
            label14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(91, 25);
            label14.TabIndex = 26;
            label14.Text = "Identifier:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label13.Location = new System.Drawing.Point(9, 245);
            label13.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(117, 25);
            label13.TabIndex = 24;
            label13.Text = "Weight Out:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label12.Location = new System.Drawing.Point(8, 184);
            label12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(101, 25);
            label12.TabIndex = 5;
            label12.Text = "Weight In:";
            // 
            // toolStrip1
            // 
            toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { clearCard, openHistory, refreshData });
            toolStrip1.Location = new System.Drawing.Point(1, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1618, 25);
            toolStrip1.TabIndex = 26;
            toolStrip1.Text = "toolStrip1";
            // 
            // clearCard
            // 
            clearCard.Name = "clearCard";
            clearCard.Size = new System.Drawing.Size(78, 22);
            clearCard.Text = "Clear Card";
            clearCard.Click += clearCard_Click;
            // 
            // openHistory
            // 
            openHistory.Name = "openHistory";
            openHistory.Size = new System.Drawing.Size(92, 22);
            openHistory.Text = "View History";
            openHistory.Click += openHistory_Click;
            // 
            // refreshData
            // 
            refreshData.Name = "refreshData";
            refreshData.Size = new System.Drawing.Size(58, 22);
            refreshData.Text = "Refresh";
            refreshData.Click += refreshData_Click;
            // 
            // captureBtn
            // 
            captureBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            captureBtn.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            captureBtn.Depth = 0;
            captureBtn.HighEmphasis = true;
            captureBtn.Icon = null;
            captureBtn.Location = new System.Drawing.Point(153, 453);
            captureBtn.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            captureBtn.MouseState = MaterialSkin.MouseState.HOVER;
            captureBtn.Name = "captureBtn";
            captureBtn.NoAccentTextColor = System.Drawing.Color.Empty;
            captureBtn.Size = new System.Drawing.Size(86, 36);
            captureBtn.TabIndex = 28;
            captureBtn.Text = "Capture";
            captureBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            captureBtn.UseAccentColor = false;
            captureBtn.UseVisualStyleBackColor = true;
            captureBtn.Click += captureBtn_Click;
            // 
            // clearBtn
            // 
            clearBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            clearBtn.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            clearBtn.Depth = 0;
            clearBtn.HighEmphasis = true;
            clearBtn.Icon = null;
            clearBtn.Location = new System.Drawing.Point(400, 452);
            clearBtn.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            clearBtn.MouseState = MaterialSkin.MouseState.HOVER;
            clearBtn.Name = "clearBtn";
            clearBtn.NoAccentTextColor = System.Drawing.Color.Empty;
            clearBtn.Size = new System.Drawing.Size(94, 36);
            clearBtn.TabIndex = 29;
            clearBtn.Text = "Reset All";
            clearBtn.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            clearBtn.UseAccentColor = false;
            clearBtn.UseVisualStyleBackColor = true;
            clearBtn.Click += clearBtn_Click;
            // 
            // identifierTxt
            // 
            identifierTxt.AnimateReadOnly = false;
            identifierTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            identifierTxt.Depth = 0;
            identifierTxt.Font = new System.Drawing.Font("Roboto", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            identifierTxt.LeadingIcon = null;
            identifierTxt.Location = new System.Drawing.Point(153, 93);
            identifierTxt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            identifierTxt.MaxLength = 50;
            identifierTxt.MouseState = MaterialSkin.MouseState.OUT;
            identifierTxt.Multiline = false;
            identifierTxt.Name = "identifierTxt";
            identifierTxt.Size = new System.Drawing.Size(354, 50);
            identifierTxt.TabIndex = 30;
            identifierTxt.Text = "";
            identifierTxt.TrailingIcon = null;
            identifierTxt.TextChanged += identifierTxt_TextChanged;
            // 
            // customerName
            // 
            customerName.AnimateReadOnly = false;
            customerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            customerName.Depth = 0;
            customerName.Font = new System.Drawing.Font("Roboto", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            customerName.LeadingIcon = null;
            customerName.Location = new System.Drawing.Point(153, 192);
            customerName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            customerName.MaxLength = 50;
            customerName.MouseState = MaterialSkin.MouseState.OUT;
            customerName.Multiline = false;
            customerName.Name = "customerName";
            customerName.Size = new System.Drawing.Size(354, 50);
            customerName.TabIndex = 31;
            customerName.Text = "";
            customerName.TrailingIcon = null;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(41, 211);
            label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(103, 25);
            label1.TabIndex = 32;
            label1.Text = "Customer:";
            // 
            // typingTimer
            // 
            typingTimer.Interval = 250;
            typingTimer.Tick += typingTimer_Tick_1;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(56, 55);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(88, 20);
            label6.TabIndex = 54;
            label6.Text = "Scale Status";
            // 
            // connectedPanel
            // 
            connectedPanel.Location = new System.Drawing.Point(25, 49);
            connectedPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            connectedPanel.Name = "connectedPanel";
            connectedPanel.Size = new System.Drawing.Size(24, 25);
            connectedPanel.TabIndex = 53;
            // 
            // loading1
            // 
            loading1.BackColor = System.Drawing.Color.White;
            loading1.LoadingDescription = "";
            loading1.Location = new System.Drawing.Point(150, 131);
            loading1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            loading1.Name = "loading1";
            loading1.Size = new System.Drawing.Size(358, 92);
            loading1.TabIndex = 55;
            // 
            // mangoTellerReportTableAdapter1
            // 
            mangoTellerReportTableAdapter1.ClearBeforeFill = true;
            // 
            // mangoTellerReportTableAdapter2
            // 
            mangoTellerReportTableAdapter2.ClearBeforeFill = true;
            // 
            // vehiclesDataGrid
            // 
            vehiclesDataGrid.AccessibleName = "Table";
            vehiclesDataGrid.Location = new System.Drawing.Point(5, 600);
            vehiclesDataGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            vehiclesDataGrid.Name = "vehiclesDataGrid";
            vehiclesDataGrid.PreviewRowHeight = 35;
            vehiclesDataGrid.Size = new System.Drawing.Size(1609, 331);
            vehiclesDataGrid.Style.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            vehiclesDataGrid.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(0, 120, 215);
            vehiclesDataGrid.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            vehiclesDataGrid.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            vehiclesDataGrid.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(0, 120, 215);
            vehiclesDataGrid.TabIndex = 56;
            vehiclesDataGrid.Text = "sfDataGrid1";
            // 
            // WeighIn
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ButtonFace;
            ClientSize = new System.Drawing.Size(1620, 937);
            Controls.Add(vehiclesDataGrid);
            Controls.Add(loading1);
            Controls.Add(label6);
            Controls.Add(connectedPanel);
            Controls.Add(label1);
            Controls.Add(customerName);
            Controls.Add(identifierTxt);
            Controls.Add(clearBtn);
            Controls.Add(captureBtn);
            Controls.Add(toolStrip1);
            Controls.Add(groupBox2);
            Controls.Add(lastId);
            Controls.Add(label11);
            Controls.Add(thirdGrade);
            Controls.Add(secondGrade);
            Controls.Add(firstGrade);
            Controls.Add(label5);
            Controls.Add(currentWeight);
            Controls.Add(label4);
            Controls.Add(label3);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            Name = "WeighIn";
            Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            Style.BackColor = System.Drawing.SystemColors.ButtonFace;
            Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "Weigh In";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += WeighIn_FormClosing;
            Load += WeighIn_Load;
            SizeChanged += WeighIn_SizeChanged_1;
            VisibleChanged += WeighIn_VisibleChanged;
            ((System.ComponentModel.ISupportInitialize)currentWeight).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)vehiclesDataGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
