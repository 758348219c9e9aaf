/*
 * Drives MainForm end to end. Each test copies the sample cards with Ui.CopyCards and may alter
 * one block with Ui.Edit. It then shows the form on a UI thread from Ui.Run, reads one virtual
 * reader, and inspects the detail controls, weapon tabs and status icons that result. Trust is
 * switched on for one test only, by adding the card's signer certificate to the current user's
 * root store. Printing is checked outside the form, by polling for a PDF and reading it with the
 * Poppler command-line tools.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using GalraVel;
using Ralronex.Properties;
using Xunit;

namespace Ralronex.Tests
{
    /// <summary>
    /// One test a job of the program, through MainForm's own controls, worker and handlers.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void Start_lists_the_readers_and_selects_the_saved_one()
        {
            Ui.Run(() =>
            {
                // Set before the form is constructed, because the saved reader is what the new
                // form selects.
                Settings.Default.SelectedReader = Ui.WlReader;
                using (var form = new MainForm())
                {
                    var readers = Ui.Find<ComboBox>(form, "comboBoxReaders");
                    // Both virtual readers are listed, in this order.
                    Assert.Equal(new[] { Ui.OlReader, Ui.WlReader }, readers.Items.Cast<string>());
                    Assert.Equal(Ui.WlReader, readers.SelectedItem);
                }
            });
        }

        [Fact]
        public void Reading_a_registration_card_shows_its_data_weapons_and_photo()
        {
            // Copied before Run so the form reads a fresh, unaltered copy of the sample cards.
            Ui.CopyCards();
            Ui.Run(() =>
            {
                using (var form = Ui.Read(Ui.OlReader))
                {
                    // A registration card must yield OLDetails, while a carry permit yields
                    // WLDetails instead.
                    var details = Assert.IsType<OLDetails>(form.BasicDetails);
                    Assert.Equal("ОРУЖНИ ЛИСТ ЗА ДРЖАЊЕ И НОШЕЊЕ ОРУЖЈА", details.textBoxTypeOfOL.Text);
                    Assert.Equal("15.03.2032.", details.textBoxExpiryDate.Text);
                    Assert.Equal("МАРКО", details.OwnersUncommon.OwnersFirstName);
                    Assert.Equal("БЕОГРАД, САВСКИ ВЕНАЦ, СРБИЈА", details.OwnersUncommon.OwnersBirthPlace);
                    Assert.Equal("КРУНСКА 12А, sprat 3", details.OwnersCommon.OwnersResidenceAddress);
                    Assert.Equal("20.05.2027.", details.textBoxDateOfHealthCertificate.Text);
                    Assert.Equal(160, details.pictureBoxPhoto.Image.Height);

                    var tabs = Ui.Find<TabControl>(form, "tabControlData");
                    // One tab per weapon, titled with the weapon's model and its 1-based position,
                    // as these strings show.
                    Assert.Equal(new[] { "CZ 99 (1)", "M70 (2)" }, tabs.TabPages.Cast<TabPage>().Select(x => x.Text));
                    var pistol = (WeaponDetails)tabs.TabPages[0].Controls[0];
                    var rifle = (WeaponDetails)tabs.TabPages[1].Controls[0];
                    Assert.Equal("ПИШТОЉ", pistol.textBoxWeaponType.Text);
                    Assert.Equal(new[] { "9 mm", "10 mm" }, pistol.listViewGunBarrels.Items.Cast<ListViewItem>().Select(x => x.Text));
                    // Each column of the rifle's first spare-part row is checked in order.
                    Assert.Equal(new[] { "ЦЕВ", "ЗАСТАВА", "7,62x39", "998877" },
                        rifle.listViewSpareParts.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text));

                    // The digit keys pick the weapon tabs.
                    var key = Message.Create(tabs.Handle, 0x0100, (IntPtr)Keys.D2, IntPtr.Zero);
                    // PreProcessMessage returning true means the tab control handled the key
                    // itself; D2 selects index 1, so digit N picks the Nth tab.
                    Assert.True(tabs.PreProcessMessage(ref key));
                    Assert.Equal(1, tabs.SelectedIndex);
                }
            });
        }

        [Fact]
        public void Reading_a_carry_permit_shows_its_owner_and_permitted_weapons()
        {
            Ui.CopyCards();
            Ui.Run(() =>
            {
                using (var form = Ui.Read(Ui.WlReader))
                {
                    var details = Assert.IsType<WLDetails>(form.BasicDetails);
                    Assert.Equal("ДОЗВОЛА ЗА НОШЕЊЕ ОРУЖЈА", details.textBoxTypeOfWL.Text);
                    Assert.Equal("ЈОВАНОВИЋ", details.textBoxOwnersLastName.Text);
                    Assert.Equal("НОВИ САД, СРБИЈА", details.textBoxOwnersBirthData.Text);
                    Assert.Equal("БУЛЕВАР ОСЛОБОЂЕЊА 45, ulaz 2, stan 14", details.textBoxOwnersResidenceAddress.Text);
                    Assert.NotNull(details.pictureBoxPhoto.Image);

                    var permit = Ui.Find<TabControl>(form, "tabControlData").TabPages.Cast<TabPage>().Single();
                    Assert.Equal("Dozvola za nošenje oružja", permit.Text);
                    var list = ((WeaponCarriageDetails)permit.Controls[0]).listViewWeaponCarriageData;
                    Assert.Equal(new[] { "OL0123456 04/1234", "OL0654321 04/9876" },
                        list.Items.Cast<ListViewItem>().Select(x => x.Text + " " + x.SubItems[1].Text));
                }
            });
        }

        [Fact]
        public void Verification_warns_for_an_untrusted_signer_and_fails_a_changed_block()
        {
            var cards = Ui.CopyCards();
            // Changing one value in ResidenceVx breaks only that block's signature, so it alone
            // shows the error icon while the intact blocks show the warning for a signer outside
            // the trust store.
            Ui.Edit(cards, Ui.OlReader, "ResidenceVx", x => x.Element("OwnersFloorOfResidence").Value = "4");
            Ui.Run(() =>
            {
                using (var form = Ui.Read(Ui.OlReader))
                {
                    var details = (OLDetails)form.BasicDetails;
                    // Icons are compared by the colour of their centre pixel rather than by object
                    // identity.
                    var warning = Ui.Centre(Resources.Block_status_warning);
                    var error = Ui.Centre(Resources.Block_status_error);
                    Assert.Equal(warning, Ui.Centre(details.buttonAlphanumDocVerificationResult.Image));
                    Assert.Equal(warning, Ui.Centre(details.buttonAlphanumPersFxVerificationResult.Image));
                    Assert.Equal(error, Ui.Centre(details.buttonResidenceVxVerificationResult.Image));
                    Assert.Equal(warning, Ui.Centre(details.buttonWeaponDataVxVerificationResult.Image));
                    Assert.Equal(warning, Ui.Centre(details.buttonPhotoVerificationResult.Image));
                    Assert.Equal("NIJE VERIFIKOVAN", details.labelVerificationResult.Text);
                }
            });
        }

        [Fact]
        public void Verification_of_a_trusted_signer_shows_its_certificate_on_a_click()
        {
            var cards = Ui.CopyCards();
            var signer = new X509Certificate2(Path.Combine(cards, Ui.OlReader, "Signer.cer"));
            // The signer certificate kept with the sample card goes into the current user's root
            // store so its signature chain is trusted for this test.
            var trust = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            trust.Open(OpenFlags.ReadWrite);
            trust.Add(signer);
            try
            {
                Ui.Run(() =>
                {
                    using (var form = Ui.Read(Ui.OlReader))
                    {
                        var details = (OLDetails)form.BasicDetails;
                        Assert.Equal(Ui.Centre(Resources.Block_status_ok), Ui.Centre(details.buttonPhotoVerificationResult.Image));
                        Assert.Equal("VERIFIKOVAN", details.labelVerificationResult.Text);

                        string shown = null;
                        // Clicking the status button opens a modal "Sertifikat" dialog, and
                        // PerformClick does not return until that dialog closes. This Idle handler
                        // runs inside the dialog's message loop, records the text of its only text
                        // box and presses its accept button. The null check on shown makes it act
                        // only once.
                        EventHandler accept = (sender, e) =>
                        {
                            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == "Sertifikat");
                            if (dialog != null && shown == null)
                            {
                                shown = dialog.Controls.OfType<TextBox>().Single().Text;
                                ((Button)dialog.AcceptButton).PerformClick();
                            }
                        };
                        Application.Idle += accept;
                        details.buttonPhotoVerificationResult.PerformClick();
                        // Unsubscribed right after, so the handler cannot act on a later dialog.
                        Application.Idle -= accept;
                        Assert.Contains(signer.Subject, shown);
                    }
                });
            }
            finally
            {
                // Removed in finally, even when an assertion fails, so later tests again see an
                // untrusted signer, which the warning test relies on.
                trust.Remove(signer);
                trust.Close();
            }
        }

        /// <summary>
        /// Mono accepts the queue's A4 paper only for the first PrintDocument of a process (see
        /// README.md), so this is the one test that prints.
        /// </summary>
        [Fact]
        public void Printing_a_card_with_many_weapons_runs_onto_a_second_A4_page()
        {
            var cards = Ui.CopyCards();
            Ui.Edit(cards, Ui.OlReader, "WeaponDataVx", x =>
            {
                var weapons = x.Element("Weapons");
                // ToArray snapshots the original weapons before any copies are added, so the loop
                // never enumerates its own additions; with two weapons it adds 4 × 2 = 8 clones,
                // ten in all.
                foreach (var weapon in Enumerable.Repeat(weapons.Elements().ToArray(), 4).SelectMany(w => w))
                {
                    weapons.Add(new XElement(weapon));
                }
            });
            var pdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // Backdated by one second so a PDF written right at the start still passes the
            // LastWriteTime filter, while older PDFs are skipped.
            var started = DateTime.Now.AddSeconds(-1);
            Ui.Run(() =>
            {
                // What a start that printed nothing leaves: the default printer is used.
                Settings.Default.PrinterName = "";
                using (var form = Ui.Read(Ui.OlReader))
                {
                    var print = Ui.Find<Button>(form, "buttonPrint");
                    // The print button must be enabled once the card has been read.
                    Assert.True(print.Enabled);
                    print.PerformClick();
                }
            });

            string pdf = null;
            var watch = Stopwatch.StartNew();
            // Polls every 250 ms, for up to 60 seconds, for the first non-empty PDF written since
            // started.
            while (pdf == null && watch.Elapsed < TimeSpan.FromSeconds(60))
            {
                System.Threading.Thread.Sleep(250);
                pdf = Directory.Exists(pdfFolder)
                    ? new DirectoryInfo(pdfFolder).GetFiles("*.pdf").Where(x => x.LastWriteTime >= started && x.Length > 0).Select(x => x.FullName).FirstOrDefault()
                    : null;
            }
            Assert.NotNull(pdf);
            // A short wait lets the file be completed before the Poppler tools read it.
            System.Threading.Thread.Sleep(500);
            var info = Poppler("pdfinfo", pdf);
            Assert.Contains("(A4)", info);
            // Pages followed by a single digit from 2 to 9 means the extra weapons spilled onto at
            // least a second page.
            Assert.Matches(@"Pages:\s+[2-9]", info);
            // Appending \" \"- makes Poppler's quoting yield two arguments, the PDF path and "-",
            // so pdftotext writes the text to standard output.
            Assert.Contains("ORUŽNI LIST", Poppler("pdftotext", pdf + "\" \"-"));

            // A job cancelled while the page routine waits for another page, as the print status
            // dialog's Cancel does on Windows, ends the routine's thread.
            var document = new PrntDoc { PrintController = new PreviewPrintController() };
            // Set by PrintPages to the thread running the page routine.
            Thread routine = null;
            document.PrintPages += (sender, e) =>
            {
                routine = Thread.CurrentThread;
                // Marked background so a routine left waiting can't keep the test process alive.
                routine.IsBackground = true;
                document.NextPage();
            };
            document.PrintPage += (sender, e) =>
            {
                // PrintPage spins until the routine's thread is blocked in a wait, so the cancel
                // lands exactly while it waits for another page.
                while ((routine.ThreadState & System.Threading.ThreadState.WaitSleepJoin) == 0)
                {
                    Thread.Sleep(10);
                }
                e.Cancel = true;
            };
            document.Print();
            // Join succeeds only if cancelling let the waiting routine return within ten seconds.
            Assert.True(routine.Join(TimeSpan.FromSeconds(10)), "the page routine still waits");
        }

        [Fact]
        public void Closing_saves_the_reader_and_printer_for_the_next_start()
        {
            Ui.CopyCards();
            Ui.Run(() =>
            {
                // Both values are set before the first form, so what closing persists can be told
                // apart from these starting values.
                Settings.Default.SelectedReader = Ui.WlReader;
                Settings.Default.PrinterName = "PDF";
                var form = new MainForm();
                form.Show();
                // Choosing another reader after start must be what Close saves, replacing the
                // saved one.
                Ui.Find<ComboBox>(form, "comboBoxReaders").SelectedItem = Ui.OlReader;
                form.Close();

                // Clearing the in-memory values and calling Reload proves both come back from the
                // persisted settings, not from memory.
                Settings.Default.SelectedReader = null;
                Settings.Default.PrinterName = null;
                Settings.Default.Reload();
                Assert.Equal("PDF", Settings.Default.PrinterName);
                using (var next = new MainForm())
                {
                    Assert.Equal(Ui.OlReader, Ui.Find<ComboBox>(next, "comboBoxReaders").SelectedItem);
                }
            });
        }

        [Fact]
        public void A_card_of_neither_kind_is_refused_and_the_shown_data_stays()
        {
            var cards = Ui.CopyCards();
            var document = Path.Combine(cards, Ui.OlReader, "AlphanumDoc.xml");
            // Renaming OLAlphanumDoc to IDAlphanumDoc throughout the file makes the document
            // neither kind.
            File.WriteAllText(document, File.ReadAllText(document).Replace("OLAlphanumDoc", "IDAlphanumDoc"));
            Ui.Run(() =>
            {
                using (var form = new MainForm())
                {
                    form.Show();
                    Ui.Find<ComboBox>(form, "comboBoxReaders").SelectedItem = Ui.OlReader;
                    // The refusal escapes the click as a plain Exception whose message begins with
                    // the asserted text.
                    var error = Assert.Throws<Exception>(() => Ui.Find<Button>(form, "buttonRead").PerformClick());
                    Assert.StartsWith("Dokument nije ni oružani list ni dozvola za nošenje oružja. ", error.Message);
                    // No details control is created and the read prompt stays, so nothing from the
                    // refused card replaces the empty view.
                    Assert.Null(form.BasicDetails);
                    Assert.Equal("Pročitajte neki dokument da biste videli podatke", Ui.Find<Label>(form, "labelReadPrompt").Text);
                }
            });
        }

        /// <summary>
        /// Runs a Poppler command-line tool on one quoted argument string and returns its standard
        /// output.
        /// </summary>
        private static string Poppler(string tool, string arguments)
        {
            var start = new ProcessStartInfo(tool, "\"" + arguments + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(start))
            {
                // Output is read to the end before WaitForExit, so a full output pipe can't block
                // the tool and hang the wait.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
