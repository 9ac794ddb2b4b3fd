/*
 * The weighings of this scale, newest first; a card identifier narrows them to that card.
 */
using ScaleApplication.Admin;
using ScaleApplication.DataAccess.Services;

namespace ScaleApplication.Forms
{
    public partial class CardHistory : MaterialSkin.Controls.MaterialForm
    {
        private readonly WeightsService _service;

        public CardHistory(WeightsService service)
        {
            InitializeComponent();
            CenterToScreen();
            _service = service;
        }

        /// <summary>
        /// Runs both on Load and on Search. Empty text passes "" to GetHistory, which then returns
        /// every card's weighings. A ScaleId setting that is not a whole number makes
        /// Convert.ToInt32 throw, and that error is shown in the message box.
        /// </summary>
        private async void LoadHistory(object sender, EventArgs e)
        {
            try
            {
                historyGrid.DataSource = await _service.GetHistory(Convert.ToInt32(Program.ScaleInfo.ScaleId), identifierTxt.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
