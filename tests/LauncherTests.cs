/*
 * Tests for the BrideMex splash-screen launcher, its licence file and its two module buttons.
 * Before each test, the licence file is removed and fresh copies of a module program are placed in
 * the CRM and Accounting folders beside the test host; after the test, those folders are removed.
 * RunLauncher runs the form on its own STA thread and applies each test's steps once the form is
 * shown. A timer records and closes message boxes and modal activation forms as they appear.
 * Module starts are detected through a started.log file that the copied program is expected to
 * write beside itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrideMex;
using Xunit;

// The launcher's jobs under Xvfb, each behind the licence check: demo mode, a refused key or an
// expired demo. The module programs go beside the running program, here the test host.
public class LauncherTests : IDisposable
{
    /// <summary>
    /// Paths are relative to the launcher's folder. The first entry is also where the copied
    /// program bytes are read from.
    /// </summary>
    private static readonly string[] Modules = { "CRM/BrireroCRM.exe", "Accounting/BrireroAccounting.exe" };

    /// <summary>
    /// Read once, when the class is first used, from the test build output. If the file is missing,
    /// the type initializer fails and so does every test. The same bytes are written to both module
    /// paths.
    /// </summary>
    private static readonly byte[] ModuleProgram = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Modules[0]));

    private static readonly string LicenseFile;

    /// <summary>
    /// XDG_CONFIG_HOME is set before ApplicationData is resolved. On Linux, .NET builds
    /// ApplicationData from that variable, so the licence path lands in a random throwaway temp
    /// folder and not in the user's real config. The launcher has to resolve the same path for the
    /// tests to see its file.
    /// </summary>
    static LauncherTests()
    {
        string appData = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
        LicenseFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BrireroApp", "license.dat");
    }

    /// <summary>
    /// xUnit creates a new instance for each test, so every test starts with no licence and freshly
    /// copied modules, even after the expired-demo test has deleted them. File.Delete does nothing
    /// when the file is absent.
    /// </summary>
    public LauncherTests()
    {
        File.Delete(LicenseFile);
        foreach (string module in Modules)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(BesideLauncher(module)));
            File.WriteAllBytes(BesideLauncher(module), ModuleProgram);
        }
    }

    /// <summary>
    /// The recursive delete also removes started.log, so a log left by one test cannot satisfy
    /// AssertStartedOnce in another.
    /// </summary>
    public void Dispose()
    {
        foreach (string module in Modules)
        {
            Directory.Delete(Path.GetDirectoryName(BesideLauncher(module)), true);
        }
    }

    [Fact]
    public void FirstStartWritesTheLicenceAndShowsDemoMode()
    {
        List<string> dialogs = RunLauncher(launcher =>
        {
            // On a first start the saved start date is now, so the full thirty days remain.
            Assert.Equal("Demo Mode - 30 days left", launcher.Text);
            string[] texts = launcher.Controls.Cast<Control>().Select(c => c.Text).ToArray();
            Assert.Superset(new HashSet<string> { "Welcome to BrideMex", "CRM", "Accounting and Payroll", "Activate Product" }, new HashSet<string>(texts));
        });

        Assert.True(File.Exists(LicenseFile));
        Assert.False(LicenseManager.IsActivated);
        Assert.Empty(dialogs);
    }

    [Fact]
    public void ALaterStartCountsDaysFromTheSavedStartDate()
    {
        // Ten days back should give 30 - 10 = 20 days left.
        WriteLicence(DateTime.Now.AddDays(-10));

        RunLauncher(launcher => Assert.Equal("Demo Mode - 20 days left", launcher.Text));
    }

    [Fact]
    public void ModuleButtonsStartTheirPrograms()
    {
        List<string> dialogs = RunLauncher(launcher =>
        {
            Click(launcher, "CRM");
            Click(launcher, "Accounting and Payroll");
        });

        // The message boxes have an empty caption, so each recorded entry begins with ": ".
        Assert.Equal(new[] { ": Launching CRM Module...", ": Launching Accounting and Payroll Module..." }, dialogs);
        AssertStartedOnce();
    }

    [Fact]
    public void ModuleButtonsReportAModuleThatIsNotInstalled()
    {
        foreach (string module in Modules)
        {
            // Only the program files are removed and their folders stay, so Dispose can still
            // delete the folders.
            File.Delete(BesideLauncher(module));
        }

        List<string> dialogs = RunLauncher(launcher =>
        {
            Click(launcher, "CRM");
            Click(launcher, "Accounting and Payroll");
        });

        // Each click gives its launching message followed by a failure message; the failure detail
        // varies, so only its start is compared.
        Assert.Equal(4, dialogs.Count);
        Assert.Equal(": Launching CRM Module...", dialogs[0]);
        Assert.StartsWith(": Failed to open application: ", dialogs[1]);
        Assert.Equal(": Launching Accounting and Payroll Module...", dialogs[2]);
        Assert.StartsWith(": Failed to open application: ", dialogs[3]);
    }

    [Fact]
    public void AnUnknownKeyIsRefusedAndNothingIsSaved()
    {
        string licence = null;
        List<string> dialogs = RunLauncher(launcher =>
        {
            // The licence is read before activation so that it can be compared after the refusal.
            licence = File.ReadAllText(LicenseFile);
            Click(launcher, "Activate Product");
            Form activation = Application.OpenForms.OfType<ActivationForm>().Single();
            Assert.Equal("BrideMex - Product Activation", activation.Text);
            // Single throws unless the form has exactly one text box; that exception is caught as
            // a step failure.
            activation.Controls.OfType<TextBox>().Single().Text = "NOT-A-PRODUCT-KEY";
            Click(activation, "Activate");
        });

        Assert.Equal(new[] { "Error: Invalid Product Key." }, dialogs);
        Assert.False(LicenseManager.IsActivated);
        Assert.Equal(licence, File.ReadAllText(LicenseFile));
    }

    [Fact]
    public void AnExpiredDemoDeletesTheModulesAndExitsWithoutActivation()
    {
        // Forty days back is past the thirty-day demo.
        WriteLicence(DateTime.Now.AddDays(-40));

        List<string> dialogs = RunLauncher(null);

        // First the message box, then the caption of the modal activation form that the watcher
        // closes. With no steps, the launcher has to exit on its own, or the join below times out.
        Assert.Equal(new[] { "Activation Required: Demo expired! Please activate the product.", "BrideMex - Product Activation" }, dialogs);
        Assert.All(Modules, module => Assert.False(File.Exists(BesideLauncher(module))));
    }

    [Fact]
    public void ALauncherInTheForegroundOnceShownStartsBothModules()
    {
        // With input focus given, the launcher is expected to start both modules by itself,
        // without any clicks or dialogs.
        List<string> dialogs = RunLauncher(GiveInputFocus);

        Assert.Empty(dialogs);
        AssertStartedOnce();
    }

    private static void AssertStartedOnce()
    {
        foreach (string module in Modules)
        {
            string log = Path.Combine(Path.GetDirectoryName(BesideLauncher(module)), "started.log");
            string line = Path.GetFileNameWithoutExtension(module) + " started" + Environment.NewLine;
            // Waits up to thirty seconds for the log to end with a newline. A timeout is not
            // reported here, so the assert below then fails or throws.
            SpinWait.SpinUntil(() => File.Exists(log) && File.ReadAllText(log).EndsWith(Environment.NewLine), TimeSpan.FromSeconds(30));
            // Exact equality means exactly one line, so a second start that appends another line
            // fails the test.
            Assert.Equal(line, File.ReadAllText(log));
        }
    }

    private static string BesideLauncher(string module)
    {
        // StartupPath is the folder of the running executable, here the test host, which is where
        // the launcher looks for its modules.
        return Path.Combine(Application.StartupPath, module);
    }

    // The licence file's own format: Base64 of "key|start date".
    private static void WriteLicence(DateTime startDate)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(LicenseFile));
        // The date uses round-trip "o" format so that it parses back exactly; nothing is written
        // before the separator.
        File.WriteAllText(LicenseFile, Convert.ToBase64String(Encoding.UTF8.GetBytes("|" + startDate.ToString("o"))));
    }

    private static void Click(Form form, string text)
    {
        // Single throws unless exactly one button carries that text. PerformClick runs the click
        // handler at once on the calling UI thread.
        form.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
    }

    // Runs the launcher as Main does, on a UI thread of its own, and the steps once it shows; every
    // message box and modal activation form is read ("caption: text") and closed. The launcher closes
    // after its own Shown handler has run; an exception out of the steps or the launcher fails the test.
    private static List<string> RunLauncher(Action<SplashScreen> steps)
    {
        // These two are written on the UI thread and read here only after Join, which orders those
        // writes before the reads.
        List<string> dialogs = new List<string>();
        Exception failure = null;
        Thread thread = new Thread(() =>
        {
            // A Windows Forms timer ticks through the thread's message loop, so it keeps firing
            // inside a modal dialog's nested loop and can close that dialog.
            using (System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 100 })
            using (SplashScreen launcher = new SplashScreen())
            {
                watcher.Tick += (s, e) => CloseDialogs(dialogs);
                watcher.Start();
                launcher.Shown += (s, e) =>
                {
                    try
                    {
                        steps?.Invoke(launcher);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    // Close is only posted when steps were given; with null steps, the launcher
                    // decides itself whether to stay open.
                    if (steps != null)
                    {
                        launcher.BeginInvoke(new Action(launcher.Close));
                    }
                };
                try
                {
                    Application.Run(launcher);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            }
        });
        // A background thread cannot keep the test process alive if the launcher hangs past the
        // join timeout.
        thread.IsBackground = true;
        // Windows Forms needs an STA thread, and the apartment can only be set before Start.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        Assert.True(thread.Join(TimeSpan.FromMinutes(1)), "the launcher did not exit");
        if (failure != null)
        {
            // The original exception is kept as the inner exception, so its stack trace survives.
            throw new Exception("a step or the launcher failed", failure);
        }
        return dialogs;
    }

    private static void CloseDialogs(List<string> dialogs)
    {
        // The open forms are copied first, because closing a form changes the OpenForms collection
        // during the loop.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
        {
            // A form with a private msgbox_text field is treated as a message box, and its text is
            // read through reflection.
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (text != null)
            {
                dialogs.Add(form.Text + ": " + text.GetValue(form));
                form.Close();
            }
            else if (form is ActivationForm && form.Modal)
            {
                dialogs.Add(form.Text);
                form.Close();
            }
        }
    }

    // Maps the launcher's X11 window and gives it the input focus, which the user32 stand-in reports
    // as the foreground window.
    private static void GiveInputFocus(Form launcher)
    {
        IntPtr display = XOpenDisplay(IntPtr.Zero);
        // Walks from the launcher's window up through its parents, such as window manager frames,
        // mapping each one and stopping at the child of the root window.
        for (IntPtr window = launcher.Handle, root, parent; window != IntPtr.Zero; window = parent == root ? IntPtr.Zero : parent)
        {
            XQueryTree(display, window, out root, out parent, out IntPtr children, out int count);
            XMapWindow(display, window);
        }
        // A revert value of 0 is RevertToNone, and a zero time is CurrentTime in Xlib.
        XSetInputFocus(display, launcher.Handle, 0, IntPtr.Zero);
        // XSync waits until the server has processed the requests, so the focus is in place before
        // the step returns.
        XSync(display, false);
    }

    [DllImport("libX11.so.6")]
    private static extern IntPtr XOpenDisplay(IntPtr name);

    [DllImport("libX11.so.6")]
    private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);

    [DllImport("libX11.so.6")]
    private static extern int XMapWindow(IntPtr display, IntPtr window);

    [DllImport("libX11.so.6")]
    private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

    [DllImport("libX11.so.6")]
    private static extern int XSync(IntPtr display, bool discard);
}
