/*
 * Reads weights from a serial-connected scale, shows each reading live and saves a capture made of
 * that weight, a customer name and a grade. Whenever the form becomes visible it opens the port
 * and attaches DataReceivedHandler, which decodes each reading and marshals it onto the UI thread
 * into currentWeight. The capture button validates the inputs, saves the record through the
 * single-weight service, passes it to a barcode print preview and copies it into the last-scan
 * panel. Closing releases the port and hides the form instead of disposing it, so the next showing
 * reconnects.
 */
using Microsoft.Extensions.DependencyInjection;
using ScaleApplication.Admin.Classes;
using ScaleApplication.DataAccess;
using ScaleApplication.DataAccess.Services;
using ScaleApplication.Shared.Models;
using ScaleApplication.Remote.Forms;
using Syncfusion.WinForms.Controls;
using System;
using System.IO.Ports;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScaleApplication.Forms;

namespace ScaleApplication.Admin.Forms.Scales
{
    public partial class SingleWeight : SfForm
    {
        /// <summary>
        /// Replaced by the port that ScaleCommunicator returns when connecting, and by a fresh
        /// unopened port on close, so IsOpen is false again on the next showing.
        /// </summary>
        private SerialPort mySerialPort;
        readonly string scaleSerialNumber;
        private readonly SingleWeightDataAccessService _service;
        private readonly MultiWeightDataAccessService _multiService;
        private readonly IServiceProvider _serviceProvider;

        /// <summary>
        /// The last saved record, null until the first successful capture, and read by SetLastScan.
        /// </summary>
        private Shared.Database.Tables.Weights _weight;

        public SingleWeight(SingleWeightDataAccessService service, MultiWeightDataAccessService multiService, IServiceProvider serviceProvider)
        {
            scaleSerialNumber = Program.ScaleInfo.ScaleSerialNumber;
            // Only builds the port object; nothing opens it here.
            mySerialPort = new SerialPort(Program.ScaleInfo.SerialPort);
            InitializeComponent();
            CenterToScreen();
            _service = service;
            _multiService = multiService;
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Raised by SerialPort off the UI thread, so every control update has to go through
        /// Invoke.
        /// </summary>
        private void DataReceivedHandler(object sender,
                       SerialDataReceivedEventArgs e)
        {
            try
            {
                ScaleDecoder decoder = new ScaleDecoder();
                var reading = decoder.CheckScale(sender, scaleSerialNumber);

                if (reading.Length < 0)
                {
                    return;
                }

                ConvertWeight convert = new ConvertWeight();
                int? finalWeight = convert.Convert(reading);

                if (!finalWeight.HasValue)
                {
                    return;
                }

                // currentWeight accepts 0 to 100000, so a converted value outside that range
                // throws and is shown by the catch below.
                Invoke(new MethodInvoker(delegate
                {
                    currentWeight.Value = finalWeight.Value;
                }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        /// <summary>
        /// async void, so callers never wait for it; errors are caught and shown here. When the
        /// port is already open it only flashes the loading panel and turns the status panel green.
        /// </summary>
        private async void OpenScaleCommunication()
        {
            try
            {
                loading1.LoadingDescription = "Connecting to scale...";
                loading1.Visible = true;
                connectedPanel.BackColor = System.Drawing.Color.Red;
                DisableEnableControl();

                if (!mySerialPort.IsOpen)
                {
                    var serial = new ScaleCommunicator();
                    // ReturnPort runs on a pool thread so the UI keeps painting while the loading
                    // panel is shown.
                    await Task.Run(async () => 
                    {
                        var port = await serial.ReturnPort(Program.ScaleInfo.SerialPort);
                        mySerialPort = port;
                        mySerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
                    });
                }

                connectedPanel.BackColor = System.Drawing.Color.Green;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DisableEnableControl();
                loading1.Visible = false;
            }
        }

        /// <summary>
        /// Toggles state rather than setting it, so calls must come in pairs, such as here and in
        /// the finally blocks, for each control to end up as it started.
        /// </summary>
        private void DisableEnableControl()
        {
            customerName.Enabled = !customerName.Enabled;
            firstGrade.Enabled = !firstGrade.Enabled;
            secondGrade.Enabled = !secondGrade.Enabled;
            captureBtn.Enabled = !captureBtn.Enabled;
            clearBtn.Enabled = !clearBtn.Enabled;
        }

        /// <summary>
        /// Maps the checked radio button to grade 1, 2 or 3, and to 0 when none is checked;
        /// captureBtn_Click rejects that case before calling it.
        /// </summary>
        private int CheckValue()
        {
            if (firstGrade.Checked)
            {
                return 1;
            }
            else if (secondGrade.Checked)
            {
                return 2;
            }
            else if (thirdGrade.Checked)
            {
                return 3;
            }
            else
            {
                return 0;
            }
        }

        private void delayTimer_Tick(object sender, EventArgs e)
        {
            // Stopping on the first tick makes the timer fire once for each 250 ms pause after
            // typing.
            delayTimer.Stop();
        }

        // If any text has changed, restart the timer
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            delayTimer.Stop();
            delayTimer.Start();
        }

        private async void captureBtn_Click(object sender, EventArgs e)
        {
            try
            {
                DisableEnableControl();

                if (customerName.Text.Length == 0)
                {
                    MessageBox.Show("You have not enter a customer name!", "No Customer Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The return still runs the finally block, which re-enables the controls
                    // disabled above.
                    return;
                }

                if (!firstGrade.Checked && !secondGrade.Checked && !thirdGrade.Checked)
                {
                    MessageBox.Show("You have not selected a grade", "No grade selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                loading1.Show();
                loading1.LoadingDescription = "Printing...";

                var weight = new CurrentWeight();
                weight.Weight = currentWeight.Value;
                weight.CustomerName = customerName.Text;
                weight.Grade = CheckValue();
                // Convert.ToInt32 throws on a non-numeric id, which the catch shows as an error.
                weight.ScaleId = Convert.ToInt32(Program.ScaleInfo.ScaleId);

                // The service returns the stored record, and it is kept for SetLastScan and the
                // print preview.
                _weight = await _service.AddWeight(weight);

                var form = new BarcodePrintPreview(_weight, _multiService);
                form.Show();
                form.Hide();

                printBtn.Enabled = true;

                // SetLastScan reads _weight, not the inputs, so clearing the fields first loses
                // nothing.
                ClearFields();
                SetLastScan();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DisableEnableControl();
                loading1.Hide();
            }
        }

        /// <summary>
        /// Each history window gets its own DI scope, disposed when the window closes, so its
        /// scoped services live exactly as long as the window.
        /// </summary>
        private void getHistory_Click(object sender, EventArgs e)
        {
            var scope = _serviceProvider.CreateScope();

            var form = scope.ServiceProvider.GetRequiredService<CardHistory>();
            form.FormClosed += (_, _) => scope.Dispose();
            form.Show();
        }

        private void ClearFields()
        {
            customerName.Text = string.Empty;
            firstGrade.Checked = false;
            secondGrade.Checked = false;
            thirdGrade.Checked = false;

            customerName.Focus();
        }

        private void SetLastScan()
        {
            lastCustomer.Text = _weight.CustomerName;
            lastScanGrade.Text = _weight.Grade.ToString();
            lastScanWeighIn.Text = _weight.TotalWeight.ToString();
        }

        private void clearBtn_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Releases the scale connection both through ScaleCommunicator and through this form's own
        /// port.
        /// </summary>
        private async void SingleWeight_FormClosing(object sender, FormClosingEventArgs e)
        {
            var serial = new ScaleCommunicator();
            await serial.CloseAndDisposeSerialPort();

            if (mySerialPort != null)
            {
                mySerialPort.Close();
                mySerialPort.Dispose();
                mySerialPort = new SerialPort();
            }

            this.Hide();
            this.Parent = null;
            // Asks WinForms to keep the form rather than close it, so the same instance can be
            // shown again.
            e.Cancel = true;
        }

        /// <summary>
        /// Runs on every showing, so each reopen of the form reconnects to the scale.
        /// </summary>
        private void SingleWeight_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                OpenScaleCommunication();
            }
        }
    }
}
