/*
 * Every test body runs as one queued action on a single STA thread that owns all forms, and Run
 * blocks the calling test thread until that action has finished. While a test waits, Pump and
 * WaitFor call Application.DoEvents, which also lets a WinForms timer on that thread fire. The
 * timer records message box text and closes each box with the chosen answer. Forms are then
 * reached by reflection on their fields.
 */
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using ScaleApplication.Admin;

namespace ScaleApplication.Admin.Tests.Helpers;

// Runs the tests' UI on one thread, pumps its messages while a test waits, and answers message
// boxes, keeping their text.
public static class Ui
{
    /// <summary>
    /// Actions queued by Run; the UI thread takes them one at a time, so two test bodies never
    /// share it at once.
    /// </summary>
    private static readonly BlockingCollection<Action> Work = new();
    private static readonly List<string> messages = new();
    private static DialogResult answer = DialogResult.OK;

    static Ui()
    {
        // The static constructor runs once, before the first use, so the database is recreated
        // once for all tests.
        Database.Recreate();
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        var thread = new Thread(() =>
        {
            // A WinForms timer only ticks while its own thread pumps messages, so boxes are
            // answered during Pump, WaitFor or DoEvents and not while the thread waits for work.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (_, _) => AnswerMessageBoxes();
            timer.Start();
            foreach (var action in Work.GetConsumingEnumerable())
                action();
        });
        thread.SetApartmentState(ApartmentState.STA);
        // A background thread does not keep the test process alive after the tests end.
        thread.IsBackground = true;
        thread.Start();
    }

    public static void Run(Action<IServiceProvider> test)
    {
        Exception failure = null;
        using var done = new ManualResetEventSlim();
        Work.Add(() =>
        {
            // Messages and the answer are reset for each test, and each test gets its own host,
            // disposed when the action ends.
            messages.Clear();
            answer = DialogResult.OK;
            Program.LoadScaleInfo();
            using var host = Program.CreateHost();
            // Catching here lets the cleanup run and done be set; an exception escaping would end
            // the UI thread and leave Run waiting forever.
            try { test(host.Services); }
            catch (Exception ex) { failure = ex; }
            // ToList copies OpenForms first, because disposing forms changes that collection while
            // it is being enumerated.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Any SerialPort held in a form's non-public field is closed, so no port stays
                // open after the test.
                foreach (var port in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                             .Where(f => f.FieldType == typeof(System.IO.Ports.SerialPort)))
                    (port.GetValue(form) as System.IO.Ports.SerialPort)?.Close();
                form.Dispose();
            }
            // Sends the closing to the X server: else the forms stay on screen for the started program's tests.
            Application.DoEvents();
            done.Set();
        });
        done.Wait();
        if (failure != null)
            throw new Exception(failure.ToString(), failure);
    }

    public static T Form<T>(this IServiceProvider services) where T : Form
    {
        // Showing the form and pumping 200 ms lets its load handlers run before the test reads its
        // controls.
        var form = services.GetRequiredService<T>();
        form.Show();
        Pump();
        return form;
    }

    public static void Pump(int milliseconds = 200)
    {
        var until = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < until)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>
    /// The condition is checked, then 50 ms are pumped, until it holds or the time passes;
    /// CallerArgumentExpression puts the condition's own text into the timeout message, along with
    /// every message box seen so far.
    /// </summary>
    public static void WaitFor(Func<bool> condition, int seconds = 20, [CallerArgumentExpression("condition")] string what = "")
    {
        var until = DateTime.Now.AddSeconds(seconds);
        while (!condition())
        {
            if (DateTime.Now > until)
                throw new TimeoutException($"Waited {seconds} s for {what}; messages: {string.Join(" | ", messages)}");
            Pump(50);
        }
    }

    // The text of every message box shown so far in this test; the next ones get this answer.
    public static IReadOnlyList<string> Messages => messages;
    public static void Answer(DialogResult result) => answer = result;

    public static void WaitForMessage(string text) => WaitFor(() => messages.Any(m => m.Contains(text)));

    /// <summary>
    /// GetField returns null for an unknown name, so a misspelt control name fails with
    /// NullReferenceException, and a wrong T fails the cast.
    /// </summary>
    public static T Control<T>(this object form, string name)
        => (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

    public static void Press(this object form, string button)
    {
        form.Control<Button>(button).PerformClick();
        Pump(50);
    }

    /// <summary>
    /// Setting DialogResult on a modal form closes it; the box's text is taken from its non-empty
    /// string fields, joined with spaces.
    /// </summary>
    private static void AnswerMessageBoxes()
    {
        foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
        {
            var text = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box) as string);
            messages.Add(string.Join(" ", text.Where(t => !string.IsNullOrEmpty(t))));
            box.DialogResult = answer;
        }
    }
}
