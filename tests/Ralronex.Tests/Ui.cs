/*
 * Gives the tests a user's path through the program. CopyCards makes a private copy of the sample
 * cards for each test, and Edit alters one block. Run executes the test body on its own STA thread
 * and rethrows any failure on the test thread. Read drives a MainForm, pumping messages with
 * PumpUntil, until its verification label is filled, and Find, VerificationLabel and Centre fetch
 * controls and compare status icons. Parallel runs are off for the whole assembly, since the tests
 * share the cards environment variable and Settings.Default.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ralronex.Tests
{
    /// <summary>
    /// Runs the program's forms as a user does, on a UI thread of their own, with the sample cards
    /// of stubs/cards copied to a temporary folder that NSTWCS_CARDS names.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Each name is also the folder of its card under the copied cards, and Read picks it in
        /// the reader list.
        /// </summary>
        public const string OlReader = "Virtual PCD 00 00";
        public const string WlReader = "Virtual PCD 00 01";

        public static string CopyCards()
        {
            var source = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries to the first ancestor holding stubs/cards.
            while (!Directory.Exists(Path.Combine(source, "stubs", "cards")))
            {
                source = Path.GetDirectoryName(source.TrimEnd(Path.DirectorySeparatorChar));
            }
            source = Path.Combine(source, "stubs", "cards");
            // A fresh GUID-named folder per call keeps one test's edits out of every other test.
            var target = Path.Combine(Path.GetTempPath(), "ralronex-cards-" + Guid.NewGuid().ToString("N"));
            foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                // Substring keeps the path below source with its leading separator, so a file at
                // source/Virtual PCD 00 00/AlphanumDoc.xml lands at target/Virtual PCD 00
                // 00/AlphanumDoc.xml.
                var copy = target + file.Substring(source.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            Environment.SetEnvironmentVariable("NSTWCS_CARDS", target);
            return target;
        }

        /// <summary>
        /// Changes one block file of a copied card; its signature then no longer fits.
        /// </summary>
        public static void Edit(string cards, string reader, string block, Action<XElement> change)
        {
            var path = Path.Combine(cards, reader, block + ".xml");
            var document = XDocument.Load(path);
            change(document.Root);
            document.Save(path);
        }

        public static void Run(Action action)
        {
            ExceptionDispatchInfo error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    // Captured so the failure is rethrown on the test thread with its original
                    // stack trace.
                    error = ExceptionDispatchInfo.Capture(ex);
                }
            });
            // Windows Forms expects a single-threaded apartment for its UI thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A body that hangs fails the test after three minutes instead of blocking the run.
            Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the UI thread did not finish");
            if (error != null)
            {
                error.Throw();
            }
        }

        public static void PumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(90), "timed out");
                // DoEvents dispatches this thread's pending messages, so work posted back to the
                // form's thread can run while the test waits; the 90-second limit fails the test
                // instead of spinning forever.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; Single fails unless exactly one control has the name,
            // and the cast fails for a different type.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Shows a new MainForm, picks the reader and reads its card with the form's own button
        /// and worker, until the verification result is shown.
        /// </summary>
        public static MainForm Read(string readerName)
        {
            var form = new MainForm();
            form.Show();
            Find<ComboBox>(form, "comboBoxReaders").SelectedItem = readerName;
            Find<Button>(form, "buttonRead").PerformClick();
            PumpUntil(() => VerificationLabel(form).Text != "");
            return form;
        }

        public static Label VerificationLabel(MainForm form)
        {
            var olDetails = form.BasicDetails as OLDetails;
            // When the OLDetails cast yields null, the details are cast to WLDetails instead.
            return olDetails != null ? olDetails.labelVerificationResult : ((WLDetails)form.BasicDetails).labelVerificationResult;
        }

        public static Color Centre(Image image)
        {
            // Example: a 16 × 16 icon is sampled at (8, 8).
            return ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2);
        }
    }
}
