/*
 * Tests the card history and card clearing dialogs through the running forms and the stubbed
 * scale. Each test makes a card name of its own from the clock and records weighings through the
 * program's services on scale 7. It then opens WeighIn, waits until it shows the scale connected,
 * and clicks a toolbar label to open the dialog under test.
 */
using Microsoft.Extensions.DependencyInjection;
using ScaleApplication.Admin.Forms.Scales;
using ScaleApplication.Admin.Tests.Helpers;
using ScaleApplication.DataAccess.Services;
using ScaleApplication.Forms;
using ScaleApplication.Shared.Database.Tables;
using ScaleApplication.Shared.Models;

namespace ScaleApplication.Admin.Tests;

public class CardTests
{
    /// <summary>
    /// The serial line and the DataReceived pump must exist before WeighIn opens the scale port.
    /// </summary>
    private static WeighIn OpenWeighIn(IServiceProvider services)
    {
        Scale.Start();
        return services.Form<WeighIn>();
    }

    private static T OpenFrom<T>(WeighIn weighIn, string label) where T : Form
    {
        // The toolbar is clicked only after connectedPanel has turned green.
        Ui.WaitFor(() => weighIn.Control<Control>("connectedPanel").BackColor == Color.Green);
        weighIn.Control<ToolStripLabel>(label).PerformClick();
        T form = null;
        // Only a visible form of the requested type is taken.
        Ui.WaitFor(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null);
        Ui.Pump();
        return form;
    }

    [Fact]
    public void HistoryListsTheScalesWeighingsNewestFirstAndOneCardsAlone() => Ui.Run(services =>
    {
        // A two-letter prefix and the clock's ticks modulo 10^8 in eight digits: ticks ending in
        // 0012345678 give "HI12345678", so reruns against the same database seldom reuse a card.
        var card = "HI" + (DateTime.Now.Ticks % 100000000).ToString("D8");
        // One card read three times: 500 is a weigh-in, 200 its weigh-out, and 600 a new weigh-in,
        // which gives the two rows that 615 expects.
        services.WeighIn(card, 500);
        services.WeighIn(card, 200);
        services.WeighIn(card, 600);
        // A weighing on scale 8, which the history of scale 7 must leave out, as 609 checks.
        Records.Wait(() => services.GetRequiredService<MultiWeightDataAccessService>()
            .AddRecord(new CurrentWeight { Identifier = "OTHERSCALE", CustomerName = "Other", Weight = 100, Grade = 1 }, 8));

        var history = OpenFrom<CardHistory>(OpenWeighIn(services), "openHistory");
        var grid = history.Control<DataGridView>("historyGrid");
        Ui.WaitFor(() => grid.Rows.Count > 2);
        var all = grid.Rows.Cast<DataGridViewRow>().Select(r => (Weights)r.DataBoundItem).ToList();
        Assert.All(all, w => Assert.Equal(7, w.ScaleId));
        // Newest first means the TimeIn values, as shown, equal themselves sorted in descending
        // order.
        Assert.Equal(all.Select(w => w.TimeIn).OrderByDescending(t => t), all.Select(w => w.TimeIn));

        history.Control<TextBox>("identifierTxt").Text = card;
        history.Press("searchBtn");
        Ui.WaitFor(() => grid.Rows.Count == 2);
        // The search leaves only this card's two weighings, the open 600 weigh-in before the
        // completed 500 one.
        Assert.Equal(new[] { 600m, 500m }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((Weights)r.DataBoundItem).WeightIn));
    });

    [Fact]
    public void AClearedCardLeavesTheGridAndWeighsInAnew() => Ui.Run(services =>
    {
        var card = "CL" + (DateTime.Now.Ticks % 100000000).ToString("D8");
        services.WeighIn(card, 700);
        var weighIn = OpenWeighIn(services);
        var grid = weighIn.Control<DataGridView>("vehiclesDataGrid");
        Ui.WaitFor(() => ScaleTests.Cards(grid).Contains(card));

        var clear = OpenFrom<ClearCard>(weighIn, "clearCard");
        clear.Control<TextBox>("identifierTxt").Text = card;
        // The confirmation that clearing asks for is answered Yes before the button is pressed.
        Ui.Answer(DialogResult.Yes);
        clear.Press("clearBtn");
        Ui.WaitFor(() => !ScaleTests.Cards(grid).Contains(card));

        // Once cleared, the card's next reading of 300 opens a new, incomplete weighing rather
        // than being taken as the weigh-out of the cleared one.
        var again = services.WeighIn(card, 300);
        Assert.Equal((300m, false), (again.WeightIn, again.Completed));

        // 100 is the weigh-out of the new weighing, so the card has no open weigh-in left, and
        // clearing it again is refused with a message.
        services.WeighIn(card, 100);
        clear = OpenFrom<ClearCard>(weighIn, "clearCard");
        clear.Control<TextBox>("identifierTxt").Text = card;
        clear.Press("clearBtn");
        Ui.WaitForMessage("This card has no open weigh-in.");
    });
}
