/*
 * A user control showing an image beside a label; setting LoadingDescription writes its value
 * straight into the label's text.
 */
namespace ScaleApplication.Admin.Forms;

public partial class Loading : UserControl
{
    private string _loadingDescription = string.Empty;

    public Loading()
    {
        InitializeComponent();
    }

    public string LoadingDescription
    {
        get => _loadingDescription;
        set
        {
            _loadingDescription = value;
            description.Text = _loadingDescription;
        }
    }
}
