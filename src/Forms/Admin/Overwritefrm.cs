/*
 * Lets an admin look up a weighing ticket and overwrite its weights and rate. Each keystroke in
 * the search box restarts a one-second timer. When the timer fires, the text is passed to Decrypt
 * with the company GUID and parsed as a GUID, and the record is fetched through the service.
 * Records that have a payout date are rejected. The button toggles between Edit and Save, and a
 * save sends the edited record back through the service. Closing the form only hides it.
 */
#nullable disable

using ScaleApplication.Admin.Classes;
using ScaleApplication.DataAccess.Services;
using ScaleApplication.Shared.Database.Tables;
using Syncfusion.WinForms.Controls;
using System.Windows.Forms;

namespace ScaleApplication.Admin.Forms.Admin;

public partial class Overwritefrm : SfForm
{
    private readonly OverwriteService _service;
    /// <summary>
    /// The currently loaded record, or null when nothing is loaded; ChangeValue writes edits
    /// straight into it.
    /// </summary>
    private Weights searchedWeight;
    /// <summary>
    /// True while the button shows Save and the input fields are enabled.
    /// </summary>
    private bool isEditing;

    public Overwritefrm(OverwriteService service)
    {
        InitializeComponent();
        _service = service;
    }

    /// <summary>
    /// Runs once per pause in typing. Any exception from the GUID lookup, decryption or search ends
    /// the search silently, and the finally block always clears the indicator.
    /// </summary>
    private async void searchTimer_Tick(object sender, EventArgs e)
    {
        searchTimer.Stop(); // Stops timer to prevent further execution

        try
        {
            loadingIndicator.Visible = true;
            loadingIndicator.LoadingDescription = "Searching...";
            var encryptedString = searchTicket.Text;
            var companyGuid = await _service.ReturnCompanyGuid();
            var decrypt = new Decrypt(encryptedString, companyGuid.ToString());
            var decryptedString = decrypt.DecryptString();
            await SearchTicket(decryptedString);
        }
        catch (Exception)
        {
            return;
        }
        finally
        {
            loadingIndicator.Visible = false; // Hide loading indicator
            loadingIndicator.LoadingDescription = "";
        }
    }

    /// <summary>
    /// WeightChanged is detached first so that filling the fields does not run ChangeValue. It is
    /// re-attached only when a record is loaded, so after a clear the weight fields stay unhooked
    /// until the next successful search.
    /// </summary>
    private void SetFields()
    {
        weightInTxt.ValueChanged -= WeightChanged;
        weightOutTxt.ValueChanged -= WeightChanged;

        if (searchedWeight == null)
        {
            dateTxt.Text = string.Empty;
            weightInTxt.Value = 0;
            weightOutTxt.Value = 0;
            totalTxt.Text = string.Empty;
            customerNameTxt.Text = string.Empty;
            gradeTxt.Text = string.Empty;
            ratefld.Text = string.Empty;
        }
        else
        {
            dateTxt.Text = searchedWeight.TimeIn.ToString();
            weightInTxt.Text = searchedWeight.WeightIn.ToString();
            weightOutTxt.Text = searchedWeight.WeightOut.ToString();
            totalTxt.Text = searchedWeight.TotalWeight.ToString();
            customerNameTxt.Text = searchedWeight.CustomerName;
            gradeTxt.Text = searchedWeight.Grade.ToString();
            ratefld.Text = searchedWeight.ProductPrice.ToString("0.00");
            weightInTxt.ValueChanged += WeightChanged;
            weightOutTxt.ValueChanged += WeightChanged;
        }
    }

    private void searchTicket_TextChanged(object sender, EventArgs e)
    {
        // Stopping and then starting restarts the full one-second countdown, so the search runs
        // only after a full second with no typing.
        searchTimer.Stop(); // Resets the timer to prevent premature execution
        searchTimer.Start();
    }

    private void weightInTxt_Click(object sender, EventArgs e)
    {
        if (searchedWeight == null)
            return;
    }

    private void WeightChanged(object sender, EventArgs e)
    {
        ChangeValue();
    }

    /// <summary>
    /// Total is weight in minus weight out; for example, 12,000 in and 4,500 out gives 7,500.
    /// </summary>
    private void ChangeValue()
    {
        searchedWeight.WeightIn = weightInTxt.Value;
        searchedWeight.WeightOut = weightOutTxt.Value;
        searchedWeight.TotalWeight = searchedWeight.WeightIn - searchedWeight.WeightOut;
        totalTxt.Text = searchedWeight.TotalWeight.ToString();
        searchedWeight.ProductPrice = ratefld.Value;
    }

    /// <summary>
    /// Entering edit mode needs a loaded record. Saving calls UpdateRecord, which nulls the record,
    /// so the following SetFields empties the form. The early return skips Disable, which keeps the
    /// enabled state in step with isEditing.
    /// </summary>
    private async void editSaveBtn_Click(object sender, EventArgs e)
    {
        if (isEditing)
        {
            isEditing = false;
            editSaveBtn.UseAccentColor = false;
            editSaveBtn.Text = "Edit";
            if (searchedWeight != null)
                await UpdateRecord();
            SetFields();
        }
        else
        {
            if (searchedWeight == null)
            {
                MessageBox.Show("No record loaded to edit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            isEditing = true;
            editSaveBtn.UseAccentColor = true;
            editSaveBtn.Text = "Save";
        }
        Disable();
    }

    private async Task UpdateRecord()
    {
        loadingIndicator.Visible = true;
        loadingIndicator.LoadingDescription = "Saving...";
        await _service.UpdateRecordAsync(searchedWeight);
        searchedWeight = null;
        loadingIndicator.Visible = false; // Hide loading indicator
        loadingIndicator.LoadingDescription = "";
    }

    /// <summary>
    /// Input that is not a GUID, or is Guid.Empty, is ignored and leaves the form unchanged.
    /// </summary>
    private async Task SearchTicket(string decryptedString)
    {
        if (Guid.TryParse(decryptedString, out var guid) && guid != Guid.Empty)
        {
            searchedWeight = await _service.SearchTicket(guid);
            if (searchedWeight == null)
            {
                SetFields();
                MessageBox.Show("No record found for the provided ticket.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                searchTicket.Text = string.Empty;
                searchTicket.Focus();
                return;
            }

            if (searchedWeight.PayoutDateTime != null)
            {
                searchedWeight = null;
                SetFields();
                MessageBox.Show("This record has been finalised and cannot be edited.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                searchTicket.Text = string.Empty;
                searchTicket.Focus();
                return;
            }

            SetFields();
        }
    }

    /// <summary>
    /// This toggles rather than sets, so correctness depends on calls alternating from the
    /// designer's disabled state.
    /// </summary>
    private void Disable()
    {
        weightInTxt.Enabled = !weightInTxt.Enabled;
        weightOutTxt.Enabled = !weightOutTxt.Enabled;
        ratefld.Enabled = !ratefld.Enabled;
    }

    /// <summary>
    /// Cancelling the close keeps this instance alive so it can be shown again. Setting Parent to
    /// null detaches it from its container.
    /// </summary>
    private void Overwritefrm_FormClosing(object sender, FormClosingEventArgs e)
    {
        Hide();
        Parent = null;
        e.Cancel = true;
    }
}
