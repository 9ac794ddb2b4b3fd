/*
 * Removes a card's open weigh-in (one with no weigh-out), once the user confirms, so that the card
 * can weigh in again.
 */
using ScaleApplication.DataAccess.Services;

namespace ScaleApplication.Forms
{
    public partial class ClearCard : MaterialSkin.Controls.MaterialForm
    {
        private readonly WeightsService _service;

        public ClearCard(WeightsService service)
        {
            InitializeComponent();
            CenterToScreen();
            _service = service;
        }

        /// <summary>
        /// As an async void handler it catches everything itself, so database errors reach the user
        /// as a message box.
        /// </summary>
        private async void clearBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimmed first, so text made only of spaces counts as empty and never reaches the
                // delete.
                var identifier = identifierTxt.Text.Trim();
                if (identifier.Length == 0)
                {
                    MessageBox.Show("Please enter a card identifier.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Any answer other than Yes leaves the database untouched.
                if (MessageBox.Show($"Clear the open weigh-in of card {identifier}?", "Clear Card", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;

                // Deletes every uncompleted record of the card and returns false when none was
                // deleted, which is why the form stays open in that case.
                if (!await _service.ClearCard(identifier))
                {
                    MessageBox.Show("This card has no open weigh-in.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The form closes only after a successful delete, so on any error the identifier
                // stays in the box for another try.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
