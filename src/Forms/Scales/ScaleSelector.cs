/*
 * The scale operator's window: opens WeighIn (weigh in and out by card) or SingleWeight (one
 * weighing), which hide on close and show again.
 */
using Microsoft.Extensions.DependencyInjection;

namespace ScaleApplication.Admin.Forms.Scales
{
    public partial class ScaleSelector : MaterialSkin.Controls.MaterialForm
    {
        private readonly IServiceProvider _serviceProvider;

        public ScaleSelector(IServiceProvider serviceProvider)
        {
            InitializeComponent();
            CenterToScreen();
            _serviceProvider = serviceProvider;
        }

        private void weighInBtn_Click(object sender, EventArgs e)
            => _serviceProvider.GetRequiredService<WeighIn>().Show();

        private void singleWeightBtn_Click(object sender, EventArgs e)
            => _serviceProvider.GetRequiredService<SingleWeight>().Show();
    }
}
