/*
 * Lets an administrator pick a product and record a new dated price for it through the injected
 * ProductService. The form stays disabled until Load fetches the products and binds them to the
 * dropdown; after a failed fetch it hides, and its next showing fetches again. Choosing an item stores
 * that product and copies its current price into the price box.
 * Submitting checks both, saves a Prices row stamped with the local time, then closes, and every
 * close becomes a hide.
 */
using ScaleApplication.DataAccess.Services;
using ScaleApplication.Shared.Database.Tables;

namespace ScaleApplication.Admin.Forms
{
    public partial class ChangePrice : MaterialSkin.Controls.MaterialForm
    {
        private readonly ProductService _service;

        private Products product;
        private List<Products> products;

        public ChangePrice(ProductService service)
        {
            InitializeComponent();
            // Kept disabled so nothing can be submitted before Load has filled the product list.
            Enabled = false;
            CenterToScreen();
            _service = service;
        }

        private async void ChangePrice_Load(object sender, EventArgs e)
        {
            VisibleChanged -= ChangePrice_Load;
            try
            {
                products = await _service.GetProducts();
                productsDropDown.DisplayMember = "ProductName";
                productsDropDown.DataSource = products;
                Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Hides the form, as Mono closes no disabled form; its next showing fetches the products again.
                Hide();
                VisibleChanged += ChangePrice_Load;
            }
        }

        private async void submitPrice_Click(object sender, EventArgs e)
        {
            try
            {
                // Zero is checked first, so with no product and a zero price only this message
                // shows.
                if (currentPrice.Value == 0)
                {
                    MessageBox.Show("Price cannot be set to 0.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (product == null)
                {
                    MessageBox.Show("Please select a product.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Prices newPrice = new Prices();
                newPrice.Price = currentPrice.Value;
                newPrice.ProductId = product.ProductId.Value;
                newPrice.Date = DateTime.Now;

                await _service.AddNewPrice(newPrice);

                if (MessageBox.Show("The price has been updated.", "Price Changed", MessageBoxButtons.OK,
                        MessageBoxIcon.Information) == DialogResult.OK)
                    Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void productsDropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedIndex = ((MaterialSkin.Controls.MaterialComboBox)sender).SelectedIndex;
            // The dropdown is bound to this same list, so the index picks the matching product.
            product = products[selectedIndex];
            // A product with no current price shows 0, which submitting refuses until it is
            // changed.
            currentPrice.Value = product.CurrentPrice ?? 0;
        }

        private void ChangePrice_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Hide();
            Parent = null;

            // Cancelling keeps this instance, with its loaded list, alive to be shown again.
            e.Cancel = true;
        }
    }
}
